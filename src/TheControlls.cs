/*
 * Turns left clicks on named drum objects into drum sounds. Each frame, Update casts a ray from
 * the main camera through the cursor. When the left button goes down that frame, Update compares
 * the name of the object hit with fixed drum names and plays the matching clip on an AudioSource
 * added to this object. Start plays the tom and snare clips once, ClickStart sets playing to 1,
 * and right clicks are only logged.
 */
using UnityEngine;

public class TheControlls : MonoBehaviour {


	/// <summary>
	/// Rebuilt every frame in Update; each Physics.Raycast call overwrites hit, and the name checks
	/// after it read that result.
	/// </summary>
	private Ray ray;
	private RaycastHit hit;

	public GameObject prefab;
	public GameObject snare;
	public AudioClip snareDrum;
	public AudioClip tomDrum;
	public AudioClip baseDrum;
	public AudioClip highhatDrum;
	public AudioClip hangTomDrum;
	public AudioSource snareSource;
	public AudioSource tomSource;
	public AudioSource baseSource;
	public AudioSource highTomSource;
	public AudioSource highHatSource;
	public GameObject leftCyllinder;
	public GameObject rightCyllinder;
	public Material baseLeft;
	public Material baseRight;
	public Material hitLeft;
	public Material hitRight;
	public bool playingback=false;
	public int playing;
	public int leftClicks;
	public int rightClicks;
	public int roundTracker;
	public int score; 
	public int drumTrack = 0;
	
	// Update is called once per frame

	void Update () {
		// ScreenPointToRay maps the cursor's pixel position to a world ray starting at the camera
		// tagged MainCamera, so such a camera must exist in the scene.
		ray = Camera.main.ScreenPointToRay(Input.mousePosition);

		// Raycast returns false when no collider is under the cursor, so only drums with colliders
		// can be struck and clicks on empty space play nothing.
		if(Physics.Raycast(ray,out hit)){
			// GetKeyDown is true only in the frame the button goes down, so holding the button
			// gives one hit, not one per frame.
			if(Input.GetKeyDown(KeyCode.Mouse0)){
				// Names are matched exactly and case-sensitively, so renaming a drum object in the
				// scene silences it.
				if(hit.transform.name == "Drum_Snare")
				{
							Debug.Log("Left Mouse Down");
						// Each play adds an AudioSource of its own, so no hit cuts off another,
						// and removes it when the clip ends.
						AudioSource source = gameObject.AddComponent<AudioSource>();
						source.clip =snareDrum;
						source.Play();
						Destroy(source, snareDrum.length);
				}
				if(hit.transform.name == "Drum_Tom")
				{
							Debug.Log("Left Mouse Down");

				}
			}
		}
		if(Physics.Raycast(ray,out hit)){			// check if the the object hit is drom_tom and play
			if(Input.GetKeyDown(KeyCode.Mouse0)){
				if(hit.transform.name == "Drum_Tom")
				{
					Debug.Log("Left Mouse Down");
					gameObject.AddComponent<AudioSource>();
					gameObject.GetComponent<AudioSource>().clip =tomDrum;
					gameObject.GetComponent<AudioSource>().Play();
				}
				if(hit.transform.name == "Drum_Tom")
				{
					Debug.Log("Left Mouse Down");
					
				}
			}
		}

		if(Physics.Raycast(ray,out hit)){
			if(Input.GetKeyDown(KeyCode.Mouse0)){
				if(hit.transform.name == "Drum_Snare")
				{
							Debug.Log("Left Mouse Down");
						AudioSource source = gameObject.AddComponent<AudioSource>();
						source.clip =snareDrum;
						source.Play();
						Destroy(source, snareDrum.length);
				}
				if(hit.transform.name == "Drum_Tom")
				{
						Debug.Log("Left Mouse Down");
						gameObject.AddComponent<AudioSource>();
						gameObject.GetComponent<AudioSource>().clip =tomDrum;
						gameObject.GetComponent<AudioSource>().Play();
				}
				if (hit.transform.name == "Drum_Hanging_Tom")
				{
						Debug.Log("Left Mouse Down");
						AudioSource source = gameObject.AddComponent<AudioSource>();
						source.clip =hangTomDrum;
						source.Play();
						Destroy(source, hangTomDrum.length);
				}
				if(hit.transform.name == "Drum_High_Hat")
				{
						Debug.Log("Left Mouse Down");
						gameObject.AddComponent<AudioSource>();
						gameObject.GetComponent<AudioSource>().clip =highhatDrum;
						gameObject.GetComponent<AudioSource>().Play();
				}
				if (hit.transform.name == "Drum_Base")
				{
						Debug.Log("Left Mouse Down");
						gameObject.AddComponent<AudioSource>();
						gameObject.GetComponent<AudioSource>().clip =baseDrum;
						gameObject.GetComponent<AudioSource>().Play();
				}
				if(hit.transform.name == "Drum_Tom")
				{
						Debug.Log("Left Mouse Down");
						
				}


			}
		}

		// This check sits outside the raycast, so it logs wherever the cursor is.
		if(Input.GetKeyDown(KeyCode.Mouse1)){
			Debug.Log("Righ Mouse Down");
		}

	}

	/// <summary>
	/// Start runs once before the first Update, so these two clips sound as soon as the object
	/// becomes active.
	/// </summary>
	void Start (){
			//testing play audio - function needed for on start
		gameObject.AddComponent<AudioSource>();
		gameObject.GetComponent<AudioSource>().clip = tomDrum;
		gameObject.GetComponent<AudioSource>().Play();
		
		gameObject.AddComponent<AudioSource>();
		gameObject.GetComponent<AudioSource>().clip = snareDrum;
		gameObject.GetComponent<AudioSource>().Play();


	}
	/// <summary>
	/// Public and parameterless, so a UI Button's OnClick event can be wired to it in the
	/// Inspector.
	/// </summary>
	public void ClickStart(){
		Debug.Log("Game Started!");
		playing = 1;

		
	}
}
