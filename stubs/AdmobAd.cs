// A plain stand-in for the AdMob plug-in: each request to show an interstitial prints a line.
using System;

public class AdmobAd
{
	private static AdmobAd instance = new AdmobAd();

	public static AdmobAd Instance()
	{
		return instance;
	}

	public void LoadInterstitialAd(bool load)
	{
	}

	public void ShowInterstitialAd()
	{
		Console.WriteLine("Interstitial shown");
	}
}
