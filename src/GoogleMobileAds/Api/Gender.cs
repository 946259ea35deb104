namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender type enum with values {Unknown, Male, Female}.
    /// Unknown is the default value.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Default gender specified while building the AdRequest object.
        /// </summary>
        Unknown,

        /// <summary>
        /// Specifies the User's gender as Male while building AdRequest object.
        /// </summary>
        Male,

        /// <summary>
        /// Specifies the User's gender as Female while building AdRequest object.
        /// </summary>
        Female

    }
}
