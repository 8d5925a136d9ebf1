// Stand-in for Unity's bridge to Android Java objects: not Android, only the intent calls that a
// share needs. An intent keeps what is put in it; starting a chooser prints its title, subject and
// text.
using System.Collections.Generic;

namespace UnityEngine {
	public class AndroidJavaObject {
		const string Subject = "android.intent.extra.SUBJECT";
		const string Text = "android.intent.extra.TEXT";
		static readonly Dictionary<string, string> intentConstants = new Dictionary<string, string> {
			{ "ACTION_SEND", "android.intent.action.SEND" },
			{ "EXTRA_SUBJECT", Subject },
			{ "EXTRA_TEXT", Text },
		};
		readonly string className;
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();
		string title;
		AndroidJavaObject target;

		public AndroidJavaObject (string className) {
			this.className = className;
		}

		public T Call<T> (string methodName, params object[] args) {
			Call (methodName, args);
			return (T)(object)this;
		}

		public void Call (string methodName, params object[] args) {
			if (methodName == "putExtra") {
				extras [(string)args [0]] = args [1];
			} else if (methodName == "startActivity") {
				AndroidJavaObject chooser = (AndroidJavaObject)args [0];
				Engine.Print ("share: " + chooser.title + " | subject: " + chooser.target.extras [Subject] + " | text: " + chooser.target.extras [Text]);
			}
		}

		public T GetStatic<T> (string fieldName) {
			if (fieldName == "currentActivity") {
				return (T)(object)new AndroidJavaObject ("android.app.Activity");
			}
			return (T)(object)intentConstants [fieldName];
		}

		/// <summary>Only Intent.createChooser(intent, title).</summary>
		public T CallStatic<T> (string methodName, params object[] args) {
			AndroidJavaObject chooser = new AndroidJavaObject (className);
			chooser.target = (AndroidJavaObject)args [0];
			chooser.title = (string)args [1];
			return (T)(object)chooser;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) : base (className) {
		}
	}
}
