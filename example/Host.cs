using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The host's part, as the engine and the scene files would do it: builds the objects of the Menu
/// and Play1 scenes, turns a command into frames, and shows the screen as text.
/// Commands: a public method of the scene's script (a button's click), escape (the back key),
/// wait SECONDS. A click or key runs one frame.
/// </summary>
public static class Host {
	const float RowHeight = 480f;
	const float ColumnWidth = 270f;

	/// <summary>Starts the program anew (PlayerPrefs stay) on the Menu scene.</summary>
	public static string Launch () {
		Engine.Reset ();
		Engine.SceneBuilder = Build;
		Engine.LoadScene ("Menu");
		return Show ("launch");
	}

	public static string Run (string line) {
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return "";
		}
		if (words [0] == "escape") {
			Engine.Frame (null, KeyCode.Escape);
		} else if (words [0] == "wait" && words.Length == 2) {
			float seconds = float.Parse (words [1], CultureInfo.InvariantCulture);
			for (float t = 0f; t < seconds - 0.0001f; t += 1f / Engine.FrameRate) {
				Engine.Frame ();
			}
		} else {
			Click (words [0]);
		}
		return Show (line);
	}

	static void Click (string method) {
		foreach (GameObject go in Engine.Objects) {
			foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour> ()) {
				MethodInfo click = script.GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
				if (click != null) {
					Engine.Frame (() => click.Invoke (script, BindingFlags.DoNotWrapExceptions, null, null, null));
					return;
				}
			}
		}
		Engine.Print ("no button calls " + method + " in " + Engine.SceneName);
	}

	static bool Build (string scene) {
		if (scene == "Menu") {
			AddScript<MainScript> ("click", "finish", "fail", "best score", "buy");
			Add<Image> ("ButtonNhacCu", "ButtonPlayGame");
			Add<Canvas> ("CanvasStart", "CanvasSong", "CanvasNen", "CanvasQuit", "CanvasADS", "CanvasED", "CanvasTROLL");
			Add<Text> ("TextDiamonds");
			for (int i = 2; i < 18; i++) {
				Add<Image> ("ImageSong" + i);
				Add<Image> ("ButtonBuy" + i).gameObject.AddComponent<Button> ();
				Add<Text> ("TextSong" + i);
			}
			return true;
		}
		if (scene == "Play1") {
			AddScript<Play1Script> ("click", "finish", "fail", "best score");
			// Five rows of four, Button1-4 at the bottom; Button100 one row below Button1.
			for (int k = 1; k < 21; k++) {
				Add<Image> ("Button" + k).transform.position = new Vector3 (ColumnWidth * ((k - 1) % 4 + 0.5f), RowHeight * ((k - 1) / 4 + 0.5f), 0f);
			}
			new GameObject ("Button100").transform.position = new Vector3 (ColumnWidth * 0.5f, -RowHeight * 0.5f, 0f);
			Add<Canvas> ("CanvasGO", "CanvasWait", "CanvasPlay", "CanvasGuide", "CanvasQuit");
			Add<Text> ("TextSong", "TextDiamonds", "TextMode", "EasyGO", "ScoreGO");
			Add<Image> ("ImageGO");
			new GameObject ("TextGO");
			new GameObject ("HardGO");
			return true;
		}
		return false;
	}

	/// <summary>The script's object: its sprites are blank and named after its fields, and its
	/// AudioSources come in the order given.</summary>
	static void AddScript<T> (params string[] sounds) where T : MonoBehaviour, new() {
		GameObject go = new GameObject (typeof (T).Name);
		T script = go.AddComponent<T> ();
		foreach (FieldInfo f in typeof (T).GetFields ().Where (f => f.FieldType == typeof (Sprite))) {
			f.SetValue (script, new Sprite (f.Name));
		}
		foreach (string sound in sounds) {
			go.AddComponent<AudioSource> ().clip = sound;
		}
	}

	static T Add<T> (params string[] names) where T : Component, new() {
		T last = null;
		foreach (string name in names) {
			last = new GameObject (name).AddComponent<T> ();
		}
		return last;
	}

	/// <summary>The scene, the enabled canvases, the texts and pictures, what is hidden, for Play1
	/// the tiles (top row first), then what the stand-ins printed since the last command.</summary>
	static string Show (string command) {
		List<string> canvases = new List<string> ();
		List<string> texts = new List<string> ();
		List<string> images = new List<string> ();
		List<string> hidden = new List<string> ();
		foreach (GameObject go in Engine.Objects) {
			foreach (Behaviour b in go.GetComponents<Behaviour> ()) {
				if (b is Canvas && b.enabled) {
					canvases.Add (go.name);
				} else if (!b.enabled && (b is Text || b is Image)) {
					hidden.Add (go.name);
				} else if (b is Text && ((Text)b).text != "") {
					texts.Add (go.name + " \"" + ((Text)b).text + "\"");
				} else if (b is Image && ((Image)b).sprite != null && !(Engine.SceneName == "Play1" && go.name.StartsWith ("Button"))) {
					images.Add (go.name + " " + ((Image)b).sprite.name);
				}
			}
		}
		StringBuilder screen = new StringBuilder ();
		screen.AppendLine ("> " + command);
		screen.AppendLine ("scene: " + Engine.SceneName);
		screen.AppendLine ("canvases: " + string.Join (", ", canvases));
		screen.AppendLine ("texts: " + string.Join (", ", texts));
		screen.AppendLine ("images: " + string.Join (", ", images));
		screen.AppendLine ("hidden: " + string.Join (", ", hidden));
		if (Engine.SceneName == "Play1") {
			foreach (int first in new[] { 1, 5, 9, 13, 17 }.OrderByDescending (k => GameObject.Find ("Button" + k).transform.position.y)) {
				GameObject[] tiles = Enumerable.Range (first, 4).Select (k => GameObject.Find ("Button" + k)).ToArray ();
				screen.AppendLine (string.Format (CultureInfo.InvariantCulture, "Button{0}-{1} (y {2:0}): {3}", first, first + 3, tiles [0].transform.position.y,
					string.Join (" ", tiles.Select (t => t.GetComponent<Image> ().sprite.name))));
			}
		}
		foreach (string printed in Engine.Printed) {
			screen.AppendLine ("  " + printed);
		}
		Engine.Printed.Clear ();
		return screen.ToString ();
	}
}
