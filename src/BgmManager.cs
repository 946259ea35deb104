/*
 * Owns the background music source, its volume slider and its settings window, and keeps
 * flags[149] true while the music is off. Start matches the slider to the current volume and plays
 * or stops the music according to that flag. BgmPlay and BgmStop change the flag together with the
 * source, so a later Save stores the choice. The window slides between view and x -4500.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class BgmManager : SingletonMonoBehaviour<BgmManager>
{

    public RectTransform BgmWindow;
    public AudioSource AudioSource_BGM;

    public Slider slider3;

    void Start()
    {//音量
        slider3.value = AudioSource_BGM.volume;

        //フラグを見てBGM再生
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[149] == false)
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmPlay();
        }
        else
        {
            SingletonMonoBehaviour<BgmManager>.Instance.BgmStop();
        }
    }

    public void BgmPlay()
    {
        AudioSource_BGM.Play();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = false;
    }
    public void BgmStop()
    {
        AudioSource_BGM.Stop();
        SingletonMonoBehaviour<FlagManager>.Instance.flags[149] = true;
    }

    //外部から音量変更
    public void SetVolume(float vol)
    {
        AudioSource_BGM.volume = vol;
    }

    //自分でスライダー操作
    public void click_slider()//←スライダーの値を参照するだけ
    {
        
        // Reads slider3 on each call, so the volume always equals the slider's current value.
        AudioSource_BGM.volume = slider3.value;
    }

    //ウィンドウを開く
    public void OpenBgmWindow()

    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        BgmWindow.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0.8f, false);
    }
    //ウィンドウを閉じて画面外へ
    public void CloseBgmWindow()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(8);

        BgmWindow.transform.DOLocalMove(new Vector3(-4500f, 0f, 0f), 0.8f, false);
    }


}
