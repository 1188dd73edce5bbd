/*
 * Sells song slots 40 through 59 for 1500 diamonds each, through twenty parameterless public
 * handlers that all run the same steps. Each handler checks the saved Diamonds balance. If the
 * balance is enough, it hides the slot's ImageSong image and ButtonBuy graphic, saves a Buy flag
 * and the reduced balance to PlayerPrefs, refreshes TextDiamonds, plays BuyS and enables the
 * slot's Button component. If the balance is short, it only enables CanADS. The slot number is not
 * written in any body; each handler reads it back from its own method name, so the names carry the
 * mapping. All handlers share the imt, btt and txt fields of the class and overwrite them on every
 * successful call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Reflection;
using UnityEngine.Purchasing;
using Stores;

public partial class MainScript : MonoBehaviour
{
    /// <summary>
    /// Buys slot 40. PlayerPrefs.GetInt returns 0 for a missing Diamonds key, so a fresh save takes
    /// the else branch. A balance of exactly 1500 passes the check and ends at 0.
    /// </summary>
    public void ButtonBuy40CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			// GetCurrentMethod returns this handler's own MethodInfo, so renaming the method
			// changes which slot it acts on.
			var method = MethodInfo.GetCurrentMethod ();
			// Skips the 9-character ButtonBuy prefix and drops the 2-character CL suffix.
			// ButtonBuy40CL has length 13, so Substring(9, 2) gives "40". A three-digit name such
			// as ButtonBuy100CL would give Substring(9, 3), which is "100".
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            // GameObject.Find only finds active objects and returns null otherwise. If ImageSong40
            // is missing or inactive, GetComponent throws here, before any PlayerPrefs write.
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			// btt first holds the ButtonBuy40 button. Only its image graphic is switched off; the
			// code does not touch the Button component itself.
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// The purchase flag is keyed by the ThuTuBai entry at index slot, not by slot itself.
			// ThuTuBai needs at least slot + 1 entries, or this throws before the deduction.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			// The balance is read from PlayerPrefs again rather than reused from the check. A
			// balance of 2000 is stored as 500.
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			// The label shows a colon followed by the new balance, for example ":500".
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			// btt is reused for Button40. That object is looked up only after the flag and balance
			// are saved, and only its Button component is enabled, not its GameObject.
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			// With too few diamonds nothing is saved, hidden or deducted.
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Same steps for slot 41. ButtonBuy41CL also has 13 characters, so the slot string is "41".
    /// </summary>
    public void ButtonBuy41CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// The key uses ThuTuBai[41]. If that entry were 12, the key written would be Buy12
			// with value 1.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 42. Here Substring(9, 2) gives "42", which names ImageSong42, ButtonBuy42 and Button42.
    /// </summary>
    public void ButtonBuy42CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			// A balance of 1600 is stored as 100 after this subtraction.
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 43. The name is parsed only inside the if branch, so a short balance never reaches the
    /// reflection call.
    /// </summary>
    public void ButtonBuy43CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// int.Parse("43") gives index 43, and the flag key is built from the value stored
			// there.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 44, derived from ButtonBuy44CL.
    /// </summary>
    public void ButtonBuy44CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// If two slots hold the same ThuTuBai value, they write the same Buy key, so buying
			// either one sets the flag for both.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 45. A balance of 1499 fails the check by one and goes to the else branch.
    /// </summary>
    public void ButtonBuy45CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			// On a short balance the imt, btt and txt fields keep whatever an earlier call left in
			// them.
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 46. The scene must hold active objects named ImageSong46, ButtonBuy46, TextDiamonds and
    /// Button46 for the success path to finish.
    /// </summary>
    public void ButtonBuy46CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// The flag is written before the deduction, so both values are set to PlayerPrefs one
			// after the other within the same call.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 47, read from the 13-character name ButtonBuy47CL.
    /// </summary>
    public void ButtonBuy47CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			// Button47's component is switched on here, and nothing in this handler switches it
			// off again.
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 48.
    /// </summary>
    public void ButtonBuy48CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            // The object name is "ImageSong" plus the sliced string, so the scene objects must use
            // the same two digits as the method name, with no padding or offset.
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 49. A balance of 3000 passes and leaves 1500, which is enough for one more purchase.
    /// </summary>
    public void ButtonBuy49CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			// Subtracts the fixed price of 1500. The same constant appears in the check above and
			// must stay equal to it.
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 50. Substring(9, 2) on ButtonBuy50CL gives "50", and int.Parse turns it into index 50
    /// of ThuTuBai.
    /// </summary>
    public void ButtonBuy50CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 51.
    /// </summary>
    public void ButtonBuy51CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// The key is "Buy" followed by ThuTuBai[51] converted with ToString, so the stored
			// element type's string form becomes part of the key.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 52, read from its own name like every handler here.
    /// </summary>
    public void ButtonBuy52CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			// TextDiamonds is looked up by name on every call rather than cached, and the result
			// overwrites the shared txt field.
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 53.
    /// </summary>
    public void ButtonBuy53CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			// The second Find in this branch targets Button53, not ButtonBuy53.
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 54. The check compares against 1500 with &gt;=, so any stored balance from 1500 upward
    /// is accepted.
    /// </summary>
    public void ButtonBuy54CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// Key built from ThuTuBai[54] with value 1.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 55.
    /// </summary>
    public void ButtonBuy55CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			// BuyS.Play runs only after the flag, balance and label are all updated.
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 56, from ButtonBuy56CL.
    /// </summary>
    public void ButtonBuy56CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			// The sound plays before Button56 is looked up, so it still plays even if that later
			// lookup fails.
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 57. A balance of 1800 leaves 300, shown as ":300".
    /// </summary>
    public void ButtonBuy57CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			// The else branch only sets CanADS.enabled and does not reset the shared fields.
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 58.
    /// </summary>
    public void ButtonBuy58CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			// Index 58 must exist in ThuTuBai, so the array needs at least 59 entries for this
			// handler.
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			btt.enabled=true;
		}
		else
		{
			CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Slot 59, the highest one here. ButtonBuy59CL yields "59", so ThuTuBai needs at least 60
    /// entries.
    /// </summary>
    public void ButtonBuy59CL()
    {        
		if (PlayerPrefs.GetInt ("Diamonds") >= 1500)
		{
			var method = MethodInfo.GetCurrentMethod ();
			string slot = method.Name.Substring (9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
			imt.enabled = false;
			btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
			btt.image.enabled=false;
			PlayerPrefs.SetInt ("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") - 1500);
			txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
			txt.text = ":" + PlayerPrefs.GetInt ("Diamonds").ToString();
			BuyS.Play ();
			btt = GameObject.Find("Button" + slot).GetComponent<Button>();
			// Enables Button59's component as the last step of a successful purchase.
			btt.enabled=true;
		}
		else
		{
			// A short balance leaves slot 59 unbought and only enables CanADS.
			CanADS.enabled = true;
        }
    }
}
