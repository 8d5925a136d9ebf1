/*
 * Plays runs of the tile game by clicking tiles and waiting, then checks Play1Script's public
 * fields, the tiles' sprites and heights, PlayerPrefs and the printed lines. The helpers look up
 * tiles by sprite name and height on every call, because each scene load builds new objects.
 * LowestBlackRow waits for a black tile and returns the row to tap next, and Played pulls the
 * sample names out of the printed play lines. Play0Cl starts an easy run from the menu, and
 * Play1Cl starts a hard one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Runs of the tile game, through Play1Script in the Play1 scene loaded from the menu.
/// With only song 1 bought, BaiChon 0 always picks song 1.</summary>
public class PlayTests : HostTest {
	// Song 1's first nine steps, as the sample files they play.
	static readonly string[] Song1Notes = {
		"s13", "s37", "s23", "s37", "s16", "s20", "s28", "s35", "s37", "s35", "s37", "s35", "s9", "s37"
	};

	/// <summary>
	/// Looked up on each use, because a replay builds a new Play1Script and a kept reference would
	/// point at the old one.
	/// </summary>
	static Play1Script Script { get { return GameObject.Find ("Play1Script").GetComponent<Play1Script> (); } }

	static float Y (string button) {
		return GameObject.Find (button).transform.position.y;
	}

	static List<GameObject> Black () {
		// The tiles come in button order, Button1 to Button20, and the asserts on the opening
		// tiles depend on that order.
		return Enumerable.Range (1, 20).Select (k => GameObject.Find ("Button" + k)).Where (go => Sprite (go.name) == "BlackS").ToList ();
	}

	static List<GameObject> LowestBlackRow () {
		// Waits up to 100 times 0.05 s for a black tile to appear. It then returns every black
		// tile at exactly the lowest y, which is two tiles on a two-note step.
		for (int i = 0; i < 100 && Black ().Count == 0; i++) {
			Run ("wait 0.05");
		}
		float lowest = Black ().Min (go => go.transform.position.y);
		return Black ().Where (go => go.transform.position.y == lowest).ToList ();
	}

	static string Tap (IEnumerable<GameObject> tiles) {
		// Each tile is a command of its own, so each tap runs in its own frame, in the list's
		// order.
		return Run (tiles.Select (go => go.name + "Click").ToArray ());
	}

	static List<string> Played (string printed) {
		// Returns the sample names in printed order, taken from the play lines for files ending in
		// .wav.
		return Regex.Matches (printed, @"play: (\w+)\.wav").Select (m => m.Groups [1].Value).ToList ();
	}

	/// <summary>A hard run of song 1 tapped up to step 8, its first two-note step.</summary>
	static List<GameObject> ReachTwoNoteStep () {
		Run ("Play1Cl");
		// Play1Cl clears EasyMode, so this run is hard. Steps 0 to 7 each have one black tile, and
		// the loop stops early if the run has ended.
		for (int step = 0; step < 8 && !Script.KetThuc; step++) {
			List<GameObject> row = LowestBlackRow ();
			Assert.Single (row);
			Tap (row);
		}
		return LowestBlackRow ();
	}

	[Fact]
	public void StartLoadsTheSamplesOnceAndPaintsTheOpeningTiles () {
		PlayerPrefs.SetInt ("HighScorePlay0", 42);
		string printed = Run ("Play0Cl");
		Assert.Equal ("Play1", Engine.SceneName);
		Assert.Contains ("audio: pool of 16 streams", printed);
		Assert.Contains ("ad: banner shown", printed);
		Assert.Equal ("Carnaval", Text ("TextSong"));
		Assert.Equal ("Tiles Easy", Text ("TextMode"));
		Assert.Equal ("BEST SCORE: 42", Text ("EasyGO"));
		// Rows are 480 high from y 240, so Button1-4 make the bottom row with no black tile, and
		// each row above it holds one black tile.
		Assert.Equal (new[] { "Button6", "Button11", "Button14", "Button20" }, Black ().Select (go => go.name));
		Assert.True (Shown ("CanvasGuide"));
		// RePlayClick reloads Play1 without a new audio pool. Tapping Button6 plays the first
		// step's two samples.
		printed = Run ("RePlayClick", "Button6Click");
		Assert.DoesNotContain ("audio: pool", printed);
		Assert.Equal (new[] { "s13", "s37" }, Played (printed));
		Assert.False (Shown ("CanvasGuide"));
	}

	[Fact]
	public void GuitarHardRunPlaysGuitarSamples () {
		// NhacCuClick in the menu picks guitar before Play1Cl, so the sample names then start with
		// g instead of s.
		string printed = Run ("NhacCuClick", "Play1Cl", "Button6Click");
		Assert.Equal ("Tiles Hard", Text ("TextMode"));
		Assert.Equal (new[] { "g13", "g37" }, Played (printed));
	}

	[Fact]
	public void SignedInStartReportsEachAchievementOnce () {
		PlayerPrefs.SetInt ("SoLanPlayNew", 20);
		PlayerPrefs.SetInt ("HighScorePlay1", 301);
		// The wait lets the sign-in answer arrive before Play0Cl loads Play1. Its start reports
		// achievements 1 and 8 for these values but not 3, and a replay reports none.
		string printed = Run ("PlayGameClick", "wait 0.02", "Play0Cl");
		Assert.Contains ("achievement: ACHIEVEMENT_ID_1 100", printed);
		Assert.Contains ("achievement: ACHIEVEMENT_ID_8 100", printed);
		Assert.DoesNotContain ("ACHIEVEMENT_ID_3", printed);
		Assert.DoesNotContain ("achievement", Run ("RePlayClick"));
	}

	[Fact]
	public void ChosenSongIsPlayedAndARandomSongIsABoughtOne () {
		StorePays ();
		// The 30000 diamonds pay for songs 2 and 17, and Button17CC then picks song 17.
		Run ("InApp1CL", "ButtonBuy2CL", "ButtonBuy17CL", "Button17CC", "Play0Cl");
		Assert.Equal ("CORAZÓN", Text ("TextSong"));
		// BaiChon 0 picks among the bought songs 1, 2 and 17, so over 30 replays every title seen
		// must be one of theirs, and more than one must appear.
		Run ("HomeClick", "Button0CC", "Play0Cl");
		HashSet<string> songs = new HashSet<string> ();
		for (int i = 0; i < 30; i++) {
			songs.Add (Text ("TextSong"));
			Run ("RePlayClick");
		}
		Assert.Subset (new HashSet<string> { "Carnaval", "Cuatro Babys", "CORAZÓN" }, songs);
		Assert.True (songs.Count > 1);
	}

	[Fact]
	public void TappingEachBlackTileKeepsTheRunGoingAndPlaysEachStepsNotes () {
		Run ("Play0Cl");
		string printed = "";
		// Each step's single black tile turns BlueS when tapped. Eight steps play the first twelve
		// samples, and the ninth step, still one tile in easy mode, plays the last two.
		for (int step = 0; step < 8; step++) {
			List<GameObject> row = LowestBlackRow ();
			Assert.Single (row);
			printed += Tap (row);
			Assert.Equal ("BlueS", Sprite (row [0].name));
		}
		Assert.False (Script.KetThuc);
		Assert.Equal (8, Script.CrScore);
		Assert.Equal (Song1Notes.Take (12), Played (printed));
		Assert.Single (LowestBlackRow ());
		Assert.Equal (Song1Notes.Skip (12), Played (Tap (LowestBlackRow ())));
	}

	[Fact]
	public void AWhiteTileEndsTheRun () {
		// Button12 is the white tile in Button11's row. The tap ends the run after Button6's step:
		// three more samples follow that step's two, and a score of 1 is shown.
		string printed = Run ("Play0Cl", "Button6Click", "Button12Click");
		Assert.True (Script.KetThuc);
		Assert.Equal ("Button12", Script.ButtonBiBlink);
		Assert.Equal ("WhiteS", Script.MauBiBlink.name);
		Assert.Equal (new[] { "s13", "s37", "s11", "s21", "s31" }, Played (printed));
		Assert.Equal ("1", Text ("ScoreGO"));
	}

	[Fact]
	public void ASkippedLowerBlackTileEndsTheRun () {
		// Button14 is a row above the untapped black Button11, so the run ends and Button11 is the
		// tile that blinks.
		Run ("Play0Cl", "Button6Click", "Button14Click");
		Assert.True (Script.KetThuc);
		Assert.Equal ("Button11", Script.ButtonBiBlink);
		Assert.Equal ("BlackS", Script.MauBiBlink.name);
	}

	[Fact]
	public void BeforeButton6StartsTheRunTapsDoNotScore () {
		// Until Button6 is tapped, no tap scores or ends the run, and Button1 stays at its built y
		// of 240.
		Run ("Play0Cl", "Button1Click", "Button14Click", "wait 0.5");
		Assert.False (Script.BatDau || Script.KetThuc);
		Assert.Equal (0, Script.CrScore);
		Assert.Equal (240f, Y ("Button1"));
	}

	[Fact]
	public void HardTwoNoteStepNeedsBothTilesOfItsRow () {
		List<GameObject> row = ReachTwoNoteStep ();
		// Tapping both tiles of step 8 plays its two samples, and BienChay moves on to 9.
		Assert.Equal (2, row.Count);
		Assert.Equal (new[] { "s9", "s37" }, Played (Tap (row)));
		Assert.Equal (9, Script.BienChay);
		Run ("wait 0.3");
		Assert.False (Script.KetThuc);
	}

	[Fact]
	public void HardSecondTapAfter02SecondsEndsTheRun () {
		List<GameObject> row = ReachTwoNoteStep ();
		// Only the first tile of the pair is tapped: the run is still going 0.1 s later and has
		// ended by 0.25 s, with the untapped tile blinking.
		Tap (row.Take (1));
		Run ("wait 0.1");
		Assert.False (Script.KetThuc);
		Run ("wait 0.15");
		Assert.True (Script.KetThuc);
		Assert.Equal (row [1].name, Script.ButtonBiBlink);
	}

	[Fact]
	public void TilesFallAndAPassedRowComesBackOnTopWithTheNextStep () {
		Run ("Play0Cl", "Button6Click", "wait 0.1");
		// 0.1 s after the start, Button1 is expected at 240 − 1600·10/90 ≈ 62.2, to one decimal.
		// 0.2 s later row one has passed the bottom and sits 480 above row five, and its black
		// tile is RanDArray[4].
		Assert.Equal (240f - 1600f * 10 / 90, Y ("Button1"), 1);
		Run ("wait 0.2");
		Assert.True (Y ("Button1") > Y ("Button17"));
		Assert.Equal (Y ("Button17") + 480f, Y ("Button1"), 2);
		Assert.Equal (4, Script.BienChayMau);
		Assert.Equal (4, Script.PosRD);
		Assert.Equal (Script.RanDArray [4], Assert.Single (Enumerable.Range (1, 4), k => Sprite ("Button" + k) == "BlackS"));
	}

	[Fact]
	public void ABlackTileThatScrollsOffEndsTheRun () {
		// The untapped black Button11 scrolls off between 0.8 and 0.9 s. After that Button9 is at
		// 240 again and Speed is 0.
		Run ("Play0Cl", "Button6Click", "wait 0.8");
		Assert.False (Script.KetThuc);
		Run ("wait 0.1");
		Assert.True (Script.KetThuc);
		Assert.Equal ("Button11", Script.ButtonBiBlink);
		Assert.Equal (240f, Y ("Button9"));
		Assert.Equal (0f, Script.Speed);
		// CanvasGO opens between 1.4 and 1.6 s after the end. The score of 1 is added to the 1000
		// diamonds, and the total is shown here without a colon.
		Run ("wait 1.4");
		Assert.False (Shown ("CanvasGO"));
		Run ("wait 0.2");
		Assert.True (Shown ("CanvasGO"));
		Assert.False (Shown ("CanvasPlay"));
		Assert.Equal (1001, PlayerPrefs.GetInt ("Diamonds"));
		Assert.Equal ("1001", Text ("TextDiamonds"));
	}

	[Fact]
	public void EndOfRunKeepsTheBestScoreOfEachModeAndShowsOneInterstitial () {
		// A score of 2 on a new install is a new easy best.
		string printed = Run ("Play0Cl", "Button6Click", "Button11Click", "Button1Click", "wait 0.05");
		Assert.Equal (2, PlayerPrefs.GetInt ("HighScorePlay0"));
		Assert.Equal ("NEW BEST SCORE", Text ("EasyGO"));
		Assert.Equal ("GreenS", Sprite ("ImageGO"));
		Assert.Contains ("sound: best score", printed);
		float alpha = GameObject.Find ("EasyGO").GetComponent<Text> ().color.a;
		// One frame later the text's alpha has changed, and Button1 is red or white while it
		// blinks.
		Run ("wait 0.02");
		Assert.NotEqual (alpha, GameObject.Find ("EasyGO").GetComponent<Text> ().color.a);
		Assert.Contains (Sprite ("Button1"), new[] { "RedS", "WhiteS" });
		// CanvasWait is showing 0.8 s on and is gone 0.7 s later, when CanvasGO opens; exactly one
		// interstitial is printed over that wait and the next second.
		Run ("wait 0.8");
		Assert.True (Shown ("CanvasWait"));
		printed = Run ("wait 0.7");
		Assert.False (Shown ("CanvasWait"));
		Assert.True (Shown ("CanvasGO"));
		Assert.Single (Regex.Matches (printed + Run ("wait 1"), "ad: interstitial shown"));

		// A score of 1 keeps the easy best at 2 and counts as a fail.
		printed = Run ("RePlayClick", "Button6Click", "Button1Click", "wait 0.05");
		Assert.Equal (2, PlayerPrefs.GetInt ("HighScorePlay0"));
		Assert.Equal ("BEST SCORE: 2", Text ("EasyGO"));
		Assert.Equal ("RedS", Sprite ("ImageGO"));
		Assert.Contains ("sound: fail", printed);

		// The hard best is kept apart from the easy one, and the diamonds are 1000 plus the three
		// scores 2, 1 and 1.
		Run ("HomeClick", "Play1Cl", "Button6Click", "Button1Click", "wait 0.05");
		Assert.Equal (1, PlayerPrefs.GetInt ("HighScorePlay1"));
		Assert.Equal (2, PlayerPrefs.GetInt ("HighScorePlay0"));
		Assert.Equal (1004, PlayerPrefs.GetInt ("Diamonds"));
	}

	[Fact]
	public void WithNoAdsARunEndsWithoutTheWaitCanvasOrAnInterstitial () {
		StorePays ();
		// With DaNoAds set, the wait canvas never shows, and CanvasGO is open 1.9 s after the end.
		string printed = Run ("InApp2CL", "Play0Cl", "Button6Click", "Button1Click", "wait 0.9");
		Assert.False (Shown ("CanvasWait"));
		printed += Run ("wait 1");
		Assert.True (Shown ("CanvasGO"));
		Assert.DoesNotContain ("interstitial", printed);
	}

	[Fact]
	public void BackKeyPausesTheRunAndResumeGoesOn () {
		// The back key pauses the run: Button1 holds its y through 2 s and falls again after
		// ResumeClick.
		Run ("Play0Cl", "Button6Click", "escape");
		Assert.True (Shown ("CanvasQuit"));
		float y = Y ("Button1");
		Run ("wait 2");
		Assert.Equal (y, Y ("Button1"));
		Assert.False (Script.KetThuc);
		Run ("ResumeClick", "wait 0.1");
		Assert.False (Shown ("CanvasQuit"));
		Assert.True (Y ("Button1") < y);
	}

	[Fact]
	public void ReplayReloadsTheRunAndHomeReleasesTheSamples () {
		Run ("Play0Cl", "Button6Click", "Button1Click");
		Run ("RePlayClick");
		Assert.Equal ("Play1", Engine.SceneName);
		Assert.False (Script.KetThuc);
		Assert.Equal (new[] { "Button6", "Button11", "Button14", "Button20" }, Black ().Select (go => go.name));
		// The back key opens CanvasQuit before HomeClick. No samples are still loaded when the
		// pool is released, timeScale is 1 again, and the next run makes a new pool.
		string printed = Run ("escape", "HomeClick");
		Assert.Contains ("audio: pool released, 0 samples still loaded", printed);
		Assert.Equal ("Menu", Engine.SceneName);
		Assert.Equal (1f, Time.timeScale);
		Assert.Contains ("audio: pool of 16 streams", Run ("Play0Cl"));
	}

	[Fact]
	public void ShareRateMoreGamesLeaderboardsAndQuit () {
		Run ("Play0Cl");
		// The share prints its title, subject and text, with an address in the text. TopClick from
		// Play1 reports the PLAY5 board and signs in within the next frame.
		Assert.Matches ("share: Share Via \\| subject: .+ \\| text: .+https://", Run ("ShareClick"));
		Assert.Contains ("open: market://", Run ("RateClick"));
		Assert.Contains ("open: https://", Run ("MoreGameClick"));
		string printed = Run ("TopClick", "wait 0.02");
		Assert.Contains ("score: LEADERBOARD_ID_PLAY5 0", printed);
		Assert.Contains ("leaderboards: ", printed);
		Assert.Contains ("sign-in: success", printed);
		Assert.Equal (1, PlayerPrefs.GetInt ("DaLogin"));
		Run ("QuitClick");
		Assert.True (Engine.QuitAsked);
	}
}
