/*
 * Sends PanelRooms to a room when Amime1 is called, and plays a one-time sequence once flags[123]
 * is set while flags[120] is still clear. That sequence sets flag 120 first, jumps to STAGE059 and
 * plays two sounds. It hides Box1 and Box2 at 2 and 4 seconds and moves to STAGE060 at 4.5
 * seconds.
 */
using UnityEngine;

// 設定 Room053-0

//Gameobject名 No59Amime4

public class No59Amime4 : MonoBehaviour
{
    // 変更オブジェクト
    public GameObject PanelRooms;
    public GameObject Box1;
    public GameObject Box2;
    



    void Start()
    {

    }

    public void Amime1()
    {

        // 最初のフラグ立て

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[120] == false  && SingletonMonoBehaviour<FlagManager>.Instance.flags[123] == true)
        {
            SingletonMonoBehaviour<FlagManager>.Instance.flags[120] = true;
            STAGE059();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(27);
            Invoke("mo1", 2.0f);
            Invoke("mo2", 4.0f);
            Invoke("mo3", 4.5f);
        }
        else
        {
            // Every other flag state, including a second call after the sequence, just shows
            // STAGE053 with one sound.
            STAGE053();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(26);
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
        STAGE060();
    }



    public void STAGE053()
    {
        PanelRooms.transform.localPosition = new Vector3(-130000f, 0, 0);
    }
    public void STAGE059()
    {
        PanelRooms.transform.localPosition = new Vector3(-145000f, 0, 0);
    }
    public void STAGE060()
    {
        PanelRooms.transform.localPosition = new Vector3(-147500f, 0, 0);
    }
}
