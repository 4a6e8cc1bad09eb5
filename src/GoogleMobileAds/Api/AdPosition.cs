namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the position of ad views on screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Where a banner is placed on screen.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
