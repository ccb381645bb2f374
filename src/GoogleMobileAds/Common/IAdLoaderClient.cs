namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Ad loader client interface.
    /// </summary>
    public interface IAdLoaderClient
    {
        /// <summary>
        /// Occurs when a Native CustomTemplate ad is loaded.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        ///Occurs when an <see cref="NativeAd">NativeAd</see> fails to load.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Loads the ad.
        /// </summary>
        /// <param name="request">The ad request.</param>
        void LoadAd(AdRequest request);
    }
}
