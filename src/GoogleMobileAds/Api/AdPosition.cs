namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents positions to which banner views can be anchored.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// The top of the screen.
        /// </summary>
        Top,

        /// <summary>
        /// The bottom of the screen.
        /// </summary>
        Bottom,

        /// <summary>
        /// The upper left corner of the screen.
        /// </summary>
        TopLeft,

        /// <summary>
        /// The upper right corner of the screen.
        /// </summary>
        TopRight,

        /// <summary>
        /// The lower left corner of the screen.
        /// </summary>
        BottomLeft,

        /// <summary>
        /// The lower right corner of the screen.
        /// </summary>
        BottomRight
    }
}
