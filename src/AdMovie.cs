/*
 * Plays a video ad on request. It tries Unity Ads first and Maio second, and sets flags[150] in
 * the shared FlagManager just before showing an ad.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class AdMovie : MonoBehaviour
{
    public const string MaioMediaId = "YOUR_MAIO_MEDIA_ID";

    // Use this for initialization
    void Start()
    {
        // Maio is started here with the media id before any CanShow or Show call in this class.
        Maio.Start(MaioMediaId);
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// If neither network is ready, nothing is shown and flags[150] is left as it was.
    /// </summary>
    public void MoviePlay() {
        if (Advertisement.IsReady())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Advertisement.Show();
        }
        else if (Maio.CanShow())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Maio.Show();
        }
    }

    public void UnityAdsPlay()
    {
        // UnityAdsが利用可能か確認
        if (Advertisement.IsReady())
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[150] = true;
            Advertisement.Show();
        }
    }
}
