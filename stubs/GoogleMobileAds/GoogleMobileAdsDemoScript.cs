// Stand-in for the ad service's script (ads are not rebuilt): it shows no ad; it prints what it
// would show and keeps that state for the host's show command.
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	public bool bannerShown;
	public bool topBannerShown;
	public int interstitialsShown;

	public void ShowBannerAds()
	{
		bannerShown = true;
		Debug.Log("[ads] banner shown");
	}

	public void HideBannerAds()
	{
		bannerShown = false;
		Debug.Log("[ads] banner hidden");
	}

	public void HideBannerTop()
	{
		topBannerShown = false;
		Debug.Log("[ads] top banner hidden");
	}

	public void ShowIntersialGoogle()
	{
		interstitialsShown++;
		Debug.Log("[ads] interstitial shown");
	}
}
