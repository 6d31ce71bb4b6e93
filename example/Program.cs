// The start: does Unity's part and no more. It places the drums, sets up TheControlls and calls
// its Start once; then each line of standard input is a frame: "Mouse0 X Y" or "Mouse1 X Y"
// clicks there and calls Update, "start" calls ClickStart as the UI start button does.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public class Program {
	public static void Main () {
		string[] drums = { "Drum_Snare", "Drum_Tom", "Drum_Hanging_Tom", "Drum_High_Hat", "Drum_Base" };
		for (int i = 0; i < drums.Length; i++) {
			new GameObject(drums[i]).transform.position = new Vector3(i + 1, 0);
		}
		TheControlls controlls = new GameObject("Controlls").AddComponent<TheControlls>();
		controlls.snareDrum = new AudioClip { name = "snare" };
		controlls.tomDrum = new AudioClip { name = "tom" };
		controlls.hangTomDrum = new AudioClip { name = "hanging tom" };
		controlls.highhatDrum = new AudioClip { name = "high hat" };
		controlls.baseDrum = new AudioClip { name = "base" };
		Call(controlls, "Start");
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] words = line.Split(' ');
			if (words[0] == "start") {
				controlls.ClickStart();
			} else {
				Input.keyDown = Enum.Parse<KeyCode>(words[0]);
				Input.mousePosition = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
				Call(controlls, "Update");
			}
		}
	}

	// Unity calls Start and Update although they are private.
	static void Call (TheControlls controlls, string method) {
		typeof(TheControlls).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controlls, null);
	}
}
