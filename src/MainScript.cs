/*
 * Runs the main menu scene. Awake seeds PlayerPrefs defaults, restores the instrument and Play
 * Games toggles, and may start sign-in. Start then finds the menu canvases by name, picks at most
 * one promotional popup, shows the Diamonds balance and caches five audio sources. Almost all
 * state lives in PlayerPrefs keys rather than fields, so each handler reads and writes the stored
 * value directly. Unity runs Awake before Start, so SoLanPlayNew is already incremented when Start
 * reads it. Every handler that plays ClickS or touches a canvas needs Start to have run first.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GooglePlayGames;
/// <summary>
/// The public methods take no arguments and act on named scene objects, the shape Unity UI button
/// events call; each one depends on fields Start fills.
/// </summary>
public class MainScript : MonoBehaviour
{
	public Sprite BlackS;
	public Sprite WhiteS;
	public Sprite TranS;
	public Sprite BlueS;
	public Sprite RedS;
	public Sprite GreenS;
	/// <summary>
	/// PlayGameGachS is shown on ButtonPlayGame while PlayGame is 1, and PlayGameS while it is 0.
	/// </summary>
	public Sprite PlayGameS;
	public Sprite PlayGameGachS;
	/// <summary>
	/// NCPiano is shown on ButtonNhacCu while Piano is 1, and NCGuitar while it is 0.
	/// </summary>
	public Sprite NCPiano;
	public Sprite NCGuitar;
	/// <summary>
	/// Filled by index from this object's AudioSource components in Start; they stay null until
	/// then, so a handler called before Start would throw on Play.
	/// </summary>
	AudioSource ClickS;
	AudioSource FinishS;
	AudioSource FailS;
	AudioSource HSS;
	AudioSource BuyS;
	/// <summary>
	/// imt, btt, txt, gox and imx are scratch references; every method that uses one assigns it
	/// first, so no value is carried between calls.
	/// </summary>
	Image imt;
	Button btt;
	Text txt;
	/// <summary>
	/// Found by name in Start. Toggling Canvas.enabled shows or hides a panel without deactivating
	/// its GameObject, so later Find calls still reach its children.
	/// </summary>
	Canvas CanStart;
	Canvas CanSong;
	Canvas CanNen;
	Canvas CanQuit;
	Canvas CanADS;
	Canvas CanTroll;
	Canvas CanEd;
	AudioSource[] Au;
	GameObject gox;
	Image imx;
	
	/// <summary>
	/// Each HasKey guard writes a default only when the key is absent, so saved progress survives
	/// later launches.
	/// </summary>
	void Awake()
	{
		// Forced to 0 on every launch, unlike the guarded keys.
		PlayerPrefs.SetInt ("DaLoadSound", 0);
		
		if (!PlayerPrefs.HasKey("DaNoAds"))
		{
			PlayerPrefs.SetInt("DaNoAds",0);
		}
		if (!PlayerPrefs.HasKey("Piano"))
		{
			PlayerPrefs.SetInt("Piano",1);
		}
		if (!PlayerPrefs.HasKey("PlayGame"))
		{
			PlayerPrefs.SetInt("PlayGame",0);
		}
		// These counters feed Start's CanTroll check and are raised by YesTroll and NoTroll.
		if (!PlayerPrefs.HasKey("SoLanYesLatin"))
		{
			PlayerPrefs.SetInt("SoLanYesLatin",0);
		}
		if (!PlayerPrefs.HasKey("SoLanNoLatin"))
		{
			PlayerPrefs.SetInt("SoLanNoLatin",0);
		}
		
		// DaLogin is cleared on every launch and set back to 1 only by a successful authentication
		// callback, so a sign-in from an earlier run never counts.
		PlayerPrefs.SetInt ("DaLogin", 0);
		// GameObject.Find returns null when no active object has this name, and the next line
		// would then throw; ButtonNhacCu must exist and be active.
		gox = GameObject.Find("ButtonNhacCu");
		imx = gox.GetComponent<Image>();
		// Piano defaults to 1 above, so a fresh install shows NCPiano.
		if(PlayerPrefs.GetInt("Piano")==1)
		{
			imx.sprite = NCPiano;
		}
		else 
		{
			imx.sprite = NCGuitar;
		}
		
		gox = GameObject.Find("ButtonPlayGame");
		imx = gox.GetComponent<Image>();
		// If Play Games was left on in an earlier run, sign-in restarts here. The callback runs
		// later, so DaLogin can still read 0 for a while after Awake.
		if(PlayerPrefs.GetInt("PlayGame")==1)
		{
			imx.sprite = PlayGameGachS;
			
			// Activate makes the Play Games platform the active Social implementation, which the
			// Social calls here and in TopClick go through.
			PlayGamesPlatform.Activate();
			Social.localUser.Authenticate((bool success) => {
				if (success) {
					PlayerPrefs.SetInt("DaLogin", 1);
				}
			});
		}
		else 
		{
			imx.sprite = PlayGameS;
		}
		
		// Buy1 starts at 1 and Buy2 to Buy17 start at 0; MoreSongClick and the ButtonBuy handlers
		// read these same keys.
		if (!PlayerPrefs.HasKey("Buy1"))
		{
			PlayerPrefs.SetInt("Buy1",1);
		}
		if (!PlayerPrefs.HasKey("Buy2"))
		{
			PlayerPrefs.SetInt("Buy2",0);
		}
		if (!PlayerPrefs.HasKey("Buy3"))
		{
			PlayerPrefs.SetInt("Buy3",0);
		}
		if (!PlayerPrefs.HasKey("Buy4"))
		{
			PlayerPrefs.SetInt("Buy4",0);
		}
		if (!PlayerPrefs.HasKey("Buy5"))
		{
			PlayerPrefs.SetInt("Buy5",0);
		}
		if (!PlayerPrefs.HasKey("Buy6"))
		{
			PlayerPrefs.SetInt("Buy6",0);
		}
		if (!PlayerPrefs.HasKey("Buy7"))
		{
			PlayerPrefs.SetInt("Buy7",0);
		}
		if (!PlayerPrefs.HasKey("Buy8"))
		{
			PlayerPrefs.SetInt("Buy8",0);
		}
		if (!PlayerPrefs.HasKey("Buy9"))
		{
			PlayerPrefs.SetInt("Buy9",0);
		}
		if (!PlayerPrefs.HasKey("Buy10"))
		{
			PlayerPrefs.SetInt("Buy10",0);
		}
		if (!PlayerPrefs.HasKey("Buy11"))
		{
			PlayerPrefs.SetInt("Buy11",0);
		}
		if (!PlayerPrefs.HasKey("Buy12"))
		{
			PlayerPrefs.SetInt("Buy12",0);
		}
		if (!PlayerPrefs.HasKey("Buy13"))
		{
			PlayerPrefs.SetInt("Buy13",0);
		}
		if (!PlayerPrefs.HasKey("Buy14"))
		{
			PlayerPrefs.SetInt("Buy14",0);
		}
		if (!PlayerPrefs.HasKey("Buy15"))
		{
			PlayerPrefs.SetInt("Buy15",0);
		}
		if (!PlayerPrefs.HasKey("Buy16"))
		{
			PlayerPrefs.SetInt("Buy16",0);
		}
		if (!PlayerPrefs.HasKey("Buy17"))
		{
			PlayerPrefs.SetInt("Buy17",0);
		}
		// Keeps the device screen from dimming while the app runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		
		
		
		// EasyMode defaults to 1; each Play handler overwrites it before loading a scene.
		if (!PlayerPrefs.HasKey("EasyMode"))
		{
			PlayerPrefs.SetInt("EasyMode",1);
		}
		// New players start with 1000 Diamonds, below the 2000 each ButtonBuy handler requires, so
		// no song can be bought at first.
		if (!PlayerPrefs.HasKey("Diamonds"))
		{
			PlayerPrefs.SetInt("Diamonds",1000);
		}
		if (!PlayerPrefs.HasKey("Un1"))
		{
			PlayerPrefs.SetInt("Un1",0);
		}
		if (!PlayerPrefs.HasKey("Un2"))
		{
			PlayerPrefs.SetInt("Un2",0);
		}
		if (!PlayerPrefs.HasKey("Un3"))
		{
			PlayerPrefs.SetInt("Un3",0);
		}
		if (!PlayerPrefs.HasKey("Un4"))
		{
			PlayerPrefs.SetInt("Un4",0);
		}
		if (!PlayerPrefs.HasKey("Un5"))
		{
			PlayerPrefs.SetInt("Un5",0);
		}
		if (!PlayerPrefs.HasKey("Un6"))
		{
			PlayerPrefs.SetInt("Un6",0);
		}
		if (!PlayerPrefs.HasKey("Un7"))
		{
			PlayerPrefs.SetInt("Un7",0);
		}
		if (!PlayerPrefs.HasKey("Un8"))
		{
			PlayerPrefs.SetInt("Un8",0);
		}
		if (!PlayerPrefs.HasKey("Un9"))
		{
			PlayerPrefs.SetInt("Un9",0);
		}
		if (!PlayerPrefs.HasKey("Un10"))
		{
			PlayerPrefs.SetInt("Un10",0);
		}
		if (!PlayerPrefs.HasKey("Un11"))
		{
			PlayerPrefs.SetInt("Un11",0);
		}
		if (!PlayerPrefs.HasKey("BaiChon"))
		{
			PlayerPrefs.SetInt("BaiChon",0);
		}
		// TopClick submits HighScorePlay0 to HighScorePlay5 to the leaderboards. Keys 2 and 3
		// start at 9999, and the other four start at 0.
		if (!PlayerPrefs.HasKey("HighScorePlay0"))
		{
			PlayerPrefs.SetInt("HighScorePlay0",0);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay1"))
		{
			PlayerPrefs.SetInt("HighScorePlay1",0);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay2"))
		{
			PlayerPrefs.SetInt("HighScorePlay2",9999);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay3"))
		{
			PlayerPrefs.SetInt("HighScorePlay3",9999);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay4"))
		{
			PlayerPrefs.SetInt("HighScorePlay4",0);
		}
		if (!PlayerPrefs.HasKey("HighScorePlay5"))
		{
			PlayerPrefs.SetInt("HighScorePlay5",0);
		}
		
		
		// SoLanPlayNew counts launches. It is created at 0 and raised on every Awake, so the first
		// launch leaves it at 1, and Start sees a count that includes the current run.
		if (!PlayerPrefs.HasKey("SoLanPlayNew"))
		{
			PlayerPrefs.SetInt("SoLanPlayNew",0);
		}
		PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);
		
		
	}
	// Use this for initialization
	void Start()
	{
		// A positive SoLanPlay replaces the Diamonds balance with SoLanPlay times 100, then clears
		// SoLanPlay so this happens once. For example, SoLanPlay 7 sets Diamonds to 700 whatever
		// the balance was.
		if(PlayerPrefs.HasKey("SoLanPlay"))
		{
			if(PlayerPrefs.GetInt("SoLanPlay")>0)
			{
				PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("SoLanPlay")*100);
				PlayerPrefs.SetInt("SoLanPlay",0);
			}
		}
		
		// ADS
		if (PlayerPrefs.GetInt ("DaNoAds") == 0)
		{
			// Reached only while DaNoAds is 0, the value Awake seeds on first launch.
			AdmobVNTIS._showBanner ();
		}
		// Each canvas is found by name and set to a known state, leaving only CanvasStart visible.
		// Find needs these objects active, but a disabled Canvas component on them is still found.
		CanStart = GameObject.Find ("CanvasStart").GetComponent<Canvas> ();
		CanStart.enabled = true;
		CanSong = GameObject.Find ("CanvasSong").GetComponent<Canvas> ();
		CanSong.enabled = false;
		CanNen = GameObject.Find ("CanvasNen").GetComponent<Canvas> ();
		CanNen.enabled = false;
		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas> ();
		CanQuit.enabled = false;
		
		CanADS = GameObject.Find ("CanvasADS").GetComponent<Canvas> ();
		CanADS.enabled = false;
		CanEd = GameObject.Find ("CanvasED").GetComponent<Canvas> ();
		CanEd.enabled = false;
		CanTroll = GameObject.Find ("CanvasTROLL").GetComponent<Canvas> ();
		CanTroll.enabled = false;
		// A popup is considered only when the launch count is even and above 3, so launches 4, 6
		// and 8 qualify while launches 2 and 5 do not.
		if (PlayerPrefs.GetInt ("SoLanPlayNew") > 3 && PlayerPrefs.GetInt ("SoLanPlayNew") % 2 == 0) {
			// CanEd is chosen while the player has never accepted and has declined fewer than
			// twice. The Kpop keys get no default in Awake, so GetInt returns 0 for them until
			// YesKpop or NoKpop writes them.
			if (PlayerPrefs.GetInt ("SoLanYesKpop") < 1 && PlayerPrefs.GetInt ("SoLanNoKpop") < 2) {
				CanEd.enabled = true;
			}
			// CanTroll is tried only when CanEd was not enabled, so at most one popup shows per
			// launch; it uses the same one-yes-or-two-no cutoff on its own counters.
			if (!CanEd.enabled && PlayerPrefs.GetInt ("SoLanYesLatin") < 1 && PlayerPrefs.GetInt ("SoLanNoLatin") < 2) {
				CanTroll.enabled = true;
			}
		}
		
		
		
		//Diamonds
		txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
		// The balance label is a colon followed by the number, for example ":1000"; each purchase
		// rebuilds it the same way.
		txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
		
		// Reapplies the ButtonPlayGame sprite from PlayGame, matching what Awake set.
		gox = GameObject.Find("ButtonPlayGame");
		imx = gox.GetComponent<Image>();
		if(PlayerPrefs.GetInt("PlayGame")==1)
		{
			imx.sprite = PlayGameGachS;
		}
		else 
		{
			imx.sprite = PlayGameS;
		}
		
		
		// Au
		Au = GetComponents<AudioSource> ();
		// Indexes follow the order of AudioSource components on this GameObject. Index 0 plays on
		// clicks and index 4 on purchases; fewer than five components makes these lines throw.
		ClickS = Au[0];
		FinishS = Au[1];
		FailS = Au[2];
		HSS = Au[3];
		BuyS = Au[4];
		
	}
	/// <summary>
	/// Flips Piano between 1 and 0 and shows the sprite for the new value: from 1 it stores 0 and
	/// shows NCGuitar. No click sound plays in this handler.
	/// </summary>
	public void NhacCuClick()
	{
		gox = GameObject.Find("ButtonNhacCu");
		imx = gox.GetComponent<Image>();
		if(PlayerPrefs.GetInt("Piano")==1)
		{
			imx.sprite = NCGuitar;
			PlayerPrefs.SetInt("Piano",0);
		}
		else 
		{
			imx.sprite = NCPiano;
			PlayerPrefs.SetInt("Piano",1);
		}
	}
	/// <summary>
	/// Toggles PlayGame. Turning it off clears DaLogin at once, so TopClick will start sign-in
	/// again; turning it on starts sign-in, and DaLogin becomes 1 only if the callback reports
	/// success.
	/// </summary>
	public void PlayGameClick()
	{
		ClickS.Play ();
		gox = GameObject.Find("ButtonPlayGame");
		imx = gox.GetComponent<Image>();
		if(PlayerPrefs.GetInt("PlayGame")==1)
		{
			imx.sprite = PlayGameS;
			PlayerPrefs.SetInt("PlayGame",0);
			
			PlayerPrefs.SetInt ("DaLogin", 0);
		}
		else 
		{
			imx.sprite = PlayGameGachS;

			PlayerPrefs.SetInt("PlayGame",1);
			
			PlayGamesPlatform.Activate();
			Social.localUser.Authenticate((bool success) => {
				if (success) {
					PlayerPrefs.SetInt("DaLogin", 1);
				}
			});
		}
	}
	// MENU 1
	public void Button0CC()
	{
		// Button0CC to Button17CC each store their own number in BaiChon and close the song list.
		// Handlers 0 to 3 and 7 to 17 also call AdmobVNTIS._showBanner, and 4, 5 and 6 do not.
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",0);
		CanSong.enabled = false;
		AdmobVNTIS._showBanner ();
	}
	public void Button1CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",1);
		CanSong.enabled = false;
		AdmobVNTIS._showBanner ();
	}
	public void Button2CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",2);
		CanSong.enabled = false;
		AdmobVNTIS._showBanner ();
	}
	public void Button3CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",3);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button4CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",4);
		CanSong.enabled = false;
	}
	public void Button5CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",5);
		CanSong.enabled = false;
	}
	public void Button6CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",6);
		CanSong.enabled = false;
	}
	public void Button7CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",7);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button8CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",8);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button9CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",9);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button10CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",10);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button11CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",11);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button12CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",12);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button13CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",13);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button14CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",14);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button15CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",15);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button16CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",16);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	public void Button17CC()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",17);
		AdmobVNTIS._showBanner ();
		CanSong.enabled = false;
	}
	void Update()
	{
		// In Unity, the Android back button arrives as KeyCode.Escape.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			ClickS.Play ();
			// Escape closes the first visible panel in this order: CanADS, then CanSong. Only when
			// neither is shown does it toggle CanQuit.
			if(CanADS.enabled)
			{
				CanADS.enabled = false;
			}
			else if(CanSong.enabled)
			{
				CanSong.enabled = false;
			}
			else 
			{
				if(CanQuit.enabled==false)
				{
					CanQuit.enabled = true;
				}
				else
				{
					CanQuit.enabled = false;
				}
			}
		}
	}
	public void Play0Cl()
	{
		// The Play handlers pair a scene with a mode. Play1 gets EasyMode 1 or 0 (Play0Cl,
		// Play1Cl), Play2 gets 0 or 1 (Play2Cl, Play3Cl), and Play3 gets 1 or 0 (Play4Cl,
		// Play5Cl). Loading by name requires the scene to be listed in the build settings.
		ClickS.Play ();
		PlayerPrefs.SetInt("EasyMode",1);
		// EasyMode is written before the load request, so the value is already in PlayerPrefs when
		// the next scene starts.
		SceneManager.LoadScene ("Play1");
	}
	public void Play1Cl()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("EasyMode",0);
		SceneManager.LoadScene ("Play1");
	}
	public void Play2Cl()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt("EasyMode",0);
		SceneManager.LoadScene ("Play2");
	}
	public void Play3Cl()
	{
		PlayerPrefs.SetInt("EasyMode",1);
		ClickS.Play ();
		SceneManager.LoadScene ("Play2");
	}
	public void Play4Cl()
	{
		PlayerPrefs.SetInt("EasyMode",1);
		ClickS.Play ();
		SceneManager.LoadScene ("Play3");
	}
	public void Play5Cl()
	{
		PlayerPrefs.SetInt("EasyMode",0);
		ClickS.Play ();
		SceneManager.LoadScene ("Play3");
	}
	// MENU 2
	public void MoreSongClick()
	{
		// Opens the song list. For every song from 2 to 17 whose Buy key is 1, it hides that
		// song's numbered objects; the bound 18 is exclusive, and song 1 is not visited.
		ClickS.Play ();
		CanSong.enabled = true;
		AdmobVNTIS._hideBanner ();
		for(int i=2;i<18;i++)
		{
			if(PlayerPrefs.GetInt("Buy"+i.ToString())==1)
			{
				// Names are built as a prefix plus the number, so i = 5 looks up ImageSong5,
				// ButtonBuy5 and TextSong5; a missing object makes GetComponent throw on null.
				imt = GameObject.Find("ImageSong"+i.ToString()).GetComponent<Image>();
				imt.enabled = false;

				btt = GameObject.Find("ButtonBuy"+i.ToString()).GetComponent<Button>();
				// Disabling btt.image hides the button's graphic while its Button component itself
				// stays enabled.
				btt.image.enabled = false;
				
				txt = GameObject.Find("TextSong"+i.ToString()).GetComponent<Text>();
				txt.enabled = false;
			}
			
			
		}
		
	}
	
	// MENU 3
	public void ResumeClick()
	{
		ClickS.Play ();
		// Hides the CanQuit panel opened by QuitMeNu or Escape.
		CanQuit.enabled = false;
	}
	public void MoreGameClick()
	{
		ClickS.Play ();
		
		// Opens the link through Application.OpenURL, which hands it to the device's browser or
		// store app.
		Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}
	public void TrollGameClick()
	{
		ClickS.Play ();
		// On Android, the market scheme is opened by the store app rather than a browser.
		Application.OpenURL("market://details?id=obvevik.pianotroll"); 
	}
	/// <summary>
	/// Forces PlayGame on and updates the sprite as PlayGameClick would. It starts sign-in if
	/// DaLogin is 0, and if DaLogin is already 1 at the check, it submits all six HighScorePlay
	/// values and opens the leaderboard screen.
	/// </summary>
	public void TopClick()
	{
		ClickS.Play ();
		
		if(PlayerPrefs.GetInt("PlayGame")==0)
		{
			gox = GameObject.Find("ButtonPlayGame");
			imx = gox.GetComponent<Image>();
			imx.sprite = PlayGameGachS;
			PlayerPrefs.SetInt("PlayGame",1);
		}
		
		
		// Authenticate reports through a callback, so a sign-in begun here sets DaLogin only after
		// this method has moved on; the check below sees only the value already stored.
		if(PlayerPrefs.GetInt("DaLogin")==0)
		{
			PlayGamesPlatform.Activate();
			Social.localUser.Authenticate((bool success) => {
				if (success) {
					PlayerPrefs.SetInt("DaLogin", 1);
				}
			});
		}
		if(PlayerPrefs.GetInt("DaLogin")==1)
		{
			// Each ReportScore sends one stored high score to its leaderboard id; the empty
			// callbacks ignore the result, so a failed submit passes silently.
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_PLAY0", (bool success) =>
			                   {});
			
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_PLAY1", (bool success) =>
			                   {});
			
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_PLAY2", (bool success) =>
			                   {});
			
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_PLAY3", (bool success) =>
			                   {});
			
			
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_PLAY4", (bool success) =>
			                   {});
			
			
			Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_PLAY5", (bool success) =>
			                   {});
			
			
			// Opened right after the six submits have been started, without waiting for their
			// callbacks.
			Social.ShowLeaderboardUI();
		}
	}
	public void QuitCL()
	{
		// Application.Quit has no effect when running inside the Unity Editor.
		Application.Quit();
	}
	public void QuitMeNu()
	{
		ClickS.Play ();
		// Shows CanQuit; ResumeClick or a second Escape hides it.
		CanQuit.enabled = true;
	}
	// MENU 4
	public void InApp1CL()
	{
		// Purchases are delegated to IAPManager.Instance; this script changes no Diamonds or
		// DaNoAds value itself.
		IAPManager.Instance.Buy30000();
	}
	public void InApp2CL()
	{
		IAPManager.Instance.Buynoads();
	}
	public void AdsNoCL()
	{
		// Closes CanADS, the panel the buy handlers open when Diamonds are short and the panel
		// WatchADSCL opens.
		CanADS.enabled = false;
	}
	
	/// <summary>
	/// ButtonBuy2CL to ButtonBuy17CL share one pattern. With at least 2000 Diamonds, each hides
	/// that song's ImageSong, ButtonBuy graphic and TextSong objects, sets its Buy key to 1,
	/// subtracts 2000 and refreshes the label; otherwise it shows CanADS. The test is inclusive, so
	/// a balance of 2000 leaves 0, and 2500 leaves 500.
	/// </summary>
	public void ButtonBuy2CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong2").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy2").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong2").GetComponent<Text>();
			txt.enabled = false;
			
			
			// Storing Buy2 as 1 lets MoreSongClick hide these objects again on later visits, since
			// the hiding above lasts only while this scene is loaded.
			PlayerPrefs.SetInt ("Buy2", 1);
			
			// The label is rebuilt from the value just stored, so it shows the balance after the
			// deduction.
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			// BuyS is the fifth AudioSource cached in Start.
			BuyS.Play ();
		}
		else
		{
			// With too few Diamonds, nothing is deducted or stored; CanADS is shown instead.
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy3CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong3").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy3").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong3").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps as ButtonBuy2CL for song 3, at the same price of 2000.
			PlayerPrefs.SetInt ("Buy3", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy4CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong4").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy4").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong4").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 4; a balance of 3999 passes the test and leaves 1999.
			PlayerPrefs.SetInt ("Buy4", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void WatchADSCL()
	{
		// Opens the same CanADS panel the buy handlers show when Diamonds are short, and changes
		// nothing else.
		CanADS.enabled = true;
	}
	public void ButtonBuy5CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong5").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy5").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong5").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 5; a balance of 1999 fails the test and opens CanADS.
			PlayerPrefs.SetInt ("Buy5", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy6CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong6").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy6").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong6").GetComponent<Text>();
			txt.enabled = false;
			
			
			// Same steps for song 6, keyed to Buy6 and the objects numbered 6.
			PlayerPrefs.SetInt ("Buy6", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy7CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong7").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy7").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong7").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 7.
			PlayerPrefs.SetInt ("Buy7", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy8CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong8").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy8").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong8").GetComponent<Text>();
			txt.enabled = false;
			
			
			// Same steps for song 8, storing Buy8.
			PlayerPrefs.SetInt ("Buy8", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy9CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong9").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy9").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong9").GetComponent<Text>();
			txt.enabled = false;
			
			
			// Same steps for song 9, storing Buy9.
			PlayerPrefs.SetInt ("Buy9", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy10CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong10").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy10").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong10").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 10; the object names use the full number, for example
			// ImageSong10.
			PlayerPrefs.SetInt ("Buy10", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy11CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong11").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy11").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong11").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 11, storing Buy11.
			PlayerPrefs.SetInt ("Buy11", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy12CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong12").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy12").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong12").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 12, storing Buy12.
			PlayerPrefs.SetInt ("Buy12", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy13CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong13").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy13").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong13").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 13, storing Buy13.
			PlayerPrefs.SetInt ("Buy13", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy14CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong14").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy14").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong14").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 14, storing Buy14.
			PlayerPrefs.SetInt ("Buy14", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy15CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong15").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy15").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong15").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 15, storing Buy15.
			PlayerPrefs.SetInt ("Buy15", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy16CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong16").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy16").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong16").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 16, storing Buy16.
			PlayerPrefs.SetInt ("Buy16", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}
	public void ButtonBuy17CL()
	{
		if(PlayerPrefs.GetInt("Diamonds")>=2000)
		{
			imt = GameObject.Find("ImageSong17").GetComponent<Image>();
			imt.enabled = false;
			
			btt = GameObject.Find("ButtonBuy17").GetComponent<Button>();
			btt.image.enabled = false;
			
			txt = GameObject.Find("TextSong17").GetComponent<Text>();
			txt.enabled = false;
			
			// Same steps for song 17, the last number MoreSongClick's loop reaches.
			PlayerPrefs.SetInt ("Buy17", 1);
			
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds")-2000);
			txt = GameObject.Find ("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			
			BuyS.Play ();
		}
		else
		{
			CanADS.enabled = true;
		}
	}


	public void YesTroll()
	{
		ClickS.Play ();
		// One accepted offer makes SoLanYesLatin 1, and Start's check of less than 1 then stops
		// offering CanTroll.
		PlayerPrefs.SetInt ("SoLanYesLatin", PlayerPrefs.GetInt ("SoLanYesLatin") + 1);
		Application.OpenURL("market://details?id=obvevik.latinmusicgame");
		CanTroll.enabled = false;
		
	}
	public void NoTroll()
	{
		// Each decline adds one to SoLanNoLatin; after two, Start's check of less than 2 fails and
		// CanTroll is no longer offered. No click sound plays here.
		CanTroll.enabled= false;
		PlayerPrefs.SetInt ("SoLanNoLatin", PlayerPrefs.GetInt ("SoLanNoLatin") + 1);
	}


	public void YesKpop()
	{
		ClickS.Play ();
		// SoLanYesKpop has no default in Awake; GetInt returns 0 for the missing key, so the first
		// acceptance stores 1 and CanEd is not offered again.
		PlayerPrefs.SetInt ("SoLanYesKpop", PlayerPrefs.GetInt ("SoLanYesKpop") + 1);
		Application.OpenURL("market://details?id=obvevik.kpoppianotiles");
		CanEd.enabled = false;
		
	}
	public void NoKpop()
	{
		// After two declines SoLanNoKpop reaches 2, CanEd stops being chosen, and on qualifying
		// launches CanTroll can appear in its place.
		CanEd.enabled= false;
		PlayerPrefs.SetInt ("SoLanNoKpop", PlayerPrefs.GetInt ("SoLanNoKpop") + 1);
	}


}
