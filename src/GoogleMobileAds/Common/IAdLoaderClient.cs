namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;
    using GoogleMobileAds.Common;

    /// <summary>
    /// Interface for AdLoaderClient.
    /// </summary>
    public interface IAdLoaderClient 
    {
        /// <summary>
        /// Gets or sets the OnAdFailedToLoad.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// NativeAdType has only CustomTemplate, so this is the only success event.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Returns nothing. The outcome arrives through OnAdFailedToLoad or
        /// OnCustomNativeTemplateAdLoaded.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
