// A plain stand-in for the AdMob plug-in: it readies one interstitial and shows it once.
using System;

public class AdmobAd
{
	private static AdmobAd instance = new AdmobAd();
	private bool ready;

	public static AdmobAd Instance()
	{
		return instance;
	}

	public void LoadInterstitialAd(bool load)
	{
		this.ready = true;
	}

	public void ShowInterstitialAd()
	{
		if (this.ready)
		{
			this.ready = false;
			Console.WriteLine("Interstitial shown");
		}
	}
}
