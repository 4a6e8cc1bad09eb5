namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Describes a native ad type.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Native ad based on a custom template.
        /// </summary>
        CustomTemplate,
    }
}
