// Stand-in for the mobile ads SDK's banner API: a banner view prints its ad unit and position
// when it loads; the event argument types let the SDK interfaces in src/ compile.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class BannerView
    {
        readonly string adUnitId;
        readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("Banner ad " + adUnitId + " loads at " + position);
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
