/*
 * Runs one endless falling-tile piano round on twenty buttons named Button1 to Button20, handled
 * as five groups of four that slide down the screen and are sent back to the top when they pass
 * the bottom. Awake loads or reuses the piano samples, builds the column sequence and measures row
 * spacing; Start resets the grid, reports achievements, picks a song and rewrites each of its
 * steps as two-digit sample codes. Each ButtonNClick handler checks a tap against the tile
 * sprites, and a completed step calls ChuyenMau, which plays that step's notes and moves the tap
 * index on. Update moves the rows, refills recycled rows through ToMauDen and ends the run on a
 * missed row or an unfinished two-tile step. Once the shared KetThuc flag is set, Update saves
 * diamonds and the best score, flashes the failing tile and brings up the end screen.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;


/// <summary>
/// Expects at least four AudioSource components on its own GameObject, read in Start as click,
/// finish, fail and new-best sounds in that order, and scene objects found by exact name: Button1
/// to Button20, Button100, the five canvases and the text and image objects used in Start.
/// </summary>
public class Play1Script : MonoBehaviour {
	private GameObject bti;
	private GameObject btj;
	private GameObject  ImageGO;
	private GameObject  TextGO;
	private GameObject  EasyGO;
	private GameObject  HardGO;
	private GameObject  ScoreGO;
	public Sprite BlackS;
	public Sprite WhiteS;
	public Sprite TranS;
	public Sprite BlueS;
	public Sprite RedS;
	public Sprite GreenS;
	private Image imi;
	private Image imj;
	/// <summary>
	/// Scratch references shared by every click handler, Update and ToMauDen. Each user looks its
	/// button up again before reading them, so they carry nothing from one call to the next.
	/// </summary>
	private GameObject gox;
	private GameObject gox1;
	private Image imx;
	private Image imx1;
	private AudioSource ClickS;
	private AudioSource FinishS;
	private AudioSource FailS;
	private AudioSource HSS;
	private Text textSong;
	private float TGChuyenMau;
	/// <summary>
	/// Starts at 9999 so that the first comparison in Awake always replaces it; afterwards it holds
	/// the smallest length among Bai1 to Bai7.
	/// </summary>
	int DoDaiMin = 9999;
	private Canvas CanGO;
	private Canvas CanPlay;
	private Canvas CanGuide;
	private Canvas CanQuit;
	private Canvas CanWait;
	private AudioSource[] Au;
	/// <summary>
	/// KTPhim1 is set when one tile of a two-tile step has been tapped and the second is still
	/// missing, and TGPhim1 records when that happened. Update ends the run if the second tap has
	/// not come TGGiuaHaiPhim seconds later.
	/// </summary>
	private bool KTPhim1 = false;
	private float TGPhim1;
	private float TGGiuaHaiPhim = 0.2f;
	/// <summary>
	/// Set only when a run beats the stored best; Update then fades the alpha of textnewbest up and
	/// down every frame.
	/// </summary>
	private bool KTHighScore = false;
	private Text textnewbest;
	/// <summary>
	/// PlayerPrefs key of the best score for the current mode. Start sets it to HighScorePlay1 in
	/// hard mode and HighScorePlay0 in easy mode, so the initial value only matters before Start
	/// runs.
	/// </summary>
	string HIGHSCORE = "HighScorePlay1";
	/// <summary>
	/// Number of black tiles for each song step, 1 or 2, built by Init. It is read at BienChay when
	/// deciding whether a tap completes a step, and at BienChayMau when deciding how many tiles to
	/// draw in a recycled row.
	/// </summary>
	public int[] MotHai;
	public int DoDaiBai;
	/// <summary>
	/// Index of the step the player must finish next. ChuyenMau advances it and puts it back to 0
	/// after the last step, so the song repeats for as long as the run lasts.
	/// </summary>
	public int BienChay = 0;
	/// <summary>
	/// Index of the step most recently drawn into a row. It starts at 3 because Start already shows
	/// the tiles of steps 0 to 3 in four rows, so the first recycled row draws step 4.
	/// </summary>
	public int BienChayMau = 3;
	/// <summary>
	/// Position in RanDArray of the column used for the last black tile. It starts at 3 because
	/// indexes 0 to 3 match the four tiles Start paints black, and ToMauDen increments it before
	/// use.
	/// </summary>
	public int PosRD = 3;
	/// <summary>
	/// Time at which the run ended. The blink, the wait canvas, the interstitial and the end canvas
	/// are all timed from this value.
	/// </summary>
	private float DemBlink = 0f;
	public float BDDemBlink;
	private bool KTBlink = false;
	/// <summary>
	/// Seconds the failing tile blinks before Update swaps the play canvas for the end canvas.
	/// </summary>
	float tgblink = 1.5f;
	/// <summary>
	/// Name of the button to flash at the end of a run and the sprite BlinkB alternates with red on
	/// it: white for a tap on an empty tile, black for a tile that was skipped or missed.
	/// </summary>
	public string ButtonBiBlink;
	public Sprite MauBiBlink;
	/// <summary>
	/// Goes up by one for each black tile tapped, so a two-tile step adds 2. At the end of the run
	/// it is added to the stored diamonds and compared with the best score.
	/// </summary>
	public int CrScore = 0;
	/// <summary>
	/// BatDau is set by the first correct start tap on Button6 and lets the rows move; KetThuc ends
	/// the run and stops every handler from scoring.
	/// </summary>
	public bool BatDau = false;
	public bool KetThuc = false;
	public float TongTG = 0f;
	/// <summary>
	/// Raised inside the movement loop when a row with a black tile has fallen below the bottom
	/// line. It stops that loop and is handled further down in the same Update call.
	/// </summary>
	public bool KTChuyenNguoc = false;
	/// <summary>
	/// One flag per column position: Kt5 for the first button of any group (1, 5, 9, 13, 17), Kt6
	/// for the second, Kt7 for the third and Kt8 for the fourth. A tap sets its column's flag, and
	/// ChuyenMau clears all four when a step is complete.
	/// </summary>
	public bool Kt5 = false;
	public bool Kt6 = false;
	public bool Kt7 = false;
	public bool Kt8 = false;
	/// <summary>
	/// Sequence of 101 column numbers from 1 to 4 that ToMauDen walks through, in a loop, to choose
	/// which tile of a recycled row turns black.
	/// </summary>
	public int[] RanDArray;
	/// <summary>
	/// Distance a recycled row is lifted, measured in Awake as Button20's y minus Button100's y.
	/// </summary>
	public float kcc;
	private Vector3 Vt3Tam1;
	private Vector3 Vt3Tam;
	/// <summary>
	/// Height of one row, measured in Awake as Button5's y minus Button1's y. A row is recycled
	/// once its first button is this far below Vt3Day1.
	/// </summary>
	private float kc;
	private Text textDM;
	private int SoBaiUnlock;
	/// <summary>
	/// kthienqc keeps the interstitial to one showing per run; kthiencanwait records that the wait
	/// canvas is up so it is shown and hidden once.
	/// </summary>
	private bool kthienqc;
	private bool kthiencanwait;
	public bool EasyM;
	/// <summary>
	/// Holds the same array object as the chosen BaiN field, not a copy, so the conversion loop in
	/// Start rewrites that field's entries in place. A scene reload creates a new component, which
	/// starts again from the field initialisers.
	/// </summary>
	private string[] BaiDuocChon;
	public int ktint;
	public bool KTDiChuyen;
	/// <summary>
	/// Scene units per second the rows fall, scaled to the screen height in Start. Every failure
	/// path sets it to 0.
	/// </summary>
	public float Speed;
	/// <summary>
	/// Makes the end-of-run saving in Update happen once per run even though KetThuc stays true on
	/// every later frame.
	/// </summary>
	private bool KTSetKetThuc;
	/// <summary>
	/// Button1's position when Awake runs, before anything has moved. It is the bottom line for
	/// recycling rows and the place a missed row is put back to.
	/// </summary>
	private Vector3 Vt3Day1;
	/// <summary>
	/// s holds the 61 sample ids returned by the native audio loader, indexed by code 0 to 60; p
	/// keeps the id returned by the last play call for each code.
	/// </summary>
	public int[] s;
	public int[] p;
	/// <summary>
	/// Subject and body of the text sent by ShareAndroidText.
	/// </summary>
	string subject = "Maluma Endless Tiles";
	string body = "Get Maluma Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=qhpgames.malumapianotiles ";
	string TenBai1 = "Carnaval";
	/// <summary>
	/// Each entry is one song step. In hard mode an entry with two or more characters needs two
	/// tiles and any shorter entry needs one. Start then turns every character into two digits
	/// through CharToNum and ChuyenMau plays one sample per pair. For example, an entry "1!"
	/// becomes "0001" and plays s[0] and s[1]. An empty entry is a one-tile step that plays
	/// nothing.
	/// </summary>
	string[] Bai1 = new string[] { "8s", "Es", "(w", "YP", "s", "P", "s", "P", "%s", "8s", "(s", "wP", "s", "s", "s", "o", "@P", "(", "wP", "EY",
		"YP", "o", "P", "^y", "9", "q", "y", "", "8s", "Es", "(w", "YP", "s", "P", "s", "d", "%D", "8D",
		"(", "wY", "O", "O", "O", "P", "o@", "(", "wo", "EYo", "P", "D", "d", "^", "9", "q", "E", "", "8(wE", "o", "s",
		"d", "D", "d", "s", "(wWt", "s", "s", "d", "D", "s", "s", "P", "(wEy", "o", "P", "o", "P", "o", "P", "9qEy",
		"o", "P", "o", "wP", "s", "s", "8(wE", "s", "s", "d", "D", "d", "D", "D", "8(W", "s", "s", "d", "D", "d",
		"P", "P", "^(w", "o", "P", "o", "P5", "o", "P", "o", "&9qod", "d", "d", "d", "D", "d", "Ys", "8",
		"wt", "wYd", "8D", "wtd", "wts", "%", "W", "Ed", "D%", "d(W", "(WP", "(", "E", "Yo", "(P", "EWD", "EYd", "^",
		"d", "d", "qtd", "^D", "qEd", "qEs", "8", "wt", "s", "wYd", "8D", "wtd", "wts", "%", "W", "s", "(Ed",
		"D", "(Wd", "(WP", "(", "E", "Yo", "(P", "EYD", "EYd", "^", "d", "d", "qtd", "^D", "qEd", "qEs", "8", "wt", "wYd", "8D",
		"wtd", "wts", "%", "W", "Ed", "D%", "d(W", "(WP", "(", "E", "Yo", "(P", "EWD", "EYd", "^", "d", "d", "qtd", "^D",
		"qEd", "qEs", "8", "wt", "s", "wYd", "8D", "wtd", "wts", "%", "W", "s", "(Ed", "D", "(Wd", "(WP", "(", "E", "Yo",
		"(P", "EYD", "EYd", "^", "d", "d", "qtd", "^D", "qEd", "qEs", "" };
	string TenBai2 = "Cuatro Babys";
	string[] Bai2 = new string[] { "$", "*", "Qp", "eO", "p", "O", "I", "", "$", "*T", "Qp", "eO", "p", "O", "p", "p",
		"3O", "70W", "O", "I", "O", "I", "O3", "7I", "O0", "QI", "O", "O", "O", "p", "2", "7", "9", "QO",
		"p", "O", "I", "", "2I", "7I", "9I", "QI", "ea", "p", "Ip", "3", "7", "0", "W", "", "3",
		"7p", "0p", "Wp", "rp", "p", "p", "p", "$S", "a", "*eSp", "", "pS", "", "*ep", "p", "$p", "p",
		"*ep", "p", "*ep", "p", "*ea", "a", "3a", "O", "7WO", "I", "O", "7WO", "I", "3O", "I",
		"7WO", "I", "7WO", "", "7Wp", "", "u", "I", "I", "QyI", "", "yI", "", "Qy", "",
		"7u", "I", "I", "QryI", "", "yI", "Qr", "", "Qr", "", "u", "3I", "I", "I", "7WI",
		"", "u", "I", "I", "I", "7WI", "u", "3I", "I", "I7Wp", "p", "7Wp", "p", "7Wp", "p", "$S",
		"a", "*eSp", "", "pS", "", "*ep", "p", "$p", "p", "*ep", "p", "*ep", "p", "*ea", "a", "3a",
		"O", "7WO", "I", "O", "7WO", "I", "3O", "I", "7WO", "I", "7WO", "", "7Wp", "", "u", "I",
		"I", "QyI", "", "yI", "", "Qy", "", "7u", "I", "I", "QryI", "", "yI", "Qr", "",
		"Qr", "", "u", "3I", "I", "I", "7WI", "", "u", "I", "I", "I", "7WI", "", "7W", ""
	};
	string TenBai3 = "Borro Cassette";
	string[] Bai3 = new string[] { "5", "", "Eyo", "5", "9", "9", "Eyo", "", "5", "", "Eyo", "5", "9", "9", "Eyo", "9", "8", "", "tYo",
		"8", "8", "8", "tYo", "", "8", "", "tYo", "8", "8", "8", "tYo", "", "5", "", "Eyo", "5", "9",
		"9", "Eyo", "", "5", "", "Eyo", "5", "9", "9", "Eyo", "9", "8", "", "tYo", "8", "8", "8", "tYo",
		"", "8", "", "tYo", "8", "8", "8", "tYo", "", "5", "", "Eyo", "5", "9", "9", "Eyo",
		"", "5", "", "Eyo", "5", "9", "9", "Eyo", "9", "8", "", "tYo", "8", "8", "8", "tYo",
		"", "8", "", "tYo", "8", "8", "8", "tYo", "", "5", "", "Eyo", "5", "9", "9", "Eyo",
		"", "5", "", "Eyo", "5", "9", "9", "Eyo", "9", "8", "", "tYo", "8", "8", "8", "tYo",
		"", "8", "", "tYo", "8", "8", "8", "tYo", ""
	};
	string TenBai4 = "El Perdedor";
	string[] Bai4 = new string[] { "qWt", "A", "", "O", "O", "", "O", "OwEy", "i", "i", "i", "Y", "i", "iwtY", "", "8(w", "",
		"Y", "Y", "Y", "qWtP", "", "O", "O", "O", "O", "o", "", "wEyi", "i", "i", "i", "A", "o",
		"i", "wtY", "i", "o", "Y", "", "t", "t", "Y", "qo", "", "i", "wi", "t", "w", "i", "Y",
		"Ei", "i", "yi", "Y", "8i", "i", "i", "Y", "(i", "wt", "t", "8", "Y", "t", "(t",
		"wY", "qo", "", "i", "wi", "t", "9", "i", "Y", "wi", "i", "Ei", "Y", "(i", "i", "i", "Y",
		"wi", "to", "i", "8", "Y", "s", "(s", "s", "wD", "s", "4", "d", "qWt", "D", "s", "s", "qWtD",
		"s", "5", "d", "wEy", "D", "s", "s", "dwEy", "s", "8D", "D", "wtYD", "D", "D", "D",
		"wtYD", "g", "8", "g", "wtY", "D", "s", "s", "wtYD", "s", "4", "d", "qWt", "D", "s", "s",
		"qWtD", "s", "5", "d", "wEy", "D", "D", "wEyD", "g", "8J", "H", "wtYH", "h", "h",
		"wtYg", "g", "8", "D", "wtY", "s", "s", "s", "wtYD", "s", "4", "D", "qWt", "D", "s", "s",
		"qWtD", "s", "5", "d", "wEy", "PD", "s", "s", "wEys", "D", "8h", "wtY", "g", "g", "", "wtY",
		"D", "8D", "", "wtY", "s", "s", "wtYD", "s", "4", "d", "qWt", "D", "s", "s", "qWtD", "s",
		"5", "d", "wEy", "D", "s", "wEyD", "s", "8g", "g", "wtYg", "g", "g", "wtYD", "s",
		"", "(wt", ""
	};
	string TenBai5 = "El Tiki";
	string[] Bai5 = new string[] { "S", "QEg", "QED", "Wt", "S", "WtS", "S", "ETg", "S", "ETS", "S", "ETS", "S", "TES", "D", "QEg",
		"QED", "Wt", "S", "WtS", "S", "DET", "S", "ETs", "S", "qED", "S", "qEs", "S", "QESg", "QEsD", "t", "S", "WtS", "S", "qETD",
		"S", "qETs", "S", "^ED", "S", "%Ws", "S", "$Q", "S", "QETS", "S", "%WD", "S", "tYs", "S", "^Es", "S", "TiP", "O", "^E", "^q", "$S",
		"*S", "WS", "S", "%s", "(s", "tP", "s", "^", "qS", "T", "^", "qO", "TO", "O", "$S", "*S", "WS", "S", "%s", "(s", "tP", "s",
		"^", "qPS", "T", "q", "^", "EP", "P", "WS", "$g", "*D", "ED", "S", "%D", "(D", "tS", "D", "^", "qg", "T", "^", "P", "^P", "S", "$g",
		"*D", "ED", "S", "%D", "(D", "tg", "D", "^", "qSg", "T", "q", "^qP", "^q", "$S", "S", "", "*ES", "S", "", "*ES", "S", "%s",
		"s", "O", "(t", "i", "", "(t", "^s", "S", "", "qES", "S", "", "qES", "S", "^qD", "D", "D", "", "%(D", "", "$S", "S", "",
		"*ES", "S", "", "*ES", "S", "%s", "s", "O", "(t", "i", "", "(t", "^S", "S", "", "qES", "S", "", "qES", "S", "EPD", "qPD",
		"*", "^", "", "$S", "S", "", "*ES", "S", "", "*ES", "S", "%s", "s", "O", "(t", "i", "", "(t", "^s", "S",
		"", "qES", "S", "", "qES", "S", "^qD", "D", "D", "", "%(D", "", "$S", "S", "", "*ES", "S", "", "*ES", "S", "%s",
		"s", "O", "(t", "i", "", "(t", "^S", "S", "", "qES", "S", "", "qES", "S", "EPD", "qPD", "*", "^", ""
	};
	string TenBai6 = "Sin Contrato";
	string[] Bai6 = new string[] { "7a", "a", "a", "Qya", "a", "a", "Qya", "a", "7a", "a", "", "Qya", "d", "", "Qya", "d", "3", "f", "", "7w", "", "a", "7wa",
		"a", "3a", "a", "", "7wa", "d", "", "7wa", "d", "6", "f", "", "0T", "a", "0Ta", "a", "6a", "a", "a", "0Ta", "d", "", "0Ta",
		"d", "7", "a", "d", "Qy", "a", "d", "Qya", "7d", "a", "d", "Qya", "d", "", "qya", "", "7aG", "7a", "a", "a", "Qya", "a", "a", "Qya",
		"a", "7a", "a", "", "Qya", "d", "", "Qya", "d", "3", "f", "", "7w", "", "a", "7wa", "a", "3a", "a", "", "7wa", "d", "", "7wa", "d",
		"6", "f", "", "0T", "a", "0Ta", "a", "6a", "a", "a", "0Ta", "d", "", "0Ta", "d", "7", "a", "d", "Qy", "a", "d", "Qya", "7d", "a",
		"d", "Qya", "d", "", "qya", "", "7aG", "7", "Qyak", "dz", "Qyak", "7dz", "fxQy", "GC", "Qyfx", "3", "7wak", "dz", "7wak", "3dz", "7wfx", "GC", "7wfx", "6", "0Ta",
		"G", "0Tf", "6d", "", "0T", "", "f", "0T"
	};
	string TenBai7 = "Chantaje";
	string[] Bai7 = new string[] { "*", "0W", "r", "T", "Y", "T", "r", "T", "T", "*", "0W",  "r", "T", "Y", "T", "r", "T", "T", "%", "(W",
		"r", "r", "r", "r", "r", "$I", "Y", "T", "(Qr", "r", "W", "Y", "r", "T", "T", "*", "0WS", "a", "S", "a", "S", "a", "P", "a",
		"*", "0WS", "a", "S", "a", "S", "a", "P", "a", "%", "(WO", "S", "a", "S", "P", "O", "S", "a", "$S", "P", "(QO", "S", "a",
		"S", "P", "P", "a", "*", "0WD", "f", "f", "", "f", "f", "G", "*f", "0W", "f", "f", "f", "f", "G", "f", "D", "%D", "(W", "O", "P",
		"a", "S", "a", "P", "a", "P", "$O", "(Q", "O", "P", "a", "S", "a", "P", "a", "P", "*O", "0WD", "f", "f", "", "f", "f", "G", "*f",
		"0W", "f", "f", "f", "f", "G", "f", "D", "%D", "(WO", "a", "D", "S", "S", "D", "$(", "D", "D", "D", "f", "D", "O",
		"a", "!D", "S", "%*", "D", "S", "P", "a", "%*a", "O", "!D", "S", "%*", "D", "S", "a", "%*a", "S", "%", "(WD",
		"S", "f", "D", "(WS", "S", "$", "(QY", "Y", "O", "Y", "(QO", "a", "!D", "S", "%*", "D", "S", "P", "%*a", "O", "!D",
		"S", "%*", "D", "S", "a", "%*a", "S", "%", "(WD", "S", "f", "D", "(WS", "S", "$", "(QY", "Y", "O", "Y", "(QT", "Y", ""
	};
	string TenBai8 = "Vente Pa' Ca";
	string[] Bai8 = new string[] { "G", "d", "f", "uoa", "G", "uoa", "", "a", "d", "f", "TIp", "TIp", "", "a", "d", "f", "yIa", "G", "yIa", "d",
		"f", "G", "f", "d", "d", "ryo", "ryo", "", "G", "d", "f", "uoa", "G", "uoa", "", "a", "d", "f", "TIp", "TIp", "",
		"a", "d", "f", "yIa", "G", "yIa", "d", "f", "G", "f", "d", "d", "ryo", "ryo", "", "G", "f", "d", "ouad",
		"uoa", "", "a", "S", "d", "S", "TIp", "TIp", "", "G", "j", "f", "d", "yIa", "yIa", "", "a", "d", "G", "a", "ryo",
		"ryo", "", "uoa", "uoa", "", "a", "S", "d", "f", "TIp", "TIp", "a", "G", "j", "f", "d", "yIa", "yIa", "a", "S",
		"d", "f", "G", "ryo", "ryo", ""
	};
	string TenBai9 = "La Curiosidad";
	string[] Bai9 = new string[] { "t", "", "rp", "p", "ep", "p", "0f", "s", "2d", "", "s", "6", "p", "p", "qf", "s", "3d", "s", "7", "p", "p", "wf", "s", "6", "d", "d", "0",
		"p", "ef", "s", "6", "d", "6s", "0ep", "p", "0ef", "s", "2", "d", "d", "s", "6", "p", "p", "qf", "s", "3d", "", "s", "7", "p", "wf", "s", "6d", "d",
		"p", "0p", "p", "p", "tf", "s", "6", "", "p", "0p", "p", "p", "tf", "s", "2d", "", "s", "6", "p", "p", "qf", "s", "3d", "", "s", "7", "p", "p",
		"tf", "s", "2d", "", "s", "6", "p", "p", "qf", "s", "3d", "", "s", "7", "p", "p", "wf", "s", "6", "d", "d", "0", "", "p", "tf", "s", "6", "d", "s",
		"0", "p", "p", "tf", "s", "2d", "d", "s", "6", "p", "p", "qf", "s", "3d", "", "s", "7", "p", "p", "wf", "s", "6d", "d", "p", "0p", "p", "p", "tf", "s",
		"6d", "", "s", "0p", "p", "p", "tp", "s", "29f", "", "", "f", "29d", "", "", "s", "30d", "", "s", "", "30p", "p", "p", "s", "18f", "", "f", "18d",
		"", "s", "6ed", "", "", "5wp", "p", "p", "s", "4qf", "", "f", "29d", "", "s", "30d", "", "s", "", "30p", "p", "p", "d",
		"6e", "s", "", "a", "6ea", "", "s", "s", "0t", "", "0t", "", "0ehv", "", "0egc", "", "29", "", "9qefx", "", "dz", "", "9qesl", "",
		"30sl", "", "0wrpj", "", "hv", "", "0wrgc", "", "6e", "", "0etfx", "", "dz", "", "0etse", "", "0edz", "", "0et", "", "", "p",
		"0et", "s", "29f", "", "9qe", "d", "s", "", "9qe", "d", "30d", "", "0wrf", "", "", "p", "0wr", "p", "6ef", "", "0et", "d", "s", "",
		"0et", "a", "4qp", "", "qet", "", "hv", "", "qetgc", "", "29", "", "fx", "", "9qedz", "", "sl", "", "03sl", "", "pj", "", "0wrhv", "",
		"gc", "", "6", "", "fx", "0et", "dz", "", "0etsl", "", "6dz", "", "", "0et", "", "p", "0et", "s", "29f", "", "9qed", "s", "", "9qe",
		"d", "03d", "", "f", "0wr", "", "p", "0wr", "p", "6ef", "", "0etd", "s", "", "0et", "a", "6ep", "", "", "6e", "", "", "2d", "",
		"pg", "6", "", "", "q", "", "3f", "", "ah", "7", "", "", "w", "", "6f", "", "sj", "0", "", "", "t", "", "ej", "", "fl", "0", "", "",
		"6", "", "2d", "", "pf", "6", "", "", "q", "", "3f", "", "ah", "7", "", "", "w", "", "6j", "", "fl", "0", "", "", "e", ""
	};
	string TenBai10 = "Pretextos";
	string[] Bai10 = new string[] { "I", "*WeS", "S", "S", "S", "S", "S", "!d", "", "S*0W", "a", "", "p", "a", "", "a", "", "79Q", "", "", "9Wr", "",
		"", "", "", "", "$", "", "*Qe", "", "S", "!S", "S", "d", "", "*0WS", "a", "", "p", "a", "", "a", "", "9Qr", "S", "a", "", "",
		"S", "a", "", "", "S", "ya", "", "p", "", "QI", "", "eT", "S", "S", "S", "eTS", "d", "0f", "S", "Wra", "p", "a", "", "Wrp", "a",
		"9", "a", "QrS", "a", "", "Qr", "", "7", "", "9QL", "", "k", "", "9Qj", "", "QG", "S", "eTS", "S", "S", "S", "eTS", "d",
		"0f", "S", "Wra", "p", "a", "", "Wrp", "a", "7", "a", "9QS", "a", "", "", "9Q", "", "7", "", "9QL", "", "k", "",
		"9Qj", "", "QG", "", "eT", "S", "S", "S", "QeTS", "S", "0d", "S", "Wra", "p", "f", "", "WrS", "d", "7", "S", "9Q",
		"", "", "a", "9Qp", "", "7", "", "9QL", "", "j", "", "9Qk", "", "Q", "", "eT", "S", "S", "S", "eTS",
		"d", "0f", "S", "Wra", "p", "f", "", "WrS", "S", "7", "a", "9Q", "", "", "9Q", "", "7", "", "$", "", "2", "", "", "", "Q", "",
		"I", "", "I", "p", "30a", "", "", "", "", "", "29", "", "", "", "7", "", "S", "", "a", "", "30p", "O", "I", "", "$Q", "", "I",
		"", "I", "p", "30a", "", "", "", "0", "", "G", "j", "29L", "", "", "", "7", "", "S", "", "a", "", "29p", "", "O", "I", "", "$Tup", "", "",
		"*", "", "", "euOa", "", "3", "", "", "7", "", "", "WyIa", "", "7", "", "", "Q", "", "", "y", "", "7", "", "", "Q", "", "",
		"T", "", "$TIp", "", "", "*", "", "", "euOa", "", "3", "", "", "7", "", "", "W", "", "7yIa", "", "", "Q", "", "", "y", "",
		"7", "", "Q", "", "T", "", "Q", "", "$Tup", "", "", "*", "", "", "euOa", "", "3", "", "", "7", "", "", "W", "", "7yIa", "",
		"", "Q", "", "", "y", "", "7", "", "", "Qd", "GL", "", "e", "", "$TIp", "", "", "*", "", "", "euOa", "", "3", "", "", "7", "", "",
		"W", "", "7yIa", "", "", "Q", "S", "", "y", "", "L", "", "G", "", "d", ""
	};
	string TenBai11 = "Me llamas";
	string[] Bai11 = new string[] { "(", "", "E", "", "P", "P", "P", "P", "P", "P", "wP", "P", "P", "", "s", "Pd", "q", "ps", "t", "oP", "", "ps", "",
		"", "e", "", "", "s", "qp", "s", "", "D", "9", "D", "q", "D", "e", "D", "", "s", "", "s", "", "g", "9",
		"D", "", "d", "w", "", "9", "s", "5P", "s", "P", "", "", "", "iP", "", "wiP", "iP", "is", "iP", "(iP", "s", "w", "", "E", "P", "P",
		"P", "P", "P", "9P", "P", "P", "P", "qs", "P", "P", "s", "e", "", "t", "", "s", "s", "s", "s", "s", "s", "es", "",
		"s", "D", "y", "D", "e", "D", "q", "s", "9", "s", "", "", "9", "s", "g", "", "ws", "D", "", "d", "9", "", "5", "",
		"id", "", "5id", "", "id", "id", "", "id", "", "@oD", "", "yP", "^", "yP", "", "wyP", "", "@yP", "", "", "^Ys", "", "", "wYs", "", "4",
		"", "", "8", "", "", "eYs", "", "eYs", "", "8Ys", "", "4Ys", "", "8Ys", "", "2id", "", "tp", "6", "tp", "", "qtp", "",
		"2", "tp", "", "", "6o", "", "", "qyP", "", "5", "", "", "9", "", "", "Eid", "", "Eid", "", "eid", "", "wid", "",
		"9id", "", "@oD", "", "yP", "^", "yP", "", "wyP", "", "@yP", "", "", "^Yd", "", "", "wYs", "", "4", "", "", "8", "",
		"", "eYs", "", "eYs", "", "8Ys", "", "4Ys", "", "8Ys", "", "2id", "", "tp", "6", "tp", "", "qtp", "", "2tp", "",
		"", "6o", "", "", "qyP", "", "5", "", "ig", "9", "ig", "", "Eig", "", "Eig", "", "eYD", "", "wyd", "", "9YD", "",
		"@^(", "", "EP", "^(", "", "", "^(", "", "", "^(", "P", "^(", "d", "", "^(s", "", "4", "", "sD", "8q", "D", "", "8qD", "", "D",
		"8q", "d", "8q", "s", "", "8qd", "", "2", "", "D", "69", "d", "", "69s", "", "", "69", "d", "69", "P", "", "69P",
		"", "5", "", "gc", "9w", "gc", "", "9wgc", "", "gc", "9w", "DZ", "9w", "dz", "", "9wDZ", "", "@", "", "PJ", "^(", "", "",
		"^(", "", "", "^(PJ", "^(", "@dz", "", "^(sl", "", "4", "", "dz", "8q", "D", "", "8qd", "", "D", "8q", "d", "8q", "s",
		"", "8qd", "", "2", "", "D", "69", "d", "", "69s", "", "", "69", "d", "69", "P", "", "69iP", "", "5", "", "s",
		"9w", "P", "", "9wP", "", "P", "", "sD", "", "Pd", "", "sD", "", "(", "", "Pd", "E", "", "", "", ""
	};
	string TenBai12 = "Esde Esa Noche";
	string[] Bai12 = new string[] { "29d", "", "", "29", "I", "I", "29I", "I", "9Qeo", "", "I", "u", "!*", "y", "p", "", "7I",
		"", "", "7", "", "", "7u", "", "9Qey", "", "a", "9Qe", "d", "", "9Qef", "", "30f", "", "r", "30", "y", "",
		"30u", "", "0wru", "", "a", "0wr", "d", "", "0wrf", "", "6ef", "", "r", "6e", "y", "", "6eu", "", "0eTu", "", "a", "0eT",
		"d", "", "0eTf", "", "29d", "", "", "29", "I", "I", "29I", "I", "9Qeo", "", "I", "u", "!*", "y", "p", "",
		"7I", "", "", "7", "", "", "7I", "", "9Qeu", "", "", "9Qe", "", "I", "9QeI", "y", "3u", "u", "u7", "0y",
		"u", "u7", "wu", "y", "3u", "u", "7u", "0y", "u", "7u", "0I", "y", "6u", "u", "0u", "ey", "u", "0u",
		"Tu", "y", "6u", "u", "0u", "ey", "u", "0u", "eyI", "yI", "2uo", "", "6y", "9", "u", "6", "Qy", "", "2",
		"", "6r", "9", "y", "6", "9I", "", "uo", "", "$yI", "7", "u", "$", "9y", "", "", "", "$a",
		"7", "d", "$", "9f", "", "3f", "d", "7f", "0d", "d", "7d", "wf", "", "3f", "", "7", "0", "d",
		"7", "0f", "", "6f", "d", "0d", "ed", "d", "0d", "fT", "", "6f", "", "0", "ea", "a", "0a",
		"ea", "a", "2", "d", "6", "9", "", "7", "Q", "", "2", "I", "6o", "9I",
		"o", "6I", "9o", "I", "o", "", "$I", "7u", "y", "$", "9", "", "", "",
		"$", "7", "", "$", "9", "", "0u", "", "u", "wy", "u", "", "ru", "y",
		"u", "", "u", "y", "u", "", "I", "", "6", "", "u", "0", "", "",
		"e", "", "", "", "", "", "*", "", "", "", "9u", "", "u", "Qy",
		"u", "", "eu", "y", "*u", "", "u", "0y", "u", "", "ey", "", "7y",
		"", "r", "9", "", "", "Qy", "", "eI", "", "", "", "y", "",
		"", "", "0f", "", "f", "wy", "f", "", "rf", "d", "f", "", "f",
		"d", "S", "", "d", "", "6", "", "S", "0", "", "", "e", "",
		"", "", "a", "", "*d", "", "f", "", "9f", "", "d", "Q", "a",
		"", "ea", "", "*", "", "a", "0", "d", "", "ef", "", "7f", "",
		"d", "9", "", "S", "Qa", "", "e", "I", "u", "", "y", "", "0u",
		"u", "u", "wry", "u", "", "wru", "", "y", "u", "u", "y", "u", "",
		"u", "", "6y", "u", "u", "*0y", "u", "", "0eu", "", "y", "u", "u",
		"y", "u", "", "u", "", "9y", "", "", "Qe", "yI", "yI", "QeyI", "yI",
		"*uo", "", "yI", "0eu", "", "y", "0eu", "", "7u", "I", "", "9", "", "",
		"QeI", "", "u", "", "f", "", "f", "", "d", "", "3d", "f", "f",
		"d7", "f", "", "wf", "", "3d", "f", "f", "7d", "f", "", "wf", "", "6d",
		"f", "f", "0d", "f", "", "ef", "", "6d", "f", "f", "0d", "f", "", "ed",
		"d", "2p", "", "", "6", "I", "I", "QI", "I", "2o", "", "I", "6u", "", "y",
		"Qp", "", "I", "", "", "$", "", "", "9u", "", "y", "", "a", "$", "d",
		"", "7f", "", "3f", "", "r", "7", "y", "", "wu", "", "3u", "", "a", "7",
		"d", "", "wf", "", "6f", "", "r", "0", "y", "", "eu", "", "6u", "", "a",
		"0", "d", "", "ef", ""
	};
	string TenBai13 = "Tus Besos";
	string[] Bai13 = new string[] { "2g", "", "9f", "", "qd", "", "ep", "p", "tp", "g", "eg", "g", "qg", "g", "9", "h", "f", "", "6d", "8s", "", "0", "", "w", "",
		"0", "", "8d", "", "6f", "", "2g", "", "9f", "", "qd", "", "ep", "p", "tp", "g", "eg", "g", "qg", "d", "9", "p", "", "f", "6", "f", "8", "",
		"0", "", "w", "", "0", "", "8", "", "", "9", "f", "", "qetf", "", "qet", "", "", "", "", "", "9f", "f", "f",
		"f", "f6", "", "d", "80wd", "d", "", "80ws", "s", "f", "f", "d", "f", "d6", "", "s", "p", "9f", "f", "d", "qetf", "",
		"qet", "", "0", "", "", "", "", "", "f", "f", "6", "f", "", "d", "80ed", "d", "", "80ws", "s", "f", "f", "f", "f",
		"f", "", "f", "g", "9", "f", "", "qet", "", "", "", "", "", "f", "f", "f", "6f", "", "d", "80w", "d",
		"", "80ws", "s", "f", "f", "f", "f", "tf", "", "f", "d", "9", "s", "d", "qet", "", "", "qeu", "", "",
		"p", "p", "p", "f", "", "d", "sd", "6", "s", "d", "", "80e", "", "", "", "e", "", "", "",
		"0", "p", "p", "p", "9qef", "", "d", "", "9qed", "", "s", "s", "9qes", "a", "a", "a",
		"9qea", "a", "", "p", "80e", "a", "", "s", "80e", "", "", "", "608", "", "", "",
		"p", "p", "p", "9qef", "", "d", "", "9qed", "", "s", "s", "9qes", "a", "a", "a",
		"9qea", "a", "", "p", "80e", "a", "", "s", "80e", "", "", "", "680", "a",
		"a", "a", "680a", "a", "p", "a", "29", "a", "", "9eqp", "a", "a", "9qep", "a", "29",
		"s", "", "9qep", "a", "a", "9qed", "d", "6", "s", "", "80es", "a", "a", "80ep", "d",
		"6", "s", "", "80e", "s", "s", "80ed", "", "29f", "", "d", "9qe", "s", "", "9qed", "", "29",
		"", "", "9qe", "s", "s", "9qed", "", "6f", "", "s", "80e", "d", "", "80ed", "", "6", "",
		"", "80e", "", "", "80e", "", "29g", "", "f", "9qe", "d", "", "9qep", "p", "29p", "g", "g",
		"9qeg", "g", "g", "9qe", "h", "6f", "", "d", "80e", "s", "", "80e", "", "6", "", "", "80e",
		"d", "", "80ef", "", "29g", "", "f", "9qe", "d", "", "9qep", "p", "29p", "g", "g", "9qeg", "g",
		"d", "9qe", "p", "6", "f", "", "80ef", "", "", "80e", "", "e", "", "0", "", "8", "", "6", ""
	};
	string TenBai14 = "Tu Carino";
	string[] Bai14 = new string[] { "8", "", "w", "", "ts", "s", "Ys", "h", "^h", "", "qg", "", "Es", "s", "ys", "h", "%h", "",
		"(g", "", "W", "s", "ts", "h", "4h", "g", "8g", "D", "qg", "", "WD", "sD", "8", "", "w", "", "ts", "s", "Ys", "h",
		"^h", "", "qg", "", "Es", "s", "ys", "h", "%h", "", "(g", "", "Ws", "s", "ts", "D", "4h", "h", "8h", "g", "qh", "",
		"Wg", "D", "8", "", "w", "", "tdg", "dg", "Y", "Dh", "^dg", "", "qsD", "", "Edg", "", "ydg", "", "%", "", "(", "", "Wdg",
		"dg", "t", "Dh", "4dg", "dg", "8dg", "sD", "qdg", "", "WsD", "", "8", "", "w", "", "t", "s", "Ys", "gl", "^", "gl",
		"qgl", "DJ", "Egl", "", "ygl", "", "%", "", "(", "", "W", "dg", "tdg", "sD", "4dg", "dg", "8", "sD", "qdg", "", "WsD",
		"", "8(w", "", "", "", "dg", "dg", "", "Dh", "dg", "dg", "", "sD", "dg", "", "dg", "", "8(W", "", "", "", "g",
		"g", "g", "h", "9qEg", "g", "g", "D", "", "g", "", "D", "8(wt", "", "", "", "", "s", "D", "sg", "",
		"sg", "sg", "", "sD", "", "sg", "", "sg", "", "8qW", "", "", "", "s", "s", "s", "s", "9qEg", "g",
		"g", "D", "g", "", "D", "", "8", "", "oD", "w", "id", "", "YoD", "", "^", "", "J", "q", "H", "P",
		"yP", "P", "%D", "D", "D", "(D", "D", "D", "tD", "D", "%d", "d", "d", "qs", "d", "s", "td", "", "8s",
		"d", "", "wD", "", "", "Y", "", "^", "", "q", "", "J", "y", "J", "%J", "H", "H", "(H", "H",
		"h", "th", "h", "%h", "g", "g", "(D", "g", "D", "tg", "D", "8", "h", "", "wg", "D", "", "Y", "",
		"^", "", "q", "", "P", "yP", "P", "%P", "D", "D", "(D", "D", "d", "td", "", "%Pd", "", "",
		"q", "", "", "t", "", "8", "", "", "wsDh", "", "", "YsDh", "", "^", "", "", "qPdg", "", "",
		"yPdg", "", "%", "", "", "(sDH", "", "", "tsDH", "", "%", "", "", "qsDH", "", "", "tsDH", "", "8", "",
		"", "wsDh", "", "", "YsDh", "", "^", "", "", "qPdg", "", "", "yPdg", "", "%", "", "", "(sDH", "", "",
		"tsDH", "", "%", "", "", "(sDH", "", "", "tsDH", ""
	};
	string TenBai15 = "Felices Los 4";
	string[] Bai15 = new string[] { "qs", "s", "es", "s", "s", "g", "", "g", "g", "", "s", "", "5d", "", "w", "s", "E", "", "yP", "", "5w",
		"", "Ed", "d", "yd", "", "Es", "s", "1", "s", "8d", "d", "0d", "", "ws", "s", "18", "s", "0s", "s", "w", "s", "8P", "", "4P",
		"", "q", "p", "e", "", "t", "", "4q", "p", "ep", "p", "ts", "", "s", "P", "2P", "", "9P", "p", "qs", "s", "es", "s",
		"29s", "g", "q", "g", "eg", "", "9s", "", "5d", "", "w", "s", "E", "", "yP", "", "5w", "", "Ed", "d", "yd", "",
		"Es", "s", "1", "s", "8d", "d", "0d", "", "ws", "s", "18", "s", "0s", "s", "w", "s", "8P", "", "4P", "", "q", "p",
		"e", "", "t", "", "4q", "p", "ep", "p", "ts", "", "s", "P", "2P", "", "9P", "p", "q", "", "eg", "h", "29j", "h",
		"q", "g", "eh", "", "9j", "", "5h", "", "w", "", "E", "", "yg", "h", "5wj", "h", "E", "g", "yh", "", "E", "h",
		"1", "", "8", "", "0", "", "wg", "h", "18j", "h", "0", "g", "wh", "", "8j", "", "4h", "", "q", "", "e", "", "tg",
		"h", "4qj", "h", "e", "j", "th", "", "", "h", "2", "", "9", "", "q", "", "e", "", "29", "", "qh", "j", "eh", "j",
		"9h", "J", "5", "h", "w", "g", "EJ", "l", "yl", "l", "l", "J", "J", "J", "", "j", "", "g", "1J", "l", "tl", "l", "ul", "J", "o", "j",
		"", "j", "", "", "h", "h", "h", "J", "4J", "l", "ql", "l", "el", "J", "t", "j", "j", "j", "", "j", "j", "j",
		"", "l", "2z", "l", "9l", "J", "qJ", "J", "eJ", "j", "", "j", "", "", "", "", "", "l", "", "5l", "", "wc",
		"", "Ex", "", "yl", "", "l", "", "c", "", "x", "", "l", "", "1z", "", "tl", "", "u", "", "o", "", "", "", "", "",
		"", "", "l", "", "4l", "", "qc", "", "ex", "", "tl", "", "l", "", "c", "", "x", "", "J", "", "2J", "", "9", "", "q",
		"", "ex", "", "z", "l", "", "", "", "", "l", "", "5l", "", "wc", "", "Ex", "", "yl", "", "l", "", "c", "", "x",
		"", "l", "", "1z", "", "tl", "", "u", "", "o", "", "", "", "", "", "", "", "l", "", "4l", "", "qc", "",
		"ex", "", "tl", "", "l", "", "", "", "", "", "l", "", "2l", "", "9c", ""
	};

	string TenBai16 = "Vivo Pensando En Ti";
	string[] Bai16 = new string[] { "5E", "", "9", "t", "E", "", "qi", "", "", "", "", "", "", "", "", "", "8E", "", "0", "t", "E",
		"", "o", "", "", "", "", "", "", "", "t", "", "4o", "p", "0", "", "e", "", "", "", "3to", "", "", "",
		"u", "", "", "", "2i", "", "8", "t", "q", "", "e", "", "s", "d", "", "s", "", "", "p", "", "5o", "", "9",
		"", "q", "", "EP", "p", "P", "", "5p", "P", "9", "p", "q", "s", "8", "", "0", "", "w", "", "Eo", "o", "",
		"o", "8", "o", "0p", "", "wP", "P", "4", "p", "8", "", "q", "", "ei", "i", "3", "P", "8", "p", "0o", "", "wi", "i",
		"2", "", "6", "", "8", "", "q", "", "", "", "6", "", "9", "", "q", "", "5p", "", "9P", "", "q", "",
		"EP", "P", "", "P", "5", "P", "9d", "", "q", "s", "8ps", "", "0", "", "w", "", "Ei", "", "i", "", "8o", "", "0o",
		"p", "wP", "P", "4", "", "8p", "o", "q", "i", "e", "P", "3", "", "8p", "o", "0", "i", "w", "i", "2", "", "6", "",
		"8", "", "q", "", "", "", "6", "y", "9p", "", "qo", "i", "5o", "", "qEpi", "", "^uo", "", "9",
		"", "5", "", "qE", "y", "^p", "", "9o", "i", "1o", "0Eip", "", "3uo", "", "5", "", "1", "", "0E", "o",
		"3", "o", "5p", "P", "4P", "", "0ep", "o", "6", "i", "8o", "p", "3P", "", "0ep", "o", "6", "i", "8o", "p", "2p",
		"", "qes", "", "6ip", "", "8", "", "2", "", "qe", "y", "6p", "", "8o", "i", "5o", "", "qEip", "", "^uo", "",
		"9", "", "5", "", "qE", "y", "^p", "", "9o", "i", "1o", "", "0Eio", "", "3uo", "", "5", "", "1", "", "0E",
		"o", "3", "o", "5p", "P", "4P", "", "0ep", "o", "6", "i", "8o", "p", "3P", "", "0ep", "o", "6", "i", "8o",
		"p", "2p", "", "qes", "", "6ip", "", "8", "", "2", "", "qe", "", "6", "", "8s", "s", "29sg", "29sg", "sg", "sg",
		"sg", "sg", "qesg", "qesg", "pg", "pg", "pg", "pg", "pg", "", "ph", "", "^dg", "", "", "qEPd", "", "", "qEdh", "", "^dg",
		"", "", "qEPd", "", "", "qEs", "s", "8sf", "sf", "sf", "wtsf", "sf", "sf", "wtsf", "sf", "8sf", "sf", "sf", "wtsf", "d", "",
		"wtd", "", "9dg", "", "", "epd", "", "", "eps", "", "9dg", "", "", "epd", "", "", "es", "s", "9sg", "sg",
		"sg", "etsg", "sg", "sg", "etsg", "sg", "9pg", "pg", "pg", "epg", "pg", "", "eph", "", "^dg", "", "", "qEPd", "", "",
		"qEdh", "", "^dg", "", "", "qEPd", "", "", "qEs", "s", "8sf", "sf", "sf", "wtsf", "sf", "sf", "wtsf", "sf", "8sf", "sf",
		"sf", "wtsf", "d", "", "wtd", "", "9dg", "", "", "etpd", "", "", "etps", "", "9dg", "", "", "qepd", "", "", "qe",
		"", "2", "", "6gj", "fh", "9", "fh", "qdg", "", "dg", "", "9fh", "", "qgj", "", "egj", "", "", "", "^gj", "fh",
		"9", "fh", "qdg", "", "dg", "", "9fh", "", "qdj", "", "eg", "", "4", "s", "8p", "i", "qs", "p", "eg",
		"s", "j", "g", "ql", "j", "ec", "", "t", "v", "1", "x", "8l", "h", "0", "", "w", "", "", "s", "0f",
		"g", "wh", "", "tf", "g", "5", "pd", "9", "", "E", "", "q", "", "ioPd", "", "", "", "", "", "", "",
		"8uosd", "", "0", "", "E", "", "", "", "", "", "", "", "", "", "", "", "", "4ips", "", "", "",
		"", "", "", "", "", "", "", "", "", "", "", ""
	};
	/// <summary>
	/// Last of the seventeen songs; the purchase loops in Start check the keys Buy1 to Buy17, which
	/// correspond to these seventeen songs.
	/// </summary>
	string TenBai17 = "CORAZÓN";
	string[] Bai17 = new string[] { "x", "", "x", "", "l", "", "l", "", "j", "", "x", "", "l", "", "etiz", "", "", "eti",
		"", "", "eti", "", "o", "", "x", "etiz", "", "l", "etik", "", "ryo", "", "z", "ryo", "z", "", "ryoz", "",
		"z", "", "l", "ryo", "z", "", "ryol", "", "tupx", "", "", "tup", "l", "", "tup", "", "j", "", "",
		"tup", "f", "", "tup", "", "tup", "", "j", "tup", "j", "", "tupj", "", "j", "", "j", "tup", "x", "",
		"tupl", "", "etiz", "", "", "eti", "", "", "eti", "", "", "", "", "eti", "", "", "eti", "", "ryo", "",
		"k", "ryo", "k", "", "ryok", "", "k", "", "k", "ryo", "k", "", "ryoj", "", "tupl", "", "", "tup", "j", "",
		"tup", "", "x", "", "x", "tup", "l", "", "tupl", "", "j", "", "f", "", "j", "j", "j", "j", "j", "j",
		"j", "j", "j", "", "z", "z", "eti", "z", "", "etij", "j", "j", "etij", "j", "j", "j", "j", "j", "j", "",
		"etiz", "k", "ryo", "k", "", "ryo", "j", "j", "ryoj", "j", "j", "j", "j", "j", "x", "", "ryok", "k", "tup", "l",
		"", "tupj", "j", "j", "tupj", "j", "j", "j", "j", "j", "z", "", "k", "k", "etu", "l", "", "etu", "",
		"", "etux", "", "z", "l", "", "", "l", "", "l", "l", "etiz", "", "j", "etij", "", "j", "eti", "j", "",
		"g", "g", "", "", "j", "j", "etij", "j", "ryok", "g", "", "ryo", "j", "j", "ryoj", "j", "j", "j", "l", "",
		"k", "", "ryok", "k", "tupl", "j", "", "tup", "", "j", "tupj", "j", "j", "j", "z", "", "l", "", "", "",
		"etuj", "", "j", "j", "j", "j", "", "j", "j", "j", "z", "", "k", "l", "", "", "x", "eti", "x", "", "etiz",
		"", "z", "eti", "l", "", "l", "", "", "", "", "eti", "x", "ryo", "x", "", "ryoz", "", "z", "ryo", "l", "",
		"x", "", "", "j", "j", "ryoj", "x", "tup", "x", "", "tupz", "", "z", "tup", "l", "", "l", "", "", "j", "j", "j",
		"x", "etu", "x", "", "etuz", "", "z", "etu", "l", "", "x", "z", "x", "z", "", "", "x", "9", "x", "", "6z", "", "z",
		"6", "l", "9", "l", "", "6", "", "", "8", "x", "0", "x", "", "7z", "", "z", "7", "l", "0", "x", "", "7", "", "",
		"0", "", "6", "", "", "8", "", "j", "0j", "j", "6j", "j", "z", "8", "l", "", "0", "", "6j", "j", "", "j",
		"j", "j", "", "j", "j", "z", "", "k", "l", "", "", "", ""
	};

	/// <summary>
	/// Number of the first button in the group that still held a black tile when it fell past the
	/// bottom. Update uses it to put that group back in view.
	/// </summary>
	public int NhomBi = 1;

	/// <summary>
	/// The sharing intent is built in a coroutine so that it starts after the current frame has
	/// finished rendering.
	/// </summary>
	public void ShareClick() {
		ClickS.Play ();
		StartCoroutine (ShareAndroidText ());
	}

	/// <summary>
	/// Opens the game's store page through Android's market URI scheme after the click sound.
	/// </summary>
	public void RateClick(){
		ClickS.Play ();
		Application.OpenURL("market://details?id=qhpgames.malumapianotiles");
	}

	public void TopClick(){
		
		ClickS.Play ();
		// Activate makes the Play Games platform the handler for Unity's Social API, so it has to
		// run before the Authenticate and ReportScore calls below.
		GooglePlayGames.PlayGamesPlatform.Activate();
		// Remembers that the player has asked for online features; Awake uses this flag to sign in
		// again automatically in later scenes.
		PlayerPrefs.SetInt ("PlayGame", 1);
		Social.localUser.Authenticate((bool success) => {
			if (success) {
				PlayerPrefs.SetInt ("DaLogin", 1);
			}
		});
		// Checked right after the first request, whose callback may not have run yet, so a second
		// request is made while the stored flag still reads 0.
		if (PlayerPrefs.GetInt ("DaLogin") == 0) {
			Social.localUser.Authenticate((bool success) => {
				if (success) {
					PlayerPrefs.SetInt ("DaLogin", 1);
				}
			});
		}
		// Sends every stored best score, HighScorePlay0 to HighScorePlay5, to its own leaderboard.
		// A key that was never saved reads as 0, and the results are ignored.
		Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay0"), "LEADERBOARD_ID_PLAY0", (bool success) => {
		});
		Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay1"), "LEADERBOARD_ID_PLAY1", (bool success) => {
		});
		Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay2"), "LEADERBOARD_ID_PLAY2", (bool success) => {
		});
		Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay3"), "LEADERBOARD_ID_PLAY3", (bool success) => {
		});
		Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay4"), "LEADERBOARD_ID_PLAY4", (bool success) => {
		});
		Social.ReportScore (PlayerPrefs.GetInt ("HighScorePlay5"), "LEADERBOARD_ID_PLAY5", (bool success) => {
		});

		Social.ShowLeaderboardUI ();
	}
	void Start () {
		// Shows the banner ad when the round opens; the interstitial shown after a failure is
		// handled in Update.
		AdmobVNTIS._showBanner ();
		kthienqc = false;
		// Fall speed is given for a 1920-unit-high screen and scaled to the real height. For
		// example, on a 1080-pixel screen the speed becomes 1600 × 1080 / 1920 = 900 in easy mode
		// and 787.5 in hard mode.
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			Speed = 1600f * Screen.height / 1920;
		} else {
			Speed = 1400f * Screen.height / 1920;
		}
		BienChay = 0;
		BienChayMau = 3;
		// Every tile starts white; the four starting black tiles are painted further down.
		for (int k = 1; k < 21; k++) {
			gox = GameObject.Find ("Button" + k.ToString ());
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}
		// Achievements are only reported for a signed-in player. Each UnN key is set before
		// reporting, so every achievement is sent once per install. SoLanPlayNew already counts
		// the current round because Awake increments it before Start runs.
		if (PlayerPrefs.GetInt ("DaLogin") == 1) {
			if (PlayerPrefs.GetInt ("Un1") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 10) {
				PlayerPrefs.SetInt ("Un1", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_1", 100, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt ("Un2") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 20) {
				PlayerPrefs.SetInt ("Un2", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_2", 100, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt ("Un3") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 50) {
				PlayerPrefs.SetInt ("Un3", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_3", 100, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt ("Un4") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 100) {
				PlayerPrefs.SetInt ("Un4", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_4", 100, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt ("Un5") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 200) {
				PlayerPrefs.SetInt ("Un5", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_5", 100, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt ("Un6") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 300) {
				PlayerPrefs.SetInt ("Un6", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_6", 100, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt ("Un7") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 500) {
				PlayerPrefs.SetInt ("Un7", 1);
				Social.ReportProgress ("ACHIEVEMENT_ID_7", 100, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt ("Un8") == 0) {
				// Achievements 8 and 9 are granted when the best score of either the easy
				// (HighScorePlay0) or hard (HighScorePlay1) mode passes 300 and 600.
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 300 || PlayerPrefs.GetInt ("HighScorePlay1") > 300) {
					PlayerPrefs.SetInt ("Un8", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_8", 100, (bool success) => {
					});
				}
			}
			if (PlayerPrefs.GetInt ("Un9") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 600 || PlayerPrefs.GetInt ("HighScorePlay1") > 600) {
					PlayerPrefs.SetInt ("Un9", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_9", 100, (bool success) => {
					});
				}
			}
			if (PlayerPrefs.GetInt ("Un10") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay2") < 300 || PlayerPrefs.GetInt ("HighScorePlay3") < 300) {
					PlayerPrefs.SetInt ("Un10", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_10", 100, (bool success) => {
					});
				}
			}
			if (PlayerPrefs.GetInt ("Un11") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay2") < 200 || PlayerPrefs.GetInt ("HighScorePlay3") < 200) {
					PlayerPrefs.SetInt ("Un11", 1);
					Social.ReportProgress ("ACHIEVEMENT_ID_11", 100, (bool success) => {
					});
				}
			}
		}
		// Only the play canvas and the guide are visible at first. The end, wait and quit canvases
		// stay hidden until Update or the Escape key enables them.
		CanGO = GameObject.Find ("CanvasGO").GetComponent<Canvas> ();
		CanGO.enabled = false;
		CanWait = GameObject.Find ("CanvasWait").GetComponent<Canvas> ();
		CanWait.enabled = false;
		CanPlay = GameObject.Find ("CanvasPlay").GetComponent<Canvas> ();
		CanPlay.enabled = true;
		CanGuide = GameObject.Find ("CanvasGuide").GetComponent<Canvas> ();
		CanGuide.enabled = true;
		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas> ();
		CanQuit.enabled = false;

		textSong = GameObject.Find ("TextSong").GetComponent<Text> ();
		textDM = GameObject.Find ("TextDiamonds").GetComponent<Text> ();
		textDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
		ImageGO = GameObject.Find ("ImageGO");
		TextGO = GameObject.Find ("TextGO");
		EasyGO = GameObject.Find ("EasyGO");
		HardGO = GameObject.Find ("HardGO");
		ScoreGO= GameObject.Find("ScoreGO");
		// The result image starts red; Update switches it to green only when the run sets a new
		// best.
		Image imswitch = ImageGO.GetComponent<Image> ();
		imswitch.sprite = RedS;
		Text txtmode= GameObject.Find("TextMode").GetComponent<Text>();
		// EasyMode picks both the mode label and the best-score key, and the same key is read at
		// the end of the run.
		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			txtmode.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay1";
		} else {
			HIGHSCORE = "HighScorePlay0";
			txtmode.text = "Tiles Easy";
		}
		// Before the run the end-screen text shows the stored best and the score text is empty;
		// Update fills both in when the run ends.
		Text txtgo1= EasyGO.GetComponent<Text>();
		txtgo1.text = "BEST SCORE: "+PlayerPrefs.GetInt(HIGHSCORE).ToString();
		txtgo1= ScoreGO.GetComponent<Text>();
		txtgo1.text = "";
		Au = GetComponents<AudioSource> ();
		// Buttons 6, 11, 14 and 20 are the second, third, second and fourth buttons of their
		// groups. These columns match RanDArray[0] to RanDArray[3] (2, 3, 2, 4), which is why
		// PosRD and BienChayMau start at 3.
		int buttoncc = 6;
		GameObject btcc = GameObject.Find ("Button" + buttoncc.ToString ());
		Image imcc = btcc.GetComponent<Image> ();
		imcc.sprite = BlackS;
		BatDau = false;
		buttoncc = 11;
		btcc = GameObject.Find ("Button" + buttoncc.ToString ());
		imcc = btcc.GetComponent<Image> ();
		imcc.sprite = BlackS;
		buttoncc = 14;
		btcc = GameObject.Find ("Button" + buttoncc.ToString ());
		imcc = btcc.GetComponent<Image> ();
		imcc.sprite = BlackS;
		buttoncc = 20;
		btcc = GameObject.Find ("Button" + buttoncc.ToString ());
		imcc = btcc.GetComponent<Image> ();
		imcc.sprite = BlackS;
		// With BaiChon 0 a random purchased song is chosen. The first loop counts the songs whose
		// Buy key is 1. Random.Range with ints excludes its upper bound, so the draw runs from 1
		// to that count. The second loop stops at the purchased song with that rank: with Buy2,
		// Buy5 and Buy9 set and a draw of 2, song 5 is chosen.
		if (PlayerPrefs.GetInt ("BaiChon") == 0) {
			SoBaiUnlock = 0;
			for (int kt = 1; kt < 18; kt++) {
				if (PlayerPrefs.GetInt ("Buy" + kt.ToString ()) == 1) {
					SoBaiUnlock++;
				}
			}
			int Sobaidadalaodong = UnityEngine.Random.Range (1, SoBaiUnlock + 1);
			int ktbaidadalaodong = 0;
			for (int kt = 1; kt < 18; kt++) {
				if (PlayerPrefs.GetInt ("Buy" + kt.ToString ()) == 1) {
					ktbaidadalaodong++;
					if (ktbaidadalaodong == Sobaidadalaodong) {
						switch (kt) {
						case 1:
							BaiDuocChon = Bai1;
							textSong.text = TenBai1;
							break;
						case 2:
							BaiDuocChon = Bai2;
							textSong.text = TenBai2;
							break;
						case 3:
							BaiDuocChon = Bai3;
							textSong.text = TenBai3;
							break;
						case 4:
							BaiDuocChon = Bai4;
							textSong.text = TenBai4;
							break;
						case 5:
							BaiDuocChon = Bai5;
							textSong.text = TenBai5;
							break;
						case 6:
							BaiDuocChon = Bai6;
							textSong.text = TenBai6;
							break;
						case 7:
							BaiDuocChon = Bai7;
							textSong.text = TenBai7;
							break;
						case 8:
							BaiDuocChon = Bai8;
							textSong.text = TenBai8;
							break;	
						case 9:
							BaiDuocChon = Bai9;
							textSong.text = TenBai9;
							break;
						case 10:
							BaiDuocChon = Bai10;
							textSong.text = TenBai10;
							break;
						case 11:
							BaiDuocChon = Bai11;
							textSong.text = TenBai11;
							break;
						case 12:
							BaiDuocChon = Bai12;
							textSong.text = TenBai12;
							break;
						case 13:
							BaiDuocChon = Bai13;
							textSong.text = TenBai13;
							break;
						case 14:
							BaiDuocChon = Bai14;
							textSong.text = TenBai14;
							break;
						case 15:
							BaiDuocChon = Bai15;
							textSong.text = TenBai15;
							break;
						case 16:
							BaiDuocChon = Bai16;
							textSong.text = TenBai16;
							break;
						case 17:
							BaiDuocChon = Bai17;
							textSong.text = TenBai17;
							break;
						}
					}
				}
			}
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 1) {
			// BaiChon values 1 to 17 each select their song directly, in the same order as the
			// switch above.
			BaiDuocChon = Bai1;
			textSong.text = TenBai1;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 2) {
			BaiDuocChon = Bai2;
			textSong.text = TenBai2;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 3) {
			BaiDuocChon = Bai3;
			textSong.text = TenBai3;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 4) {
			BaiDuocChon = Bai4;
			textSong.text = TenBai4;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 5) {
			BaiDuocChon = Bai5;
			textSong.text = TenBai5;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 6) {
			BaiDuocChon = Bai6;
			textSong.text = TenBai6;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 7) {
			BaiDuocChon = Bai7;
			textSong.text = TenBai7;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 8) {
			BaiDuocChon = Bai8;
			textSong.text = TenBai8;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 9) {
			BaiDuocChon = Bai9;
			textSong.text = TenBai9;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 10) {
			BaiDuocChon = Bai10;
			textSong.text = TenBai10;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 11) {
			BaiDuocChon = Bai11;
			textSong.text = TenBai11;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 12) {
			BaiDuocChon = Bai12;
			textSong.text = TenBai12;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 13) {
			BaiDuocChon = Bai13;
			textSong.text = TenBai13;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 14) {
			BaiDuocChon = Bai14;
			textSong.text = TenBai14;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 15) {
			BaiDuocChon = Bai15;
			textSong.text = TenBai15;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 16) {
			BaiDuocChon = Bai16;
			textSong.text = TenBai16;
		}
		else if (PlayerPrefs.GetInt ("BaiChon") == 17) {
			BaiDuocChon = Bai17;
			textSong.text = TenBai17;
		}
		// Init has to run before the conversion because it counts characters: after conversion a
		// one-character entry is two digits long and would be read as a two-tile step.
		Init (BaiDuocChon);
		// Rewrites each entry as the concatenation of CharToNum for its characters. Characters
		// outside the table become "99", which ChuyenMau skips when playing.
		for (int ktsound = 0; ktsound < BaiDuocChon.Length; ktsound++) {
			string tamchuoi = "";
			for (int ktsound1 = 0; ktsound1 < BaiDuocChon [ktsound].Length; ktsound1++) {
				tamchuoi = tamchuoi + CharToNum (BaiDuocChon [ktsound] [ktsound1]);
			}
			BaiDuocChon [ktsound] = tamchuoi;
		}
		// The audio roles depend on the order of the AudioSource components on this object.
		ClickS = Au [0];
		FinishS = Au [1];
		FailS = Au [2];
		HSS = Au [3];
	}
	void Awake () {
		// Asks for 90 frames per second, which also sets how fine each frame's step of the falling
		// rows is.
		Application.targetFrameRate = 90;
		s = new int[61];
		p = new int[61];
		// Sample files are named by a one-letter prefix chosen from the Piano setting, followed by
		// a number from 1 to 61 and ".wav"; s[k] holds the file numbered k + 1.
		string namepiano = "s";
		if (PlayerPrefs.GetInt ("Piano") == 0) {
			namepiano = "g";
		}
		// The native sound pool is created and filled only the first time. The returned ids are
		// kept in PlayerPrefs as InitSound0 to InitSound60, and later scene loads read them back
		// instead of loading the files again.
		if (PlayerPrefs.GetInt ("DaLoadSound") == 0) {
			AndroidNativeAudio.makePool(16);
			for (int ktsound = 0; ktsound < 61; ktsound++) {
				s [ktsound] = AndroidNativeAudio.load (namepiano+(ktsound+1).ToString()+".wav");
				PlayerPrefs.SetInt ("InitSound" + ktsound.ToString (), s [ktsound]);
			}
			PlayerPrefs.SetInt ("DaLoadSound", 1);
		}
		else {
			for (int ktsound = 0; ktsound < 61; ktsound++) {
				s [ktsound] = PlayerPrefs.GetInt ("InitSound" + ktsound.ToString ());
			}
		}
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			EasyM = true;
		} else {
			EasyM = false;
		}
		// The first four entries match the columns Start paints black. Each later entry is drawn
		// from 1 to 4 and drawn again while it equals the one before, so neighbouring entries
		// differ and the two tiles of a two-tile step fall in different columns.
		RanDArray = new int[101];
		RanDArray [0] = 2;
		RanDArray [1] = 3;
		RanDArray [2] = 2;
		RanDArray [3] = 4;
		PosRD = 3;
		for (int kt2 = 4; kt2 < 101; kt2++) {
			do {
				RanDArray [kt2] = UnityEngine.Random.Range (1, 5);
			} while(RanDArray [kt2] == RanDArray [kt2 - 1]);
		}
		// ToMauDen goes from index 100 back to 0, where the value is 2, so index 100 must differ
		// from both index 99 and index 0. If index 100 is 2 it becomes 1, and if index 99 is 1 it
		// becomes 3. For example, with index 99 = 1 and index 100 = 2 it ends as 3; with index 99
		// = 4 and index 100 = 2 it ends as 1.
		if (RanDArray [100] == 2) {
			RanDArray [100] = 1;
		}
		if (RanDArray [99] == 1) {
			RanDArray [100] = 3;
		}
		// Spacing is measured here, before Update moves anything, so kcc, kc and Vt3Day1 describe
		// the layout as placed in the scene.
		gox1 = GameObject.Find("Button100");
		gox = GameObject.Find("Button20");
		kcc = gox.transform.position.y - gox1.transform.position.y;
		gox1 = GameObject.Find ("Button1");
		Vt3Day1 = gox1.transform.position;
		gox = GameObject.Find ("Button5");
		kc = gox.transform.position.y - gox1.transform.position.y;
		if (DoDaiMin > Bai1.Length) {DoDaiMin=Bai1.Length;}
		if (DoDaiMin > Bai2.Length) {DoDaiMin=Bai2.Length;}
		if (DoDaiMin > Bai3.Length) {DoDaiMin=Bai3.Length;}
		if (DoDaiMin > Bai4.Length) {DoDaiMin=Bai4.Length;}
		if (DoDaiMin > Bai5.Length) {DoDaiMin=Bai5.Length;}
		if (DoDaiMin > Bai6.Length) {DoDaiMin=Bai6.Length;}
		if (DoDaiMin > Bai7.Length) {DoDaiMin=Bai7.Length;}
		// Signs in again without asking, but only for a player who once opened the leaderboards
		// and is not yet marked as signed in.
		if (PlayerPrefs.GetInt ("PlayGame") == 1 && PlayerPrefs.GetInt ("DaLogin") == 0) {
			Social.localUser.Authenticate((bool success) => {
				if (success) {PlayerPrefs.SetInt ("DaLogin", 1);}
			});
		}
		// Counts every load of this scene, including replays; Start compares this count with the
		// play-count thresholds for achievements.
		PlayerPrefs.SetInt ("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew")+1);
	}
	void Init(string[] bdc){
		// Every entry needs an element in MotHai, because BienChay and BienChayMau run over the
		// whole song length.
		DoDaiBai = bdc.Length;
		MotHai = new int[DoDaiBai];
		// In hard mode an entry of zero or one characters is a one-tile step and anything longer
		// is a two-tile step. For example, "" and "x" give 1 and "ab" gives 2.
		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			for (int kt = 0; kt < DoDaiBai; kt++) {
				if (bdc [kt].Length < 2) {
					MotHai [kt] = 1;
				} else {
					MotHai [kt] = 2;
				}
			}
			// The first four steps are the rows Start prepares with one black tile each, so they
			// are forced to one tap. This requires a song of at least four entries.
			MotHai [0] = 1;MotHai [1] = 1;MotHai [2] = 1;MotHai [3] = 1;
		} else {
			// Easy mode uses one tile for every step, whatever the song data holds.
			for (int kt = 0; kt < DoDaiBai; kt++) {
				MotHai [kt] = 1;
			}
		}
	}
	/// <summary>
	/// Handles a tap on the first button of the group numbered 5 to 8. A black tile turns blue,
	/// adds to the score and sets its column flag. The flags set so far are then counted against
	/// MotHai[BienChay]: for a two-tile step the first tap gives 1 and starts the 0.2 s wait, and a
	/// second tap in another column gives 2 and completes the step through ChuyenMau. The other
	/// nineteen handlers follow the same steps with their own button, column flag and group.
	/// </summary>
	public void Button5Click(){
		gox = GameObject.Find ("Button5");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int MMS = 1;
				if (Kt6) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				// For a one-tile step the count is 1 on the first tap, so the step completes at
				// once and any pending second-tap wait is cleared.
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button5";
				PlayFail ();
				KTBlink = true;
			}
		}
		// Looks for a black tile in another group that lies lower than the tapped button. Such a
		// tile was passed over, so the run ends and that tile blinks. For the groups of buttons 1
		// to 8 this check runs even before the round starts; the handlers for buttons 9 to 20 also
		// require BatDau.
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 5 && kt2 != 6 && kt2 != 7 && kt2 != 8) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Button6 holds the first black tile Start paints, so a tap here while BienChay is still 0
	/// starts the round and hides the guide. BienChay also returns to 0 each time the song wraps;
	/// then these two lines only set the same values again.
	/// </summary>
	public void Button6Click(){
		gox = GameObject.Find ("Button6");
		imx = gox.GetComponent<Image> ();
		if (BienChay == 0) {
			BatDau = true;
			CanGuide.enabled = false;
		}
		// Same tap check as Button5Click, with Kt6 as this button's column flag.
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button6";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 5 && kt2 != 6 && kt2 != 7 && kt2 != 8) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Third button of the group 5 to 8; it sets Kt7 and counts the other three flags.
	/// </summary>
	public void Button7Click(){
		gox = GameObject.Find ("Button7");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt6) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button7";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 5 && kt2 != 6 && kt2 != 7 && kt2 != 8) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Fourth button of the group 5 to 8; it sets Kt8.
	/// </summary>
	public void Button8Click(){
		gox = GameObject.Find ("Button8");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt6) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button8";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 5 && kt2 != 6 && kt2 != 7 && kt2 != 8) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// First button of the group 1 to 4. Column flags are shared by all groups, so this handler
	/// sets Kt5 just as Button5Click does.
	/// </summary>
	public void Button1Click(){
		gox = GameObject.Find ("Button1");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int MMS = 1;
				if (Kt6) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button1";
				PlayFail ();
				KTBlink = true;
			}
		}
		// The group 1 to 4 is excluded from its own check, the same way each handler leaves out
		// the group it belongs to.
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 1 && kt2 != 2 && kt2 != 3 && kt2 != 4) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Second button of the group 1 to 4; it sets Kt6.
	/// </summary>
	public void Button2Click(){
		gox = GameObject.Find ("Button2");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button2";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 1 && kt2 != 2 && kt2 != 3 && kt2 != 4) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Third button of the group 1 to 4; it sets Kt7.
	/// </summary>
	public void Button3Click(){
		gox = GameObject.Find ("Button3");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt6) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button3";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 1 && kt2 != 2 && kt2 != 3 && kt2 != 4) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Fourth button of the group 1 to 4; it sets Kt8.
	/// </summary>
	public void Button4Click(){
		gox = GameObject.Find ("Button4");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt6) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button4";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (!KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 1 && kt2 != 2 && kt2 != 3 && kt2 != 4) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// First button of the group 9 to 12; it sets Kt5.
	/// </summary>
	public void Button9Click(){
		gox = GameObject.Find ("Button9");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int MMS = 1;
				if (Kt6) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button9";
				PlayFail ();
				KTBlink = true;
			}
		}
		// From this group on, the check for skipped tiles also needs the round to have started.
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 9 && kt2 != 10 && kt2 != 11 && kt2 != 12) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Second button of the group 9 to 12; it sets Kt6.
	/// </summary>
	public void Button10Click(){
		gox = GameObject.Find ("Button10");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button10";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 9 && kt2 != 10 && kt2 != 11 && kt2 != 12) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Third button of the group 9 to 12; it sets Kt7.
	/// </summary>
	public void Button11Click(){
		gox = GameObject.Find ("Button11");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt6) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button11";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 9 && kt2 != 10 && kt2 != 11 && kt2 != 12) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Fourth button of the group 9 to 12; it sets Kt8.
	/// </summary>
	public void Button12Click(){
		gox = GameObject.Find ("Button12");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt6) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button12";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 9 && kt2 != 10 && kt2 != 11 && kt2 != 12) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// First button of the group 13 to 16; it sets Kt5.
	/// </summary>
	public void Button13Click(){
		gox = GameObject.Find ("Button13");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int MMS = 1;
				if (Kt6) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button13";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 13 && kt2 != 14 && kt2 != 15 && kt2 != 16) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Second button of the group 13 to 16; it sets Kt6.
	/// </summary>
	public void Button14Click(){
		gox = GameObject.Find ("Button14");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button14";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 13 && kt2 != 14 && kt2 != 15 && kt2 != 16) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Third button of the group 13 to 16; it sets Kt7.
	/// </summary>
	public void Button15Click(){
		gox = GameObject.Find ("Button15");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt6) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button15";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 13 && kt2 != 14 && kt2 != 15 && kt2 != 16) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Fourth button of the group 13 to 16; it sets Kt8.
	/// </summary>
	public void Button16Click(){
		gox = GameObject.Find ("Button16");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt6) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button16";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 13 && kt2 != 14 && kt2 != 15 && kt2 != 16) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// First button of the group 17 to 20; it sets Kt5.
	/// </summary>
	public void Button17Click(){
		gox = GameObject.Find ("Button17");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int MMS = 1;
				if (Kt6) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button17";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 17 && kt2 != 18 && kt2 != 19 && kt2 != 20) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Second button of the group 17 to 20; it sets Kt6.
	/// </summary>
	public void Button18Click(){
		gox = GameObject.Find ("Button18");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button18";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 17 && kt2 != 18 && kt2 != 19 && kt2 != 20) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Third button of the group 17 to 20; it sets Kt7.
	/// </summary>
	public void Button19Click(){
		gox = GameObject.Find ("Button19");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt6) {MMS++;}
				if (Kt8) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button19";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 17 && kt2 != 18 && kt2 != 19 && kt2 != 20) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Fourth button of the group 17 to 20, one of the four tiles Start paints black; it sets Kt8.
	/// </summary>
	public void Button20Click(){
		gox = GameObject.Find ("Button20");
		imx = gox.GetComponent<Image> ();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int MMS = 1;
				if (Kt5) {MMS++;}
				if (Kt7) {MMS++;}
				if (Kt6) {MMS++;}
				if (MMS == MotHai[BienChay]) {
					ChuyenMau ();
					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0;
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button20";
				PlayFail ();
				KTBlink = true;
			}
		}
		if (BatDau && !KetThuc) {
			for (int kt2 = 1; kt2 < 21; kt2++) {
				if (kt2 != 17 && kt2 != 18 && kt2 != 19 && kt2 != 20) {
					gox1 = GameObject.Find ("Button" + kt2.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							Speed = 0;
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + kt2.ToString ();
							PlayFail ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	private void ChuyenMau(){
		// Reads the converted entry two digits at a time. For example, "0001" plays codes 0 and 1,
		// and an empty entry plays nothing. Codes of 80 or more, such as the 99 from an unknown
		// character, are skipped.
		for (int ktsound = 0; ktsound < BaiDuocChon [BienChay].Length / 2; ktsound++) {
			int sth = int.Parse (BaiDuocChon [BienChay].Substring (ktsound * 2, 2));
			if (sth < 80) {
				p [sth] = AndroidNativeAudio.play (s [sth], 1.0f, -1, 1, 0, 1f);
			}
		}
		// Clears the column flags so the next step counts its taps from zero.
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		// After the last step the index goes back to 0, so the song starts over.
		if (BienChay < DoDaiBai - 1) {
			BienChay++;
		} else {
			BienChay = 0;
		}
	}
	private void PlayFail(){
		// Shows the score reached on the end screen, then plays codes 10, 20 and 30 together as
		// the failure sound.
		Text txtgo1= ScoreGO.GetComponent<Text>();
		txtgo1.text = CrScore.ToString();
		p[10] = AndroidNativeAudio.play (s [10], 1.0f, -1, 1, 0, 1f);
		p[20] = AndroidNativeAudio.play (s [20], 1.0f, -1, 1, 0, 1f);
		p[30] = AndroidNativeAudio.play (s [30], 1.0f, -1, 1, 0, 1f);
	}
	private void BlinkB(string BtBl, Sprite Colo){
		bti = GameObject.Find (BtBl);
		imi = bti.GetComponent<Image> ();
		// Time.time × 10, cut to an integer, changes every 0.1 s, so the sprite switches between
		// red and the given colour five times a second. For example, at 3.15 s the value is 31
		// (odd, red) and at 3.25 s it is 32 (even, given colour).
		if((int)(Time.time*10)%2==1){
			imi.sprite = RedS;
		} else {
			imi.sprite = Colo;
		}
	}
	void Update () {
		// Runs once per run on the first frame after KetThuc. The score is added to the diamonds,
		// then compared with the stored best. For example, CrScore 57 against a best of 40 saves
		// 57, turns the image green, shows the flashing new-best text and plays the high-score
		// sound; a score of 40 or less keeps the best, shows it and plays the fail sound.
		if (KetThuc && !KTSetKetThuc) {
			KTSetKetThuc = true;
			CanGuide.enabled = false;
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + CrScore);
			textDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
			if (CrScore > PlayerPrefs.GetInt (HIGHSCORE)) {
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = GreenS;
				PlayerPrefs.SetInt (HIGHSCORE, CrScore);
				textnewbest= EasyGO.GetComponent<Text>();
				textnewbest.text = "NEW BEST SCORE";
				KTHighScore = true;
				Text txtgo1= ScoreGO.GetComponent<Text>();
				txtgo1.text = CrScore.ToString();
				HSS.Play ();
			} else {
				imi = ImageGO.GetComponent<Image> ();
				imi.sprite = RedS;
				Text txtgo1= EasyGO.GetComponent<Text>(); 
				txtgo1.text = "BEST SCORE: "+PlayerPrefs.GetInt(HIGHSCORE).ToString();
				txtgo1= ScoreGO.GetComponent<Text>();
				txtgo1.text = CrScore.ToString();
				FailS.Play ();
			}
		}
		// Escape opens or closes the quit canvas. A time scale of 0 stops Time.deltaTime and the
		// scaled Time.time, so the rows stop falling and the end-of-run timers pause as well.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ClickS.Play ();
			if (CanQuit.enabled == false) {
				CanQuit.enabled = true;
				Time.timeScale = 0;
			} else {
				CanQuit.enabled = false;
				Time.timeScale = 1;
			}
		}
		// Skipped when DaNoAds is set. The wait canvas appears only if a frame falls between 0.8
		// and 1.0 s after the run ended, and is hidden after 1.5 s. The interstitial is requested
		// once, after 1.3 s.
		if (KetThuc && PlayerPrefs.GetInt ("DaNoAds") == 0) {
			if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1f && !kthiencanwait) {
				CanWait.enabled = true;
				kthiencanwait = true;
			}
			if (Time.time - BDDemBlink > 1.5f && kthiencanwait) {
				CanWait.enabled = false;
				kthiencanwait = false;
			}
			if (Time.time - BDDemBlink > 1.3f && !kthienqc) {
				AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				kthienqc = true;
			}
		}
			
		// The failing tile blinks every frame until the scene changes. After tgblink seconds the
		// end canvas replaces the play canvas, and these two assignments repeat on every later
		// frame.
		if (KTBlink) {
			BlinkB (ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink > tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		// Shows the end canvas after the same delay when a run has ended without a blinking tile.
		if (KetThuc && !KTBlink && Time.time - BDDemBlink > tgblink) {
			CanGO.enabled = true;
			CanPlay.enabled = false;
		}
		// Fires when the first tap of a two-tile step was not followed by a second one within
		// TGGiuaHaiPhim (0.2 s), unless the run has already ended. The run ends and the lowest
		// black tile on screen is chosen to blink.
		if (KTPhim1 && !KetThuc && Time.time - TGPhim1 > TGGiuaHaiPhim) {
			Speed = 0;
			// Finds the black tile with the smallest y, the lowest one on screen. MMS starts far
			// above any button so the first black tile found replaces it, and if no tile is black,
			// Button1 is chosen.
			float MMS = 99999f;
			int MMS1 = 1;
			for (int kt2 = 1; kt2 < 21; kt2++) {
					gox= GameObject.Find ("Button" + kt2.ToString ());
					imx = gox.GetComponent<Image> ();
					if (imx.sprite == BlackS) {
						if (gox.transform.position.y < MMS) {
							MMS = gox.transform.position.y;
							MMS1 = kt2;
						}
					}
				}
			// Clearing KTPhim1 and setting KetThuc keeps this block from firing again on later
			// frames.
			KTPhim1 = false;
			ButtonBiBlink = "Button" + MMS1.ToString ();
			MauBiBlink = BlackS;
			BDDemBlink = Time.time;
			KTBlink = true;

			PlayFail ();
			KetThuc = true;
			}
		// While the run goes on the tiles fall at Speed. A row that has dropped one row height kc
		// below Button1's starting row either still holds a black tile, which was missed and ends
		// the run through KTChuyenNguoc, or goes back up by kcc, white, with the next step's black
		// tiles.
		if (BatDau && !KetThuc) {
			// Moves every button down by Speed × deltaTime. At 900 units per second and 90 frames
			// per second that is 10 units a frame. The same amount is applied to all twenty
			// buttons, so the groups keep their spacing.
			for (int kt = 1; kt < 21; kt++) {
				gox = GameObject.Find ("Button" + kt.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Tam.y - Speed * Time.deltaTime;
				gox.transform.position = Vt3Tam;
			}
			// Only the first button of each group is checked, since the four buttons of a group
			// move together. The loop stops as soon as a missed black tile is found.
			for (int kt = 1; kt < 21 && !KTChuyenNguoc; kt += 4) {
				gox = GameObject.Find ("Button" + kt.ToString ());
				if (gox.transform.position.y <= Vt3Day1.y - kc) {
					// A black tile still in a group that has fallen a whole row below the bottom
					// line means a step was never tapped. The last black button of the group is
					// recorded for the blink.
					for (int kt2 = kt; kt2 < kt + 4; kt2++) {
						gox1 = GameObject.Find ("Button" + kt2.ToString ());
						imx1 = gox1.GetComponent<Image> ();
						if (imx1.sprite == BlackS) {
							Speed = 0;
							NhomBi = kt;
							ButtonBiBlink = "Button" + kt2.ToString ();
							MauBiBlink = BlackS;
							KTChuyenNguoc = true;
						}
					}
					// A cleared group is lifted by kcc, made all white, and given the next step's
					// tiles. BienChayMau moves on first, so the new tiles belong to the step after
					// the one drawn last.
					if (!KTChuyenNguoc) {
						for (int kt2 = kt; kt2 < kt + 4; kt2++) {
							gox1 = GameObject.Find ("Button" + kt2.ToString ());
							Vt3Tam = gox1.transform.position;
							Vt3Tam.y = Vt3Tam.y + kcc;
							gox1.transform.position = Vt3Tam;
							imx1 = gox1.GetComponent<Image> ();
							imx1.sprite = WhiteS;
						}
						if (BienChayMau < DoDaiBai - 1) {
							BienChayMau++;
						} else {
							BienChayMau = 0;
						}
						// One black tile for every step, and a second call for a two-tile step.
						// Neighbouring RanDArray entries differ, so the second call always picks
						// another column in the same group.
						ToMauDen (kt);
						if (MotHai [BienChayMau] == 2) {
							ToMauDen (kt);
						}
					}
				}
			}
		}
		// Handles a missed row. Every button moves up one row height, then the missed group is put
		// back on the bottom line and whitened. The run is then ended and the recorded button
		// starts blinking.
		if (KTChuyenNguoc) {
			for (int kt = 1; kt < 21; kt++) {
				gox = GameObject.Find ("Button" + kt.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Tam.y + kc;
				gox.transform.position = Vt3Tam;
			}
			for (int kt = NhomBi; kt < NhomBi + 4; kt++) {
				gox = GameObject.Find ("Button" + kt.ToString ());
				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Day1.y;
				gox.transform.position = Vt3Tam;
				imx = gox.GetComponent<Image> ();
				imx.sprite = WhiteS;
			}
			KTChuyenNguoc = false;
			KetThuc = true;
			BDDemBlink = Time.time;
			KTBlink = true;
		}
		// Sets the text's alpha to sin(Time.time × 40), which repeats about every 0.157 s and
		// makes the new-best message flash.
		if (KTHighScore) {
			textnewbest.color = new Color (textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin (Time.time * 40));
		}
	}
	/// <summary>
	/// Moves PosRD on to the next column in RanDArray, back to 0 after 100, and turns that
	/// column's tile black in the row whose first button is NutDau.
	/// </summary>
	private void ToMauDen(int NutDau){
		// Moves to the next column in RanDArray and goes from 100 back to 0, which is why Awake
		// keeps index 100 different from index 0.
		if (PosRD < 100) {
			PosRD++;
		} else {
			PosRD = 0;
		}
		// RanDArray holds 1 to 4, so the button lies inside the group: for NutDau 9 and a column
		// of 3 the tile is Button11.
		gox1 = GameObject.Find ("Button" + (NutDau + RanDArray [PosRD] - 1).ToString ());
		imx1 = gox1.GetComponent<Image> ();
		imx1.sprite = BlackS;
	}
	/// <summary>
	/// Maps one song character to a two-digit code from "00" to "62", using a fixed table of 63
	/// characters, and gives "99" for any other character. Every result is exactly two digits long,
	/// which lets ChuyenMau split the converted entry in pairs.
	/// </summary>
	public string CharToNum (char c) {
		string s = "";
		if (c == '1') {
			s = "00";
		} else if (c == '!') {
			s = "01";
		} else if (c == '2') {
			s = "02";
		} else if (c == '@') {
			s = "03";
		} else if (c == '3') {
			s = "04";
		} else if (c == '4') {
			s = "05";
		} else if (c == '$') {
			s = "06";
		} else if (c == '5') {
			s = "07";
		} else if (c == '%') {
			s = "08";
		} else if (c == '6') {
			s = "09";
		} else if (c == '^') {
			s = "10";
		} else if (c == '7') {
			s = "11";
		} else if (c == '8') {
			s = "12";
		} else if (c == '*') {
			s = "13";
		} else if (c == '9') {
			s = "14";
		} else if (c == '(') {
			s = "15";
		} else if (c == '0') {
			s = "16";
		} else if (c == 'q') {
			s = "17";
		} else if (c == 'Q') {
			s = "18";
		} else if (c == 'w') {
			s = "19";
		} else if (c == 'W') {
			s = "20";
		} else if (c == 'e') {
			s = "21";
		} else if (c == 'E') {
			s = "22";
		} else if (c == 'r') {
			s = "23";
		} else if (c == 't') {
			s = "24";
		} else if (c == 'T') {
			s = "25";
		} else if (c == 'y') {
			s = "26";
		} else if (c == 'Y') {
			s = "27";
		} else if (c == 'u') {
			s = "28";
		} else if (c == 'i') {
			s = "29";
		} else if (c == 'I') {
			s = "30";
		} else if (c == 'o') {
			s = "31";
		} else if (c == 'O') {
			s = "32";
		} else if (c == 'p') {
			s = "33";
		} else if (c == 'P') {
			s = "34";
		} else if (c == 'a') {
			s = "35";
		} else if (c == 's') {
			s = "36";
		} else if (c == 'S') {
			s = "37";
		} else if (c == 'd') {
			s = "38";
		} else if (c == 'D') {
			s = "39";
		} else if (c == 'f') {
			s = "40";
		} else if (c == 'g') {
			s = "41";
		} else if (c == 'G') {
			s = "42";
		} else if (c == 'h') {
			s = "43";
		} else if (c == 'H') {
			s = "44";
		} else if (c == 'j') {
			s = "45";
		} else if (c == 'J') {
			s = "46";
		} else if (c == 'k') {
			s = "47";
		} else if (c == 'l') {
			s = "48";
		} else if (c == 'L') {
			s = "49";
		} else if (c == 'z') {
			s = "50";
		} else if (c == 'Z') {
			s = "51";
		} else if (c == 'x') {
			s = "52";
		} else if (c == 'c') {
			s = "53";
		} else if (c == 'C') {
			s = "54";
		} else if (c == 'v') {
			s = "55";
		} else if (c == 'V') {
			s = "56";
		} else if (c == 'b') {
			s = "57";
		} else if (c == 'B') {
			s = "58";
		} else if (c == 'n') {
			s = "59";
		} else if (c == 'm') {
			s = "60";
		} else if (c == 'M') {
			s = "61";
		} else if (c == '?') {
			s = "62";
		} else {
			s = "99";
		}
			
		return s;
	}
	/// <summary>
	/// Plays the sample for one song character directly, using the same table as CharToNum without
	/// converting it first. Characters outside the table play nothing.
	/// </summary>
	private void PlayPiano(char C){
		switch (C) {
		case '1':
			p [0] = AndroidNativeAudio.play (s [0], 1.0f, -1, 1, 0, 1f);
			break;
		case '!':
			p [1] = AndroidNativeAudio.play (s [1], 1.0f, -1, 1, 0, 1f);
			break;
		case '2':
			p [2] = AndroidNativeAudio.play (s [2], 1.0f, -1, 1, 0, 1f);
			break;
		case '@':
			p [3] = AndroidNativeAudio.play (s [3], 1.0f, -1, 1, 0, 1f);
			break;
		case '3':
			p [4] = AndroidNativeAudio.play (s [4], 1.0f, -1, 1, 0, 1f);
			break;
		case '4':
			p [5] = AndroidNativeAudio.play (s [5], 1.0f, -1, 1, 0, 1f);
			break;
		case '$':
			p [6] = AndroidNativeAudio.play (s [6], 1.0f, -1, 1, 0, 1f);
			break;

		case '5':
			p [7] = AndroidNativeAudio.play (s [7], 1.0f, -1, 1, 0, 1f);
			break;

		case '%':
			p [8] = AndroidNativeAudio.play (s [8], 1.0f, -1, 1, 0, 1f);
			break;
		case '6':
			p [9] = AndroidNativeAudio.play (s [9], 1.0f, -1, 1, 0, 1f);
			break;

		case '^':
			p [10] = AndroidNativeAudio.play (s [10], 1.0f, -1, 1, 0, 1f);
			break;
		case '7':
			p [11] = AndroidNativeAudio.play (s [11], 1.0f, -1, 1, 0, 1f);
			break;
		case '8':
			p [12] = AndroidNativeAudio.play (s [12], 1.0f, -1, 1, 0, 1f);
			break;
		case '*':
			p [13] = AndroidNativeAudio.play (s [13], 1.0f, -1, 1, 0, 1f);
			break;

		case '9':
			p [14] = AndroidNativeAudio.play (s [14], 1.0f, -1, 1, 0, 1f);
			break;

		case '(':
			p [15] = AndroidNativeAudio.play (s [15], 1.0f, -1, 1, 0, 1f);
			break;
		case '0':
			p [16] = AndroidNativeAudio.play (s [16], 1.0f, -1, 1, 0, 1f);
			break;

		case 'q':
			p [17] = AndroidNativeAudio.play (s [17], 1.0f, -1, 1, 0, 1f);
			break;
		case 'Q':
			p [18] = AndroidNativeAudio.play (s [18], 1.0f, -1, 1, 0, 1f);
			break;
		case 'w':
			p [19] = AndroidNativeAudio.play (s [19], 1.0f, -1, 1, 0, 1f);
			break;
		case 'W':
			p [20] = AndroidNativeAudio.play (s [20], 1.0f, -1, 1, 0, 1f);
			break;
		case 'e':
			p [21] = AndroidNativeAudio.play (s [21], 1.0f, -1, 1, 0, 1f);
			break;
		case 'E':
			p [22] = AndroidNativeAudio.play (s [22], 1.0f, -1, 1, 0, 1f);
			break;
		case 'r':
			p [23] = AndroidNativeAudio.play (s [23], 1.0f, -1, 1, 0, 1f);
			break;
		case 't':
			p [24] = AndroidNativeAudio.play (s [24], 1.0f, -1, 1, 0, 1f);
			break;
		case 'T':
			p [25] = AndroidNativeAudio.play (s [25], 1.0f, -1, 1, 0, 1f);
			break;
		case 'y':
			p [26] = AndroidNativeAudio.play (s [26], 1.0f, -1, 1, 0, 1f);
			break;
		case 'Y':
			p [27] = AndroidNativeAudio.play (s [27], 1.0f, -1, 1, 0, 1f);
			break;
		case 'u':
			p [28] = AndroidNativeAudio.play (s [28], 1.0f, -1, 1, 0, 1f);
			break;
		case 'i':
			p [29] = AndroidNativeAudio.play (s [29], 1.0f, -1, 1, 0, 1f);
			break;
		case 'I':
			p [30] = AndroidNativeAudio.play (s [30], 1.0f, -1, 1, 0, 1f);
			break;
		case 'o':
			p [31] = AndroidNativeAudio.play (s [31], 1.0f, -1, 1, 0, 1f);
			break;
		case 'O':
			p [32] = AndroidNativeAudio.play (s [32], 1.0f, -1, 1, 0, 1f);
			break;
		case 'p':
			p [33] = AndroidNativeAudio.play (s [33], 1.0f, -1, 1, 0, 1f);
			break;
		case 'P':
			p [34] = AndroidNativeAudio.play (s [34], 1.0f, -1, 1, 0, 1f);
			break;
		case 'a':
			p [35] = AndroidNativeAudio.play (s [35], 1.0f, -1, 1, 0, 1f);
			break;
		case 's':
			p [36] = AndroidNativeAudio.play (s [36], 1.0f, -1, 1, 0, 1f);
			break;
		case 'S':
			p [37] = AndroidNativeAudio.play (s [37], 1.0f, -1, 1, 0, 1f);
			break;
		case 'd':
			p [38] = AndroidNativeAudio.play (s [38], 1.0f, -1, 1, 0, 1f);
			break;
		case 'D':
			p [39] = AndroidNativeAudio.play (s [39], 1.0f, -1, 1, 0, 1f);
			break;
		case 'f':
			p [40] = AndroidNativeAudio.play (s [40], 1.0f, -1, 1, 0, 1f);
			break;
		case 'g':
			p [41] = AndroidNativeAudio.play (s [41], 1.0f, -1, 1, 0, 1f);
			break;
		case 'G':
			p [42] = AndroidNativeAudio.play (s [42], 1.0f, -1, 1, 0, 1f);
			break;
		case 'h':
			p [43] = AndroidNativeAudio.play (s [43], 1.0f, -1, 1, 0, 1f);
			break;
		case 'H':
			p [44] = AndroidNativeAudio.play (s [44], 1.0f, -1, 1, 0, 1f);
			break;
		case 'j':
			p [45] = AndroidNativeAudio.play (s [45], 1.0f, -1, 1, 0, 1f);
			break;
		case 'J':
			p [46] = AndroidNativeAudio.play (s [46], 1.0f, -1, 1, 0, 1f);
			break;
		case 'k':
			p [47] = AndroidNativeAudio.play (s [47], 1.0f, -1, 1, 0, 1f);
			break;
		case 'l':
			p [48] = AndroidNativeAudio.play (s [48], 1.0f, -1, 1, 0, 1f);
			break;
		case 'L':
			p [49] = AndroidNativeAudio.play (s [49], 1.0f, -1, 1, 0, 1f);
			break;
		case 'z':
			p [50] = AndroidNativeAudio.play (s [50], 1.0f, -1, 1, 0, 1f);
			break;
		case 'Z':
			p [51] = AndroidNativeAudio.play (s [51], 1.0f, -1, 1, 0, 1f);
			break;
		case 'x':
			p [52] = AndroidNativeAudio.play (s [52], 1.0f, -1, 1, 0, 1f);
			break;
		case 'c':
			p [53] = AndroidNativeAudio.play (s [53], 1.0f, -1, 1, 0, 1f);
			break;
		case 'C':
			p [54] = AndroidNativeAudio.play (s [54], 1.0f, -1, 1, 0, 1f);
			break;
		case 'v':
			p [55] = AndroidNativeAudio.play (s [55], 1.0f, -1, 1, 0, 1f);
			break;
		case 'V':
			p [56] = AndroidNativeAudio.play (s [56], 1.0f, -1, 1, 0, 1f);
			break;
		case 'b':
			p [57] = AndroidNativeAudio.play (s [57], 1.0f, -1, 1, 0, 1f);
			break;
		case 'B':
			p [58] = AndroidNativeAudio.play (s [58], 1.0f, -1, 1, 0, 1f);
			break;
		case 'n':
			p [59] = AndroidNativeAudio.play (s [59], 1.0f, -1, 1, 0, 1f);
			break;
		case 'm':
			p [60] = AndroidNativeAudio.play (s [60], 1.0f, -1, 1, 0, 1f);
			break;
		case 'M':
			p [61] = AndroidNativeAudio.play (s [61], 1.0f, -1, 1, 0, 1f);
			break;
		case '?':
			p [62] = AndroidNativeAudio.play (s [62], 1.0f, -1, 1, 0, 1f);
			break;
		}
	}
	/// <summary>
	/// Closes the quit canvas and sets the time scale back to 1, the same as pressing Escape a
	/// second time.
	/// </summary>
	public void ResumeClick(){
		ClickS.Play ();
		Time.timeScale = 1;
		CanQuit.enabled = false;
	}
	/// <summary>
	/// Opens the developer's list of games on the store.
	/// </summary>
	public void MoreGameClick(){
		ClickS.Play ();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}
	/// <summary>
	/// Unloads every stored sample and releases the native pool before going back to the menu. The
	/// time scale is reset because the quit canvas may have left it at 0.
	/// </summary>
	public void HomeClick(){
		for (int ktsound = 0; ktsound < 61; ktsound++) {
			AndroidNativeAudio.unload (s [ktsound]);
		}
		AndroidNativeAudio.releasePool ();
		ClickS.Play ();
		Time.timeScale = 1;
		SceneManager.LoadScene ("Menu");
	}
	/// <summary>
	/// Reloading Play1 creates a new instance of this component, so the song arrays and counters
	/// start again from their initial values and Awake counts one more play.
	/// </summary>
	public void RePlayClick(){
		ClickS.Play ();
		Time.timeScale = 1;
		SceneManager.LoadScene ("Play1");
	}
	/// <summary>
	/// Application.Quit ends the application in a built player.
	/// </summary>
	public void QuitClick(){
		Application.Quit ();
	}
	/// <summary>
	/// Waits until the frame has finished rendering, then builds an Android ACTION_SEND intent with
	/// the plain-text subject and body. The intent is opened through a chooser on the current Unity
	/// activity, so the player can pick which app to share with.
	/// </summary>
	private IEnumerator ShareAndroidText(){
		yield return new WaitForEndOfFrame();
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");

		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");

		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);

		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		currentActivity.Call("startActivity", jChooser);
	}
}
