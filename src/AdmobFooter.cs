/*
 * Shows the banner ad at the bottom of the screen. The banner is made and its first ad requested the
 * first time; in each later scene Start shows it again, since the scripts hide it before a scene
 * change.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class AdmobFooter : MonoBehaviour
{
    public const string AdUnitId = "YOUR_ADMOB_BANNER_ID";

    public static BannerView bannerView;

    void Start()
    {
        if (bannerView == null)
        {
            bannerView = new BannerView(AdUnitId, AdSize.Banner, AdPosition.Bottom);
            bannerView.LoadAd(new AdRequest.Builder().Build());
        }
        bannerView.Show();
    }
}
