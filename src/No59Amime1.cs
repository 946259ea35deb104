/*
 * Plays a scripted sequence in one room when flags 11 and 79 are both true. The room panel jumps
 * to STAGE005, two sounds play, and Box1 to Box3 vanish at 3, 6 and 9 seconds. At 10 seconds the
 * banners hide and a two-second fade to "ending1" starts. Invoke calls the steps by name, so
 * renaming a mo method breaks the timeline without a compile error.
 */
using UnityEngine;

// 設定 Room005-3

//Gameobject名 No59Amime1

public class No59Amime1 : MonoBehaviour
{
    // 変更オブジェクト
    public GameObject PanelRooms;
    public GameObject Box1;
    public GameObject Box2;
    public GameObject Box3;
    

    void Start()
    {

    }

    public void Amime1()
    {

        // 最初のフラグ立て
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[11] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[79] == true)
        {
            STAGE005();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(9);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(10);
            Invoke("mo1", 3.0f);
            Invoke("mo2", 6.0f);
            Invoke("mo3", 9.0f);
            Invoke("mo4", 10.0f);
        }
    
    }

    void mo1()
    {
        Box1.SetActive(false);
    }

    void mo2()
    {
        Box2.SetActive(false);
    }

    void mo3()
    {
        Box3.SetActive(false);
    }

    void mo4()
    {

        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        SingletonMonoBehaviour<FadeManager>.Instance.LoadLevel("ending1", 2.0f);
        Destroy(this);

     }

    public void STAGE005()
    {
        PanelRooms.transform.localPosition = new Vector3(-10000f, 0, 0);
    }

}
