namespace GoogleMobileAds.Common
{
    /// <summary>
    /// MobileAds client interface.
    /// </summary>
    public interface IMobileAdsClient
    {
        /// <summary>
        /// Initialize the MobileAds client.
        /// </summary>
        /// <param name="appId">The application ID of your app.</param>
        void Initialize(string appId);

        /// <summary>
        /// Sets the app volume to a value between 0.0f to 1.0f. This method has
        /// no affect on iOS. Call this method before loading your ads.
        /// </summary>
        /// <param name="volume">Volume of application.</param>
        void SetApplicationVolume(float volume);

        /// <summary>
        /// Mutes the application volume. This method has no affect on iOS. Call
        /// this method before loading your ads.
        /// </summary>
        /// <param name="muted">If set to <c>true</c> is muted.</param>
        void SetApplicationMuted(bool muted);

        /// <summary>
        /// Enables/Disables automatically pausing ad playback when the application
        /// goes into the background. This method only has affect on iOS. Call
        /// this method before loading your ads.
        /// </summary>
        /// <param name="pause">If set to <c>true</c> pause.</param>
        void SetiOSAppPauseOnBackground(bool pause);
    }
}
