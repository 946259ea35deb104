/*
 * Runs a one-time room sequence guarded by flags[112]. The flag is set first, so later calls do
 * nothing. The panel then jumps to STAGE010, two sounds play, Bo1 and Bo2 hide at 2 and 4 seconds,
 * and STAGE011 appears at 5 seconds. Each STAGE method sets the local x of PanelRooms directly,
 * e.g. -25000 for STAGE011.
 */
using UnityEngine;

// 設定 Room011-5

//Gameobject名 No59Amime2

public class No59Amime2 : MonoBehaviour
{
    // 変更オブジェクト
    public GameObject PanelRooms;
    public GameObject Bo1;
    public GameObject Bo2;



    void Start()
    {

    }

    public void Amime1()
    {

        // 最初のフラグ立て
        
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[112] == false)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[112] = true;
            STAGE010();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(13);
            Invoke("mo1", 2.0f);
            Invoke("mo2", 4.0f);
            Invoke("mo3", 5.0f);
        }

    }

    void mo1()
    {
        Bo1.SetActive(false);
    }

    void mo2()
    {
        Bo2.SetActive(false);
    }



    void mo3()
    {
        STAGE011();
    }


    public void STAGE010()
    {
        PanelRooms.transform.localPosition = new Vector3(-22500f, 0, 0);
    }
    public void STAGE011()
    {
        PanelRooms.transform.localPosition = new Vector3(-25000f, 0, 0);
    }
}
