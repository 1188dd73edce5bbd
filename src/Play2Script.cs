using System;
using UnityEngine;
using UnityEngine.UI; 
using UnityEngine.SceneManagement;
using System.Collections;
using System.IO;
using System.Collections.Generic;
using GooglePlayGames;

public class Play2Script : MonoBehaviour {

    int TongSoBaiHat = 112; // Tong so bai hat
	int DoDaiMin = 9999;
	string HIGHSCORE = "HighScorePlay2";
	
	float TGGiuaHaiPhim = 0.2f;
	float tgblink = 1.4f;

    public Sprite BlackS;
    public Sprite WhiteS;
    public Sprite TranS;
    public Sprite BlueS;
    public Sprite RedS;
    public Sprite GreenS;

	GameObject bti;
	GameObject btj;
	GameObject ImageGO;
	GameObject TextGO;
	GameObject EasyGO;
	GameObject ScoreGO;

	Image imi;
	Image imj;

	GameObject gox;
	Image imx;

	AudioSource ClickS;
	AudioSource FinishS;
	AudioSource FailS;
	AudioSource HSS;

	Text textSong;
	Text TextDM;
	Text textnewbest;

	float TGChuyenMau;
	bool KTChuyenMau;

	string subject = "Kpop Piano Tiles";
	string body = "Get Kpop Piano Tiles On GooglePlay: https://play.google.com/store/apps/details?id=obvevik.kpoppianotiles" + " " +
		              "Or Apple Store: https://itunes.apple.com/app/id1242732901";

	Canvas CanGO;
	Canvas CanPlay;
	Canvas CanGuide;
	Canvas CanNen;
	Canvas CanQuit;
	Canvas CanWait;


	AudioSource[] Au;
	bool KTPhim1;
	float TGPhim1;
	bool KTHighScore;

    public void ShareClick()
    {
		ClickS.Play();
		StartCoroutine(ShareAndroidText());
	
    }

    private System.Collections.IEnumerator ShareAndroidText()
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

        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", jChooser);
        

    }

    public void RateClick()
    {
		ClickS.Play();
        Application.OpenURL("market://details?id=obvevik.kpoppianotiles");
    }

	public void TopClick()
	{
		ClickS.Play();

        PlayGamesPlatform.Activate();

        PlayerPrefs.SetInt("PlayGame", 1);
        #if UNITY_ANDROID
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                PlayerPrefs.SetInt("DaLogin", 1);
            }
        });
        #endif
        if (PlayerPrefs.GetInt("DaLogin")==0)
        {
            #if UNITY_ANDROID
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
            #endif
        }

        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_PLAY0_ID", (bool success) =>
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_PLAY1_ID", (bool success) =>
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_PLAY2_ID", (bool success) =>
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_PLAY3_ID", (bool success) =>
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_PLAY4_ID", (bool success) =>
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_PLAY5_ID", (bool success) =>
        {
        });
        Social.ShowLeaderboardUI();




	}

	private void setChonBai() {
        
		TextAsset mytxtData = (TextAsset)Resources.Load("input");
        
		tr = new StringReader(mytxtData.text);
        
		int idBai;

		string noteLine;
        do
        {
            idBai = Int32.Parse(tr.ReadLine());
            TenBai = tr.ReadLine();
			NgheSi = tr.ReadLine();
			noteLine = tr.ReadLine();
			
		} while (BaiChon_Id != idBai);
        int DD = 0;
		for (int i = 0; i < noteLine.Length; i++)
		{
			if (noteLine[i] == ',')
			{
				DD++;
			}
		}
		string[] entries = new string[DD];
		for (int j = 0; j < DD; j++)
		{
			entries[j] = string.Empty;
		}
		DD = 0;
		for (int k = 0; k < noteLine.Length; k++)
		{
			int l = k + 2;
			if (noteLine[k] == ',')
			{
				while (noteLine[l] != '"' && noteLine[l] != ',')
				{
					entries[DD] += noteLine[l];
					l++;
				}
				DD++;
			}
		}
		BaiDuocChon = entries;
	
        
    }

	void Start () {

        AdmobVNTIS._showBanner();


        kthienqc = false;

        if (PlayerPrefs.GetInt("DaLogin")==1)
        {
            
            if (PlayerPrefs.GetInt("Un1") == 0 && PlayerPrefs.GetInt("SoLanPlayNew")>10)
            {
                PlayerPrefs.SetInt("Un1",1);
                Social.ReportProgress("ACHIEVEMENT_1_ID",
                                                 100.0f, (bool success) => {
                                                 });
            }
            if (PlayerPrefs.GetInt("Un2") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 20)
            {
                PlayerPrefs.SetInt("Un2", 1);
                Social.ReportProgress("ACHIEVEMENT_2_ID",
                                                 100.0f, (bool success) => {
                                                 });
            }
            if (PlayerPrefs.GetInt("Un3") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 50)
            {
                PlayerPrefs.SetInt("Un3", 1);
                Social.ReportProgress("ACHIEVEMENT_3_ID",
                                                 100.0f, (bool success) => {
                                                 });
            }
            if (PlayerPrefs.GetInt("Un4") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 100)
            {
                PlayerPrefs.SetInt("Un4", 1);
                Social.ReportProgress("ACHIEVEMENT_4_ID",
                                                 100.0f, (bool success) => {
                                                 });
            }
            if (PlayerPrefs.GetInt("Un5") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 200)
            {
                PlayerPrefs.SetInt("Un5", 1);
                Social.ReportProgress("ACHIEVEMENT_5_ID",
                                                 100.0f, (bool success) => {
                                                 });
            }
            if (PlayerPrefs.GetInt("Un6") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 300)
            {
                PlayerPrefs.SetInt("Un6", 1);
                Social.ReportProgress("ACHIEVEMENT_6_ID",
                                                 100.0f, (bool success) => {
                                                 });
            }
            if (PlayerPrefs.GetInt("Un7") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 500)
            {
                PlayerPrefs.SetInt("Un7", 1);
                Social.ReportProgress("ACHIEVEMENT_7_ID",
                                                 100.0f, (bool success) => {
                                                 });
            }
            if (PlayerPrefs.GetInt("Un8") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 300 || PlayerPrefs.GetInt("HighScorePlay1") > 300)
                {
                    PlayerPrefs.SetInt("Un8", 1);
                    Social.ReportProgress("ACHIEVEMENT_8_ID",
                                                     100.0f, (bool success) => {
                                                     });
                }
            }
            if (PlayerPrefs.GetInt("Un9") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 600 || PlayerPrefs.GetInt("HighScorePlay1") > 600)
                {
                    PlayerPrefs.SetInt("Un9", 1);
                    Social.ReportProgress("ACHIEVEMENT_9_ID",
                                                     100.0f, (bool success) => {
                                                     });
                }
            }
            if (PlayerPrefs.GetInt("Un10") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2") <300 || PlayerPrefs.GetInt("HighScorePlay3") < 300)
                {
                    PlayerPrefs.SetInt("Un10", 1);
                    Social.ReportProgress("ACHIEVEMENT_10_ID",
                                                     100.0f, (bool success) => {
                                                     });
                }
            }
            if (PlayerPrefs.GetInt("Un11") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2") < 200 || PlayerPrefs.GetInt("HighScorePlay3") < 200)
                {
                    PlayerPrefs.SetInt("Un11", 1);
                    Social.ReportProgress("ACHIEVEMENT_11_ID",
                                                     100.0f, (bool success) => {
                                                     });
                }
            }
        }

        CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
        CanWait.enabled = false; 

        CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
		CanGO.enabled = false;
		
		CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
		CanPlay.enabled = true;

		CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
		CanGuide.enabled = true;

		CanNen = GameObject.Find("CanvasNen").GetComponent<Canvas>();
		CanNen.enabled = true;

		CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
		CanQuit.enabled = false;

		textSong = GameObject.Find("TextSong").GetComponent<Text>();
		TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();
		TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString();

		Text textm = GameObject.Find("TextMode").GetComponent<Text>();

		if (PlayerPrefs.GetInt("EasyMode") == 0)
		{
			textm.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay2";
		} else
		{
			HIGHSCORE = "HighScorePlay3";
			textm.text = "Tiles Easy";
		}

		ImageGO = GameObject.Find("ImageGO");
		TextGO = GameObject.Find("TextGO");
		EasyGO = GameObject.Find("EasyGO");
		ScoreGO = GameObject.Find("ScoreGO");

		Image ig = ImageGO.GetComponent<Image>();
		ig.sprite= RedS;
		Text txg = EasyGO.GetComponent<Text>();

		if (PlayerPrefs.GetInt (HIGHSCORE) < 9999) {
			txg.text = "BEST SCORE: " + PlayerPrefs.GetInt (HIGHSCORE).ToString ();}
		else {
			txg.text="BEST SCORE: ---";
		}

		txg = ScoreGO.GetComponent<Text> ();
		txg.text = string.Empty;

		Au = GetComponents<AudioSource>();

		//DEMO

		int k=6;
		GameObject gb = GameObject.Find("Button" + k.ToString());
		Image im = gb.GetComponent<Image>();
		im.sprite = BlackS;
		k=UnityEngine.Random.Range(9, 13);
		gb = GameObject.Find("Button" + k.ToString());
		im = gb.GetComponent<Image>();
		im.sprite = BlackS;
		k=UnityEngine.Random.Range(13, 17);
		gb = GameObject.Find("Button" + k.ToString());
		im = gb.GetComponent<Image>();
		im.sprite = BlackS;

		BaiChon_Id = PlayerPrefs.GetInt("BaiChon");
		if (BaiChon_Id==0)
		{
			SoBaiUnlock = 0;
			for (int i = 1; i < TongSoBaiHat; i++)
			{
				if (PlayerPrefs.GetInt("Buy" + i.ToString()) == 1)
				{
					SoBaiUnlock++;
				}
			}
			int ThuTu = UnityEngine.Random.Range(1, SoBaiUnlock + 1);
			int ThuTuBien = 0;
			for (int j = 1; j < TongSoBaiHat; j++)
			{
				if (PlayerPrefs.GetInt("Buy" + j.ToString()) == 1)
				{
					ThuTuBien++;
					if (ThuTuBien == ThuTu)
					{
						BaiChon_Id = j;
					}
				}
			}
		
			
		
		
		}
		setChonBai();
        Init(BaiDuocChon);
		textSong.text = TenBai + " (" + NgheSi + ")";

		ClickS = Au[0];
		FinishS = Au[1];
		FailS = Au[2];
		HSS = Au[3];



    }
	public int[] s = new int[61];
	public int[] p = new int[61];


	void Awake () {
		s = new int[61];
		p = new int[61];
		string nhacnen = "s";
		if (PlayerPrefs.GetInt("Piano")==0) {nhacnen="g";}

		if (PlayerPrefs.GetInt ("DaLoadSound") == 0) {
			AndroidNativeAudio.makePool();
			for (int i=0; i<61; i++) {
				s [i] = AndroidNativeAudio.load (nhacnen+(i+1).ToString()+ ".wav", false);
				PlayerPrefs.SetInt ("InitSound" + i.ToString (), s [i]);

			}
			PlayerPrefs.SetInt ("DaLoadSound", 1);
		} else {
			for (int i=0; i<61; i++) {
				s [i] = PlayerPrefs.GetInt ("InitSound" + i.ToString ());
			}
		}

		DoDaiMin = 212;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		if (PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin")==0)
		{
            #if UNITY_ANDROID
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
            #endif
        }
        PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);

    }


    //BaiHat

    string[] BaiDuocChon;

    //BaiHat
    
	public int ktint;
    private int BaiChon_Id;
    string TenBai;
    string NgheSi;
    StringReader tr;

    void Init(string[] bdc)
    {
        DoDaiBai = bdc.Length;
        MotHai = new int[DoDaiBai];
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                if (bdc[i].Length < 2)
                {
                    MotHai[i] = 1;
                }
                else
                {
                    MotHai[i] = 2;
                }
            }
            MotHai[0] = 1;
            MotHai[1] = 1;
            MotHai[2] = 1;
            MotHai[3] = 1;
        }
        else
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                MotHai[i] = 1;
            }
        }
    }

	int SoBaiUnlock;


	public int[] MotHai;
	public int DoDaiBai;
	
	public int BienChay;
	
	float DemBlink;
	public float BDDemBlink;
	bool KTBlink;
	
	string ButtonBiBlink;
	Sprite MauBiBlink;
	
	public int CrScore;
	float CS;
	
	public bool BatDau;
	public bool KetThuc;
	float BatDauDem;
	public float TongTG;
	public bool Kt5;
	public bool Kt6;
	public bool Kt7;
	public bool Kt8;

	


	public float Speed;



	bool kthienqc;
	bool kthiencanwait;
	bool KTKetThuc;
	



	public void Button5Click()
	{
		if (BienChay == 0)
		{
			BatDau = true;
			CanGuide.enabled = false;
			BatDauDem = Time.time;
		}
		
		if (BatDau && !KetThuc)
		{
			gox = GameObject.Find("Button5");
			imx = gox.GetComponent<Image>();
			if (imx.sprite == BlackS)
			{
				imx.sprite = BlueS;
				Kt5 = true;
				int k = 1;
				if (Kt6)
				{
					k++;
				}
				if (Kt7)
				{
					k++;
				}
				if (Kt8)
				{
					k++;
				}
				if ((k == MotHai[BienChay]) )
				{
					KTChuyenMau = true;
					TGChuyenMau = Time.time;
					KTPhim1 = false;

				}
				else
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
					BatDauDem = BatDauDem + 0.05f;
				}
			}
			else
			{

				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink= "Button5";
				PlayFail();
				FailS.Play();
				KTBlink = true;
			}
		}
	}
	public void Button6Click()
	{
		if (BienChay == 0)
		{
			BatDau = true;
			CanGuide.enabled = false;
			BatDauDem = Time.time;
		}
		if (BatDau && !KetThuc)
		{
			gox = GameObject.Find("Button6");
			imx = gox.GetComponent<Image>();
			if (imx.sprite == BlackS)
			{
				Kt6 = true;
				imx.sprite = BlueS;
				int k = 1;
				if (Kt5)
				{
					k++;
				}
				if (Kt7)
				{
					k++;
				}
				if (Kt8)
				{
					k++;
				}
				if ((k == MotHai[BienChay]) )
				{
					KTChuyenMau = true;
					TGChuyenMau = Time.time;
					KTPhim1 = false;
				}
				else
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
					BatDauDem = BatDauDem + 0.05f;
				}
			}
			else
			{
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink= "Button6";
				PlayFail();
				FailS.Play();
				KTBlink = true;
			}
		}
	}
	public void Button7Click()
	{
		if (BienChay == 0)
		{
			BatDau = true;
			CanGuide.enabled = false;
			BatDauDem = Time.time;
		}
		if (BatDau && !KetThuc)
		{
			gox = GameObject.Find("Button7");
			imx = gox.GetComponent<Image>();
			if (imx.sprite == BlackS)
			{
				Kt7 = true;
				imx.sprite = BlueS;
				int k = 1;
				if (Kt6)
				{
					k++;
				}
				if (Kt5)
				{
					k++;
				}
				if (Kt8)
				{
					k++;
				}
				if ((k == MotHai[BienChay]) )
				{
					KTChuyenMau = true;
					TGChuyenMau = Time.time;
					KTPhim1 = false;
				}
				else
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
					BatDauDem = BatDauDem + 0.05f;
				}
			}
			else
			{
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink= "Button7";
				KTBlink = true;
				PlayFail();
				FailS.Play();
			}
		}
	}

	public void Button8Click()
	{


		if (BienChay == 0)
		{
			BatDau = true;
			CanGuide.enabled = false;
			BatDauDem = Time.time;
		}
		if (BatDau && !KetThuc)
		{
			gox = GameObject.Find("Button8");
			imx = gox.GetComponent<Image>();
			if (imx.sprite == BlackS)
			{
				imx.sprite = BlueS;
				Kt8 = true;
				int k = 1;
				if (Kt6)
				{
					k++;
				}
				if (Kt7)
				{
					k++;
				}
				if (Kt5)
				{
					k++;
				}
				if ((k == MotHai[BienChay]) )
				{
					KTChuyenMau = true;
					TGChuyenMau = Time.time;
					KTPhim1 = false;
				}
				else
				{
					KTPhim1 = true;
					TGPhim1 = Time.time;
					BatDauDem = BatDauDem + 0.05f;
				}
			}
			else
			{
				KetThuc = true;
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink= "Button8";
				KTBlink = true;
				KetThuc = true;
				PlayFail();
				FailS.Play();
			}
		}
	}
	
	void ChuyenMau()
	{
		for (int i = 0; i < BaiDuocChon[BienChay].Length; i++)
		{
			PlayPiano(BaiDuocChon[BienChay][i]);
		}
	
		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		BienChay++;
		int k = 1;
		for (int j = 1; j <= 12; j++)
		{
			bti = GameObject.Find("Button" + j.ToString());
			imi = bti.GetComponent<Image>();
			btj = GameObject.Find("Button" + (j + 4).ToString());
			imj = btj.GetComponent<Image>();
			imi.sprite = imj.sprite;
		}


		if (BienChay < DoDaiBai - 2)
		{
			if (MotHai[BienChay + 2] == 2)
			{
				GameObject gb1 = GameObject.Find("Button13");
				GameObject gb2 = GameObject.Find("Button14");
				GameObject gb3 = GameObject.Find("Button15");
				GameObject gb4 = GameObject.Find("Button16");

				Image im1 = gb1.GetComponent<Image>();
				Image im2 = gb2.GetComponent<Image>();
				Image im3 = gb3.GetComponent<Image>();
				Image im4 = gb4.GetComponent<Image>();
				int k1 = UnityEngine.Random.Range(0, 3);
				if (k1 == 0)
				{
					im1.sprite = BlackS;
					im2.sprite = WhiteS;
					im3.sprite = BlackS;
					im4.sprite = WhiteS;

				
				}
				else
					if (k1 == 1)
				{
					im1.sprite = BlackS;
					im2.sprite = WhiteS;
					im3.sprite = WhiteS;
					im4.sprite = BlackS;
				}
				else
					if (k1 == 2)
				{
					im1.sprite = WhiteS;
					im2.sprite = BlackS;
					im3.sprite = WhiteS;
					im4.sprite = BlackS;
					
				}

				
			}
			else

			{
				k = UnityEngine.Random.Range(13, 17);
				GameObject gb = GameObject.Find("Button" + k.ToString());
				Image im = gb.GetComponent<Image>();
				im.sprite = BlackS;
				for (int i = 13; i < 17; i++)
				{
					if (i != k)
					{
						GameObject gb2 = GameObject.Find("Button" + i.ToString());
						Image im2 = gb2.GetComponent<Image>();
						im2.sprite = WhiteS;
					}
				}
			}
		}
		else
		{
			if (BienChay == DoDaiBai - 2)
			{
				GameObject gb = GameObject.Find("Button13");
				Image im = gb.GetComponent<Image>();
				im.sprite = TranS;
				gb = GameObject.Find("Button14");
				im = gb.GetComponent<Image>();
				im.sprite = TranS;
				gb = GameObject.Find("Button15");
				im = gb.GetComponent<Image>();
				im.sprite = TranS;
				gb = GameObject.Find("Button16");
				im = gb.GetComponent<Image>();
				im.sprite = TranS;
			}
			else
			{
				if (BienChay == DoDaiBai - 1)
				{
					GameObject gb = GameObject.Find("Button9");
					Image im = gb.GetComponent<Image>();
					im.sprite = TranS;
					gb = GameObject.Find("Button10");
					im = gb.GetComponent<Image>();
					im.sprite = TranS;
					gb = GameObject.Find("Button11");
					im = gb.GetComponent<Image>();
					im.sprite = TranS;
					gb = GameObject.Find("Button12");
					im = gb.GetComponent<Image>();
					im.sprite = TranS;
				}
				else
				{
					if (BienChay == DoDaiBai)
					{
						GameObject gb = GameObject.Find("Button5");
						Image im = gb.GetComponent<Image>();
						im.sprite = TranS;
						gb = GameObject.Find("Button6");
						im = gb.GetComponent<Image>();
						im.sprite = TranS;
						gb = GameObject.Find("Button7");
						im = gb.GetComponent<Image>();
						im.sprite = TranS;
						gb = GameObject.Find("Button8");
						im = gb.GetComponent<Image>();
						im.sprite = TranS;

						KetThuc = true;
						BDDemBlink = Time.time;

						if (PlayerPrefs.GetInt(HIGHSCORE) > CrScore)
						{
						PlayerPrefs.SetInt(HIGHSCORE, CrScore);
						KTHighScore = true;
						textnewbest = EasyGO.GetComponent<Text>();
						textnewbest.text = "NEW BEST SCORE";
						HSS.Play();
						imi = ImageGO.GetComponent<Image>();
						imi.sprite = GreenS;
						Text txg = ScoreGO.GetComponent<Text>();
						txg.text = CrScore.ToString();
					}
					else
					{
						FinishS.Play();
						imi = ImageGO.GetComponent<Image>();
						imi.sprite = GreenS;
						Text txg = EasyGO.GetComponent<Text>();
						txg.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
						txg = ScoreGO.GetComponent<Text>();
						txg.text = CrScore.ToString();

					}

				
					}


				}
			}
		}

        

    }




	void PlayFail()
	{
		Text txg = ScoreGO.GetComponent<Text>();
		txg.text = ((100 * BienChay) / DoDaiBai).ToString() + "%";

		p[10] = AndroidNativeAudio.play(s[10], 1.0f, -1.0f ,1, 0, 1.0f);
		p[20] = AndroidNativeAudio.play(s[20], 1.0f, -1.0f ,1, 0, 1.0f);
		p[30] = AndroidNativeAudio.play(s[30], 1.0f, -1.0f ,1, 0, 1.0f);

	}

	void BlinkB(string BtBl, Sprite Colo)
	{
		bti = GameObject.Find(BtBl);
		imi = bti.GetComponent<Image>();
		if ((int)(Time.time * 10) % 2 == 1)
		{
			imi.sprite = RedS;
		}
		else
		{
			imi.sprite = Colo;
		}
	}
	
	bool KTHienCanvasQC;
	float TGQC;
	void Update () {

		if (Input.GetKeyDown(KeyCode.Escape)) { 
		
			ClickS.Play();
			if (CanQuit.enabled==false) {CanQuit.enabled=true; Time.timeScale = 0;}
			else {CanQuit.enabled=false;Time.timeScale=1;}
		
		}
		if (KetThuc && KTKetThuc==false)
		{
			KTKetThuc = true;
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
			TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString();
		}
        if (BatDau && !KetThuc)
        {
            TongTG = Time.time - BatDauDem;
            CS = ((TongTG / DoDaiBai * 1000) / (1 + 0.1f * DoDaiBai / DoDaiMin));
        }

        if (KTChuyenMau)
		{
			if (Time.time - TGChuyenMau > 0.05f)
			{
				ChuyenMau();
				KTChuyenMau = false;
			}
		}


		if ((KetThuc) && (PlayerPrefs.GetInt("DaNoAds")==0)) {
			if (Time.time - BDDemBlink > 0.9f && Time.time - BDDemBlink < 1.1f && kthiencanwait==false)
            {
                CanWait.enabled = true;
                kthiencanwait = true;
             }
			if (Time.time - BDDemBlink > tgblink && (kthiencanwait==true))
            {
                CanWait.enabled = false;
                kthiencanwait = false;
            }


			if (Time.time - BDDemBlink > 1.3f && (kthienqc==false))
            {
                AdmobVNTIS_Interstitial._showInterstitialImmediately();
				kthienqc = true;
			}
						
		}
		if (KTBlink) {
			BlinkB (ButtonBiBlink, MauBiBlink);
			if (Time.time - BDDemBlink > tgblink) { 
				CanGO.enabled = true; CanPlay.enabled = false; CanNen.enabled = false;
			}
		}


		if (KTHighScore) { textnewbest.color = new Color (textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin (Time.time * 40)); 
			}
		if (KetThuc && KTBlink==false) {
			if (Time.time - BDDemBlink > tgblink) { 
				CanGO.enabled = true; CanPlay.enabled = false; CanNen.enabled = false;
			}
		}


		if (KTPhim1 && (Time.time - TGPhim1 > TGGiuaHaiPhim)) {
			for (int i = 5; i < 9; i++) {
				gox = GameObject.Find ("Button" + i.ToString ());
				imx = gox.GetComponent<Image> ();
				if (imx.sprite == BlackS) {
					KTPhim1 = false;
					ButtonBiBlink= "Button"+i.ToString ();
					MauBiBlink = BlackS;
					BDDemBlink = Time.time;
					KTBlink = true;

					PlayFail();
					KetThuc = true;

					FailS.Play();

				}
			}
		}

		CrScore=(int)CS; //Tinh lai score tren from
		

	}

	void PlayPiano(char C)
	{
		switch (C)
		{
		case '1':
			{ 
			
				p[0] = AndroidNativeAudio.play(s[0], 1.0f, -1.0f ,1, 0, 1.0f);
				break; 
		
			}
		case '!':
			{
				p[1] = AndroidNativeAudio.play(s[1], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '2':
			{
				p[2] = AndroidNativeAudio.play(s[2], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '@':
			{
				p[3] = AndroidNativeAudio.play(s[3], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '3':
			{
				p[4] = AndroidNativeAudio.play(s[4], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '4':
			{
				p[5] = AndroidNativeAudio.play(s[5], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '$':
			{
				p[6] = AndroidNativeAudio.play(s[6], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '5':
			{
				p[7] = AndroidNativeAudio.play(s[7], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '%':
			{
				p[8] = AndroidNativeAudio.play(s[8], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '6':
			{
				p[9] = AndroidNativeAudio.play(s[9], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '^':
			{
				p[10] = AndroidNativeAudio.play(s[10], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '7':
			{
				p[11] = AndroidNativeAudio.play(s[11], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '8':
			{
				p[12] = AndroidNativeAudio.play(s[12], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '*':
			{
				p[13] = AndroidNativeAudio.play(s[13], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '9':
			{
				p[14] = AndroidNativeAudio.play(s[14], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '(':
			{
				p[15] = AndroidNativeAudio.play(s[15], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case '0':
			{
				p[16] = AndroidNativeAudio.play(s[16], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
			
		case 'q':
			{
				p[17] = AndroidNativeAudio.play(s[17], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'Q':
			{
				p[18] = AndroidNativeAudio.play(s[18], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'w':
			{
				p[19] = AndroidNativeAudio.play(s[19], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'W':
			{
				p[20] = AndroidNativeAudio.play(s[20], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'e':
			{
				p[21] = AndroidNativeAudio.play(s[21], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'E':
			{
				p[22] = AndroidNativeAudio.play(s[22], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'r':
			{
				p[23] = AndroidNativeAudio.play(s[23], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 't':
			{
				p[24] = AndroidNativeAudio.play(s[24], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'T':
			{
				p[25] = AndroidNativeAudio.play(s[25], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'y':
			{
				p[26] = AndroidNativeAudio.play(s[26], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'Y':
			{
				p[27] = AndroidNativeAudio.play(s[27], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'u':
			{
				p[28] = AndroidNativeAudio.play(s[28], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'i':
			{
				p[29] = AndroidNativeAudio.play(s[29], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'I':
			{
				p[30] = AndroidNativeAudio.play(s[30], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'o':
			{
				p[31] = AndroidNativeAudio.play(s[31], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'O':
			{
				p[32] = AndroidNativeAudio.play(s[32], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'p':
			{
				p[33] = AndroidNativeAudio.play(s[33], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'P':
			{
				p[34] = AndroidNativeAudio.play(s[34], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'a':
			{
				p[35] = AndroidNativeAudio.play(s[35], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 's':
			{

				p[36] = AndroidNativeAudio.play(s[36], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'S':
			{
				p[37] = AndroidNativeAudio.play(s[37], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'd':
			{
				p[38] = AndroidNativeAudio.play(s[38], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'D':
			{
				p[39] = AndroidNativeAudio.play(s[39], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'f':
			{
				p[40] = AndroidNativeAudio.play(s[40], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'g':
			{
				p[41] = AndroidNativeAudio.play(s[41], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'G':
			{
				p[42] = AndroidNativeAudio.play(s[42], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'h':
			{
				p[43] = AndroidNativeAudio.play(s[43], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'H':
			{
				p[44] = AndroidNativeAudio.play(s[44], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'j':
			{
				p[45] = AndroidNativeAudio.play(s[45], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'J':
			{
				p[46] = AndroidNativeAudio.play(s[46], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'k':
			{
				p[47] = AndroidNativeAudio.play(s[47], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'l':
			{
				p[48] = AndroidNativeAudio.play(s[48], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'L':
			{
				p[49] = AndroidNativeAudio.play(s[49], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'z':
			{
				p[50] = AndroidNativeAudio.play(s[50], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'Z':
			{
				p[51] = AndroidNativeAudio.play(s[51], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'x':
			{
				p[52] = AndroidNativeAudio.play(s[52], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'c':
			{
				p[53] = AndroidNativeAudio.play(s[53], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'C':
			{
				p[54] = AndroidNativeAudio.play(s[54], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'v':
			{
				p[55] = AndroidNativeAudio.play(s[55], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'V':
			{
				p[56] = AndroidNativeAudio.play(s[56], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'b':
			{
				p[57] = AndroidNativeAudio.play(s[57], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'B':
			{
				p[58] = AndroidNativeAudio.play(s[58], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'n':
			{
				p[59] = AndroidNativeAudio.play(s[59], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		case 'm':
			{
				p[60] = AndroidNativeAudio.play(s[60], 1.0f, -1.0f ,1, 0, 1.0f);
				break;
			}
		default:
			{
				break;}
		}
	}

	public void ResumeClick()
	{
		ClickS.Play();
		Time.timeScale = 1;
		CanQuit.enabled = false;

	}
	public void MoreGameClick()
	{
		ClickS.Play();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");

	}
	public void HomeClick()
	{
		
		for (int i=0; i<61; i++) {
			AndroidNativeAudio.unload(s[i]);
		}
		AndroidNativeAudio.releasePool();
		Time.timeScale = 1;

		SceneManager.LoadScene("Menu");

	}
	public void RePlayClick()
	{
		ClickS.Play();
		Time.timeScale = 1;
		SceneManager.LoadScene("Play2");

	}
	public void QuitClick()
	{
		Application.Quit();
	}
	
}
