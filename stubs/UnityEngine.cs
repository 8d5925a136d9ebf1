// Stand-in for the Unity engine: not Unity, only the members that the scripts in src/ call, plus
// Engine, the host's side (load a scene, run a frame, collect what the stand-ins print).
// Nothing is drawn: the host reads the objects' state and prints it as text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// The host's side of the engine. A scene is built by SceneBuilder (false: not part of this
	/// code); on a load every script's Awake runs, then Start, then Update once a frame.
	/// </summary>
	public static class Engine {
		public static Func<string, bool> SceneBuilder;
		public static string SceneName;
		public static bool QuitAsked;
		public static readonly List<string> Printed = new List<string> ();
		internal static List<GameObject> objects = new List<GameObject> ();
		internal static string pendingScene;
		internal static List<Action> nextFrame = new List<Action> ();
		static List<IEnumerator> endOfFrame = new List<IEnumerator> ();

		public static IReadOnlyList<GameObject> Objects { get { return objects; } }

		/// <summary>Frames a second: Application.targetFrameRate, 60 when unset.</summary>
		public static int FrameRate { get { return Application.targetFrameRate > 0 ? Application.targetFrameRate : 60; } }

		public static void Print (string line) {
			Printed.Add (line);
		}

		/// <summary>Back to a new program's state; PlayerPrefs stay, as on a device.</summary>
		public static void Reset () {
			objects = new List<GameObject> ();
			SceneName = null;
			pendingScene = null;
			QuitAsked = false;
			Printed.Clear ();
			nextFrame.Clear ();
			endOfFrame.Clear ();
			Time.time = 0f;
			Time.deltaTime = 0f;
			Time.timeScale = 1f;
			Application.targetFrameRate = -1;
			Social.scores.Clear ();
			BillingStore.paid = false;
			AndroidNativeAudio.Reset ();
		}

		public static void LoadScene (string name) {
			List<GameObject> old = objects;
			objects = new List<GameObject> ();
			if (!SceneBuilder (name)) {
				objects = old;
				Print ("scene " + name + " is not part of this code: " + SceneName + " stays");
				return;
			}
			SceneName = name;
			endOfFrame.Clear ();
			List<MonoBehaviour> scripts = Scripts ();
			foreach (MonoBehaviour m in scripts) {
				Call (m, "Awake");
			}
			foreach (MonoBehaviour m in scripts) {
				Call (m, "Start");
			}
		}

		/// <summary>
		/// One frame: time moves on by 1 / targetFrameRate (60 when unset) times timeScale, the
		/// key is down for this frame, the click runs, then every Update, then what waits for the
		/// end of the frame, then a scene asked for by LoadScene replaces the current one.
		/// </summary>
		public static void Frame (Action click = null, KeyCode? key = null) {
			Time.deltaTime = Time.timeScale / FrameRate;
			Time.time += Time.deltaTime;
			Input.down = key;
			List<Action> due = nextFrame;
			nextFrame = new List<Action> ();
			foreach (Action a in due) {
				a ();
			}
			if (click != null) {
				click ();
			}
			foreach (MonoBehaviour m in Scripts ()) {
				Call (m, "Update");
			}
			IEnumerator[] waiting = endOfFrame.ToArray ();
			endOfFrame.Clear ();
			foreach (IEnumerator r in waiting) {
				StartCoroutine (r);
			}
			Input.down = null;
			if (pendingScene != null) {
				string name = pendingScene;
				pendingScene = null;
				LoadScene (name);
			}
		}

		/// <summary>Runs the coroutine up to its next yield; it goes on at the end of the frame.</summary>
		internal static void StartCoroutine (IEnumerator routine) {
			if (routine.MoveNext ()) {
				endOfFrame.Add (routine);
			}
		}

		static List<MonoBehaviour> Scripts () {
			List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
			foreach (GameObject go in objects) {
				scripts.AddRange (go.GetComponents<MonoBehaviour> ());
			}
			return scripts;
		}

		static void Call (MonoBehaviour m, string method) {
			MethodInfo info = m.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (info != null) {
				info.Invoke (m, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	/// <summary>A blank picture that only carries its name.</summary>
	public class Sprite {
		public string name;

		public Sprite (string name) {
			this.name = name;
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public class GameObject {
		public string name;
		public Transform transform = new Transform ();
		readonly List<Component> components = new List<Component> ();

		/// <summary>A new object goes into the scene being built.</summary>
		public GameObject (string name) {
			this.name = name;
			Engine.objects.Add (this);
		}

		public static GameObject Find (string name) {
			return Engine.objects.Find (go => go.name == name);
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> () where T : class {
			foreach (Component c in components) {
				if (c is T) {
					return c as T;
				}
			}
			return null;
		}

		public T[] GetComponents<T> () where T : class {
			List<T> found = new List<T> ();
			foreach (Component c in components) {
				if (c is T) {
					found.Add (c as T);
				}
			}
			return found.ToArray ();
		}
	}

	public class Component {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : class {
			return gameObject.GetComponent<T> ();
		}

		public T[] GetComponents<T> () where T : class {
			return gameObject.GetComponents<T> ();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public void StartCoroutine (IEnumerator routine) {
			Engine.StartCoroutine (routine);
		}
	}

	/// <summary>A coroutine that yields this goes on at the end of the frame.</summary>
	public class WaitForEndOfFrame {
	}

	public class Canvas : Behaviour {
	}

	/// <summary>Prints which sound it plays; clip is the sound's name.</summary>
	public class AudioSource : Behaviour {
		public string clip;

		public void Play () {
			Engine.Print ("sound: " + clip);
		}
	}

	public static class Time {
		public static float time;
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public enum KeyCode {
		Escape
	}

	public static class Input {
		internal static KeyCode? down;

		public static bool GetKeyDown (KeyCode key) {
			return down == key;
		}
	}

	public static class Application {
		public static int targetFrameRate = -1;

		public static void OpenURL (string url) {
			Engine.Print ("open: " + url);
		}

		public static void Quit () {
			Engine.QuitAsked = true;
			Engine.Print ("quit");
		}
	}

	public static class SleepTimeout {
		public const int NeverSleep = -1;
	}

	public static class Screen {
		public static int height { get { return 1920; } }
		public static int sleepTimeout;
	}

	public static class Mathf {
		public static float Sin (float f) {
			return (float)Math.Sin (f);
		}
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();

		/// <summary>From min up to max, max excluded.</summary>
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	/// <summary>Saved integers, in memory for one run of the program. A missing key reads 0.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static bool HasKey (string key) {
			return ints.ContainsKey (key);
		}

		public static int GetInt (string key) {
			int value;
			return ints.TryGetValue (key, out value) ? value : 0;
		}

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static void DeleteAll () {
			ints.Clear ();
		}
	}
}

namespace UnityEngine.UI {
	public class Image : Behaviour {
		public Sprite sprite;
	}

	public class Text : Behaviour {
		public string text = "";
		public Color color = new Color (0f, 0f, 0f, 1f);
	}

	/// <summary>A button's picture is the Image on the same object.</summary>
	public class Button : Behaviour {
		public Image image { get { return GetComponent<Image> (); } }
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>The scene is swapped at the end of the frame.</summary>
		public static void LoadScene (string sceneName) {
			Engine.pendingScene = sceneName;
		}
	}
}
