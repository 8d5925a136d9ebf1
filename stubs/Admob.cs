// Stand-in for the ad plug-in: not an ad service, it only prints what it would show or hide.
using UnityEngine;

public static class AdmobVNTIS {
	public static void _showBanner () {
		Engine.Print ("ad: banner shown");
	}

	public static void _hideBanner () {
		Engine.Print ("ad: banner hidden");
	}
}

public static class AdmobVNTIS_Interstitial {
	public static void _showInterstitialImmediately () {
		Engine.Print ("ad: interstitial shown");
	}
}
