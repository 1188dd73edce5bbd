/*
 * Drives the menu scene as a user would, through host commands, and checks canvases, texts,
 * sprites, PlayerPrefs and the event lines. It covers the prompts that depend on the launch count,
 * the instrument and sign-in toggles, the song list's four orders and its locks, buying songs with
 * diamonds, the play buttons, the leaderboard and the Escape key. Some tests go through the Play1
 * or Play2 scene and come back with HomeClick. Song ids are matched to their titles and artists
 * through Resources/input.txt.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	/// <summary>
	/// Relaunches until SoLanPlayNew reaches the launch number asked for, then reports whether
	/// CanvasED and CanvasTROLL are on. The loop ends only if launches raise that count.
	/// </summary>
	static (bool, bool) PromptsAtLaunch (int launch)
	{
		while (Pref ("SoLanPlayNew") < launch) {
			Host.Launch ();
		}
		return (On ("CanvasED"), On ("CanvasTROLL"));
	}

	[Fact]
	public void PromptsShowOnTheirLaunchesUntilAnswered ()
	{
		Assert.Equal ((false, false), PromptsAtLaunch (3));
		Assert.Equal ((true, false), PromptsAtLaunch (4));
		// The asserts that follow expect CanvasED to be on again at launches 5 and 6, after a Yes
		// and then a No, and to be off from launch 7.
		Do ("YesEd");
		Assert.Equal ("open market://details?id=obvevik.kpoptiles2", Lines.Last ());
		Assert.Equal ((true, false), PromptsAtLaunch (5));
		Do ("NoEd");
		Assert.Equal ((true, false), PromptsAtLaunch (6));
		Do ("NoEd");
		Assert.Equal ((false, false), PromptsAtLaunch (7));
		Assert.Equal ((false, true), PromptsAtLaunch (9));
		Do ("NoTroll");
		Assert.Equal ((false, true), PromptsAtLaunch (12));
		Do ("YesTroll");
		Assert.Equal ("open market://details?id=obvevik.pianotroll", Lines.Last ());
		Assert.Equal ((false, false), PromptsAtLaunch (15));
	}

	[Fact]
	public void InstrumentTogglePicksTheBankAndIsKept ()
	{
		Do ("NhacCuClick");
		Assert.Equal ("NCGuitar", Sprite ("ButtonNhacCu"));
		Host.Launch ();
		Assert.Equal ((0, "NCGuitar"), (Pref ("Piano"), Sprite ("ButtonNhacCu")));
		// Button1CC sets BaiChon to 1, Play0Cl loads Play1, and the first tile must sound from the
		// g bank, because Piano is 0 after the toggle.
		Do ("Button1CC", "Play0Cl", "Button6Click");
		Assert.Contains ("sound g22", Lines);
		Do ("HomeClick", "NhacCuClick");
		Assert.Equal ((1, "NCPiano"), (Pref ("Piano"), Sprite ("ButtonNhacCu")));
	}

	[Fact]
	public void SignInToggle ()
	{
		Do ("PlayGameClick");
		Assert.Equal ((1, 1, "PlayGameGachS"), (Pref ("PlayGame"), Pref ("DaLogin"), Sprite ("ButtonPlayGame")));
		Do ("PlayGameClick");
		Assert.Equal ((0, 0, "PlayGameS"), (Pref ("PlayGame"), Pref ("DaLogin"), Sprite ("ButtonPlayGame")));
	}

	[Fact]
	public void SongListShowsEveryOrderAndTheLocks ()
	{
		string[] lines = File.ReadAllLines (Path.Combine (AppContext.BaseDirectory, "Resources", "input.txt"));
		// Each song takes four lines of input.txt. For id 2, the title is at index 5 and the
		// artist at index 6.
		Func<int, string> title = id => lines [4 * id - 3];
		Func<int, string> artist = id => lines [4 * id - 2];
		// This range gives ids 2 to 119, and the same numbers are used as slots.
		var songs = Enumerable.Range (2, 118);
		// Maps a slot to the one id whose title, a newline and a carriage return, and its artist
		// in brackets make up that slot's text. Single throws if no id or more than one id
		// matches.
		Func<int, int> shown = slot => songs.Single (id => Text ("TextSong" + slot) == title (id) + "\n\r(" + artist (id) + ")");
		Do ("MoreSongClick");
		Assert.True (On ("CanvasSong"));
		Assert.Equal ("banner hidden", Lines.Last ());
		// The first order is by id, descending, so slot s holds song 121 − s. For example, slot 40
		// holds song 81.
		Assert.Equal (songs.Reverse (), songs.Select (shown));
		// With that order, the enabled slots 40, 41 and 65 hold songs 81, 80 and 56. After the
		// first ReSort they appear as slots 56, 80 and 81.
		Assert.Equal (new[] { 40, 41, 65 }, songs.Where (slot => GameObject.Find ("Button" + slot).GetComponent<UnityEngine.UI.Button> ().enabled));
		Assert.False (GameObject.Find ("ImageSong40").GetComponent<UnityEngine.UI.Image> ().enabled);
		Assert.True (GameObject.Find ("ImageSong39").GetComponent<UnityEngine.UI.Image> ().enabled);
		Do ("ReSort");
		Assert.Equal (songs, songs.Select (shown));
		Assert.Equal (new[] { 56, 80, 81 }, songs.Where (slot => GameObject.Find ("Button" + slot).GetComponent<UnityEngine.UI.Button> ().enabled));
		Do ("ReSort");
		Assert.Equal (songs.OrderBy (title, StringComparer.Ordinal), songs.Select (shown));
		Do ("ReSort");
		// Only the artists are compared, because songs by the same artist may come in any order.
		// Titles are compared in full, so equal titles must keep ascending id order.
		Assert.Equal (songs.Select (artist).OrderBy (a => a, StringComparer.Ordinal), songs.Select (shown).Select (artist));
		// The fourth ReSort brings back the first order.
		Do ("ReSort");
		Assert.Equal (songs.Reverse (), songs.Select (shown));
	}

	[Fact]
	public void SongButtonsStoreTheSongBehindTheirSlot ()
	{
		// With no object named, the host taps the object named by the longest prefix of the method
		// name that is not followed by a digit. Here that is Button40, which holds song 81 in the
		// first order.
		Do ("MoreSongClick", "Button40CC");
		Assert.Equal (81, Pref ("BaiChon"));
		Assert.False (On ("CanvasSong"));
		Assert.Equal ("banner shown", Lines.Last ());
		Do ("MoreSongClick", "ButtonCC Button41");
		Assert.Equal (80, Pref ("BaiChon"));
		Do ("MoreSongClick", "Button1CC");
		Assert.Equal (1, Pref ("BaiChon"));
		Do ("MoreSongClick", "Button0CC");
		Assert.Equal (0, Pref ("BaiChon"));
		// Slot 39's button is off, so the host refuses both taps. BaiChon keeps 0 and the list
		// stays open.
		Do ("MoreSongClick", "Button39CC", "ButtonCC Button39");
		Assert.Equal (0, Pref ("BaiChon"));
		Assert.True (On ("CanvasSong"));
	}

	[Fact]
	public void BuyingASongTakes1500DiamondsOnceEarned ()
	{
		// Slot 2 holds song 119 in the first order. With 1000 diamonds, which is short of the 1500
		// price, the ads canvas opens and nothing is bought.
		Do ("MoreSongClick", "ButtonBuy2CL");
		Assert.True (On ("CanvasADS"));
		Assert.Equal ((0, 1000), (Pref ("Buy119"), Pref ("Diamonds")));
		Do ("AdsNoCL");
		Assert.False (On ("CanvasADS"));
		Do ("WatchADSCL");
		Assert.True (On ("CanvasADS"));
		Do ("Button1CC", "Play3Cl");
		PlayTheSong ("1");
		// A finished Play2 round adds its score to the diamonds, so buying must leave 1000 +
		// CrScore − 1500.
		int left = 1000 + ((Play2Script)Host.script).CrScore - 1500;
		Do ("wait 1", "HomeClick", "MoreSongClick", "ButtonBuy2CL");
		Assert.True (left >= 0);
		Assert.Equal ((1, left, ":" + left), (Pref ("Buy119"), Pref ("Diamonds"), Text ("TextDiamonds")));
		Assert.Equal ("sound Buy", Lines.Last ());
		Assert.True (GameObject.Find ("Button2").GetComponent<UnityEngine.UI.Button> ().enabled);
		Assert.False (GameObject.Find ("ImageSong2").GetComponent<UnityEngine.UI.Image> ().enabled);
		// The song is already owned, so a second tap takes no diamonds.
		Do ("ButtonBuy2CL");
		Assert.Equal (left, Pref ("Diamonds"));
	}

	[Fact]
	public void PlayButtonsStoreTheModeAndLoadTheirScene ()
	{
		foreach (var (button, scene, easy) in new[] { ("Play0Cl", "Play1", 1), ("Play1Cl", "Play1", 0), ("Play3Cl", "Play2", 1), ("Play2Cl", "Play2", 0) }) {
			Host.Launch ();
			Do (button);
			// Launch clears Lines, so the first play scene line comes from this button.
			Assert.Equal (("scene " + scene, easy), (Lines.First (l => l.StartsWith ("scene P")), Pref ("EasyMode")));
		}
		Do ("HomeClick", "Play5Cl");
		Assert.Equal (0, Pref ("EasyMode"));
		Do ("Play4Cl");
		Assert.Equal (1, Pref ("EasyMode"));
		// The host refuses Play3, so the menu script stays loaded.
		Assert.Equal ("scene 'Play3' couldn't be loaded: it is not in the build", Lines.Last ());
		Assert.IsType<MainScript> (Host.script);
	}

	[Fact]
	public void TopSignsInAndReportsTheSixBestScores ()
	{
		Do ("TopClick");
		Assert.Equal ((1, 1), (Pref ("PlayGame"), Pref ("DaLogin")));
		Assert.Equal ("PlayGameGachS", Sprite ("ButtonPlayGame"));
		// The leaderboard lines must follow "signed in" exactly, with nothing written between
		// them.
		Assert.Equal (new[] { "score 0 to LEADERBOARD_ID_0", "score 0 to LEADERBOARD_ID_1", "score 9999 to LEADERBOARD_ID_2", "score 9999 to LEADERBOARD_ID_3", "score 0 to LEADERBOARD_ID_4", "score 0 to LEADERBOARD_ID_5", "leaderboard shown" }, Lines.SkipWhile (l => l != "signed in").Skip (1));
	}

	[Fact]
	public void EscapeClosesTheTopLayerAndQuitEnds ()
	{
		// Each Escape closes the top open canvas: first the ads canvas, then the song list. With
		// none open, Escape toggles CanvasQuit.
		Do ("MoreSongClick", "WatchADSCL", "key Escape");
		Assert.Equal ((false, true), (On ("CanvasADS"), On ("CanvasSong")));
		Do ("key Escape");
		Assert.Equal ((false, false), (On ("CanvasSong"), On ("CanvasQuit")));
		Do ("key Escape");
		Assert.True (On ("CanvasQuit"));
		Do ("key Escape");
		Assert.False (On ("CanvasQuit"));
		Do ("QuitMeNu");
		Assert.True (On ("CanvasQuit"));
		Do ("ResumeClick", "MoreGameClick", "TrollGameClick", "QuitCL");
		Assert.False (On ("CanvasQuit"));
		// The last four lines come from MoreGameClick, the click sound, TrollGameClick and QuitCL,
		// in that order.
		Assert.Equal (new[] { "open https://play.google.com/store/apps/developer?id=zalvaZo+Games", "sound Click", "open market://details?id=qhpgames.pianotroll", "quit" }, Lines.Skip (Lines.Count - 4));
	}
}
