using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's stand-in is one program's state: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Each test starts a new install on the Menu scene, through the start's own Host.</summary>
public abstract class HostTest {
	protected string launched;

	protected HostTest () {
		PlayerPrefs.DeleteAll ();
		launched = Host.Launch ();
	}

	protected static string Run (params string[] commands) {
		string printed = "";
		foreach (string command in commands) {
			printed += Host.Run (command);
		}
		return printed;
	}

	protected static bool Shown (string canvas) {
		return GameObject.Find (canvas).GetComponent<Canvas> ().enabled;
	}

	protected static string Sprite (string image) {
		return GameObject.Find (image).GetComponent<Image> ().sprite.name;
	}

	protected static string Text (string text) {
		return GameObject.Find (text).GetComponent<Text> ().text;
	}

	/// <summary>The store answers paid: only tests may do this.</summary>
	protected static void StorePays () {
		BillingStore.paid = true;
	}
}
