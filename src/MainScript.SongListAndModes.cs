/*
 * Turns the song-list canvas into a stored song choice, handles the Escape key and starts play
 * scenes with a mode flag. SetHienBai reads titles and artists from the "input" text resource into
 * SetTenBai and SetNgheSi. It orders the list slots through ThuTuBai according to the PlayerPrefs
 * value "CachSapXep", then fills each slot's label and unlocks the slots whose "Buy" flag is set.
 * The slot handlers write ThuTuBai[slot] to "BaiChon" and close CanSong, so they read whatever
 * ordering SetHienBai last built; MoreSongClick and ReSort rebuild it. The Play handlers write
 * "EasyMode" and then call SceneManager.LoadScene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.IO;


public partial class MainScript : MonoBehaviour {
	/// <summary>
	/// Each numbered ButtonNNCC handler repeats this pattern for slot NN. It plays ClickS and
	/// stores ThuTuBai[NN] rather than NN under "BaiChon", so the saved value is the entry shown in
	/// that slot under the current sort. It then calls AdmobMIRETRA._showBanner and disables
	/// CanSong. Example: with sort mode 3 and TongSoBaiHat 112, ThuTuBai[22] is 112 - 22 + 1 = 91,
	/// so slot 22 stores 91.
	/// </summary>
	public void Button22CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[22]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button23CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[23]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button24CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[24]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button25CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[25]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button26CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[26]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button27CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[27]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button28CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[28]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button29CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[29]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button30CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[30]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button31CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[31]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button32CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[32]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button33CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[33]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button34CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[34]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button35CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[35]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button36CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[36]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button37CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[37]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button38CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[38]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button39CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[39]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button40CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[40]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button41CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[41]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button42CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[42]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button43CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[43]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button44CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[44]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button45CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[45]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button46CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[46]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button47CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[47]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button48CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[48]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button49CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[49]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button50CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[50]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button51CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[51]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button52CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[52]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button53CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[53]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button54CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[54]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button55CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[55]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button56CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[56]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button57CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[57]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button58CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[58]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button59CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[59]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button60CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[60]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button61CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[61]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button62CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[62]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button63CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[63]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button64CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[64]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button65CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[65]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button66CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[66]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button67CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[67]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button68CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[68]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button69CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[69]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button70CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[70]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button71CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[71]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button72CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[72]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button73CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[73]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button74CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[74]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button75CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[75]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button76CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[76]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button77CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[77]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button78CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[78]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button79CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[79]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button80CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[80]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button81CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[81]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button82CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[82]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button83CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[83]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button84CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[84]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button85CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[85]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button86CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[86]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button87CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[87]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button88CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[88]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button89CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[89]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button90CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[90]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button91CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[91]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button92CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[92]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button93CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[93]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button94CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[94]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button95CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[95]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button96CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[96]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button97CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[97]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button98CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[98]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button99CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[99]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button100CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[100]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button101CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[101]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button102CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[102]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button103CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[103]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button104CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[104]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button105CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[105]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button106CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[106]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button107CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[107]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button108CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[108]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button109CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[109]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	public void Button110CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[110]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	/// <summary>
	/// This handler has the highest fixed index, ThuTuBai[111], so ThuTuBai needs at least 112
	/// elements. SetHienBai sizes it to TongSoBaiHat, so with a smaller count this index throws
	/// IndexOutOfRangeException.
	/// </summary>
	public void Button111CC(){
		ClickS.Play ();
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[111]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	/// <summary>
	/// Generic handler that works out the slot from the name of the currently selected UI object
	/// instead of using a fixed index. Unlike the numbered handlers, it does not play ClickS.
	/// </summary>
	public void ButtonCC(){
		// Drops the first six characters of the object name and keeps the rest, so "Button57"
		// gives "57". A name shorter than six characters makes Substring throw, and a non-numeric
		// remainder makes int.Parse on the next line throw.
		string slot = EventSystem.current.currentSelectedGameObject.name.Substring(6, EventSystem.current.currentSelectedGameObject.name.Length-6);
		// The parsed number is a slot index, and it is mapped through ThuTuBai just as in the
		// numbered handlers, so "Button57" stores ThuTuBai[57].
		PlayerPrefs.SetInt("BaiChon",ThuTuBai[int.Parse(slot)]);
		AdmobMIRETRA._showBanner ();
		CanSong.enabled = false;
	}
	/// <summary>
	/// Each Escape press closes one layer, in a fixed priority. CanADS is closed first. If it is
	/// not open, CanSong is closed instead.
	/// </summary>
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			ClickS.Play();
			if(CanADS.enabled){
				CanADS.enabled = false;
			}else if(CanSong.enabled){
				CanSong.enabled = false;
				// Closing CanSong this way calls _showBanner, the same call the slot handlers make
				// when they close it.
				AdmobMIRETRA._showBanner ();
			}else if(!CanQuit.enabled){
				// Only when neither CanADS nor CanSong is enabled does Escape toggle CanQuit, so a
				// second press while it is showing closes it again.
				CanQuit.enabled = true;
			}else{
				CanQuit.enabled = false;
			}
		}
	}
	/// <summary>
	/// Six play handlers pair each scene with both values of "EasyMode": Play0Cl and Play1Cl load
	/// "Play1" with 1 and 0, Play2Cl and Play3Cl load "Play2" with 0 and 1, and Play4Cl and Play5Cl
	/// load "Play3" with 1 and 0. The flag is written before SceneManager.LoadScene, so the new
	/// scene finds it already stored.
	/// </summary>
	public void Play0Cl(){
		ClickS.Play ();
		PlayerPrefs.SetInt ("EasyMode", 1);
		SceneManager.LoadScene ("Play1");
	}
	public void Play1Cl(){
		ClickS.Play ();
		PlayerPrefs.SetInt ("EasyMode", 0);
		SceneManager.LoadScene ("Play1");
	}
	public void Play2Cl(){
		ClickS.Play ();
		PlayerPrefs.SetInt ("EasyMode", 0);
		SceneManager.LoadScene ("Play2");
	}
	public void Play3Cl(){
		PlayerPrefs.SetInt ("EasyMode", 1);
		ClickS.Play ();
		SceneManager.LoadScene ("Play2");
	}
	public void Play4Cl(){
		PlayerPrefs.SetInt ("EasyMode", 1);
		ClickS.Play ();
		SceneManager.LoadScene ("Play3");
	}
	public void Play5Cl(){
		PlayerPrefs.SetInt ("EasyMode", 0);
		ClickS.Play ();
		SceneManager.LoadScene ("Play3");
	}
	/// <summary>
	/// Rebuilds the list data and the whole slot UI from scratch on each call. Entries and slots 0
	/// and 1 are never filled, so every loop runs from 2 to TongSoBaiHat - 1, and ThuTuBai[0] and
	/// ThuTuBai[1] stay 0.
	/// </summary>
	public void SetHienBai(){
		SetTenBai = new string[TongSoBaiHat];
		SetNgheSi = new string[TongSoBaiHat];
		ThuTuBai = new int[TongSoBaiHat];
		// Loads the text asset named "input" from a Resources folder. If no such asset exists,
		// Resources.Load returns null and reading GameData.text throws.
		TextAsset GameData = (TextAsset)Resources.Load("input");
		tr = new StringReader(GameData.text);
		Text txt;
		string inLine = "00";
		// The first four lines of the resource are read and discarded as a header before any entry
		// is parsed.
		inLine = tr.ReadLine();
		inLine = tr.ReadLine();
		inLine = tr.ReadLine();
		inLine = tr.ReadLine();
		for(int i=2;i<TongSoBaiHat;i++){
			inLine = tr.ReadLine();
			ThuTuBai[i] = i;
			inLine = tr.ReadLine();
			SetTenBai[i] = inLine;
			inLine = tr.ReadLine();
			SetNgheSi[i] = inLine;
			inLine = tr.ReadLine();
		}
		// Resets ThuTuBai to identity order. This order is kept when "CachSapXep" is 0 or any
		// value other than 1, 2 or 3.
		for(int i=2;i<TongSoBaiHat;i++){
			ThuTuBai[i] = i;
		}
		//----------------SAP XEP--------------
		if(PlayerPrefs.GetInt("CachSapXep")==1){
			// Mode 1 orders slots by title with an exchange sort. For each slot i, j walks from
			// the last slot down to i + 1 and swaps whenever the entry at j sorts before the one
			// at i, so slot i ends up holding the smallest remaining title.
			for(int i=2;i<TongSoBaiHat;i++){
				for(int j=TongSoBaiHat-1;j>i;j--){
					// Ordinal comparison sorts by character code, so uppercase letters come before
					// lowercase ones. The strict "<" never swaps equal titles. Trace with titles
					// C, A, B in slots 2, 3, 4: at i=2, j=4 swaps B and C, then j=3 swaps A and B,
					// giving A, B, C; at i=3 nothing moves.
					if(string.CompareOrdinal(SetTenBai[ThuTuBai[j]],SetTenBai[ThuTuBai[i]])<0){
						tempi = ThuTuBai[i];
						ThuTuBai[i] = ThuTuBai[j];
						ThuTuBai[j] = tempi;
					}
				}
			}
		}else if(PlayerPrefs.GetInt("CachSapXep")==2){
			// Mode 2 runs the same exchange sort keyed on SetNgheSi instead of the title.
			for(int i=2;i<TongSoBaiHat;i++){
				for(int j=TongSoBaiHat-1;j>i;j--){
					if(string.CompareOrdinal(SetNgheSi[ThuTuBai[j]],SetNgheSi[ThuTuBai[i]])<0){
						tempi = ThuTuBai[i];
						ThuTuBai[i] = ThuTuBai[j];
						ThuTuBai[j] = tempi;
					}
				}
			}
		}else if(PlayerPrefs.GetInt("CachSapXep")==3){
			for(int i=2;i<TongSoBaiHat;i++){
				// Mode 3 reverses the entry order. With TongSoBaiHat 5, slots 2, 3 and 4 get
				// entries 4, 3 and 2.
				ThuTuBai[i] = TongSoBaiHat - i + 1;
			}
		}
		//-------------HIEN BAI-------------
		for(int i=2;i<TongSoBaiHat;i++){
			// Each slot i needs a GameObject named "TextSong" plus i. If it is missing,
			// GameObject.Find returns null and GetComponent throws.
			txt = GameObject.Find("TextSong"+i.ToString()).GetComponent<Text>();
			// The label object is picked by slot number, but its text comes from the entry
			// ThuTuBai[i]. A null title or artist adds nothing to the concatenation, so such a
			// slot shows only the line break and brackets.
			txt.text = SetTenBai[ThuTuBai[i]]+"\n\r("+SetNgheSi[ThuTuBai[i]]+")";
		}
		//------------SET XUAT HIEN-----------
		for(int i=2;i<TongSoBaiHat;i++){
			// First locks every slot: the "ButtonBuy" image is shown, the Button component on
			// "Button" plus i is disabled, and the "ImageSong" image is shown. The next loop then
			// unlocks only the purchased entries.
			btt = GameObject.Find("ButtonBuy"+i.ToString()).GetComponent<Button>();
			btt.image.enabled = true;
			btt = GameObject.Find("Button"+i.ToString()).GetComponent<Button>();
			btt.enabled = false;
			imt = GameObject.Find("ImageSong"+i.ToString()).GetComponent<Image>();
			imt.enabled = true;
		}
		//------------BUY------------
		for(int i=2;i<TongSoBaiHat;i++){
			// The purchase flag is keyed by the entry index ThuTuBai[i], not the slot, so an
			// unlock follows the song when the sort order moves it to another slot. Unset keys
			// read as 0 and leave the slot locked.
			if(PlayerPrefs.GetInt("Buy"+ThuTuBai[i].ToString()) == 1 ){
				imt = GameObject.Find("ImageSong"+i.ToString()).GetComponent<Image>();
				imt.enabled = false;
				btt = GameObject.Find("ButtonBuy"+i.ToString()).GetComponent<Button>();
				btt.image.enabled = false;
				btt = GameObject.Find("Button"+i.ToString()).GetComponent<Button>();
				btt.enabled = true;
			}
		}
	}
	/// <summary>
	/// Advances "CachSapXep" through 0, 1, 2, 3 and back to 0, then rebuilds the list. An unset key
	/// reads as 0, so the first press selects title order. A value outside 0–3 is left unchanged,
	/// and the rebuild still shows identity order.
	/// </summary>
	public void ReSort(){
		if(PlayerPrefs.GetInt("CachSapXep") == 0){
			PlayerPrefs.SetInt ("CachSapXep", 1);
		}else if(PlayerPrefs.GetInt("CachSapXep") == 1){
			PlayerPrefs.SetInt ("CachSapXep", 2);
		}
		else if(PlayerPrefs.GetInt("CachSapXep") == 2){
			PlayerPrefs.SetInt ("CachSapXep", 3);
		}
		else if(PlayerPrefs.GetInt("CachSapXep") == 3){
			PlayerPrefs.SetInt ("CachSapXep", 0);
		}
		SetHienBai ();
	}
	/// <summary>
	/// Rebuilds the list before enabling CanSong, so labels and locks reflect the current sort and
	/// "Buy" flags. It calls _hideBanner, the opposite of the call made on each path that closes
	/// CanSong.
	/// </summary>
	public void MoreSongClick(){
		SetHienBai ();
		ClickS.Play ();
		CanSong.enabled = true;
		AdmobMIRETRA._hideBanner ();
	}
	/// <summary>
	/// Closes CanQuit, the same effect Escape has when CanQuit is the only one of the three
	/// canvases open.
	/// </summary>
	public void ResumeClick(){
		ClickS.Play ();
		CanQuit.enabled = false;
	}
	/// <summary>
	/// This handler and the next play ClickS and then pass a fixed link to Application.OpenURL.
	/// </summary>
	public void MoreGameClick(){
		ClickS.Play ();
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}
	public void TrollGameClick(){
		ClickS.Play ();
		Application.OpenURL ("market://details?id=qhpgames.pianotroll");
	}
}
