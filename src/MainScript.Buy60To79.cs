/*
 * Implements twenty purchase handlers for slots 60 through 79. Each is a public, parameterless
 * void method on this MonoBehaviour, so it can be wired to a UI button click. Each handler
 * compares the stored "Diamonds" balance with a fixed price of 1500. On success it hides the
 * slot's song image and buy-button graphic, records the purchase in PlayerPrefs under a key built
 * from the ThuTuBai entry at the slot index, deducts the price, refreshes the TextDiamonds label,
 * calls BuyS.Play and enables the slot's Button component. On failure it only sets CanADS.enabled
 * to true. The slot is parsed from the running method's own name, so the bodies are identical and
 * the name alone decides which objects and which ThuTuBai entry are used.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Reflection;
public partial class MainScript : MonoBehaviour
{
 
 public void ButtonBuy60CL(){
 // PlayerPrefs.GetInt returns 0 for a key never set, so with no stored balance the else branch
 // runs. Nothing between this read and the deduction changes the value, so the balance after a
 // purchase is at least 0.
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  // Drops the 9-character "ButtonBuy" prefix and the 2-character "CL" suffix. "ButtonBuy60CL" has
  // length 13, so Substring(9, 2) gives "60". Renaming the method changes the slot it acts on, and
  // a name of another shape makes Substring or the later int.Parse throw.
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  // GameObject.Find returns null when no active object has this name, so a missing or inactive
  // "ImageSong60" makes GetComponent throw here, before anything is stored.
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  // Only this button's image is hidden; its Button component is left as it is, and btt is
  // reassigned to a different button further down.
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  // The key uses the ThuTuBai entry at the slot index, not the slot itself: slot "60" stores 1
  // under "Buy" followed by ThuTuBai[60] as text. If that index is out of range this throws after
  // the image and graphic are already hidden, and nothing is charged.
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  // The new balance is the value re-read from PlayerPrefs minus 1500, e.g. 2000 becomes 500.
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  // The label shows a colon followed by the new balance, e.g. ":500".
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  // "Button60" is a different object from "ButtonBuy60", and this branch is the only place its
  // component is enabled.
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  // Nothing is charged or stored on this path, and this method never sets CanADS.enabled back to
  // false.
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Identical to ButtonBuy60CL apart from its name. "ButtonBuy61CL" yields slot "61", so it uses
 /// ImageSong61, ButtonBuy61 and Button61 and the key built from ThuTuBai[61].
 /// </summary>
 public void ButtonBuy61CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "62" comes from Substring(9, 2) on the 13-character name. A balance of exactly 1500 passes
 /// the check and leaves 0.
 /// </summary>
 public void ButtonBuy62CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "63". With 1499 diamonds the check fails, so only CanADS.enabled is set and no scene
 /// object or PlayerPrefs value is touched.
 /// </summary>
 public void ButtonBuy63CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "64". A repeated call passes the check again whenever the balance is still at least 1500,
 /// and then every step runs again, including the deduction.
 /// </summary>
 public void ButtonBuy64CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "65". The purchase flag is written before the deduction, and both come after ImageSong65
 /// and the ButtonBuy65 graphic are hidden.
 /// </summary>
 public void ButtonBuy65CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "66". The lookups run in the order ImageSong66, ButtonBuy66, TextDiamonds, Button66, and
 /// each must find an active object for the call to finish.
 /// </summary>
 public void ButtonBuy66CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "67". The purchase key always receives 1, whatever it held before.
 /// </summary>
 public void ButtonBuy67CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "68". From 3000 diamonds the balance drops to 1500, which still passes the check in any
 /// handler here.
 /// </summary>
 public void ButtonBuy68CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "69". The digits between the fixed prefix and suffix are the only part of the name that
 /// may vary.
 /// </summary>
 public void ButtonBuy69CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "70". int.Parse("70") gives 70, which is used only as the ThuTuBai index; the string "70"
 /// builds the three object names.
 /// </summary>
 public void ButtonBuy70CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "71". After a successful call, txt refers to the TextDiamonds label.
 /// </summary>
 public void ButtonBuy71CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "72". When the method returns, btt holds Button72, not ButtonBuy72, because the field is
 /// reassigned before the end.
 /// </summary>
 public void ButtonBuy72CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "73". A failed check leaves imt, btt and txt unchanged; a success leaves imt on the
 /// ImageSong73 image.
 /// </summary>
 public void ButtonBuy73CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "74". The price 1500 appears in both the check and the deduction, and the two must stay
 /// equal to keep the balance from dropping below zero.
 /// </summary>
 public void ButtonBuy74CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "75". The balance read here is the same PlayerPrefs value that every other handler in this
 /// range reads and lowers.
 /// </summary>
 public void ButtonBuy75CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "76". GetCurrentMethod is called twice on the slot line, once for the name and once for
 /// its length, and both calls see the same name.
 /// </summary>
 public void ButtonBuy76CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "77". From 1600 diamonds the label becomes ":100".
 /// </summary>
 public void ButtonBuy77CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "78". If no active Button78 exists, the lookup throws after the flag and the charge are
 /// already stored and BuyS.Play has run.
 /// </summary>
 public void ButtonBuy78CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 /// <summary>
 /// Slot "79", the last in this range, so ThuTuBai needs an entry at index 79, the highest index
 /// these handlers use.
 /// </summary>
 public void ButtonBuy79CL(){
 if(PlayerPrefs.GetInt ("Diamonds") >= 1500){
  string slot =  MethodInfo.GetCurrentMethod().Name.Substring(9,MethodInfo.GetCurrentMethod().Name.Length-11);
  imt = GameObject.Find ("ImageSong"+slot).GetComponent<Image>();
  imt.enabled = false;
  btt = GameObject.Find("ButtonBuy"+slot).GetComponent<Button>();
  btt.image.enabled = false;
  PlayerPrefs.SetInt ("Buy"+ThuTuBai[int.Parse(slot)].ToString (),1);
  PlayerPrefs.SetInt ("Diamonds",PlayerPrefs.GetInt ("Diamonds")-1500);
  txt = GameObject.Find("TextDiamonds").GetComponent<Text>();
  txt.text =":"+PlayerPrefs.GetInt ("Diamonds").ToString ();
  BuyS.Play ();
  btt = GameObject.Find("Button"+slot).GetComponent<Button>();
  btt.enabled = true;

 }else{
  CanADS.enabled = true;
 }
 }
 
}
