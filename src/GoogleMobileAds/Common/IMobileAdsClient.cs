using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for the Google Mobile Ads Client.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initialize the Google Mobile Ads SDK.
        /// </summary>
        void Initialize(string appId);

        /// <summary>
        /// Sets the application's volume when played in background.
        /// </summary>
        void SetApplicationVolume(float volume);

        /// <summary>
        /// Sets the application's volume muted when played in background.
        /// </summary>
        void SetApplicationMuted(bool muted);
    }
}
