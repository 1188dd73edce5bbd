/*
 * Seeds and reads the saved settings behind a start menu, then handles its buttons, with all
 * persistent state kept in PlayerPrefs. Awake writes default values only for keys that are
 * missing, resets two per-launch flags, and sets the instrument and sign-in button sprites. Start
 * shows the start canvas, hides the others, and uses the launch counter plus stored counters to
 * show at most one of two prompt canvases. It also displays the diamond count and takes audio
 * sources by position. The handlers either toggle a saved setting or store a song index under
 * "BaiChon" and hide the song canvas.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public partial class MainScript : MonoBehaviour
{
	public Sprite BlackS;
	public Sprite WhiteS;
	public Sprite TranS;
	public Sprite BlueS;
	public Sprite RedS;
	public Sprite GreenS;
	/// <summary>
	/// PlayGameS is shown while the "PlayGame" key is 0, and PlayGameGachS while it is 1. Awake,
	/// Start and PlayGameClick all pick between them.
	/// </summary>
	public Sprite PlayGameS;
	public Sprite PlayGameGachS;
	/// <summary>
	/// NCPiano and NCGuitar are the two faces of the "ButtonNhacCu" button, chosen from the "Piano"
	/// key in Awake and swapped by NhacCuClick.
	/// </summary>
	public Sprite NCPiano;
	public Sprite NCGuitar;
	/// <summary>
	/// These are filled in Start from GetComponents by position, so the order of AudioSource
	/// components on this GameObject decides which clip each field plays.
	/// </summary>
	AudioSource ClickS;
	AudioSource FinishS;
	AudioSource FailS;
	AudioSource HSS;
	AudioSource BuyS;
	Image imt;
	Button btt;
	Text txt;
	Canvas CanStart, CanSong, CanNen, CanQuit, CanADS, CanTroll, CanEd;
	AudioSource[] Au;
	/// <summary>
	/// Scratch references reused by every method that looks up a button; they hold whatever was
	/// found last and carry no meaning between calls.
	/// </summary>
	GameObject gox;
	Image imx;
	StringReader tr;
	string[] SetTenBai, SetNgheSi;
	/// <summary>
	/// Maps a song-button slot to the value stored in "BaiChon"; Button2CC through Button21CC read
	/// entries 2 to 21, so it needs at least 22 entries before those run.
	/// </summary>
	int[] ThuTuBai;
	int tempi;
	string temps;
	/// <summary>
	/// Upper bound (exclusive) of the loop in Awake that seeds the Buy keys from 82 upward, so
	/// raising it adds new keys without touching existing ones.
	/// </summary>
	int TongSoBaiHat = 120;
	/// <summary>
	/// Awake runs before Start, so every key Start reads already has a value even on a first
	/// launch.
	/// </summary>
	void Awake ()
	{
		// Unlike the keys below, "DaLoadSound" and "DaLogin" are overwritten with 0 on every
		// launch rather than only when missing.
		PlayerPrefs.SetInt ("DaLoadSound", 0);
		if (!PlayerPrefs.HasKey ("DaNoAds")) {
			PlayerPrefs.SetInt ("DaNoAds", 0);
		}
		if (!PlayerPrefs.HasKey ("Piano")) {
			PlayerPrefs.SetInt ("Piano", 1);
		}
		if (!PlayerPrefs.HasKey ("PlayGame")) {
			PlayerPrefs.SetInt ("PlayGame", 0);
		}
		if (!PlayerPrefs.HasKey ("SoLanYes")) {
			PlayerPrefs.SetInt ("SoLanYes", 0);
		}
		if (!PlayerPrefs.HasKey ("SoLanNo")) {
			PlayerPrefs.SetInt ("SoLanNo", 0);
		}
		if (!PlayerPrefs.HasKey ("SoLanYesGame1")) {
			PlayerPrefs.SetInt ("SoLanYesGame1", 0);
		}
		if (!PlayerPrefs.HasKey ("SoLanNoGame1")) {
			PlayerPrefs.SetInt ("SoLanNoGame1", 0);
		}
		if (!PlayerPrefs.HasKey ("CachSapXep")) {
			PlayerPrefs.SetInt ("CachSapXep", 3);
		}
		PlayerPrefs.SetInt ("DaLogin", 0);
		// GameObject.Find returns null when no active object has this name, and the GetComponent
		// call would then throw, so the button must exist and be active in the scene.
		gox = GameObject.Find ("ButtonNhacCu");
		imx = gox.GetComponent<Image> ();
		if (PlayerPrefs.GetInt ("Piano") == 1) {
			imx.sprite = NCPiano;
		} else {
			imx.sprite = NCGuitar;
		}
		gox = GameObject.Find ("ButtonPlayGame");
		imx = gox.GetComponent<Image> ();
		// When sign-in was left on, the platform is activated and authentication starts at once.
		// The callback sets "DaLogin" to 1 only on success and may run after Start, so "DaLogin"
		// stays 0 on failure or until it returns.
		if (PlayerPrefs.GetInt ("PlayGame") == 1) {
			imx.sprite = PlayGameGachS;
			GooglePlayGames.PlayGamesPlatform.Activate ();
			Social.localUser.Authenticate ((bool success) => {
				if (success) {
					PlayerPrefs.SetInt ("DaLogin", 1);
				}
			});
		} else {
			imx.sprite = PlayGameS;
		}


		// Each Buy key is written only if absent, so saved values survive later launches. Buy1,
		// Buy56, Buy80 and Buy81 start at 1, and every other Buy key starts at 0.
		if (!PlayerPrefs.HasKey ("Buy1")) {
			PlayerPrefs.SetInt ("Buy1", 1);
		}
		if (!PlayerPrefs.HasKey ("Buy2")) {
			PlayerPrefs.SetInt ("Buy2", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy3")) {
			PlayerPrefs.SetInt ("Buy3", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy4")) {
			PlayerPrefs.SetInt ("Buy4", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy5")) {
			PlayerPrefs.SetInt ("Buy5", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy6")) {
			PlayerPrefs.SetInt ("Buy6", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy7")) {
			PlayerPrefs.SetInt ("Buy7", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy8")) {
			PlayerPrefs.SetInt ("Buy8", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy9")) {
			PlayerPrefs.SetInt ("Buy9", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy10")) {
			PlayerPrefs.SetInt ("Buy10", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy11")) {
			PlayerPrefs.SetInt ("Buy11", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy12")) {
			PlayerPrefs.SetInt ("Buy12", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy13")) {
			PlayerPrefs.SetInt ("Buy13", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy14")) {
			PlayerPrefs.SetInt ("Buy14", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy15")) {
			PlayerPrefs.SetInt ("Buy15", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy16")) {
			PlayerPrefs.SetInt ("Buy16", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy17")) {
			PlayerPrefs.SetInt ("Buy17", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy18")) {
			PlayerPrefs.SetInt ("Buy18", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy19")) {
			PlayerPrefs.SetInt ("Buy19", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy20")) {
			PlayerPrefs.SetInt ("Buy20", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy21")) {
			PlayerPrefs.SetInt ("Buy21", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy22")) {
			PlayerPrefs.SetInt ("Buy22", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy23")) {
			PlayerPrefs.SetInt ("Buy23", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy24")) {
			PlayerPrefs.SetInt ("Buy24", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy25")) {
			PlayerPrefs.SetInt ("Buy25", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy26")) {
			PlayerPrefs.SetInt ("Buy26", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy27")) {
			PlayerPrefs.SetInt ("Buy27", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy28")) {
			PlayerPrefs.SetInt ("Buy28", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy29")) {
			PlayerPrefs.SetInt ("Buy29", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy30")) {
			PlayerPrefs.SetInt ("Buy30", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy31")) {
			PlayerPrefs.SetInt ("Buy31", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy32")) {
			PlayerPrefs.SetInt ("Buy32", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy33")) {
			PlayerPrefs.SetInt ("Buy33", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy34")) {
			PlayerPrefs.SetInt ("Buy34", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy35")) {
			PlayerPrefs.SetInt ("Buy35", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy36")) {
			PlayerPrefs.SetInt ("Buy36", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy37")) {
			PlayerPrefs.SetInt ("Buy37", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy38")) {
			PlayerPrefs.SetInt ("Buy38", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy39")) {
			PlayerPrefs.SetInt ("Buy39", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy40")) {
			PlayerPrefs.SetInt ("Buy40", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy41")) {
			PlayerPrefs.SetInt ("Buy41", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy42")) {
			PlayerPrefs.SetInt ("Buy42", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy43")) {
			PlayerPrefs.SetInt ("Buy43", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy44")) {
			PlayerPrefs.SetInt ("Buy44", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy45")) {
			PlayerPrefs.SetInt ("Buy45", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy46")) {
			PlayerPrefs.SetInt ("Buy46", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy47")) {
			PlayerPrefs.SetInt ("Buy47", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy48")) {
			PlayerPrefs.SetInt ("Buy48", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy49")) {
			PlayerPrefs.SetInt ("Buy49", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy50")) {
			PlayerPrefs.SetInt ("Buy50", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy51")) {
			PlayerPrefs.SetInt ("Buy51", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy52")) {
			PlayerPrefs.SetInt ("Buy52", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy53")) {
			PlayerPrefs.SetInt ("Buy53", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy54")) {
			PlayerPrefs.SetInt ("Buy54", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy55")) {
			PlayerPrefs.SetInt ("Buy55", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy56")) {
			PlayerPrefs.SetInt ("Buy56", 1);
		}
		if (!PlayerPrefs.HasKey ("Buy57")) {
			PlayerPrefs.SetInt ("Buy57", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy58")) {
			PlayerPrefs.SetInt ("Buy58", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy59")) {
			PlayerPrefs.SetInt ("Buy59", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy60")) {
			PlayerPrefs.SetInt ("Buy60", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy61")) {
			PlayerPrefs.SetInt ("Buy61", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy62")) {
			PlayerPrefs.SetInt ("Buy62", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy63")) {
			PlayerPrefs.SetInt ("Buy63", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy64")) {
			PlayerPrefs.SetInt ("Buy64", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy65")) {
			PlayerPrefs.SetInt ("Buy65", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy66")) {
			PlayerPrefs.SetInt ("Buy66", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy67")) {
			PlayerPrefs.SetInt ("Buy67", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy68")) {
			PlayerPrefs.SetInt ("Buy68", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy69")) {
			PlayerPrefs.SetInt ("Buy69", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy70")) {
			PlayerPrefs.SetInt ("Buy70", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy71")) {
			PlayerPrefs.SetInt ("Buy71", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy72")) {
			PlayerPrefs.SetInt ("Buy72", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy73")) {
			PlayerPrefs.SetInt ("Buy73", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy74")) {
			PlayerPrefs.SetInt ("Buy74", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy75")) {
			PlayerPrefs.SetInt ("Buy75", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy76")) {
			PlayerPrefs.SetInt ("Buy76", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy77")) {
			PlayerPrefs.SetInt ("Buy77", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy78")) {
			PlayerPrefs.SetInt ("Buy78", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy79")) {
			PlayerPrefs.SetInt ("Buy79", 0);
		}
		if (!PlayerPrefs.HasKey ("Buy80")) {
			PlayerPrefs.SetInt ("Buy80", 1);
		}
		if (!PlayerPrefs.HasKey ("Buy81")) {
			PlayerPrefs.SetInt ("Buy81", 1);
		}
		// With TongSoBaiHat at 120 this loop covers i = 82 to 119, creating "Buy82" through
		// "Buy119" with 0 when missing.
		for (int i = 82; i < TongSoBaiHat; i++) {
			if (!PlayerPrefs.HasKey ("Buy" + i.ToString ())) {
				PlayerPrefs.SetInt ("Buy" + i.ToString (), 0);
			}
		}
		// Keeps the device screen from dimming or sleeping while the app runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if (!PlayerPrefs.HasKey ("EasyMode")) {
			PlayerPrefs.SetInt ("EasyMode", 1);
		}
		if (!PlayerPrefs.HasKey ("Diamonds")) {
			// A first launch starts with 1000 diamonds; Start shows this value in "TextDiamonds".
			PlayerPrefs.SetInt ("Diamonds", 1000);
		}
		if (!PlayerPrefs.HasKey ("Un1")) {
			PlayerPrefs.SetInt ("Un1", 0);
		}
		if (!PlayerPrefs.HasKey ("Un2")) {
			PlayerPrefs.SetInt ("Un2", 0);
		}
		if (!PlayerPrefs.HasKey ("Un3")) {
			PlayerPrefs.SetInt ("Un3", 0);
		}
		if (!PlayerPrefs.HasKey ("Un4")) {
			PlayerPrefs.SetInt ("Un4", 0);
		}
		if (!PlayerPrefs.HasKey ("Un5")) {
			PlayerPrefs.SetInt ("Un5", 0);
		}
		if (!PlayerPrefs.HasKey ("Un6")) {
			PlayerPrefs.SetInt ("Un6", 0);
		}
		if (!PlayerPrefs.HasKey ("Un7")) {
			PlayerPrefs.SetInt ("Un7", 0);
		}
		if (!PlayerPrefs.HasKey ("Un8")) {
			PlayerPrefs.SetInt ("Un8", 0);
		}
		if (!PlayerPrefs.HasKey ("Un9")) {
			PlayerPrefs.SetInt ("Un9", 0);
		}
		if (!PlayerPrefs.HasKey ("Un10")) {
			PlayerPrefs.SetInt ("Un10", 0);
		}
		if (!PlayerPrefs.HasKey ("Un11")) {
			PlayerPrefs.SetInt ("Un11", 0);
		}
		if (!PlayerPrefs.HasKey ("BaiChon")) {
			PlayerPrefs.SetInt ("BaiChon", 0);
		}
		if (!PlayerPrefs.HasKey ("HighScorePlay0")) {
			PlayerPrefs.SetInt ("HighScorePlay0", 0);
		}
		if (!PlayerPrefs.HasKey ("HighScorePlay1")) {
			PlayerPrefs.SetInt ("HighScorePlay1", 0);
		}
		if (!PlayerPrefs.HasKey ("HighScorePlay2")) {
			// HighScorePlay2 and HighScorePlay3 start at 9999 while the other HighScorePlay keys
			// start at 0.
			PlayerPrefs.SetInt ("HighScorePlay2", 9999);
		}
		if (!PlayerPrefs.HasKey ("HighScorePlay3")) {
			PlayerPrefs.SetInt ("HighScorePlay3", 9999);
		}
		if (!PlayerPrefs.HasKey ("HighScorePlay4")) {
			PlayerPrefs.SetInt ("HighScorePlay4", 0);
		}
		if (!PlayerPrefs.HasKey ("HighScorePlay5")) {
			PlayerPrefs.SetInt ("HighScorePlay5", 0);
		}

		if (!PlayerPrefs.HasKey ("SoLanPlayNew")) {
			PlayerPrefs.SetInt ("SoLanPlayNew", 0);
		}
		// Counts launches: the first launch stores 1, the fourth stores 4. Start reads this value
		// to decide whether to show a prompt.
		PlayerPrefs.SetInt ("SoLanPlayNew", PlayerPrefs.GetInt ("SoLanPlayNew")+1);
	}

	// Use this for initialization
	void Start ()
	{
		// The banner call comes before the canvases are set up.
		AdmobMIRETRA._showBanner ();
		// Every canvas reference used by the handlers is assigned here, so Start must have run
		// before any button handler is called. Only the start canvas is left enabled.
		CanStart = GameObject.Find ("CanvasStart").GetComponent<Canvas> ();
		CanStart.enabled = true;
		CanSong = GameObject.Find ("CanvasSong").GetComponent<Canvas> ();
		CanSong.enabled = false;
		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas> ();
		CanQuit.enabled = false;
		CanADS = GameObject.Find ("CanvasADS").GetComponent<Canvas> ();
		CanADS.enabled = false;
		CanEd = GameObject.Find ("CanvasED").GetComponent<Canvas> ();
		CanEd.enabled = false;
		CanTroll = GameObject.Find ("CanvasTROLL").GetComponent<Canvas> ();
		CanTroll.enabled = false;
		// No prompt appears in the first three launches. CanEd takes priority, and CanTroll is
		// considered only when CanEd stays hidden. Example: on launch 6, with SoLanYesGame1 at 2,
		// SoLanYes at 0 and SoLanNo at 1, CanEd stays off, 6 % 3 is 0, and CanTroll is shown.
		if (PlayerPrefs.GetInt ("SoLanPlayNew") > 3) {
			if (PlayerPrefs.GetInt ("SoLanYesGame1") < 2 && PlayerPrefs.GetInt ("SoLanNoGame1") < 2) {
				CanEd.enabled = true;
			}
			if (!CanEd.enabled) {
				if (PlayerPrefs.GetInt ("SoLanPlayNew") % 3 == 0 && PlayerPrefs.GetInt ("SoLanYes") < 1 && PlayerPrefs.GetInt ("SoLanNo") < 2) {
					CanTroll.enabled = true;
				}
			}
		}
		txt = GameObject.Find ("TextDiamonds").GetComponent<Text> ();
		// The stored count is shown after a leading colon, for example ":1000".
		txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString ();
		gox = GameObject.Find ("ButtonPlayGame");
		imx = gox.GetComponent<Image> ();
		// This repeats the sprite choice Awake already made from the same key.
		if (PlayerPrefs.GetInt ("PlayGame") == 1) {
			imx.sprite = PlayGameGachS;
		} else {
			imx.sprite = PlayGameS;
		}
		// At least five AudioSources are needed on this GameObject, or the indexing below throws.
		// Index 0 is used for clicks and index 4 for BuyS.
		Au = GetComponents<AudioSource> ();
		ClickS = Au [0];
		FinishS = Au [1];
		FailS = Au [2];
		HSS = Au [3];
		BuyS = Au [4];
	}

	/// <summary>
	/// Flips "Piano" between 1 and 0 and swaps the sprite to match. Unlike PlayGameClick, it plays
	/// no click sound.
	/// </summary>
	public void NhacCuClick ()
	{
		gox = GameObject.Find ("ButtonNhacCu");
		imx = gox.GetComponent<Image> ();
		if (PlayerPrefs.GetInt ("Piano") == 1) {
			imx.sprite = NCGuitar;
			PlayerPrefs.SetInt ("Piano", 0);
		} else {
			imx.sprite = NCPiano;
			PlayerPrefs.SetInt ("Piano", 1);
		}
	}

	/// <summary>
	/// Turning sign-in off clears "DaLogin" immediately. Turning it on starts authentication, and
	/// "DaLogin" becomes 1 only if the callback later reports success.
	/// </summary>
	public void PlayGameClick ()
	{
		ClickS.Play ();
		gox = GameObject.Find ("ButtonPlayGame");
		imx = gox.GetComponent<Image> ();
		if (PlayerPrefs.GetInt ("PlayGame") == 1) {
			imx.sprite = PlayGameS;
			PlayerPrefs.SetInt ("PlayGame", 0);
			PlayerPrefs.SetInt ("DaLogin", 0);
		} else {
			imx.sprite = PlayGameGachS;
			PlayerPrefs.SetInt ("PlayGame", 1);

			GooglePlayGames.PlayGamesPlatform.Activate ();
			Social.localUser.Authenticate ((bool success) => {
				if (success) {
					PlayerPrefs.SetInt ("DaLogin", 1);
				}
			});
		}
	}

	/// <summary>
	/// Button0CC and Button1CC store the fixed indices 0 and 1, while the later handlers look their
	/// value up in ThuTuBai by slot number.
	/// </summary>
	public void Button0CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", 0);
		CanSong.enabled = false;
		AdmobMIRETRA._showBanner ();
	}

	public void Button1CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", 1);
		CanSong.enabled = false;
		AdmobMIRETRA._showBanner ();
	}

	public void Button2CC ()
	{
		ClickS.Play ();
		// Example: if ThuTuBai[2] is 57, "BaiChon" becomes 57. This throws if ThuTuBai has not
		// been filled.
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[2]);
		CanSong.enabled = false;
		AdmobMIRETRA._showBanner ();
	}

	public void Button3CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[3]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button4CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[4]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button5CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[5]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button6CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[6]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button7CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[7]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button8CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[8]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button9CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[9]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button10CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[10]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button11CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[11]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button12CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[12]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button13CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[13]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button14CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[14]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button15CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[15]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button16CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[16]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button17CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[17]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button18CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[18]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button19CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[19]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	public void Button20CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[20]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

	/// <summary>
	/// This handler reads ThuTuBai[21], the highest slot read here.
	/// </summary>
	public void Button21CC ()
	{
		ClickS.Play ();
		PlayerPrefs.SetInt ("BaiChon", ThuTuBai[21]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}

}
