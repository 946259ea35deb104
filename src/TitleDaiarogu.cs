/*
 * Shows a return-to-title confirmation by snapping Title1 into view; yes starts a two-second fade
 * to "title" and hides both banners, no snaps the panel off screen.
 */
using UnityEngine;
using DG.Tweening;

public class TitleDaiarogu : MonoBehaviour
{

    public RectTransform Title1;

    void Awake()
    {

    }

    public void TitleBotton()
    {
       
        Title1.transform.DOLocalMove(new Vector3(0f, 0f, 0f), 0f, false);

    }
    public void PushYesBot()
    {
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("title", 2.0f);
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
    }




    public void PushNoBot()
    {
       
        Title1.transform.DOLocalMove(new Vector3(6500f, 0f, 0f), 0f, false);

    }
}
