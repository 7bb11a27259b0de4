namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents position of ad view on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top is 0 and later members count up in this order.
        /// </summary>
        Top = 0,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        Center
    }
}
