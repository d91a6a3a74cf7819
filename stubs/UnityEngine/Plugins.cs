// Stand-ins for two plug-ins the scenes carry, which are not rebuilt: the ad plug-in's script
// (GoogleMobileAdsDemoScript: no network, it keeps and logs what the game asks of it) and the
// water effect asset (Water: a plain MonoBehaviour).
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public bool bannerShown;
	public bool interstitialLoaded;

	/// <summary>The plug-in shows its banner by itself when the scene starts; the scripts only hide and show it again.</summary>
	public void Start() { ShowBanner(); }
	public void ShowBanner() { bannerShown = true; Engine.Log.Add("ad: banner shown"); }
	public void HideBanner() { bannerShown = false; Engine.Log.Add("ad: banner hidden"); }
	public void RequestInterstitial() { interstitialLoaded = true; Engine.Log.Add("ad: interstitial requested"); }

	/// <summary>Shows an interstitial only when one was requested.</summary>
	public void ShowInterstitial()
	{
		if (!interstitialLoaded) { Engine.Log.Add("ad: no interstitial loaded"); return; }
		interstitialLoaded = false;
		Engine.Log.Add("ad: interstitial shown");
	}
}


public class Water : MonoBehaviour
{
}
