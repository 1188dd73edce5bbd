/*
 * Plays the Play1 scene through host commands, tapping the lowest black tiles among Button1 to
 * Button20 as they come down. It checks scoring, the notes played, the tile pairs of hard mode and
 * each way to lose. After a loss it checks the red blink, the delayed game-over canvas, diamonds
 * and best scores, the no-ads purchase, pausing with Escape, and the share and leaderboard
 * buttons. Round reads the loaded Play1Script, so it is valid only while Play1 is the scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Stores;
using UnityEngine;
using Xunit;

public class Play1Tests : Game
{
	static Play1Script Round {
		get { return (Play1Script)Host.script; }
	}

	/// <summary>
	/// Each pass taps every lowest black tile, then lets 15 frames pass, since 0.25 × 60 = 15.
	/// </summary>
	static void TapRows (int rows)
	{
		for (int i = 0; i < rows; i++) {
			TapLowest (1, 20);
			Do ("wait 0.25");
		}
	}

	[Fact]
	public void EasyRoundScoresPlaysTheSongAndPays ()
	{
		Do ("Button1CC", "Play0Cl");
		TapRows (6);
		Assert.Equal ((6, false), (Round.CrScore, Round.KetThuc));
		Assert.Equal (new[] { "sound s22", "sound s24", "sound s25", "sound s27", "sound s22", "sound s29", "sound s25" }, Lines.Where (l => l.StartsWith ("sound s")));
		Do ("wait 3");
		Assert.True (Round.KetThuc);
		// A finished round adds its score to the diamonds: 1000 + 6 = 1006.
		Assert.Equal ((1006, "1006", 6), (Pref ("Diamonds"), Text ("TextDiamonds"), Pref ("HighScorePlay0")));
	}

	[Fact]
	public void HardRoundShowsADoubleThatTwoQuickTapsClear ()
	{
		Do ("Button1CC", "Play1Cl");
		TapRows (4);
		List<string> pair = LowestBlack (1, 20);
		// Substring(6) drops the "Button" prefix, and (n − 1) % 4 gives the column, so Button13 is
		// in column 0. The two tiles of a pair must have a column between them.
		int[] columns = pair.Select (b => (int.Parse (b.Substring (6)) - 1) % 4).ToArray ();
		Assert.Equal (2, columns.Length);
		Assert.True (Math.Abs (columns [0] - columns [1]) > 1);
		Do (pair [0] + "Click", pair [1] + "Click", "wait 0.25");
		// Four rows and the two taps of the pair give a score of 6.
		Assert.Equal ((6, false), (Round.CrScore, Round.KetThuc));
		Assert.Equal ("sound s29", Lines.Last (l => l.StartsWith ("sound s")));
		Do ("wait 3");
		Assert.Equal ((6, 0), (Pref ("HighScorePlay1"), Pref ("HighScorePlay0")));
	}

	[Fact]
	public void EachWayToLoseEndsTheRoundWithTheBlinkAndTheFailNotes ()
	{
		// Each case lists the commands played, the tile expected to blink (null means the second
		// tile of a hard pair), the colour it blinks with, and whether the missed tile came down
		// to the lowest row.
		var cases = new List<(string[] commands, string blink, string colour, bool fell)> {
			(new[] { "Play0Cl", "Button6Click", "Button9Click" }, "Button9", "WhiteS", false),
			(new[] { "Play0Cl", "Button6Click", "Button14Click" }, "Button11", "BlackS", false),
			(new[] { "Play0Cl", "Button6Click", "wait 1" }, "Button11", "BlackS", true),
			(new[] { "Play1Cl" }, null, "BlackS", false),
		};
		foreach (var (commands, tile, colour, fell) in cases) {
			string blink = tile;
			// The base constructor runs once per test, so each case starts a new install by hand.
			PlayerPrefs.DeleteAll ();
			Host.Launch ();
			Do ("Button1CC");
			Do (commands);
			if (blink == null) {
				TapRows (4);
				List<string> pair = LowestBlack (1, 20);
				Do (pair [0] + "Click", "wait 0.3");
				blink = pair [1];
			}
			Assert.True (Round.KetThuc);
			Assert.Equal ((blink, colour), (Round.ButtonBiBlink, Round.MauBiBlink.name));
			Assert.Equal (new[] { "sound s11", "sound s21", "sound s31" }, Lines.SkipWhile (l => l != "sound s11").Take (3));
			if (fell) {
				float lowest = Enumerable.Range (1, 20).Min (x => Y ("Button" + x));
				// In the host's layout, the lowest row sits at y = 240.
				Assert.Equal ((240f, 240f, 240f), (Y ("Button" + Round.NhomBi), Y (blink), lowest));
			}
			var seen = new HashSet<string> ();
			// Each wait runs one frame, since 0.0167 × 60 rounds to 1. Over 12 frames the tile
			// must show only red and its own colour.
			for (int frame = 0; frame < 12; frame++) {
				Do ("wait 0.0167");
				seen.Add (Sprite (blink));
			}
			Assert.Equal (new HashSet<string> { "RedS", colour }, seen);
			Assert.False (On ("CanvasGO"));
			// CanvasGO appears only after a further 1.5 seconds.
			Do ("wait 1.5");
			Assert.Equal ((true, false), (On ("CanvasGO"), On ("CanvasPlay")));
		}
	}

	[Fact]
	public void ABetterScoreBecomesTheBestAndDaNoAdsStopsTheInterstitial ()
	{
		Do ("Play0Cl", "Button6Click", "Button11Click", "wait 2.5");
		Assert.Equal ((2, "NEW BEST SCORE", "GreenS"), (Pref ("HighScorePlay0"), Text ("EasyGO"), Sprite ("ImageGO")));
		Assert.Contains ("interstitial shown", Lines);
		Do ("HomeClick");
		AppStore.Pays = true;
		Do ("InApp2CL");
		int from = Lines.Count;
		Do ("Play0Cl", "Button6Click", "wait 2.5");
		Assert.Equal ((2, "BEST SCORE: 2", "1", "RedS"), (Pref ("HighScorePlay0"), Text ("EasyGO"), Text ("ScoreGO"), Sprite ("ImageGO")));
		Assert.DoesNotContain ("interstitial shown", Lines.Skip (from));
		// The diamonds are 1000 plus the scores of both rounds: 1000 + 2 + 1 = 1003.
		Assert.Equal (1003, Pref ("Diamonds"));
	}

	[Fact]
	public void EscapePausesAndTheDialogButtonsWork ()
	{
		Do ("Play0Cl", "Button6Click", "wait 0.1", "key Escape");
		float y = Y ("Button11");
		Do ("wait 1");
		// While paused, timeScale is 0, so each frame's deltaTime, timeScale / 60, is 0 and
		// Button11 does not move.
		Assert.Equal ((true, 0f, y, false), (On ("CanvasQuit"), Time.timeScale, Y ("Button11"), Round.KetThuc));
		Do ("ResumeClick", "wait 0.1");
		Assert.Equal ((false, 1f), (On ("CanvasQuit"), Time.timeScale));
		Assert.True (Y ("Button11") < y);
		Do ("key Escape", "RePlayClick");
		// Replaying resets the round to its start, with Button6 as the only lowest black tile.
		Assert.Equal ((1f, false, "Button6"), (Time.timeScale, Round.BatDau, LowestBlack (1, 20).Single ()));
		Do ("key Escape", "HomeClick");
		Assert.Equal ((1f, "scene Menu"), (Time.timeScale, Lines.Last (l => l.StartsWith ("scene"))));
		Do ("Play0Cl", "QuitClick");
		Assert.Equal ("quit", Lines.Last ());
	}

	[Fact]
	public void ShareRateMoreGamesAndTop ()
	{
		Do ("Play0Cl", "ShareClick", "RateClick", "MoreGameClick", "TopClick");
		// The share text is read from the script's private subject and body fields.
		Func<string, object> field = name => typeof(Play1Script).GetField (name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue (Round);
		Assert.Contains ("share \"" + field ("subject") + "\" \"" + field ("body") + "\"", Lines);
		Assert.Contains (Lines, l => l.StartsWith ("open market://details?id="));
		Assert.Contains ("open https://play.google.com/store/apps/developer?id=zalvaZo+Games", Lines);
		Assert.Equal (1, Pref ("DaLogin"));
		Assert.Equal (6, Lines.Count (l => l.StartsWith ("score ")));
		Assert.Equal ("leaderboard shown", Lines.Last ());
	}
}
