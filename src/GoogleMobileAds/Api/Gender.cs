namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Used to specify user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Gender is unkown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Indicates the user is male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// Indicates the user is female.
        /// </summary>
        Female = 2,
    }
}
