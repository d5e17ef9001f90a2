namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the possible positions for an ad view on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions an ad at the top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// Positions an ad at the bottom of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// Positions an ad at the top-left corner of the screen.
        /// </summary>
        TopLeft,

        /// <summary>
        /// Positions an ad at the top-right corner of the screen.
        /// </summary>
        TopRight,

        /// <summary>
        /// Positions an ad at the bottom-left corner of the screen.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// Positions an ad at the bottom-right corner of the screen.
        /// </summary>
        BottomRight
    }
}
