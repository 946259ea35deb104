/*
 * Defines the platform client behind an ad loader: LoadAd takes a request, and the result arrives
 * through one of two events.
 */
using System;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface of IAdLoader client.
    /// </summary>
    public interface IAdLoaderClient
    {
        event EventHandler<Api.AdFailedToLoadEventArgs> OnAdFailedToLoad;

        event EventHandler<Api.CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        void LoadAd(Api.AdRequest request);
    }
}
