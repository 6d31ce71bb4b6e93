/*
 * Runs the drum program end to end: each test feeds frames to Program.Main as lines on a swapped
 * standard input and checks what it writes. Every run first prints Start's two plays, kept in
 * started.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests {
	const string started = "Playing tom\nPlaying snare\n";

	// Runs the start with the frames on standard input and returns what it writes.
	static string Run (string frames) {
		Console.SetIn(new StringReader(frames));
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void StartPlaysTomThenSnare () {
		Assert.Equal(started, Run(""));
	}

	[Theory]
	[InlineData("1", "snare")]
	[InlineData("2", "tom")]
	[InlineData("3", "hanging tom")]
	[InlineData("4", "high hat")]
	[InlineData("5", "base")]
	public void LeftClickOnADrumPlaysItsClip (string x, string clip) {
		string output = Run("Mouse0 " + x + " 0\n");
		Assert.StartsWith(started, output);
		// Only the lines after Start's plays belong to the click.
		string[] lines = output.Substring(started.Length).Split('\n', StringSplitOptions.RemoveEmptyEntries);
		Assert.Contains("Left Mouse Down", lines);
		Assert.Equal(new[] { "Playing " + clip }, lines.Where(line => line.StartsWith("Playing")).Distinct());
	}

	// A hit plays on a source of its own and removes it, so Start's two stay as they were.
	[Fact]
	public void HitsLeaveStartsSourcesAlone () {
		Run("Mouse0 1 0\nMouse0 3 0\n");
		// GameObject.scene is static and keeps the objects of every run, so Last picks the
		// Controlls this run made.
		AudioSource[] sources = GameObject.scene.Last(gameObject => gameObject.name == "Controlls").components.OfType<AudioSource>().ToArray();
		Assert.Equal(2, sources.Length);
		Assert.Equal("snare", sources[0].clip.name);
	}

	/// <summary>
	/// Drums sit at x 1 to 5 with y 0 and are hit within half a unit, so 9,9 and 0,0 miss, and a
	/// right click only logs.
	/// </summary>
	[Theory]
	[InlineData("Mouse1 2 0", "Righ Mouse Down\n")]
	[InlineData("Mouse0 9 9", "")]
	[InlineData("Mouse0 0 0", "")]
	public void ClickThatHitsNoDrumPlaysNothing (string frame, string logged) {
		Assert.Equal(started + logged, Run(frame + "\n"));
	}

	[Fact]
	public void StartButtonStartsTheGame () {
		Assert.Equal(started + "Game Started!\n", Run("start\n"));
	}
}
