/*
 * Runs one round of a falling-tile game: twenty buttons in five rows of four fall together, the
 * player taps black tiles, and each completed step plays the notes of the next entry of a song
 * read from a text resource. Awake measures the board and builds a column sequence. Start picks
 * the song, turns it into two-digit note codes and paints four preset rows. Update moves and
 * recycles rows. Tap handlers and Update share BienChay, the Kt5–Kt8 flags and KTPhim1, and any of
 * them can set KetThuc, after which Update settles diamonds, best score, blink and end panel once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

/// <summary>
/// Attach to the object that holds the AudioSources: Start reads them with GetComponents, and
/// indices rely on their order, with 0 to 3 as UI sounds and eight sources per note code from index
/// 4.
/// </summary>
public class Play1Script : MonoBehaviour {
	
	/// <summary>
	/// BlackS marks a tile still to tap, BlueS a tapped one and WhiteS an empty cell; RedS and
	/// GreenS colour the end panel and the blink. Handlers read a tile's state by comparing its
	/// sprite with these references.
	/// </summary>
	public Sprite BlackS, WhiteS, TranS, BlueS, RedS, GreenS;
	GameObject bti, btj, ImageGO, TextGO, EasyGO, HardGO, ScoreGO;
	Image imi, imj;
	GameObject gox, gox1;
	Image imx, imx1;
	/// <summary>
	/// Assigned from Au[0] to Au[3] at the end of Start, so handlers that play them rely on Start
	/// having run.
	/// </summary>
	private AudioSource ClickS, FinishS, FailS, HSS;
	Text textSong;
	/// <summary>
	/// Song ids scanned for unlocks run from 1 to TongSoBaiHat-1, so 111 ids with this value.
	/// </summary>
	private int TongSoBaiHat = 112;
	/// <summary>
	/// BienChay indexes BaiDuocChon and MotHai for the entry the next completed step plays; it
	/// wraps to 0 after the last entry, so the song repeats while the player keeps up.
	/// </summary>
	public int BienChay = 0; int DoDaiMin = 9999;
	/// <summary>
	/// Seconds allowed for the second tile of a two-tile step; Update ends the round once KTPhim1
	/// has been set for longer than this.
	/// </summary>
	private float TGGiuaHaiPhim = 0.2f;
	private float TGChuyenMau;
	Canvas CanGO, CanPlay, CanGuide, CanQuit, CanWait;
	/// <summary>
	/// Filled in Start from the AudioSources on this object. Note code n uses the eight sources
	/// from n*8+4, plus chedosound; e.g. code 12 at slot 3 with chedosound 0 plays Au[103].
	/// </summary>
	public AudioSource[] Au;								
	AudioSource[,] Audi = new AudioSource[61,8];		
	/// <summary>
	/// For each note code, the next of its eight sources to use (0 to 7), so a repeated note can
	/// start while its last sound still plays; reset to 0 in Start.
	/// </summary>
	int[] BienChayAu = new int[61];
	/// <summary>
	/// KTPhim1 is set when only one tile of a two-tile step has been tapped; TGPhim1 holds the time
	/// of that tap.
	/// </summary>
	bool KTPhim1;
	float TGPhim1;
	/// <summary>
	/// Set when the round beats the stored best; Update then pulses the alpha of the new-best text
	/// each frame.
	/// </summary>
	bool KTHighScore;
	/// <summary>
	/// PlayerPrefs key of the best score; Start picks HighScorePlay1 for hard and HighScorePlay0
	/// for easy, the same keys TopClick reports.
	/// </summary>
	private string HIGHSCORE = "HighScorePlay1";
	/// <summary>
	/// Tiles (1 or 2) each entry needs, filled by Init. Tap handlers compare their tapped count
	/// with MotHai[BienChay], and Update reads MotHai[BienChayMau] to paint recycled rows.
	/// </summary>
	public int[] MotHai;
	public int DoDaiBai;
	/// <summary>
	/// Entry the most recently recycled row was painted for. It starts at 3 because the four preset
	/// rows painted in Start stand for entries 0 to 3, so the first recycled row is painted for
	/// entry 4.
	/// </summary>
	public int BienChayMau = 3;
	/// <summary>
	/// NhomBi is the first button number (1, 5, 9, 13 or 17) of the row that fell out with a black
	/// tile left; PosRD is the last RanDArray index used, starting at 3 for the same reason as
	/// BienChayMau.
	/// </summary>
	public int NhomBi = 1, PosRD = 3;
	private float DemBlink;
	/// <summary>
	/// BDDemBlink is the Time.time at which the round ended; the blink, wait canvas, ad and end
	/// panel are timed from it, the panel showing tgblink (1.4 s) later.
	/// </summary>
	public float BDDemBlink; float tgblink = 1.4f;
	bool KTBlink;
	/// <summary>
	/// Name of the button that blinks after a loss; MauBiBlink is the sprite it alternates with
	/// red.
	/// </summary>
	public string ButtonBiBlink;
	public Sprite MauBiBlink;
	/// <summary>
	/// One point per black tile tapped; added to Diamonds when the round ends.
	/// </summary>
	public int CrScore;
	/// <summary>
	/// Only Button6Click sets this, on its first press while BienChay is 0, so the round starts on
	/// the preset black tile in Button6; until then rows do not move and taps are not scored.
	/// </summary>
	public bool BatDau;
	/// <summary>
	/// Once true, taps are ignored, rows stop, and Update runs its one-time settlement guarded by
	/// KTSetKetThuc.
	/// </summary>
	public bool KetThuc;
	public float TongTG;
	/// <summary>
	/// Set by the falling loop when a row leaves with a black tile still in it; the block after the
	/// loop in the same Update pulls the board back and ends the round.
	/// </summary>
	public bool KTChuyenNguoc;
	/// <summary>
	/// Column flags for the current step: column 1 tiles (Buttons 1, 5, 9, 13, 17) set Kt5, column
	/// 2 Kt6, column 3 Kt7, column 4 Kt8. ChuyenMau clears all four.
	/// </summary>
	public bool Kt5, Kt6, Kt7, Kt8;
	/// <summary>
	/// Vertical distance from Button100 to Button20, measured in Awake.
	/// </summary>
	public float kcc;
	/// <summary>
	/// 101 columns (1 to 4) for single-tile rows, read in a cycle through PosRD.
	/// </summary>
	public int[] RanDArray;

	Text textnewbest;
	Vector3 Vt3Tam1, Vt3Tam;
	/// <summary>
	/// Row step: the height of Button5 above Button1, measured in Awake. Rows recycle once they
	/// drop a step below Button1's start and move up five steps, the height of all five rows.
	/// </summary>
	float kc;
	Text TextDM;
	int SoBaiUnlock;

	/// <summary>
	/// Each makes its item (interstitial, wait canvas) show once per end of round.
	/// </summary>
	bool kthienqc, kthiencanwait;
	string subject = "Kpop Piano Tiles";
	string body = "Get Kpop Piano Tiles On GooglePlay: https://play.google.com/store/apps/details?id=qhpgames.kpoppianotiles Or Apple Store: https://itunes.apple.com/app/idYOUR_APP_ID";
	/// <summary>
	/// Offset added to every Au note index: 488 when the Piano preference is 0, else 0, shifting
	/// all notes to a second block of sources.
	/// </summary>
	int chedosound;
	public bool EasyM;
	/// <summary>
	/// One string per step: raw characters after setChonBai, then two-digit codes per character
	/// once Start converts them.
	/// </summary>
	string[] BaiDuocChon;
	public int ktint; public bool KTDiChuyen;
	public float Speed;
	/// <summary>
	/// Guards the one-time settlement of diamonds and best score in Update.
	/// </summary>
	bool KTSetKetThuc;
	/// <summary>
	/// Start position of Button1, the bottom reference for recycling and for placing a missed row.
	/// </summary>
	Vector3 Vt3Day1;
	//am thanh
	public int[] s;
	public int[] p;
	StringReader tr;
	/// <summary>
	/// Title and artist of the chosen record, shown in TextSong.
	/// </summary>
	string TenBai, NgheSi;
	
	/// <summary>
	/// Song id from the BaiChon preference; 0 makes Start pick a random unlocked song.
	/// </summary>
	int BaiChon_Id;
	
	/// <summary>
	/// Plays the click and starts the share coroutine, which waits for the end of the frame before
	/// calling into Android.
	/// </summary>
	public void ShareClick() {
        ClickS.Play();
        StartCoroutine(ShareAndroidText());
    }

    /// <summary>
    /// Plays the click, then opens the app's store page through a market: scheme URL.
    /// </summary>
    public void RateClick() {
        ClickS.Play();
        Application.OpenURL(
            "market://details?id=qhpgames.kpoppianotiles");
    }
    /// <summary>
    /// Activates Play Games, records PlayGame so later Awake calls try a silent sign-in, starts
    /// sign-in, then reports six stored best scores and opens the leaderboard UI. DaLogin is set
    /// only inside the callback when it reports success.
    /// </summary>
    public void TopClick() {
    	ClickS.Play();
		PlayGamesPlatform.Activate();
        PlayerPrefs.SetInt("PlayGame", 1);
		Social.localUser.Authenticate((bool success) => {
		if (success) {
			PlayerPrefs.SetInt("DaLogin", 1);
		}
		});
		// A second sign-in attempt is made whenever DaLogin is still 0 when this line runs.
		if (PlayerPrefs.GetInt("DaLogin")==0) {
		Social.localUser.Authenticate((bool success) => {
		if (success) {
			PlayerPrefs.SetInt("DaLogin", 1);
		}
		});
    }
		// Each local best-score key HighScorePlay0 to HighScorePlay5 goes to its own leaderboard;
		// the empty callbacks ignore the result.
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_PLAY0", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_PLAY1", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_PLAY2", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_PLAY3", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_PLAY4", (bool success) => {
		});
		Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_PLAY5", (bool success) => {
		});
    	Social.ShowLeaderboardUI();
    }
	/// <summary>
	/// Finds the record with id BaiChon_Id in the input text resource and splits its note line into
	/// BaiDuocChon. Each record is four lines: id, title, artist, note line.
	/// </summary>
	private void setChonBai() {
		TextAsset textAsset = (TextAsset)Resources.Load ("input");
		tr = new StringReader(textAsset.text);
		
		int DaChon;
		string noteLine;
		// Records are read in order until the id matches; the id must be present, since past the
		// end ReadLine returns null and int.Parse throws.
		do {
			DaChon = int.Parse(tr.ReadLine());
			TenBai = tr.ReadLine();
			NgheSi = tr.ReadLine();
			noteLine = tr.ReadLine();
		} while (BaiChon_Id!=DaChon);
		
		// One entry per comma; text before the first comma is not kept.
		int DD=0;
		for (int i=0;i<noteLine.Length;i++) {
			if (noteLine[i]==',') {
				DD++;
			}
		}
		string[] entries = new string[DD];						
		for(int i=0; i<DD; i++) {
			entries[i] = string.Empty;
		}
		DD=0;
		// Each entry starts two characters after its comma, skipping the comma and the character
		// after it, and runs to the next quote or comma. E.g. a,"12","3" gives entries 12 and 3.
		// Every comma needs a closing quote or comma after it on the line, or indexing runs past
		// the end.
		for (int i=0;i<noteLine.Length;i++) {
			int j=i+2;
			if (noteLine[i]==',') {
				while ((noteLine[j]!='"') && (noteLine[j]!=',')) {
					entries[DD] += noteLine[j];
					j++;
				}
				DD++;
			}
		}
		BaiDuocChon = entries;
	}
	/// <summary>
	/// Runs after Awake: sets speed, paints the board, grants achievements, finds canvases and
	/// texts, loads the chosen song and takes the four UI sounds.
	/// </summary>
	void Start() {

		// Every note code starts at the first of its eight sources.
		for (int B=0; B<61; B++) {
			BienChayAu[B] = 0;
		}
		AdmobVNTIS._showBanner();
		kthienqc = false;
		// Units per second, scaled by screen height: hard mode on a 1080-pixel-high screen gives
		// 1450*1080/1920 = 815.6. The easy value is the larger one.
		if (PlayerPrefs.GetInt("EasyMode")==1) {
			Speed = 1650f*Screen.height/1920f;
		} else {
			Speed = 1450f*Screen.height/1920f;
		}
		BienChay = 0;
		BienChayMau = 3;
		// All twenty tiles are cleared before the four preset black tiles are painted below.
		for (int tt=1; tt<21; tt++) {
			gox = GameObject.Find("Button" + tt);
			imx = gox.GetComponent<Image>();
			imx.sprite = WhiteS;
		}
		// Achievements are checked only after a recorded sign-in. Each Un flag is set before
		// reporting, so from here each is reported at most once whatever the report's result.
		if (PlayerPrefs.GetInt("DaLogin")==1) {
			// SoLanPlayNew was already incremented for this load in Awake.
			if (PlayerPrefs.GetInt("Un1")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>10) {
				PlayerPrefs.SetInt("Un1", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_UN1", 100.0, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt("Un2")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>20) {
				PlayerPrefs.SetInt("Un2", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_UN2", 100.0, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt("Un3")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>50) {
				PlayerPrefs.SetInt("Un3", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_UN3", 100.0, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt("Un4")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>100) {
				PlayerPrefs.SetInt("Un4", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_UN4", 100.0, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt("Un5")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>200) {
				PlayerPrefs.SetInt("Un5", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_UN5", 100.0, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt("Un6")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>300) {
				PlayerPrefs.SetInt("Un6", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_UN6", 100.0, (bool success) => {
				});
			}
			if (PlayerPrefs.GetInt("Un7")==0 && PlayerPrefs.GetInt("SoLanPlayNew")>500) {
				PlayerPrefs.SetInt("Un7", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_UN7", 100.0, (bool success) => {
				});
			}
			// Un8 and Un9 need a best above 300 or 600 in easy or hard.
			if (PlayerPrefs.GetInt("Un8")==0) {
				if (PlayerPrefs.GetInt("HighScorePlay0")>300 || PlayerPrefs.GetInt("HighScorePlay1")>300) {
					PlayerPrefs.SetInt("Un8", 1);
					Social.ReportProgress("ACHIEVEMENT_ID_UN8", 100.0, (bool success) => {
					});
				}
			}
			if (PlayerPrefs.GetInt("Un9")==0) {
				if (PlayerPrefs.GetInt("HighScorePlay0")>600 || PlayerPrefs.GetInt("HighScorePlay1")>600) {
					PlayerPrefs.SetInt("Un9", 1);
					Social.ReportProgress("ACHIEVEMENT_ID_UN9", 100.0, (bool success) => {
					});
				}
			}
			// Un10 and Un11 are granted when the HighScorePlay2 or HighScorePlay3 best is below
			// 300 or 200; a key never saved reads 0 and so meets the test.
			if (PlayerPrefs.GetInt("Un10")==0) {
				if (PlayerPrefs.GetInt("HighScorePlay2")<300 || PlayerPrefs.GetInt("HighScorePlay3")<300) {
					PlayerPrefs.SetInt("Un10", 1);
					Social.ReportProgress("ACHIEVEMENT_ID_UN10", 100.0, (bool success) => {
					});
				}
			}
			if (PlayerPrefs.GetInt("Un11")==0) {
				if (PlayerPrefs.GetInt("HighScorePlay2")<200 || PlayerPrefs.GetInt("HighScorePlay3")<200) {
					PlayerPrefs.SetInt("Un11", 1);
					Social.ReportProgress("ACHIEVEMENT_ID_UN11", 100.0, (bool success) => {
					});
				}
			}
		}
		// Only the play and guide canvases start visible; Update turns on the end, quit and wait
		// canvases.
		CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
		CanWait.enabled = false;
		CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
		CanGO.enabled = false;
		CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
		CanPlay.enabled = true;
		CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
		CanGuide.enabled = true;
		CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
		CanQuit.enabled = false;
		textSong = GameObject.Find("TextSong").GetComponent<Text>();
		TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();
		TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
		ImageGO = GameObject.Find("ImageGO");
		TextGO = GameObject.Find("TextGO");
		EasyGO = GameObject.Find("EasyGO");
		HardGO = GameObject.Find("HardGO");
		ScoreGO = GameObject.Find("ScoreGO");
		Image imifixlai = ImageGO.GetComponent<Image>();
		imifixlai.sprite = RedS;
		Text textMode = GameObject.Find("TextMode").GetComponent<Text>();
		// The mode label and best-score key follow EasyMode; the key is kept for the rest of the
		// round.
		if (PlayerPrefs.GetInt("EasyMode")==0) {
			textMode.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay1";
		} else {
			HIGHSCORE = "HighScorePlay0";
			textMode.text = "Tiles Easy";
		}
		Text textgog = EasyGO.GetComponent<Text>();
		textgog.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
		textgog = ScoreGO.GetComponent<Text>();
		textgog.text = string.Empty;
		// Component order matters: indices 0 to 3 become the UI sounds at the end of Start and the
		// rest are note sources.
		Au = GetComponents<AudioSource>();
		// Preset pattern: row 1 (Buttons 1 to 4) stays white, and rows 2 to 5 get black in columns
		// 2, 3, 2, 4, the values of RanDArray[0..3] from Awake.
		int SoO = 6;
		GameObject tile = GameObject.Find("Button" + SoO);
		Image imisetmau = tile.GetComponent<Image>();
		imisetmau.sprite = BlackS;
		SoO = 11;
		tile = GameObject.Find("Button" + SoO);
		imisetmau = tile.GetComponent<Image>();
		imisetmau.sprite = BlackS;
		SoO = 14;
		tile = GameObject.Find("Button" + SoO);
		imisetmau = tile.GetComponent<Image>();
		imisetmau.sprite = BlackS;
		SoO = 20;
		tile = GameObject.Find("Button" + SoO);
		imisetmau = tile.GetComponent<Image>();
		imisetmau.sprite = BlackS;
		BaiChon_Id = PlayerPrefs.GetInt("BaiChon");
		if (BaiChon_Id==0) {					// ngau nhien ==0
			
			// Counts unlocked ids, draws a rank from 1 to that count, then walks the ids again to
			// the one with that rank. E.g. unlocked 3, 7, 9 and rank 2 give id 7. With none
			// unlocked no id matches and BaiChon_Id stays 0.
			SoBaiUnlock = 0;
			for (int ii=1;ii<TongSoBaiHat;ii++) {
				if (PlayerPrefs.GetInt("Buy" + ii) == 1) {
					SoBaiUnlock++;
				}
			}
			int ThuTu = UnityEngine.Random.Range(1,SoBaiUnlock+1);
			int ThuTuBien=0;
			for (int o=1;o<TongSoBaiHat;o++) {
				if (PlayerPrefs.GetInt("Buy" + o) == 1) {
					ThuTuBien++;
					if (ThuTuBien==ThuTu) {
						BaiChon_Id = o;
					}
				}
			}
		}
		// Init has to run on the raw entries before the conversion below; afterwards every
		// non-empty entry would be two or more characters long and count as a two-tile step.
		setChonBai();
		Init(BaiDuocChon);
		textSong.text = TenBai + " (" + NgheSi + ")";
		// Each character becomes a two-digit code; e.g. entry 1@ becomes 0003, which ChuyenMau
		// reads back two digits at a time.
		for (int u = 0; u < BaiDuocChon.Length; u++) {
			string keys = string.Empty;
			for (int v = 0; v < BaiDuocChon[u].Length; v++) {
				keys += CharToNum(BaiDuocChon[u][v]);
			}
			BaiDuocChon[u] = keys;
		}
		ClickS = Au[0];
		FinishS = Au[1];
		FailS = Au[2];
		HSS = Au[3];
	}

	/// <summary>
	/// Runs before Start: caps the frame rate, picks the sound offset, builds the column sequence,
	/// measures the board, and counts this load.
	/// </summary>
	void Awake() {
		
		Application.targetFrameRate = 85;
		if (PlayerPrefs.GetInt("Piano")==0) {
			chedosound = 488;
		}
		else {
			chedosound = 0;
		}
		if (PlayerPrefs.GetInt("EasyMode")==1) {
			EasyM = true;
		} else EasyM = false;
		// RanDArray[0..3] match the preset columns painted in Start. From index 4 each value is 1
		// to 4 and differs from the one before, so two single-tile rows in a row never use the
		// same column.
		RanDArray = new int[101];
		RanDArray[0] = 2; RanDArray[1] = 3; RanDArray[2] = 2; RanDArray[3]= 4;
		PosRD = 3;
		for (int i = 4; i<101; i++) {
			do {
				RanDArray[i] = UnityEngine.Random.Range(1,5);
			} while (RanDArray[i] == RanDArray[i-1]);
		}
		// Index 100 is followed by index 0 (value 2) when PosRD wraps, so a 2 there is replaced;
		// then a 1 at index 99 forces 3. E.g. 99 = 1, 100 = 2 becomes 1, then 3.
		if (RanDArray[100]==2) {
			RanDArray[100] = 1;
		}
		if (RanDArray[99]==1) {
			RanDArray[100] = 3;
		}
		// kc is the step all row moves use; Button5 must sit above Button1 so it is positive for
		// the recycling test in Update.
		gox = GameObject.Find("Button100");
		gox1 = GameObject.Find("Button20");
		kcc = gox1.transform.position.y - gox.transform.position.y;
		gox = GameObject.Find("Button1");
		Vt3Day1 = gox.transform.position;
		gox1 = GameObject.Find("Button5");
		kc = gox1.transform.position.y - gox.transform.position.y;
		// Silent sign-in for players who opened the leaderboard before but have no recorded login.
		if (PlayerPrefs.GetInt("PlayGame")==1 && PlayerPrefs.GetInt("DaLogin")==0) {
			Social.localUser.Authenticate((bool success) => {
			if (success) {
				PlayerPrefs.SetInt("DaLogin", 1);
			}
			});
		}
		// Counts every load of this scene, replays included, for the play-count achievements in
		// Start.
		PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew")+1);
	}
	/// <summary>
	/// Sets DoDaiBai and tiles per entry: in hard mode an entry shorter than two characters needs
	/// one tile and any other two, with entries 0 to 3 forced to 1 for the single-tile preset rows;
	/// in easy mode every entry needs one.
	/// </summary>
	void Init(string[] bdc) {
		DoDaiBai = bdc.Length;
		MotHai = new int[DoDaiBai];
		if (PlayerPrefs.GetInt("EasyMode")==0) {
			for (int toi=0 ; toi<DoDaiBai ; toi++) {
				if (bdc[toi].Length<2) {
					MotHai[toi] = 1;
				} else {MotHai[toi] = 2;}
			}
			MotHai[0]=1; MotHai[1]=1; MotHai[2]=1; MotHai[3]=1;
		} else {
			for (int toi=0 ; toi<DoDaiBai ; toi++) {
				MotHai[toi] = 1;
			}
		}
	}

	/// <summary>
	/// Tap on Button5, row 2 column 1. A black tile turns blue, scores and sets Kt5, and the number
	/// of set flags is compared with what the current entry needs. Any other sprite, white or
	/// already blue, ends the round.
	/// </summary>
	public void Button5Click() {
		
		gox = GameObject.Find("Button5");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt5 = true;
					CrScore++;
					// SL counts this step's tapped tiles; e.g. Kt7 already set by the other tile
					// of a pair gives 2, which completes a two-tile entry through ChuyenMau, while
					// 1 against 2 starts the KTPhim1 timer.
					int SL = 1;
					if (Kt6) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					// Wrong tap: rows stop, the round ends, and this button blinks red against
					// white from now.
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button5";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		// After a correct tap, a black tile in another row lower on screen than this one was
		// skipped: the round ends and that tile blinks.
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				// Buttons 5 to 8 share this row and height, so they are left out of the scan.
				if (x!=5 && x!=6 && x!=7 && x!=8) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// As Button5Click for column 2 (Kt6), and also the start tap: the first press while BienChay
	/// is 0 sets BatDau and hides the guide, and because Button6 holds the first preset black tile
	/// that press scores entry 0.
	/// </summary>
	public void Button6Click() {
		
		gox = GameObject.Find("Button6");
        imx = gox.GetComponent<Image>();
        if (BienChay==0) {
			BatDau = true;
			CanGuide.enabled = false;
		}
	if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt6 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button6";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=5 && x!=6 && x!=7 && x!=8) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Row 2, column 3: a correct tap sets Kt7 and counts the other three flags.
	/// </summary>
	public void Button7Click() {
		
		gox = GameObject.Find("Button7");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt7 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button7";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=5 && x!=6 && x!=7 && x!=8) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 2, column 4, setting Kt8; the flag checks run Kt5, Kt7, Kt6, which gives the same count.
	/// </summary>
	public void Button8Click() {
		
		gox = GameObject.Find("Button8");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt8 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button8";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=5 && x!=6 && x!=7 && x!=8) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 1, column 1. It sets Kt5 like every column-1 tile, so the pair check does not depend on
	/// which row holds the step; the skip scan leaves out Buttons 1 to 4.
	/// </summary>
	public void Button1Click() {
		
		gox = GameObject.Find("Button1");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt5 = true;
					CrScore++;
					int SL = 1;
					if (Kt6) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button1";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=1 && x!=2 && x!=3 && x!=4) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 1, column 2 (Kt6); a wrong tap blinks Button2.
	/// </summary>
	public void Button2Click() {
		
		gox = GameObject.Find("Button2");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt6 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button2";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=1 && x!=2 && x!=3 && x!=4) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Row 1, column 3 (Kt7); a wrong tap blinks Button3.
	/// </summary>
	public void Button3Click() {
		
		gox = GameObject.Find("Button3");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt7 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button3";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=1 && x!=2 && x!=3 && x!=4) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 1, column 4 (Kt8); a wrong tap blinks Button4.
	/// </summary>
	public void Button4Click() {
		
		gox = GameObject.Find("Button4");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt8 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button4";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=1 && x!=2 && x!=3 && x!=4) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 3, column 1 (Kt5); the skip scan leaves out Buttons 9 to 12.
	/// </summary>
	public void Button9Click() {
		
		gox = GameObject.Find("Button9");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt5 = true;
					CrScore++;
					int SL = 1;
					if (Kt6) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button9";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=9 && x!=10 && x!=11 && x!=12) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 3, column 2 (Kt6); a wrong tap blinks Button10.
	/// </summary>
	public void Button10Click() {
		
		gox = GameObject.Find("Button10");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt6 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button10";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=9 && x!=10 && x!=11 && x!=12) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Row 3, column 3 (Kt7); a wrong tap blinks Button11.
	/// </summary>
	public void Button11Click() {
		
		gox = GameObject.Find("Button11");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt7 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button11";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=9 && x!=10 && x!=11 && x!=12) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 3, column 4 (Kt8); a wrong tap blinks Button12.
	/// </summary>
	public void Button12Click() {
		
		gox = GameObject.Find("Button12");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt8 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button12";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=9 && x!=10 && x!=11 && x!=12) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 4, column 1 (Kt5); the skip scan leaves out Buttons 13 to 16.
	/// </summary>
	public void Button13Click() {
		
		gox = GameObject.Find("Button13");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt5 = true;
					CrScore++;
					int SL = 1;
					if (Kt6) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button13";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=13 && x!=14 && x!=15 && x!=16) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 4, column 2 (Kt6); a wrong tap blinks Button14.
	/// </summary>
	public void Button14Click() {
		
		gox = GameObject.Find("Button14");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt6 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button14";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=13 && x!=14 && x!=15 && x!=16) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 4, column 3 (Kt7); a wrong tap blinks Button15.
	/// </summary>
	public void Button15Click() {
		
		gox = GameObject.Find("Button15");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt7 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button15";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=13 && x!=14 && x!=15 && x!=16) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 4, column 4 (Kt8); a wrong tap blinks Button16.
	/// </summary>
	public void Button16Click() {
		
		gox = GameObject.Find("Button16");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt8 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button16";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=13 && x!=14 && x!=15 && x!=16) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 5, column 1 (Kt5); the skip scan leaves out Buttons 17 to 20.
	/// </summary>
	public void Button17Click() {
		
		gox = GameObject.Find("Button17");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt5 = true;
					CrScore++;
					int SL = 1;
					if (Kt6) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button17";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=17 && x!=18 && x!=19 && x!=20) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 5, column 2 (Kt6); a wrong tap blinks Button18.
	/// </summary>
	public void Button18Click() {
		
		gox = GameObject.Find("Button18");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt6 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button18";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=17 && x!=18 && x!=19 && x!=20) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 5, column 3 (Kt7); a wrong tap blinks Button19.
	/// </summary>
	public void Button19Click() {
		
		gox = GameObject.Find("Button19");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt7 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (Kt8) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button19";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=17 && x!=18 && x!=19 && x!=20) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Row 5, column 4 (Kt8); flags are counted in the order Kt5, Kt6, Kt7, which gives the same
	/// SL.
	/// </summary>
	public void Button20Click() {
		
		gox = GameObject.Find("Button20");
        imx = gox.GetComponent<Image>();
		if (BatDau) {
			if (!KetThuc) {
				if (imx.sprite == BlackS) {
					imx.sprite = BlueS;
					Kt8 = true;
					CrScore++;
					int SL = 1;
					if (Kt5) {
						SL++;
					}
					if (Kt6) {
						SL++;
					}
					if (Kt7) {
						SL++;
					}
					if (SL==MotHai[BienChay]) {
						ChuyenMau();
						KTPhim1 = false;
					} else {
						KTPhim1 = true;
						TGPhim1 = Time.time;
					}
				} else {
					Speed = 0f;
					
					KetThuc = true;
					BDDemBlink = Time.time;
					MauBiBlink = WhiteS;
					ButtonBiBlink = "Button20";
					PlayFail();
					KTBlink = true;
				}
			}
		}
		if (!KetThuc) {
			for (int x = 1; x < 21; x++) {
				if (x!=17 && x!=18 && x!=19 && x!=20) {
					gox1 = GameObject.Find("Button" + x);
					imx1 = gox1.GetComponent<Image>();
					if (imx1.sprite == BlackS) {
						if ((gox.transform.position.y > gox1.transform.position.y) && (!KetThuc)){
							Speed = 0f;
							
							KetThuc = true;
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button"+x;
							PlayFail();
							KTBlink = true;
						}
					}
				}
			}
		}
	}



	/// <summary>
	/// Completes a step: plays each note code of entry BienChay, clears the column flags for the
	/// next step, and advances BienChay, wrapping so the song loops.
	/// </summary>
	void ChuyenMau() {
		// Codes are read two digits at a time; e.g. 0003 plays code 0, then code 3. Codes of 80 or
		// more, such as the 99 CharToNum gives an unknown character, play nothing.
		for (int a = 0; a < BaiDuocChon[BienChay].Length/2 ; a++) {
			int SoPhim = int.Parse(BaiDuocChon[BienChay].Substring( a*2 , 2) );
			if (SoPhim<80) {
				// E.g. code 12, slot 3, chedosound 0 plays Au[12*8+4+3] = Au[103]; the slot then
				// advances and wraps from 8 to 0.
				Au[SoPhim*8+4+BienChayAu[SoPhim]+chedosound].Play();
				BienChayAu[SoPhim]++;
				if (BienChayAu[SoPhim]==8) {
					BienChayAu[SoPhim] = 0;
				}
			}
		}
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		// With DoDaiBai 50, BienChay 49 goes back to 0.
		if (BienChay<DoDaiBai-1) {
			BienChay++;
		} else {
			BienChay = 0;
		}
	}

	/// <summary>
	/// Writes the score on the end panel and plays codes 10, 20 and 30 together at their current
	/// slots without advancing them; with slots 0 and chedosound 0 these are Au[84], Au[164] and
	/// Au[244].
	/// </summary>
	void PlayFail() {
		Text textGO = ScoreGO.GetComponent<Text>();
		textGO.text = CrScore.ToString();
		Au[10*8+4 + BienChayAu[10] + chedosound].Play();
		Au[20*8+4 + BienChayAu[20] + chedosound].Play();
		Au[30*8+4 + BienChayAu[30] + chedosound].Play();
	}
	
	/// <summary>
	/// Called each frame while KTBlink is set; switches the named button between red and the given
	/// sprite every tenth of a second. Time.time 3.14 gives 31, odd, so red; 3.21 gives 32, so the
	/// sprite.
	/// </summary>
	void BlinkB(string BtBl, Sprite Colo) {
		bti = GameObject.Find(BtBl);
		imi = bti.GetComponent<Image>();
		if ((int)(Time.time*10)%2==1) {
			imi.sprite = RedS;
		}
		else {
			imi.sprite = Colo;
		}
	}
	
	/// <summary>
	/// Each frame: one-time settlement after a loss, pause toggle, ad and wait timing, blink and
	/// end panel, the two-tile timeout, then the fall and recycling of rows while a round runs.
	/// </summary>
	void Update() {
		// Runs in the first frame after KetThuc is set by any path: the score is added to
		// Diamonds, and if above the stored best it becomes the new best with the green panel and
		// sound.
		if (KetThuc && !KTSetKetThuc) {
			KTSetKetThuc = true;
			CanGuide.enabled = false;
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds")+CrScore);
			TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
			if (CrScore>PlayerPrefs.GetInt(HIGHSCORE)) {
				imi = ImageGO.GetComponent<Image>();
				imi.sprite = GreenS;
				PlayerPrefs.SetInt(HIGHSCORE, CrScore);
				textnewbest = EasyGO.GetComponent<Text>();
				textnewbest.text = "NEW BEST SCORE";
				KTHighScore = true;
				Text textGO = ScoreGO.GetComponent<Text>();
				textGO.text = CrScore.ToString();
				HSS.Play();
			} else {
				
				imi = ImageGO.GetComponent<Image>();
				imi.sprite = RedS;
				Text textgog = EasyGO.GetComponent<Text>();
				textgog.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
				textgog = ScoreGO.GetComponent<Text>();
				textgog.text = CrScore.ToString();
				FailS.Play();
			}
		}
		// Escape toggles the quit canvas and freezes or resumes time; with timeScale 0 deltaTime
		// is 0, so rows stop while the canvas is open.
		if (Input.GetKeyDown(KeyCode.Escape)) {
            ClickS.Play();
            if (!CanQuit.enabled) {
            	CanQuit.enabled = true;
            	Time.timeScale = 0f;
            } else {
            	CanQuit.enabled = false;
            	Time.timeScale = 1f;
            }
        }
		// Without the no-ads purchase: the wait canvas shows if a frame lands between 0.9 and 1.1
		// s after the loss, the interstitial is requested after 1.3 s, and the wait canvas hides
		// after 1.4 s (tgblink).
		if (KetThuc && PlayerPrefs.GetInt("DaNoAds")==0) {
			if ((Time.time - BDDemBlink>0.9f)&&(Time.time - BDDemBlink<1.1f)&&(!kthiencanwait)) {
				CanWait.enabled = true;
				kthiencanwait = true;
        	}
			if ((Time.time - BDDemBlink>tgblink)&&(kthiencanwait)) {
				CanWait.enabled = false;
				kthiencanwait = false;
			}
			if ((Time.time - BDDemBlink>1.3f)&&(!kthienqc)) {
				AdmobVNTIS_Interstitial._showInterstitialImmediately();
				kthienqc = true;
			}
		}
		// The failed tile blinks until, 1.4 s after the loss, the end canvas replaces the play
		// canvas.
		if (KTBlink) {
			BlinkB(ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink>tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		// Shows the end canvas on the same 1.4 s timing when the round ended without KTBlink set.
		if (KetThuc && !KTBlink) {
			if (Time.time - BDDemBlink>tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		// The second tile of a two-tile step did not arrive within 0.2 s: the round ends and the
		// lowest black tile left on the board blinks.
		if (KTPhim1 && Time.time-TGPhim1>TGGiuaHaiPhim) {
			Speed = 0f;
			// DNN keeps the lowest y found so far; lowest stays 1 if no black tile remains.
			float DNN = 99999;
			int lowest = 1;
			for (int x = 1; x < 21; x++) {
				gox = GameObject.Find("Button" + x);
				imx = gox.GetComponent<Image>();
				if (imx.sprite == BlackS) {
					if (gox.transform.position.y<DNN) {
						DNN = gox.transform.position.y;
						lowest = x; 
					}
				}
			}
			
			KTPhim1 = false;
			ButtonBiBlink = "Button"+lowest;
			MauBiBlink = BlackS;
			BDDemBlink = Time.time;
			KTBlink = true;
			PlayFail();
			KetThuc = true;
		}
		// While a round runs every row falls. A row that drops a row step below the Button1 height
		// goes back up on top and is painted with the next entry; if a black tile is still in it,
		// the round ends instead and that row becomes NhomBi.
		if (BatDau && !KetThuc) {
			// Every button moves down by Speed*deltaTime, so the fall rate does not depend on
			// frame rate; e.g. 815.6 units/s at 85 fps is about 9.6 per frame.
			for (int x = 1; x < 21; x++) {
				gox = GameObject.Find("Button" + x);
				Vt3Tam = gox.transform.position;
				Vt3Tam.y -= Speed*Time.deltaTime;
				gox.transform.position = Vt3Tam;
			}
			// Rows are tested by their first button, h = 1, 5, 9, 13, 17.
			for (int h = 1; h < 21; h += 4) {
				gox = GameObject.Find("Button" + h);
				for (int x = h; x < h+4; x++) {
					imx = GameObject.Find("Button" + x).GetComponent<Image>();
					// KTChuyenNguoc blocks further checks and recycling for the rest of this
					// frame, so NhomBi records only the first failing row.
					if (imx.sprite == BlackS && gox.transform.position.y < Vt3Day1.y - kc && !KTChuyenNguoc) {
						ButtonBiBlink = "Button" + x;
						MauBiBlink = BlackS;
						PlayFail();
						Speed = 0f;
						KTChuyenNguoc = true;
						NhomBi = h;
					}
				}
				// Recycle: advance to the next entry and the next RanDArray column, each wrapping,
				// then move the row up and repaint it.
				if (gox.transform.position.y < Vt3Day1.y - kc && !KTChuyenNguoc) {
					if (BienChayMau<DoDaiBai-1) {
						BienChayMau++;
					} else {
						BienChayMau = 0;
					}
					if (PosRD<100) {
						PosRD++;
					} else {
						PosRD = 0;
					}
					// Single-tile row, e.g. h 9 with RanDArray[PosRD] 3 paints Button11; Den2
					// equals Den1 unless the entry needs two tiles.
					int Den1 = h + RanDArray[PosRD] - 1;
					int Den2 = Den1;
					if (MotHai[BienChayMau]==2) {
						// Columns 1 and 3, 1 and 4, or 2 and 4, as Play2Script draws its doubles.
						int k1 = UnityEngine.Random.Range(0, 3);
						// k1 0 gives h and h+2, 1 gives h and h+3, 2 gives h+1 and h+3; for h 5
						// and k1 1 that is Buttons 5 and 8.
						Den1 = h + k1/2;
						Den2 = h + 2 + (k1+1)/2;
					}
					for (int x = h; x < h+4; x++) {
						gox1 = GameObject.Find("Button" + x);
						Vt3Tam1 = gox1.transform.position;
						// Five steps, the height of all five rows, puts the row just above the
						// current top row.
						Vt3Tam1.y += 5*kc;
						gox1.transform.position = Vt3Tam1;
						imx1 = gox1.GetComponent<Image>();
						if (x==Den1 || x==Den2) {
							imx1.sprite = BlackS;
						} else {
							imx1.sprite = WhiteS;
						}
					}
				}
			}
		}
		// Runs in the frame the missed row was found: all rows go up one step, the missed row is
		// placed at Button1's start height and cleared to white, and the round ends with
		// ButtonBiBlink blinking red against black.
		if (KTChuyenNguoc) {
			for (var i = 1; i<21; i++) {
				gox = GameObject.Find("Button" + i);
				Vt3Tam1 = gox.transform.position;
				Vt3Tam1.y += kc;
				gox.transform.position = Vt3Tam1;
			}
			for (var i = NhomBi; i<NhomBi+4; i++) {
				gox = GameObject.Find("Button" + i);
				Vt3Tam = gox.transform.position;
				Vt3Tam.y = Vt3Day1.y;
				gox.transform.position = Vt3Tam;
				imx = gox.GetComponent<Image>();
				imx.sprite = WhiteS;
			}
			KTChuyenNguoc = false;
			KetThuc = true;
			BDDemBlink = Time.time;
			KTBlink = true;
		}
		// Alpha follows sin(Time.time*40), a period of about 0.157 s, so the new-best text pulses.
		if (KTHighScore) {
			textnewbest.color = new Color(textnewbest.color.r,textnewbest.color.g,textnewbest.color.b,Mathf.Sin(Time.time*40f));
		}
	}
	
	/// <summary>
	/// Maps one song character to a two-digit code: the 61 listed characters give 00 to 60 in
	/// order, any other gives 99. The fixed two digits let ChuyenMau slice converted entries in
	/// pairs; e.g. '^' gives 10.
	/// </summary>
	public string CharToNum(char c) {
		string s = string.Empty;
		if (c == '1') {
			s="00";
		} else if (c == '!') {
			s="01";
		} else if (c == '2') {
			s="02";
		} else if (c == '@') {
			s="03";
		} else if (c == '3') {
			s="04";
		} else if (c == '4') {
			s="05";
		} else if (c == '$') {
			s="06";
		} else if (c == '5') {
			s="07";
		} else if (c == '%') {
			s="08";
		} else if (c == '6') {
			s="09";
		} else if (c == '^') {
			s="10";
		} else if (c == '7') {
			s="11";
		} else if (c == '8') {
			s="12";
		} else if (c == '*') {
			s="13";
		} else if (c == '9') {
			s="14";
		} else if (c == '(') {
			s="15";
		} else if (c == '0') {
			s="16";
		} else if (c == 'q') {
			s="17";
		} else if (c == 'Q') {
			s="18";
		} else if (c == 'w') {
			s="19";
		} else if (c == 'W') {
			s="20";
		} else if (c == 'e') {
			s="21";
		} else if (c == 'E') {
			s="22";
		} else if (c == 'r') {
			s="23";
		} else if (c == 't') {
			s="24";
		} else if (c == 'T') {
			s="25";
		} else if (c == 'y') {
			s="26";
		} else if (c == 'Y') {
			s="27";
		} else if (c == 'u') {
			s="28";
		} else if (c == 'i') {
			s="29";
		} else if (c == 'I') {
			s="30";
		} else if (c == 'o') {
			s="31";
		} else if (c == 'O') {
			s="32";
		} else if (c == 'p') {
			s="33";
		} else if (c == 'P') {
			s="34";
		} else if (c == 'a') {
			s="35";
		} else if (c == 's') {
			s="36";
		} else if (c == 'S') {
			s="37";
		} else if (c == 'd') {
			s="38";
		} else if (c == 'D') {
			s="39";
		} else if (c == 'f') {
			s="40";
		} else if (c == 'g') {
			s="41";
		} else if (c == 'G') {
			s="42";
		} else if (c == 'h') {
			s="43";
		} else if (c == 'H') {
			s="44";
		} else if (c == 'j') {
			s="45";
		} else if (c == 'J') {
			s="46";
		} else if (c == 'k') {
			s="47";
		} else if (c == 'l') {
			s="48";
		} else if (c == 'L') {
			s="49";
		} else if (c == 'z') {
			s="50";
		} else if (c == 'Z') {
			s="51";
		} else if (c == 'x') {
			s="52";
		} else if (c == 'c') {
			s="53";
		} else if (c == 'C') {
			s="54";
		} else if (c == 'v') {
			s="55";
		} else if (c == 'V') {
			s="56";
		} else if (c == 'b') {
			s="57";
		} else if (c == 'B') {
			s="58";
		} else if (c == 'n') {
			s="59";
		} else if (c == 'm') {
			s="60";
		} else {
			s = "99";
		}
		return s;
		
	}

	/// <summary>
	/// Plays the native sound whose id sits in s at the character's code, in the same order as
	/// CharToNum, and stores the returned id in p at that code; unlisted characters do nothing.
	/// </summary>
	void PlayPiano(char C) {
		switch(C) {
			case '1': p[0] = AndroidNativeAudio.play(s[0],1f,-1f,1,0,1f); break;
			case '!': p[1] = AndroidNativeAudio.play(s[1],1f,-1f,1,0,1f); break;
			case '2': p[2] = AndroidNativeAudio.play(s[2],1f,-1f,1,0,1f); break;
			case '@': p[3] = AndroidNativeAudio.play(s[3],1f,-1f,1,0,1f); break;
			case '3': p[4] = AndroidNativeAudio.play(s[4],1f,-1f,1,0,1f); break;
			case '4': p[5] = AndroidNativeAudio.play(s[5],1f,-1f,1,0,1f); break;
			case '$': p[6] = AndroidNativeAudio.play(s[6],1f,-1f,1,0,1f); break;
			case '5': p[7] = AndroidNativeAudio.play(s[7],1f,-1f,1,0,1f); break;
			case '%': p[8] = AndroidNativeAudio.play(s[8],1f,-1f,1,0,1f); break;
			case '6': p[9] = AndroidNativeAudio.play(s[9],1f,-1f,1,0,1f); break;
			case '^': p[10] = AndroidNativeAudio.play(s[10],1f,-1f,1,0,1f); break;
			case '7': p[11] = AndroidNativeAudio.play(s[11],1f,-1f,1,0,1f); break;
			case '8': p[12] = AndroidNativeAudio.play(s[12],1f,-1f,1,0,1f); break;
			case '*': p[13] = AndroidNativeAudio.play(s[13],1f,-1f,1,0,1f); break;
			case '9': p[14] = AndroidNativeAudio.play(s[14],1f,-1f,1,0,1f); break;
			case '(': p[15] = AndroidNativeAudio.play(s[15],1f,-1f,1,0,1f); break;
			case '0': p[16] = AndroidNativeAudio.play(s[16],1f,-1f,1,0,1f); break;
			case 'q': p[17] = AndroidNativeAudio.play(s[17],1f,-1f,1,0,1f); break;
			case 'Q': p[18] = AndroidNativeAudio.play(s[18],1f,-1f,1,0,1f); break;
			case 'w': p[19] = AndroidNativeAudio.play(s[19],1f,-1f,1,0,1f); break;
			case 'W': p[20] = AndroidNativeAudio.play(s[20],1f,-1f,1,0,1f); break;
			case 'e': p[21] = AndroidNativeAudio.play(s[21],1f,-1f,1,0,1f); break;
			case 'E': p[22] = AndroidNativeAudio.play(s[22],1f,-1f,1,0,1f); break;
			case 'r': p[23] = AndroidNativeAudio.play(s[23],1f,-1f,1,0,1f); break;
			case 't': p[24] = AndroidNativeAudio.play(s[24],1f,-1f,1,0,1f); break;
			case 'T': p[25] = AndroidNativeAudio.play(s[25],1f,-1f,1,0,1f); break;
			case 'y': p[26] = AndroidNativeAudio.play(s[26],1f,-1f,1,0,1f); break;
			case 'Y': p[27] = AndroidNativeAudio.play(s[27],1f,-1f,1,0,1f); break;
			case 'u': p[28] = AndroidNativeAudio.play(s[28],1f,-1f,1,0,1f); break;
			case 'i': p[29] = AndroidNativeAudio.play(s[29],1f,-1f,1,0,1f); break;
			case 'I': p[30] = AndroidNativeAudio.play(s[30],1f,-1f,1,0,1f); break;
			case 'o': p[31] = AndroidNativeAudio.play(s[31],1f,-1f,1,0,1f); break;
			case 'O': p[32] = AndroidNativeAudio.play(s[32],1f,-1f,1,0,1f); break;
			case 'p': p[33] = AndroidNativeAudio.play(s[33],1f,-1f,1,0,1f); break;
			case 'P': p[34] = AndroidNativeAudio.play(s[34],1f,-1f,1,0,1f); break;
			case 'a': p[35] = AndroidNativeAudio.play(s[35],1f,-1f,1,0,1f); break;
			case 's': p[36] = AndroidNativeAudio.play(s[36],1f,-1f,1,0,1f); break;
			case 'S': p[37] = AndroidNativeAudio.play(s[37],1f,-1f,1,0,1f); break;
			case 'd': p[38] = AndroidNativeAudio.play(s[38],1f,-1f,1,0,1f); break;
			case 'D': p[39] = AndroidNativeAudio.play(s[39],1f,-1f,1,0,1f); break;
			case 'f': p[40] = AndroidNativeAudio.play(s[40],1f,-1f,1,0,1f); break;
			case 'g': p[41] = AndroidNativeAudio.play(s[41],1f,-1f,1,0,1f); break;
			case 'G': p[42] = AndroidNativeAudio.play(s[42],1f,-1f,1,0,1f); break;
			case 'h': p[43] = AndroidNativeAudio.play(s[43],1f,-1f,1,0,1f); break;
			case 'H': p[44] = AndroidNativeAudio.play(s[44],1f,-1f,1,0,1f); break;
			case 'j': p[45] = AndroidNativeAudio.play(s[45],1f,-1f,1,0,1f); break;
			case 'J': p[46] = AndroidNativeAudio.play(s[46],1f,-1f,1,0,1f); break;
			case 'k': p[47] = AndroidNativeAudio.play(s[47],1f,-1f,1,0,1f); break;
			case 'l': p[48] = AndroidNativeAudio.play(s[48],1f,-1f,1,0,1f); break;
			case 'L': p[49] = AndroidNativeAudio.play(s[49],1f,-1f,1,0,1f); break;
			case 'z': p[50] = AndroidNativeAudio.play(s[50],1f,-1f,1,0,1f); break;
			case 'Z': p[51] = AndroidNativeAudio.play(s[51],1f,-1f,1,0,1f); break;
			case 'x': p[52] = AndroidNativeAudio.play(s[52],1f,-1f,1,0,1f); break;
			case 'c': p[53] = AndroidNativeAudio.play(s[53],1f,-1f,1,0,1f); break;
			case 'C': p[54] = AndroidNativeAudio.play(s[54],1f,-1f,1,0,1f); break;
			case 'v': p[55] = AndroidNativeAudio.play(s[55],1f,-1f,1,0,1f); break;
			case 'V': p[56] = AndroidNativeAudio.play(s[56],1f,-1f,1,0,1f); break;
			case 'b': p[57] = AndroidNativeAudio.play(s[57],1f,-1f,1,0,1f); break;
			case 'B': p[58] = AndroidNativeAudio.play(s[58],1f,-1f,1,0,1f); break;
			case 'n': p[59] = AndroidNativeAudio.play(s[59],1f,-1f,1,0,1f); break;
			case 'm': p[60] = AndroidNativeAudio.play(s[60],1f,-1f,1,0,1f); break;
			default: break;
		}
	}
	
	/// <summary>
	/// Hides the quit canvas and restores timeScale, undoing Escape.
	/// </summary>
	public void ResumeClick() {
        ClickS.Play();
        Time.timeScale = 1f; 
		CanQuit.enabled = false;
    }
    
    /// <summary>
    /// Plays the click and opens the developer's listing on the store site.
    /// </summary>
    public void MoreGameClick() {
        ClickS.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
    }
    
    /// <summary>
    /// timeScale is global and survives scene loads, so it is reset to 1 before loading Menu in
    /// case the quit canvas froze time.
    /// </summary>
    public void HomeClick() {
        ClickS.Play();
        Time.timeScale = 1f; 
        SceneManager.LoadScene("Menu");
    }
    
    /// <summary>
    /// Reloads this scene; Awake and Start then rebuild the round and count another play.
    /// </summary>
    public void RePlayClick() {
        ClickS.Play();
        Time.timeScale = 1f; 
        SceneManager.LoadScene("Play1");
    }
    
    /// <summary>
    /// Application.Quit has no effect in the editor.
    /// </summary>
    public void QuitClick() {
        Application.Quit();
    }
    /// <summary>
    /// Builds an Android ACTION_SEND intent of type text/plain carrying subject and body, wraps it
    /// in a chooser titled Share Via and starts it from the current Unity activity through the
    /// Android Java bridge.
    /// </summary>
    private IEnumerator ShareAndroidText()
    {
         
         yield return new WaitForEndOfFrame();
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
         
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject> ("createChooser", intentObject, "Share Via");
        currentActivity.Call ("startActivity", jChooser);
    }
}
