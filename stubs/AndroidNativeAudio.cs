// Stand-in for the native-audio plug-in: there is no sound device here and no .wav file is
// shipped, so a sample is only its file name, and playing one prints that name.
using System.Collections.Generic;
using UnityEngine;

public static class AndroidNativeAudio {
	static readonly Dictionary<int, string> samples = new Dictionary<int, string> ();
	static int lastSample;
	static int lastStream;

	internal static void Reset () {
		samples.Clear ();
	}

	public static void makePool (int maxStreams) {
		Engine.Print ("audio: pool of " + maxStreams + " streams");
	}

	/// <summary>A new sample id for the file.</summary>
	public static int load (string audioFile) {
		lastSample++;
		samples [lastSample] = audioFile;
		return lastSample;
	}

	/// <summary>Prints the sample's file name and returns a new stream id.</summary>
	public static int play (int sampleId, float leftVolume, float rightVolume, int priority, int loop, float rate) {
		string file;
		Engine.Print ("play: " + (samples.TryGetValue (sampleId, out file) ? file : "no sample " + sampleId));
		lastStream++;
		return lastStream;
	}

	public static void unload (int sampleId) {
		samples.Remove (sampleId);
	}

	public static void releasePool () {
		Engine.Print ("audio: pool released, " + samples.Count + " samples still loaded");
		samples.Clear ();
	}
}
