using System;
using UnityEngine;

[Serializable]
public class AdScript : MonoBehaviour
{
	public AdScript()
	{
	}

	/// <summary>
	/// Shows the interstitial whenever an object named GameOverGO exists in the scene.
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
		if (GameObject.Find("GameOverGO"))
		{
			AdmobAd.Instance().ShowInterstitialAd();
		}		
	}

	public virtual void Main()
	{
	}
}
