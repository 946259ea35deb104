/*
 * Stand-in for the rest of the Google Mobile Ads plug-in (GoogleMobileAds.Api), which no registry
 * serves outside Unity: the banner the game shows and the types src/GoogleMobileAds names. A loaded
 * banner prints when it is shown or hidden.
 */
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        public AdSize(int width, int height)
        {
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        readonly AdPosition position;
        bool loaded, shown;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.position = position;
        }

        // A loaded banner shows itself, as the plug-in's does.
        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Show();
        }

        public void Show()
        {
            if (loaded && !shown)
            {
                Engine.Print("banner " + position + " shown");
            }
            shown = loaded;
        }

        public void Hide()
        {
            if (shown)
            {
                Engine.Print("banner " + position + " hidden");
            }
            shown = false;
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
    }

    public class CustomNativeEventArgs : EventArgs
    {
    }
}
