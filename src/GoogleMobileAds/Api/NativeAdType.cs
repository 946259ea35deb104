using System;

namespace GoogleMobileAds.Api
{
#if UNITY_EDITOR || UNITY_ANDROID || UNITY_IPHONE
    /// <summary>
    /// Enum for the native ad types that can be requested. These types should
    /// match the values in GADAdLoaderAdType.h.
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate
    }
#endif
}
