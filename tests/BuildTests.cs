/*
 * Checks what a new install shows right after launch, and how the menu's two in-app purchases act
 * before and after the stub store starts paying. Each test starts from the Game base constructor,
 * which clears PlayerPrefs and launches scene Menu.
 */
using Stores;
using Xunit;

public class BuildTests : Game
{
	[Fact]
	public void LaunchReachesTheMenuWithItsDefaults ()
	{
		Assert.Contains ("scene Menu", Lines);
		Assert.Contains ("banner shown", Lines);
		Assert.True (On ("CanvasStart"));
		Assert.False (On ("CanvasSong") || On ("CanvasQuit") || On ("CanvasADS") || On ("CanvasED") || On ("CanvasTROLL"));
		Assert.Equal (":1000", Text ("TextDiamonds"));
		Assert.Equal ("NCPiano", Sprite ("ButtonNhacCu"));
		Assert.Equal ("PlayGameS", Sprite ("ButtonPlayGame"));
		Assert.Equal (new[] { 1, 0, 1, 1, 0, 3, 9999, 1 }, new[] { Pref ("Buy1"), Pref ("Buy2"), Pref ("Buy81"), Pref ("EasyMode"), Pref ("Buy119"), Pref ("CachSapXep"), Pref ("HighScorePlay3"), Pref ("SoLanPlayNew") });
	}

	[Fact]
	public void InAppPurchasesChangeNothingUntilPaid ()
	{
		Do ("InApp1CL", "InApp2CL");
		Assert.Equal (1000, Pref ("Diamonds"));
		Assert.Equal (0, Pref ("DaNoAds"));
		Assert.Contains ("purchase diamonds30000 failed: not paid", Lines);
		// Up to here the stub store declined each purchase, so nothing changed. From here InApp1CL
		// adds 30000 to the starting 1000, which gives 31000, and InApp2CL sets DaNoAds, yet
		// TextDiamonds still reads :1000 because nothing refreshes it.
		AppStore.Pays = true;
		Do ("InApp1CL");
		Assert.Equal (31000, Pref ("Diamonds"));
		Assert.Equal (0, Pref ("DaNoAds"));
		Do ("InApp2CL");
		Assert.Equal (1, Pref ("DaNoAds"));
		Assert.Equal (":1000", Text ("TextDiamonds"));
	}
}
