/*
 * Twenty purchase handlers, one for each song slot from 20 to 39, all with the same body. Each
 * reads the stored "Diamonds" count from PlayerPrefs. When the count is at least 1500, it takes
 * the slot number from its own method name, hides that slot's ImageSong and ButtonBuy graphics,
 * stores a "Buy" flag keyed by the slot's ThuTuBai entry, deducts 1500, refreshes TextDiamonds,
 * plays BuyS and enables the slot's Button; otherwise it only enables CanADS. All handlers use the
 * shared imt, btt and txt fields as scratch references and overwrite them on each call.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Extension;
using UnityEngine.SceneManagement;

public partial class MainScript : MonoBehaviour {

	/// <summary>
	/// Slot 20 handler. It takes no argument and gets its slot from the method name, so renaming or
	/// copying the method changes which scene objects and which ThuTuBai entry it touches.
	/// </summary>
	public void ButtonBuy20CL() {
		// GetInt returns 0 for a missing key, so a player with no stored balance takes the else
		// branch. The check and the deduction both use 1500, which keeps the balance at zero or
		// above.
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			// "ButtonBuy" is 9 characters and "CL" is 2, so for "ButtonBuy20CL" (length 13)
			// Substring(9, 13 - 11) yields "20". The cut only fits names with exactly this prefix
			// and suffix.
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			// GameObject.Find returns null when no active object has that name, and calling
			// GetComponent then throws, which ends the handler before any PlayerPrefs write, so
			// nothing is charged.
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			// Only the Image drawn by ButtonBuy20 is hidden here; that object's Button component
			// is left enabled.
			btt.image.enabled = false;
			// int.Parse("20") gives index 20 into ThuTuBai, and the key is "Buy" followed by that
			// element's string form, so the flag follows the ThuTuBai entry rather than the slot
			// number. An index past the end throws here, after the graphics are hidden but before
			// the charge.
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			// The balance is read again instead of reusing the value from the check; for example,
			// 2000 becomes 500.
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			// Shows a colon followed by the new count, e.g. ":500".
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			// btt is reused and now points at Button20, which is a different object from
			// ButtonBuy20 above.
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			// Enabling the Button component lets Button20 respond to clicks; this handler never
			// disables it again.
			btt.enabled = true;
		}
		else {
			// Below 1500 diamonds nothing is hidden, stored or deducted, and no sound plays.
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 21 handler, the same as slot 20 except for its name, which alone selects ImageSong21,
	/// ButtonBuy21, Button21 and ThuTuBai[21].
	/// </summary>
	public void ButtonBuy21CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			// "ButtonBuy21CL" has length 13, so Substring(9, 2) yields "21".
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 22 handler. A click with exactly 1500 diamonds succeeds because the check uses &gt;=,
	/// and it leaves a balance of 0.
	/// </summary>
	public void ButtonBuy22CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			// The key is "Buy" plus ThuTuBai[22]; two slots whose ThuTuBai entries are equal would
			// share one flag.
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 23 handler. With 1499 diamonds it only enables CanADS and leaves this slot's graphics
	/// visible.
	/// </summary>
	public void ButtonBuy23CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			// "ButtonBuy23CL" cuts to "23". A three-digit slot would also cut correctly, because
			// the length term grows with the name, e.g. "ButtonBuy100CL" gives Substring(9, 3).
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 24 handler. A second click with enough diamonds charges another 1500 and writes the
	/// same flag value again, since this method never reads the flag.
	/// </summary>
	public void ButtonBuy24CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 25 handler. ImageSong25, ButtonBuy25 and Button25 are looked up by name at click time
	/// rather than cached.
	/// </summary>
	public void ButtonBuy25CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 26 handler. With 3200 diamonds the charge leaves 1700, which is shown as ":1700".
	/// </summary>
	public void ButtonBuy26CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 27 handler. "ButtonBuy27CL" cuts to "27", which int.Parse turns into index 27 of
	/// ThuTuBai.
	/// </summary>
	public void ButtonBuy27CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 28 handler. After it returns, imt, btt and txt still point at this slot's objects until
	/// another handler overwrites them.
	/// </summary>
	public void ButtonBuy28CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 29 handler. On the low-balance path, each click enables CanADS and changes no other
	/// state.
	/// </summary>
	public void ButtonBuy29CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 30 handler. If ImageSong30 is missing or inactive, Find returns null and the click
	/// throws before any diamonds are deducted.
	/// </summary>
	public void ButtonBuy30CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 31 handler. The new balance is written before TextDiamonds is looked up, so the text
	/// shows the value just stored.
	/// </summary>
	public void ButtonBuy31CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 32 handler. Because it indexes ThuTuBai[32], the array must hold at least 33 entries
	/// for this click to get past the flag write.
	/// </summary>
	public void ButtonBuy32CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 33 handler. Starting from 4500 diamonds, three purchases from this set bring the
	/// balance to 0, and a fourth only enables CanADS.
	/// </summary>
	public void ButtonBuy33CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 34 handler. Button34 is looked up only after the sound starts, so if Button34 is
	/// missing, the click throws after the charge and the flag are already stored.
	/// </summary>
	public void ButtonBuy34CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 35 handler. "ButtonBuy35CL" cuts to "35", which selects ImageSong35, ButtonBuy35 and
	/// Button35.
	/// </summary>
	public void ButtonBuy35CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 36 handler. It uses the same flag value of 1 and the same price of 1500 as every other
	/// handler in this file.
	/// </summary>
	public void ButtonBuy36CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 37 handler. With 1600 diamonds the purchase succeeds and leaves 100, too few for any
	/// further slot here.
	/// </summary>
	public void ButtonBuy37CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 38 handler. The GetCurrentMethod lookup runs only on the success path, after the
	/// balance check.
	/// </summary>
	public void ButtonBuy38CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}
	/// <summary>
	/// Slot 39 handler, the last in the range. Its index of 39 requires ThuTuBai to hold at least
	/// 40 entries.
	/// </summary>
	public void ButtonBuy39CL() {
		if(PlayerPrefs.GetInt("Diamonds")>=1500) {
			MethodBase CurrentMethodInfo = MethodBase.GetCurrentMethod();
			// "ButtonBuy39CL" has length 13, so the cut yields "39".
			string slot = CurrentMethodInfo.Name.Substring(9, CurrentMethodInfo.Name.Length-11);
			imt = GameObject.Find("ImageSong"+slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
			btt.image.enabled = false;
			PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)], 1); 
			PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":"+PlayerPrefs.GetInt("Diamonds");
			BuyS.Play();
			btt = GameObject.Find("Button"+slot).GetComponent<Button>();
			btt.enabled = true;
		}
		else {
			CanADS.enabled=true;	
		}
	}

}
