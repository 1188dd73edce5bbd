/*
 * Each test drives the game through scripted commands passed to Do and then checks saved prefs,
 * on-screen texts and sprites, canvas visibility and the logged Lines. Round reads the active
 * Play2Script, so its values are only usable while a play screen is open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class Play2Tests : Game
{
	/// <summary>
	/// The cast throws InvalidCastException while another screen is active, for example the
	/// MainScript that HomeClick opens.
	/// </summary>
	static Play2Script Round {
		get { return (Play2Script)Host.script; }
	}

	static int[] SoundIds ()
	{
		// Reads the 61 prefs InitSound0 to InitSound60 in order, so two snapshots can be compared
		// element by element.
		return Enumerable.Range (0, 61).Select (i => Pref ("InitSound" + i)).ToArray ();
	}

	static void TapEntries (int entries)
	{
		// Each pass calls TapLowest(5, 8) and then waits 0.5, so entries = 4 gives four taps and
		// two seconds of waiting.
		for (int i = 0; i < entries; i++) {
			TapLowest (5, 8);
			Do ("wait 0.5");
		}
	}

	[Fact]
	public void ASongPlayedToTheEndScoresItsTimeAndALowerTimeIsTheBest ()
	{
		Do ("Button1CC", "Play3Cl");
		int[] ids = SoundIds ();
		PlayTheSong ("1");
		int score = Pref ("HighScorePlay3");
		Assert.InRange (score, 800, 900);
		Do ("wait 1");
		// The tuple compares four values at once; the diamond count should be 1000 plus CrScore.
		Assert.Equal ((score.ToString (), 1000 + Round.CrScore, "NEW BEST SCORE", "GreenS"), (Text ("ScoreGO"), Pref ("Diamonds"), Text ("EasyGO"), Sprite ("ImageGO")));
		int diamonds = Pref ("Diamonds");
		Assert.Equal (new[] { 22, 24, 25, 27, 22, 29, 25, 24, 25, 22 }.Select (k => "native sound s" + k + ".wav"), Lines.Where (l => l.StartsWith ("native")));
		Do ("RePlayClick");
		// After RePlayClick the sound ids must match the first snapshot.
		Assert.Equal (ids, SoundIds ());
		PlayTheSong ("1.5");
		Do ("wait 1");
		// After the second run the best score is still the first run's, and the label changes to
		// the BEST SCORE form.
		Assert.Equal ((score, "BEST SCORE: " + score), (Pref ("HighScorePlay3"), Text ("EasyGO")));
		Assert.Equal (diamonds + Round.CrScore, Pref ("Diamonds"));
		Assert.Equal ("native sound s22.wav", Lines.Last (l => l.StartsWith ("native")));
	}

	[Fact]
	public void HardModeShowsADoubleThatBothTapsClearWithTheChosenBank ()
	{
		Do ("NhacCuClick", "Button1CC", "Play2Cl");
		TapEntries (4);
		List<string> pair = LowestBlack (5, 8);
		Assert.Equal (2, pair.Count);
		// Substring(6) drops the six letters of "Button" to leave the number, so the two tiles
		// must not be in neighbouring columns.
		Assert.True (Math.Abs (int.Parse (pair [0].Substring (6)) - int.Parse (pair [1].Substring (6))) > 1);
		PlayTheSong ("0.5");
		Assert.InRange (Pref ("HighScorePlay2"), 1, 9998);
		Assert.Equal (9999, Pref ("HighScorePlay3"));
		Assert.Contains ("native sound g29.wav", Lines);
		Assert.DoesNotContain ("native sound s22.wav", Lines);
	}

	[Fact]
	public void AWhiteTileOrALateSecondTileShowsThePercentReached ()
	{
		Do ("Button1CC", "Play3Cl", "Button6Click", "wait 0.5");
		// Clicks the first of Button5 to Button8 whose sprite is not BlackS.
		Do (new[] { "Button5", "Button6", "Button7", "Button8" }.First (b => Sprite (b) != "BlackS") + "Click");
		Assert.Equal ((true, "12%"), (Round.KetThuc, Text ("ScoreGO")));
		Assert.Equal (new[] { "native sound s11.wav", "native sound s21.wav", "native sound s31.wav", "sound Fail" }, Lines.Skip (Lines.Count - 4));
		Do ("wait 1.5");
		Assert.Equal ((true, false), (On ("CanvasGO"), On ("CanvasPlay")));
		// Clearing prefs and relaunching resets the game before the second case.
		PlayerPrefs.DeleteAll ();
		Host.Launch ();
		Do ("Button1CC", "Play2Cl");
		TapEntries (4);
		Do (LowestBlack (5, 8) [0] + "Click", "wait 0.3");
		Assert.Equal ((true, "50%"), (Round.KetThuc, Text ("ScoreGO")));
	}

	[Fact]
	public void PauseHomeAndTheOtherButtons ()
	{
		Do ("Play3Cl", "key Escape");
		Assert.Equal ((true, 0f), (On ("CanvasQuit"), Time.timeScale));
		Do ("ResumeClick");
		Assert.Equal ((false, 1f), (On ("CanvasQuit"), Time.timeScale));
		Do ("ShareClick", "RateClick", "MoreGameClick", "TopClick");
		// If a field name is missing, GetField returns null and GetValue then throws.
		Func<string, object> field = name => typeof(Play2Script).GetField (name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue (Round);
		Assert.Contains ("share \"" + field ("subject") + "\" \"" + field ("body") + "\"", Lines);
		Assert.Contains (Lines, l => l.StartsWith ("open market://details?id="));
		Assert.Contains ("open https://play.google.com/store/apps/developer?id=zalvaZo+Games", Lines);
		Assert.Equal (6, Lines.Count (l => l.StartsWith ("score ")));
		Assert.Equal ("leaderboard shown", Lines.Last ());
		int sound = Pref ("InitSound0");
		Do ("key Escape", "HomeClick");
		Assert.Equal ((1f, 0), (Time.timeScale, Pref ("DaLoadSound")));
		Assert.IsType<MainScript> (Host.script);
		// The id saved before HomeClick no longer plays and returns 0.
		Assert.Equal (0, AndroidNativeAudio.play (sound, 1f, -1f, 1, 0, 1f));
		Do ("Play3Cl", "QuitClick");
		Assert.NotEqual (sound, Pref ("InitSound0"));
		Assert.Equal ("quit", Lines.Last ());
	}
}
