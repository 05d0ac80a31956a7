namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native ad template type.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Native template created by the publisher.
        /// </summary>
        CustomTemplate,
    }
}
