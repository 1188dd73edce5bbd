/*
 * Twenty handlers, one for each numbered slot from 80 through 99, each spending 1500 diamonds held
 * in PlayerPrefs under "Diamonds" to unlock that slot. Every handler reads its own slot number out
 * of its method name by reflection, so the bodies are identical and only the name differs. When
 * the balance is enough, it hides the slot's song image and buy button, sets a "Buy" flag keyed by
 * the ThuTuBai entry at that slot index, deducts the cost, refreshes the TextDiamonds label, plays
 * BuyS and enables the "Button" object for the slot. When the balance is short, it only enables
 * CanADS. The fields imt, btt and txt are overwritten on each call.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class MainScript : MonoBehaviour
{

    /// <summary>
    /// Unlocks slot 80. A balance of exactly 1500 passes the check and ends at 0, while 1499 takes
    /// the else branch and leaves PlayerPrefs untouched.
    /// </summary>
    public void ButtonBuy80CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            // The slot number is taken from this method's own name, so the name must keep the form
            // ButtonBuy<number>CL for the lookups below to find the right objects.
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // For "ButtonBuy80CL" (13 characters), skipping the 9 characters of "ButtonBuy" and
            // taking 13 - 11 = 2 characters gives "80". The 11 is the 9-character prefix plus the
            // 2-character "CL" suffix.
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            // If no active object is named "ImageSong80", GameObject.Find returns null and
            // GetComponent throws, so the method stops before any PlayerPrefs write.
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            // int.Parse turns "80" into 80, which indexes ThuTuBai. The stored flag is keyed by
            // the value at that index, not by the slot number.
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            // Reads the stored balance again instead of reusing the value checked above. For
            // example, 2000 becomes 500.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            // The label shows a colon followed by the new balance, for example ":500".
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            // btt now points to the Button80 object. Its earlier value, the buy button, is no
            // longer needed.
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            // This is the only effect when the balance is under 1500. No image, button or stored
            // value changes.
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Same steps as the slot 80 handler, for slot 81.
    /// </summary>
    public void ButtonBuy81CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy81CL" gives Substring(9, 2) = "81".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            // If the buy button were hidden before the image lookup succeeded, a missing image
            // object could leave the slot half updated, so the image is looked up first.
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            // Index 81 must lie inside ThuTuBai, or indexing throws after the image and buy button
            // are already hidden.
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }


    /// <summary>
    /// Handler for slot 82. Its only input is the stored balance. Nothing is passed in.
    /// </summary>
    public void ButtonBuy82CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // The length minus 11 keeps the digit count flexible: a three-digit slot would still
            // parse, as long as the suffix is "CL".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            // The flag value is always 1. A repeat purchase of the same slot rewrites 1 and still
            // charges 1500.
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }


    /// <summary>
    /// Handler for slot 83, identical apart from its name.
    /// </summary>
    public void ButtonBuy83CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy83CL" yields "83".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            // The subtraction follows the check in the same call, so the stored balance cannot go
            // below zero through this path alone.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 84.
    /// </summary>
    public void ButtonBuy84CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy84CL" yields "84".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            // Only the Image drawn by the buy button is disabled. The Button component itself
            // stays enabled.
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 85.
    /// </summary>
    public void ButtonBuy85CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy85CL" yields "85", which feeds both the object names and the ThuTuBai
            // index.
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            // Costs are fixed at 1500 in every handler here. Changing the price means editing both
            // the check and this subtraction.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 86.
    /// </summary>
    public void ButtonBuy86CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy86CL" yields "86".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            // BuyS plays only on a successful purchase, after the new balance is stored.
            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 87.
    /// </summary>
    public void ButtonBuy87CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy87CL" yields "87".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            // TextDiamonds is looked up anew on each purchase rather than cached, so txt always
            // refers to the current object with that name.
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 88.
    /// </summary>
    public void ButtonBuy88CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy88CL" yields "88".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            // Enabling the Button component lets Button88 respond to clicks. Its GameObject must
            // already be active for Find to return it.
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 89.
    /// </summary>
    public void ButtonBuy89CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy89CL" yields "89".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            // Enables CanADS instead of charging anything.
            CanADS.enabled = true;
        }
    }


    /// <summary>
    /// Handler for slot 90.
    /// </summary>
    public void ButtonBuy90CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy90CL" yields "90".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            // ThuTuBai[90] supplies the key suffix, so two slots whose entries are equal would
            // share one stored flag.
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 91.
    /// </summary>
    public void ButtonBuy91CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy91CL" yields "91".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            // With 3100 diamonds, two purchases leave 100, and a third call goes to the else
            // branch.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 92.
    /// </summary>
    public void ButtonBuy92CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy92CL" yields "92".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 93.
    /// </summary>
    public void ButtonBuy93CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy93CL" yields "93".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            // The buy button for this slot is found by the name "ButtonBuy93".
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 94.
    /// </summary>
    public void ButtonBuy94CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy94CL" yields "94".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 95.
    /// </summary>
    public void ButtonBuy95CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy95CL" yields "95".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            // Button95 is the last object looked up. If it is missing, the flag and deduction are
            // already saved when the call throws.
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 96.
    /// </summary>
    public void ButtonBuy96CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy96CL" yields "96".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 97.
    /// </summary>
    public void ButtonBuy97CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy97CL" yields "97".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 98.
    /// </summary>
    public void ButtonBuy98CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy98CL" yields "98".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            CanADS.enabled = true;
        }
    }

    /// <summary>
    /// Handler for slot 99, the highest slot handled here.
    /// </summary>
    public void ButtonBuy99CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            System.Reflection.MethodBase method = System.Reflection.MethodBase.GetCurrentMethod();
            // "ButtonBuy99CL" yields "99".
            string slot = method.Name.Substring(9, method.Name.Length - 11);

            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;

            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;

            // Index 99 requires ThuTuBai to hold at least 100 entries.
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)], 1);

            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");

            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            btt.enabled = true;
        }
        else
        {
            // A short balance on the last slot behaves exactly as on slot 80: only CanADS is
            // enabled.
            CanADS.enabled = true;
        }
    }

}
