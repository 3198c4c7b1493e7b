using System;
using UnityEngine;

[Serializable]
public class AdScript : MonoBehaviour
{
	private bool shown;

	public AdScript()
	{
	}

	/// <summary>
	/// Shows the interstitial once an object named GameOverGO exists in the scene.
	/// </summary>
	public virtual void Awake()
	{
		AdmobAd.Instance().LoadInterstitialAd(true);
		this.LoadAds();
	}

	public virtual void Update()
	{
		this.LoadAds();
	}

	public virtual void LoadAds()
	{
		if (!this.shown && GameObject.Find("GameOverGO"))
		{
			this.shown = true;
			AdmobAd.Instance().ShowInterstitialAd();
		}		
	}

	public virtual void Main()
	{
	}
}
