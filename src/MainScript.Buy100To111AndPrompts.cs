/*
 * Handles taps on twelve numbered buy buttons (slots 100 to 111), on one unnumbered buy button
 * with the same body, and on two yes/no prompts. Each numbered buy handler checks that the saved
 * Diamonds balance is at least 1500. If it is, the handler reads its slot number from its own
 * method name through reflection. It then hides that slot's image and buy button, saves a purchase
 * flag under a key taken from ThuTuBai at that slot, deducts 1500, refreshes the TextDiamonds
 * label, plays BuyS and enables the slot's Button; otherwise it only enables CanADS. The handlers
 * reuse the shared fields imt, btt and txt as scratch references and keep all lasting state in
 * PlayerPrefs. The four prompt handlers disable CanTroll or CanEd and count answers in
 * PlayerPrefs, and the yes handlers also play ClickS and open a fixed URL.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Resources;

public partial class MainScript : MonoBehaviour
{
    /// <summary>
    /// Buys slot 100; the twelve numbered handlers are identical, so the slot is not written
    /// anywhere in the body and comes only from the method's name. Renaming a method therefore
    /// changes which slot it buys.
    /// </summary>
    public void ButtonBuy100CL()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a player with no saved balance takes
        // the else branch. Because the check is >= 1500, the balance after the deduction below is
        // never negative.
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            // Strips the nine-character prefix "ButtonBuy" and the two-character suffix "CL". For
            // example, "ButtonBuy100CL" has length 14, so Substring(9, 14 - 11) takes 3 characters
            // starting at index 9, giving "100".
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            // GameObject.Find only returns active objects and returns null when none matches, so
            // the scene must contain active objects named ImageSong100, ButtonBuy100 and Button100
            // for this call and the later ones to reach GetComponent.
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            // Only the buy button's graphic is switched off; the Button component itself is left
            // as it is.
            btt.image.enabled = false;
            // The flag is keyed by the value stored in ThuTuBai at the slot index, not by the slot
            // number itself, so ThuTuBai needs at least 112 entries for slot 111. For example, if
            // ThuTuBai[100] held 7, the key written would be "Buy7".
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
            // The balance is read again here rather than reused from the check above, so this line
            // subtracts from the current saved value.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") - 1500);
            txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
            // The label is refreshed after the deduction, so it shows the new balance; for
            // example, 2000 diamonds before the purchase displays as ":500".
            txt.text = ":" + PlayerPrefs.GetInt("Diamonds");
            BuyS.Play();
            btt = GameObject.Find("Button" + slot).GetComponent<Button>();
            // btt is reassigned from the buy button to the slot's own Button, and its component is
            // enabled so that the button responds once the slot is bought.
            btt.enabled = true;
        }
        else
        {
            // With too few diamonds, nothing is saved or deducted and the slot's objects are left
            // untouched; only CanADS is enabled.
            CanADS.enabled = true;
        }
    }
    /// <summary>
    /// Same steps as ButtonBuy100CL; here the name slice gives "101", so the flag key comes from
    /// ThuTuBai[101].
    /// </summary>
    public void ButtonBuy101CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            // "ButtonBuy101CL" also has length 14, so the slice is again three characters long.
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "102".
    /// </summary>
    public void ButtonBuy102CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "103".
    /// </summary>
    public void ButtonBuy103CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "104".
    /// </summary>
    public void ButtonBuy104CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "105".
    /// </summary>
    public void ButtonBuy105CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "106".
    /// </summary>
    public void ButtonBuy106CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "107".
    /// </summary>
    public void ButtonBuy107CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "108".
    /// </summary>
    public void ButtonBuy108CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "109".
    /// </summary>
    public void ButtonBuy109CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "110".
    /// </summary>
    public void ButtonBuy110CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Same steps; the slice gives "111", the highest index this file reads from ThuTuBai.
    /// </summary>
    public void ButtonBuy111CL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Has the same body as the numbered handlers, but its name has no digits between "ButtonBuy"
    /// and "CL".
    /// </summary>
    public void ButtonBuyCL()
    {
        if (PlayerPrefs.GetInt("Diamonds") >= 1500)
        {
            var method = MethodBase.GetCurrentMethod();
            // "ButtonBuyCL" has length 11, so Substring(9, 11 - 11) takes zero characters.
            var slot = method.Name.Substring(9, method.Name.Length - 11);
            imt = GameObject.Find("ImageSong" + slot).GetComponent<Image>();
            imt.enabled = false;
            btt = GameObject.Find("ButtonBuy" + slot).GetComponent<Button>();
            btt.image.enabled = false;
            PlayerPrefs.SetInt("Buy" + ThuTuBai[int.Parse(slot)].ToString(), 1);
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
    /// Answers yes to the CanTroll prompt. The click sound starts before the URL is opened, and the
    /// prompt is disabled afterwards.
    /// </summary>
    public void YesTroll()
    {
        ClickS.Play();
        // SoLanYes counts yes answers across sessions; a missing key reads as 0, so the first yes
        // stores 1.
        PlayerPrefs.SetInt("SoLanYes", PlayerPrefs.GetInt("SoLanYes") + 1);
        Application.OpenURL("market://details?id=obvevik.pianotroll");
        CanTroll.enabled = false;
    }
    /// <summary>
    /// Answers no to the CanTroll prompt; unlike the yes handler, it plays no sound and opens
    /// nothing.
    /// </summary>
    public void NoTroll()
    {

        CanTroll.enabled = false;
        // SoLanNo is kept separate from SoLanYes, so the two answers are counted independently.
        PlayerPrefs.SetInt("SoLanNo", PlayerPrefs.GetInt("SoLanNo") + 1);
    }
    /// <summary>
    /// Answers yes to the CanEd prompt, following the same order as YesTroll but with its own
    /// counter key and URL.
    /// </summary>
    public void YesEd()
    {
        ClickS.Play();
        // SoLanYesGame1 is incremented from 0 when no value has been saved yet.
        PlayerPrefs.SetInt("SoLanYesGame1", PlayerPrefs.GetInt("SoLanYesGame1") + 1);
        Application.OpenURL("market://details?id=obvevik.kpoptiles2");
        CanEd.enabled = false;
    }
    /// <summary>
    /// Answers no to the CanEd prompt: it closes the prompt without a sound and counts the refusal
    /// under SoLanNoGame1.
    /// </summary>
    public void NoEd()
    {
        CanEd.enabled = false;
        PlayerPrefs.SetInt("SoLanNoGame1", PlayerPrefs.GetInt("SoLanNoGame1") + 1);
    }
}
