/*
 * Handles menu button clicks: a leaderboard button that signs in to Google Play Games and reports
 * stored high scores, quit and quit-menu buttons, two in-app purchase buttons, two toggles for the
 * CanADS panel, and eighteen song-unlock buttons for slots 2 to 19. All persistent state goes
 * through PlayerPrefs: the PlayGame and DaLogin flags, six HighScorePlay keys, the Diamonds
 * balance and the per-song Buy keys. Each ButtonBuyNCL method reads its own slot number out of its
 * method name by reflection. It then uses that number to find the slot's ImageSong, ButtonBuy and
 * Button objects by name and to index ThuTuBai. When the balance is under 1500, the buy methods
 * open CanADS instead, the same panel WatchADSCL opens and AdsNoCL closes.
 */
using System.Reflection;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

using UnityEngine;
using UnityEngine.UI;
public partial class MainScript : MonoBehaviour
{

    /// <summary>
    /// Runs on the top button click: plays the click sound, swaps one sprite on the first click,
    /// tries to sign in while not yet signed in, and reports scores once the DaLogin flag is set.
    /// </summary>
    public void TopClick()
    {
        ClickS.Play();
      // The sprite swap is guarded by the PlayGame flag, which is then set to 1, so it happens
      // once and later clicks leave ButtonPlayGame's image as it is.
      if (PlayerPrefs.GetInt("PlayGame")==0)
      {
        gox=GameObject.Find("ButtonPlayGame");
        imx=gox.GetComponent<Image>();
        imx.sprite= PlayGameGachS;
        PlayerPrefs.SetInt("PlayGame",1);
      }
       // Sign-in is attempted only while DaLogin is 0; a failed authentication never writes the
       // flag, so the next click tries again.
       if (PlayerPrefs.GetInt("DaLogin")==0)
        {
        GooglePlayGames.PlayGamesPlatform.Activate();
        // The result arrives through a callback; only success writes DaLogin, and a failure leaves
        // no trace here.
        Social.localUser.Authenticate(success =>
        {
             if (success)
             {
                PlayerPrefs.SetInt("DaLogin",1);
             }
        });
        }
         // DaLogin is read again instead of reusing the check above. Scores go out in this same
         // click only if the callback has already set the flag by this point; otherwise they are
         // reported on a later click.
         if (PlayerPrefs.GetInt("DaLogin")==1)
        {
            // Each of the six stored best scores, 0 to 5, goes to its own leaderboard id. A
            // missing HighScorePlay key reads as 0 and is reported as 0. The empty callbacks
            // ignore whether each report succeeded.
            Social.ReportScore( PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_ID_0", success => { });
            Social.ReportScore( PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_ID_1", success => { });
            Social.ReportScore( PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_ID_2", success => { });
            Social.ReportScore( PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_ID_3", success => { });
            Social.ReportScore( PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_ID_4", success => { });
            Social.ReportScore( PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_ID_5", success => { });
            // Opens the leaderboard screen after the six report calls, so it is shown only when
            // DaLogin is already 1.
            Social.ShowLeaderboardUI();
            
        }
        

    }
    /// <summary>
    /// Exits the application; QuitMeNu only enables CanQuit, and this is the method that actually
    /// ends the app.
    /// </summary>
    public void QuitCL()
    {

        Application.Quit();
    }
    public void QuitMeNu()
    {
      // Plays the click sound and enables CanQuit without quitting, leaving the exit to QuitCL.
      ClickS.Play();
        CanQuit.enabled=true;
    }
    /// <summary>
    /// Starts the purchase through the IAPManager singleton; what the purchase grants is handled
    /// there, not in this class.
    /// </summary>
    public void InApp1CL()
    {
        IAPManager.Instance.Buy30000();
    }
     /// <summary>
     /// Also delegates to the IAPManager singleton; nothing in this class changes state for this
     /// purchase.
     /// </summary>
     public void InApp2CL()
    {
        IAPManager.Instance.Buynoads();
    }
    /// <summary>
    /// Hides CanADS, the panel the buy buttons open when the diamond balance is short.
    /// </summary>
    public void AdsNoCL(){
      CanADS.enabled=false;
    }
    
    /// <summary>
    /// Unlocks song slot 2 for 1500 diamonds. The check uses &gt;=, so exactly 1500 is enough and
    /// leaves 0, while 1499 opens CanADS and changes nothing.
    /// </summary>
    public void ButtonBuy2CL()
    {
       
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          // The slot is cut out of the method's own name: "ButtonBuy" is 9 characters and "CL" is
          // 2. For ButtonBuy2CL, length 12, Substring(9, 1) gives "2". Renaming the method changes
          // the slot or makes this call throw.
          string slot= method.Name.Substring(9,method.Name.Length-11);

            // GameObject.Find returns only active objects. If ImageSong2 is missing or inactive,
            // GetComponent is called on null and the method stops here before anything is stored
            // or deducted.
            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            // Disabling the lock image and the buy button's image hides them, while their
            // GameObjects stay active for later Find calls.
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            // ThuTuBai turns the button number into the suffix of the stored "Buy" key, so the key
            // is not "Buy" plus slot itself. The array must have more entries than the highest button
            // number, or this line throws after the lock image and buy button are already hidden.
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             // The balance is deducted after the Buy key is written. The check above keeps the
             // result at 0 or more; for example, 2000 becomes 500.
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            // The counter shows a colon followed by the balance just written, for example ":500".
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            // Switches on the Button component of the slot's play button, named Button plus the
            // slot, such as Button2. The object must already be active for Find to reach it.
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        // Not enough diamonds: only CanADS is enabled, and no PlayerPrefs key or slot object is
        // touched.
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Same steps as ButtonBuy2CL, for slot 3. The name has length 12, so Substring(9, 1) gives
      /// "3".
      /// </summary>
      public void ButtonBuy3CL()
    {  
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 4. The fields imt, btt and txt are shared by every buy method and overwritten on each
      /// call, so they hold only the last objects found.
      /// </summary>
      public void ButtonBuy4CL()
    { 
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
         CanADS.enabled=true;
       }
    }
   /// <summary>
   /// Opens the same CanADS panel that a buy method opens when the balance is below 1500, but
   /// without any balance check.
   /// </summary>
   public void  WatchADSCL() {
     CanADS.enabled=true;
   }
   
      /// <summary>
      /// Slot 5. The Button, ButtonBuy and ImageSong object names must all end in the same number
      /// as the method, because all three are built from the one slot string.
      /// </summary>
      public void ButtonBuy5CL()
    {       
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
         CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 6. int.Parse turns the string "6" into the integer index 6 used on ThuTuBai.
      /// </summary>
      public void ButtonBuy6CL()
    {   
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
         CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 7. Enabling Button7 is the last step. If that lookup fails, the diamonds have already
      /// been deducted and the Buy key already stored.
      /// </summary>
      public void ButtonBuy7CL()
    { 
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
         CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 8. BuyS plays only after the balance and the counter have been updated, so the sound
      /// follows the PlayerPrefs writes.
      /// </summary>
      public void ButtonBuy8CL()
    {   
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 9 is the last single-digit name. ButtonBuy9CL has length 12, so the substring length
      /// is 12 - 11 = 1.
      /// </summary>
      public void ButtonBuy9CL()
    {
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 10 is the first two-digit name. ButtonBuy10CL has length 13, so Substring(9, 2)
      /// yields "10", and the lookups use ImageSong10, ButtonBuy10 and Button10.
      /// </summary>
      public void ButtonBuy10CL()
    {       
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 11. A length of 13 minus 11 gives two characters, "11", starting right after
      /// "ButtonBuy".
      /// </summary>
      public void ButtonBuy11CL()
    {       
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 12. The price appears as the literal 1500 in both the check and the deduction. If the
      /// two ever differ, for example a check of 1000 and a deduction of 1500, a balance of 1200
      /// would become -300.
      /// </summary>
      public void ButtonBuy12CL()
    {     
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
       /// <summary>
       /// Slot 13. Substring(9, 2) on ButtonBuy13CL gives "13", which becomes ThuTuBai index 13.
       /// </summary>
       public void ButtonBuy13CL()
    {       
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 14. Diamonds is read from PlayerPrefs separately for the check, the deduction and the
      /// label instead of being held in a local, so the label shows the value just written.
      /// </summary>
      public void ButtonBuy14CL()
    { 
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 15. The buy methods differ only in their names; the bodies are identical, because
      /// each slot number comes from reflection.
      /// </summary>
      public void ButtonBuy15CL()
    { 
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 16. "ButtonBuy16CL".Substring(9, 2) is "16", so Button16 is the play button enabled
      /// at the end.
      /// </summary>
      public void ButtonBuy16CL()
    { 
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 17. When the balance is short, CanADS is enabled and none of the slot's objects are
      /// looked up, so a missing ImageSong17 only shows up once a purchase can be afforded.
      /// </summary>
      public void ButtonBuy17CL()
    {     
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 18. Starting from 3000 diamonds, this unlock leaves 1500, which still passes the
      /// check for one more slot.
      /// </summary>
      public void ButtonBuy18CL()
    {     
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
      /// <summary>
      /// Slot 19, the last buy method. Substring(9, 2) on the 13-character name gives "19", so
      /// ThuTuBai must have an index 19.
      /// </summary>
      public void ButtonBuy19CL()
    {      
       if (PlayerPrefs.GetInt("Diamonds")>=1500)
       { MethodBase method = MethodBase.GetCurrentMethod();
          string slot= method.Name.Substring(9,method.Name.Length-11);

            imt=GameObject.Find("ImageSong"+slot).GetComponent<Image>();
            imt.enabled=false;
            btt=GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
            btt.image.enabled=false;
            PlayerPrefs.SetInt("Buy"+ThuTuBai[int.Parse(slot)],1);
             PlayerPrefs.SetInt("Diamonds",PlayerPrefs.GetInt("Diamonds")-1500);
            txt=GameObject.Find("TextDiamonds").GetComponent<Text>();
            txt.text=":"+PlayerPrefs.GetInt("Diamonds");
            
            BuyS.Play();
            
            btt=GameObject.Find("Button"+slot).GetComponent<Button>();
            btt.enabled=true;


       }
       else
       {
        CanADS.enabled=true;
       }
    }
    

}
