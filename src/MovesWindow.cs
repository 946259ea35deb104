/*
 * Drives the in-room window layer: help, story, menu and social panels slide on or off screen with
 * DOTween, a success marker appears after saving, and a warning window tracks network loss. Flags
 * 148 and 147 record that help and story were dismissed, so Start opens those panels only until
 * then. Save writes every flag to PlayerPrefs under the keys MovesTitle.Load reads. Update copies
 * the offline state into flags[0] each frame for other scripts.
 */
using UnityEngine;
using DG.Tweening;

public class MovesWindow : MonoBehaviour
{
    public RectTransform storywindow;
    public GameObject seikou;
    public RectTransform Howto;
    public RectTransform Menuwindow;
    public GameObject NetworkWindow;
    public RectTransform SNSwindow;

    // Use this for initialization
    void Start()
    {//起動

        NetworkWindow.SetActive(false);
        seikou.SetActive(false);

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[148] == false)
        {
            // A zero duration puts the panel in view at once, and it keeps appearing at start
            // until CloseHowtoplay sets flags[148].
            Howto.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0f, false);

        }
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[147] == false)
        {
            storywindow.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0f, false);

        }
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

    //ウィンドウをタッチして動かす
    public void OpenHowtoplay()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        Howto.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f, false);
    }
    public void CloseHowtoplay()
    {
        // The flag is set before the tween, so Start skips this panel from then on and Save can
        // store that choice.
        SingletonMonoBehaviour<FlagManager>.Instance.flags[148] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        Howto.transform.DOLocalMove(new Vector3(-3000f, 0f, 0f), 0.8f, false);
    }

    public void CloseStory()
    {
        SingletonMonoBehaviour<FlagManager>.Instance.flags[147] = true;
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        // Unlike the other panels, the story leaves instantly because the duration is zero.
        storywindow.transform.DOLocalMove(new Vector3(-7500f, 0f, 0f), 0f, false);
    }

    public void MenuOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        Menuwindow.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f, false);
    }
    public void MenuClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        // Closing the menu also hides the save marker, so it is gone when the menu opens again.
        seikou.SetActive(false);
        Menuwindow.transform.DOLocalMove(new Vector3(3000f, 0f, 0f), 0.8f, false);
    }

    public void SNSOpen()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        SNSwindow.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f, false);
    }
    public void SNSClose()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        seikou.SetActive(false);
        SNSwindow.transform.DOLocalMove(new Vector3(-6500f, 0f, 0f), 0.8f, false);
    }


    public void Save()

    {
        for (int i = 0; i < SingletonMonoBehaviour<FlagManager>.Instance.flags.Length; i++)
        {
            // The format pads the index to three digits, e.g. index 7 gives "flag007"; true is
            // stored as 1 and false as 0.
            string key = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt(key, SingletonMonoBehaviour<FlagManager>.Instance.flags[i] ? 1 : 0);


        }
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(0);
        // The marker appears only after every flag has been written.
        seikou.SetActive(true);
    }
    //オンライン掲示板
    public void OnBBSgoto()
    {

        // Each link method opens a fixed address through the system's URL handler and changes no
        // game state.
        Application.OpenURL("https://game-bbs.net/bbs/forum/0000/");

    }
    public void FollowTwitter()
    {//貼った先に飛ぶ
        Application.OpenURL("https://mobile.twitter.com/example_studio");

    }
    public void FollowGoogle()
    {//貼った先に飛ぶ
        Application.OpenURL("https://plus.google.com/+ExampleStudio");

    }
    public void GamesApp()
    {//貼った先に飛ぶ
        Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");

    }
}
