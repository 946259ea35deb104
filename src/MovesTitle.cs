/*
 * Runs the title screen. Every frame it shows a warning window and sets flags[0] while the device
 * has no network. Both buttons hide the banner ads, start a two-second fade to "room1", reset the
 * FlagManager flags and play a sound, and continue then reads every flag back from PlayerPrefs.
 * Either button destroys the component, which also ends the network check.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MovesTitle : MonoBehaviour
{
    public GameObject NetworkWindow;
    public GameObject NowLoding1;

    // Use this for initialization
    void Start()
    {
        NetworkWindow.SetActive(false);
        // The loading object is removed nine seconds after start, whatever the player does.
        Destroy(NowLoding1,9f);
    }

    void Update()
    {//ネット通信確認
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            NetworkWindow.SetActive(true);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = true;
        }
        else
        {
            NetworkWindow.SetActive(false);
            SingletonMonoBehaviour<FlagManager>.Instance.flags[0] = false;
        }
    }
    // 最初からスタート
    public void NewScene()
    {

        //フェードしながらシーン切替
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2.0f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);

        //自分自身を破棄
        Destroy(this);
    }

    // 前回のスタート
    public void LoadScene()
    {

        //フェードしながらシーン切替
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("room1", 2.0f);
        SingletonMonoBehaviour<FlagManager>.Instance.ResetFlags();
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(2);

        // Load writes every flag index, so running it after ResetFlags leaves the saved values in
        // place.
        Load();

        //自分自身を破棄
        Destroy(this);
    }

    void Load()
    {

        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {

            string key = string.Format("flag{0:D3}", i);
            // PlayerPrefs.GetInt returns 0 for a key that was never saved, so such flags load as
            // false; index 7 reads "flag007", the key Save writes.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[i] = PlayerPrefs.GetInt(key) != 0;

        }

    }

}
