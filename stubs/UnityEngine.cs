// A plain stand-in for the Unity engine, which does not run here: only what src/TheControlls.cs
// and the start use. There is no audio device, so a clip is only its name and Play writes it.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x;
		public float y;

		public Vector3 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Ray {
		public Vector3 origin;
	}

	public struct RaycastHit {
		public Transform transform;
	}

	public enum KeyCode { Mouse0, Mouse1 }

	public class AudioClip {
		public string name;
		public float length;
	}

	public class Material {
	}

	public class GameObject {
		// The one scene: every GameObject made joins it.
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public Transform transform;
		public List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find(component => component is T);
		}
	}

	public class Component {
		public GameObject gameObject;
	}

	public class Transform : Component {
		public Vector3 position;
		public string name { get { return gameObject.name; } }
	}

	public class MonoBehaviour : Component {
		// There is no time here, so the component goes at once.
		public static void Destroy (Component component, float t) {
			component.gameObject.components.Remove(component);
		}
	}

	public class AudioSource : Component {
		public AudioClip clip;

		public void Play () {
			Console.WriteLine("Playing " + clip.name);
		}
	}

	public class Camera {
		public static Camera main = new Camera();

		// The ray goes straight into the scene at the point's x and y.
		public Ray ScreenPointToRay (Vector3 position) {
			return new Ray { origin = position };
		}
	}

	public static class Physics {
		// Hits the first GameObject within half a unit of the ray in x and in y.
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			hit = new RaycastHit();
			foreach (GameObject gameObject in GameObject.scene) {
				Vector3 position = gameObject.transform.position;
				if (Math.Abs(position.x - ray.origin.x) <= 0.5f && Math.Abs(position.y - ray.origin.y) <= 0.5f) {
					hit.transform = gameObject.transform;
					return true;
				}
			}
			return false;
		}
	}

	public static class Input {
		// Set by the start for each frame.
		public static Vector3 mousePosition;
		public static KeyCode keyDown;

		public static bool GetKeyDown (KeyCode key) {
			return key == keyDown;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}
