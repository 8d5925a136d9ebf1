/*
 * Drives MainScript through Host commands and checks what it leaves in PlayerPrefs, on the Menu's
 * canvases, images and texts, and in the printed lines. Each test starts from empty PlayerPrefs
 * and the one launch made by HostTest's constructor. A further Host.Launch rebuilds the Menu as a
 * new start of the program with PlayerPrefs kept, so launch counts and purchases carry over from
 * one start to the next.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The menu, through MainScript in the Menu scene.</summary>
public class MenuTests : HostTest {
	[Fact]
	public void FirstLaunchSetsDefaultsShowsBannerAndBalance () {
		// Nothing is set before the constructor's launch, so every value here comes from the first
		// start itself; launched holds every line printed during that start.
		Assert.Equal (1, PlayerPrefs.GetInt ("Piano"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Buy1"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Buy2"));
		Assert.Equal (1, PlayerPrefs.GetInt ("EasyMode"));
		Assert.Equal (9999, PlayerPrefs.GetInt ("HighScorePlay3"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SoLanPlayNew"));
		Assert.Equal ("NCPiano", Sprite ("ButtonNhacCu"));
		Assert.Equal ("PlayGameS", Sprite ("ButtonPlayGame"));
		Assert.Equal (":1000", Text ("TextDiamonds"));
		Assert.Contains ("ad: banner shown", launched);
		Assert.True (Shown ("CanvasStart"));
		Assert.False (Shown ("CanvasED") || Shown ("CanvasTROLL"));
		Assert.DoesNotContain ("sign-in", launched);
	}

	[Fact]
	public void LaterLaunchSignsInAndTurnsTheOldPlayCountIntoDiamonds () {
		// Set after the first start and read by the second: three old plays are expected to show
		// as 300 diamonds, with the old count zeroed and the new launch count at 2.
		PlayerPrefs.SetInt ("PlayGame", 1);
		PlayerPrefs.SetInt ("SoLanPlay", 3);
		Host.Launch ();
		Assert.Equal ("PlayGameGachS", Sprite ("ButtonPlayGame"));
		Assert.Equal (":300", Text ("TextDiamonds"));
		Assert.Equal (0, PlayerPrefs.GetInt ("SoLanPlay"));
		Assert.Equal (2, PlayerPrefs.GetInt ("SoLanPlayNew"));
		Assert.Equal (0, PlayerPrefs.GetInt ("DaLogin"));
		// Authenticate queues its answer for the start of the next frame, so DaLogin stays 0 until
		// one more frame runs.
		Run ("wait 0.02");
		Assert.Equal (1, PlayerPrefs.GetInt ("DaLogin"));
	}

	[Fact]
	public void InstrumentTogglesBetweenPianoAndGuitar () {
		Run ("NhacCuClick");
		Assert.Equal ("NCGuitar", Sprite ("ButtonNhacCu"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Piano"));
		Run ("NhacCuClick");
		Assert.Equal ("NCPiano", Sprite ("ButtonNhacCu"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Piano"));
	}

	[Fact]
	public void PlayGamesTurnsOnWithSignInAndOff () {
		Run ("PlayGameClick", "wait 0.02");
		Assert.Equal ("PlayGameGachS", Sprite ("ButtonPlayGame"));
		Assert.Equal (1, PlayerPrefs.GetInt ("PlayGame"));
		Assert.Equal (1, PlayerPrefs.GetInt ("DaLogin"));
		Run ("PlayGameClick");
		Assert.Equal ("PlayGameS", Sprite ("ButtonPlayGame"));
		Assert.Equal (0, PlayerPrefs.GetInt ("PlayGame"));
		Assert.Equal (0, PlayerPrefs.GetInt ("DaLogin"));
	}

	[Fact]
	public void PickingASongClosesTheList () {
		// The song list is opened before each pick, and a pick of 0 is stored as 0 like any other
		// number.
		Run ("MoreSongClick", "Button7CC");
		Assert.Equal (7, PlayerPrefs.GetInt ("BaiChon"));
		Assert.False (Shown ("CanvasSong"));
		Run ("MoreSongClick", "Button0CC");
		Assert.Equal (0, PlayerPrefs.GetInt ("BaiChon"));
	}

	[Fact]
	public void SongListHidesTheBoughtSongsPriceAndHidesTheBanner () {
		StorePays ();
		// InApp1CL comes first so that the 30000 diamonds cover song 3. Host.Launch then rebuilds
		// the Menu, so the hidden song 3 is read back from PlayerPrefs.
		Run ("InApp1CL", "ButtonBuy3CL");
		Host.Launch ();
		string printed = Run ("MoreSongClick");
		Assert.True (Shown ("CanvasSong"));
		Assert.Contains ("ad: banner hidden", printed);
		Assert.False (GameObject.Find ("ImageSong3").GetComponent<Image> ().enabled);
		Assert.False (GameObject.Find ("ButtonBuy3").GetComponent<Button> ().image.enabled);
		Assert.False (GameObject.Find ("TextSong3").GetComponent<Text> ().enabled);
		Assert.True (GameObject.Find ("ImageSong4").GetComponent<Image> ().enabled);
	}

	[Fact]
	public void BuyingASongCosts2000Diamonds () {
		StorePays ();
		Run ("InApp1CL", "MoreSongClick");
		string printed = Run ("ButtonBuy17CL");
		Assert.Equal (1, PlayerPrefs.GetInt ("Buy17"));
		// 1000 from the first start plus 30000 bought, minus 2000 for song 17, leaves 29000.
		Assert.Equal (29000, PlayerPrefs.GetInt ("Diamonds"));
		Assert.Equal (":29000", Text ("TextDiamonds"));
		Assert.Contains ("sound: buy", printed);
		Assert.False (GameObject.Find ("ImageSong17").GetComponent<Image> ().enabled);
		Assert.False (Shown ("CanvasADS"));
	}

	[Fact]
	public void WithFewerThan2000DiamondsTheAdsCanvasOpensAndNothingIsBought () {
		// The first start's 1000 diamonds are short of the 2000 price.
		Run ("MoreSongClick", "ButtonBuy2CL");
		Assert.True (Shown ("CanvasADS"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Buy2"));
		Assert.Equal (1000, PlayerPrefs.GetInt ("Diamonds"));
		Assert.True (GameObject.Find ("ImageSong2").GetComponent<Image> ().enabled);
	}

	[Theory]
	[InlineData ("Play0Cl", 1, "Play1")]
	[InlineData ("Play1Cl", 0, "Play1")]
	[InlineData ("Play2Cl", 0, "Menu")]
	[InlineData ("Play3Cl", 1, "Menu")]
	[InlineData ("Play4Cl", 1, "Menu")]
	[InlineData ("Play5Cl", 0, "Menu")]
	public void ModesSetEasyModeAndLoadTheirScene (string click, int easy, string scene) {
		// EasyMode starts at the opposite value, so the assertion shows that the click wrote it.
		// Host builds only Menu and Play1, so a mode that asks for another scene is refused by
		// Engine.LoadScene, which prints that line and keeps Menu. The scene change comes at the
		// end of the click's frame, inside the same Run.
		PlayerPrefs.SetInt ("EasyMode", 1 - easy);
		string printed = Run (click);
		Assert.Equal (easy, PlayerPrefs.GetInt ("EasyMode"));
		Assert.Equal (scene, Engine.SceneName);
		if (scene == "Menu") {
			Assert.Contains ("is not part of this code", printed);
		}
	}

	[Fact]
	public void LeaderboardsSignInFirstThenReportEveryBestScore () {
		// Not signed in yet, so the first TopClick only turns sign-in on and shows no board.
		string first = Run ("TopClick");
		Assert.Equal (1, PlayerPrefs.GetInt ("PlayGame"));
		Assert.Equal ("PlayGameGachS", Sprite ("ButtonPlayGame"));
		Assert.DoesNotContain ("leaderboards", first);
		string second = Run ("wait 0.02", "TopClick");
		Assert.Contains ("score: LEADERBOARD_ID_PLAY2 9999", second);
		// Social.scores is a sorted dictionary, so the boards print in key order; the 9999 entries
		// match the first start's defaults.
		Assert.Contains ("leaderboards: LEADERBOARD_ID_PLAY0 0, LEADERBOARD_ID_PLAY1 0, LEADERBOARD_ID_PLAY2 9999, LEADERBOARD_ID_PLAY3 9999, LEADERBOARD_ID_PLAY4 0, LEADERBOARD_ID_PLAY5 0", second);
	}

	[Fact]
	public void BackKeyClosesAdsThenSongListThenTogglesQuit () {
		// The escapes close canvases in this order: the ads canvas, then the song list, and after
		// that each escape toggles CanvasQuit.
		Run ("MoreSongClick", "WatchADSCL", "escape");
		Assert.False (Shown ("CanvasADS"));
		Assert.True (Shown ("CanvasSong"));
		Run ("escape");
		Assert.False (Shown ("CanvasSong"));
		Assert.False (Shown ("CanvasQuit"));
		Run ("escape");
		Assert.True (Shown ("CanvasQuit"));
		Run ("escape");
		Assert.False (Shown ("CanvasQuit"));
		Run ("QuitMeNu");
		Assert.True (Shown ("CanvasQuit"));
		Run ("ResumeClick");
		Assert.False (Shown ("CanvasQuit"));
		Run ("QuitCL");
		Assert.True (Engine.QuitAsked);
	}

	[Fact]
	public void UnpaidPurchasesGrantNothing () {
		string printed = Run ("InApp1CL", "InApp2CL");
		Assert.Contains ("unpaid", printed);
		Assert.Equal (1000, PlayerPrefs.GetInt ("Diamonds"));
		Assert.Equal (":1000", Text ("TextDiamonds"));
		Assert.Equal (0, PlayerPrefs.GetInt ("DaNoAds"));
	}

	[Fact]
	public void PaidNoAdsHidesTheBannerNowAndAtTheNextLaunch () {
		StorePays ();
		string printed = Run ("InApp2CL");
		Assert.Equal (1, PlayerPrefs.GetInt ("DaNoAds"));
		Assert.Contains ("ad: banner hidden", printed);
		// Host.Launch returns every line printed since the engine's reset, so a missing banner
		// line means the new start read DaNoAds.
		Assert.DoesNotContain ("ad: banner shown", Host.Launch ());
	}

	[Fact]
	public void AdsCanvasOpensAndCloses () {
		Run ("WatchADSCL");
		Assert.True (Shown ("CanvasADS"));
		Run ("AdsNoCL");
		Assert.False (Shown ("CanvasADS"));
	}

	[Fact]
	public void StoreButtonsOpenTwoAddresses () {
		string more = Run ("MoreGameClick");
		string troll = Run ("TrollGameClick");
		Assert.Contains ("open: https://", more);
		Assert.Contains ("open: market://", troll);
	}

	[Fact]
	public void PopupsShowOnEvenLaunchesPastThreeUntilAnswered () {
		// Counting the constructor's launch, this makes four launches, the first on which CanvasED
		// shows.
		Host.Launch ();
		Host.Launch ();
		Host.Launch ();
		Assert.True (Shown ("CanvasED"));
		Assert.False (Shown ("CanvasTROLL"));
		Run ("NoKpop");
		Assert.False (Shown ("CanvasED"));
		// Launch five shows no popup, and launch six shows CanvasED again.
		Host.Launch ();
		Assert.False (Shown ("CanvasED"));
		Host.Launch ();
		Assert.True (Shown ("CanvasED"));
		Run ("NoKpop");
		Assert.Equal (2, PlayerPrefs.GetInt ("SoLanNoKpop"));
		// On launch eight, after two answers of no, CanvasTROLL shows in CanvasED's place.
		Host.Launch ();
		Host.Launch ();
		Assert.False (Shown ("CanvasED"));
		Assert.True (Shown ("CanvasTROLL"));
		string printed = Run ("YesTroll");
		Assert.Contains ("open: market://", printed);
		Assert.False (Shown ("CanvasTROLL"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SoLanYesLatin"));
		// On launches nine and ten, after a yes to CanvasTROLL, neither popup shows.
		Host.Launch ();
		Host.Launch ();
		Assert.False (Shown ("CanvasED") || Shown ("CanvasTROLL"));
	}

	[Fact]
	public void AYesClosesThePopupForGood () {
		// Launch four shows CanvasED, as in the test above.
		Host.Launch ();
		Host.Launch ();
		Host.Launch ();
		string printed = Run ("YesKpop");
		Assert.Contains ("open: market://", printed);
		Assert.False (Shown ("CanvasED"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SoLanYesKpop"));
		// On launch six, after a yes, CanvasED stays shut and CanvasTROLL shows in its place.
		Host.Launch ();
		Host.Launch ();
		Assert.False (Shown ("CanvasED"));
		Assert.True (Shown ("CanvasTROLL"));
		Run ("NoTroll");
		Assert.Equal (1, PlayerPrefs.GetInt ("SoLanNoLatin"));
		Assert.False (Shown ("CanvasTROLL"));
	}
}
