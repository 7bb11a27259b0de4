namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the gender of the user.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, the default for an unset Gender.
        /// </summary>
        Unknown = 0,
        Male,
        Female
    }
}
