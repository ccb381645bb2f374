using UnityEngine;
using GoogleMobileAds.Api;

public class AdsScript : MonoBehaviour {

	// A placeholder: the real banner ad unit id is set when the game is published.
	string adUnitId = "banner-ad-unit-placeholder";

	BannerView bannerView;

	// Shows a standard banner at the bottom of the screen.
	public void RequestBanner () {

		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		bannerView.LoadAd (new AdRequest.Builder ().Build ());
	}
}
