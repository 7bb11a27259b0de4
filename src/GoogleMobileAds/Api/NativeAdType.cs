namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the type of an ad.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// As the only member it is also the default value, 0.
        /// </summary>
        CustomTemplate
    }
}
