// Stand-in for the ad network's Unity plug-in (AdmobMIRETRA, AdmobVNTIS, AdmobVNTIS_Interstitial),
// which needs the ad service. It shows no ads: it reports each banner shown or hidden and each
// interstitial.
public static class AdmobMIRETRA
{
	public static void _showBanner ()
	{
		Events.Write ("banner shown");
	}

	public static void _hideBanner ()
	{
		Events.Write ("banner hidden");
	}
}

public static class AdmobVNTIS
{
	public static void _showBanner ()
	{
		Events.Write ("banner shown");
	}
}

public static class AdmobVNTIS_Interstitial
{
	public static void _showInterstitialImmediately ()
	{
		Events.Write ("interstitial shown");
	}
}
