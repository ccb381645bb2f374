namespace GoogleMobileAds.Api
{
    // A specific location that an Ad View should be rendered to.
    public enum AdPosition
    {
        // Ad should appear at the top of the screen.
        Top,

        // Ad should appear at the bottom of the screen.
        Bottom,

        // Ad should appear at top left of the screen.
        TopLeft,

        // Ad should appear at top right of the screen.
        TopRight,

        // Ad should appear at bottom left of the screen.
        BottomLeft,

        // Ad should appear at bottom right of the screen.
        BottomRight,

        // Ad appears at the center.
        Center,
    }
    // Gender values.
    public enum Gender
    {
        // Unknown.
        Unknown,

        // Male.
        Male,

        // Female.
        Female
    }

    /// <summary>
    /// The native ad template type.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The native custom template ad.
        /// </summary>
        CustomTemplate
    }
}
