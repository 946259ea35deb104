/*
 * Picks one of three outcomes from flags 118 and 119 when Amime1 is called, moving PanelRooms to
 * fixed room positions and timing object hides with Invoke. With both flags false, a repeatable
 * sequence hides Whi1 to Whi3 and then restores them. With 118 set and 119 clear, a one-time
 * sequence hides Ore1 to Ore3. Any other state only plays a sound. Both sequences end on STAGE045
 * at 8 seconds.
 */
using UnityEngine;

// 設定 Room046-2

//Gameobject名 No59Amime3

public class No59Amime3 : MonoBehaviour
{
    // 変更オブジェクト
    public GameObject PanelRooms;
    public GameObject Whi1;
    public GameObject Whi2;
    public GameObject Whi3;
    public GameObject Ore1;
    public GameObject Ore2;
    public GameObject Ore3;


    void Start()
    {

    }

    public void Amime1()
    {

        // 最初のフラグ立て

        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == false && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false)
        {
            STAGE046();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            Invoke("mo1", 2.0f);
            Invoke("mo2", 4.0f);
            Invoke("mo3", 6.0f);
            Invoke("mo4", 8.0f);
        }
        else if(SingletonMonoBehaviour<FlagManager>.Instance.flags[118] == true && SingletonMonoBehaviour<FlagManager>.Instance.flags[119] == false)
        {
            // Setting 119 first makes this branch run once; later calls fall through to the
            // sound-only branch.
            SingletonMonoBehaviour<FlagManager>.Instance.flags[119] = true;
            STAGE047();
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(23);
            Invoke("mo5", 2.0f);
            Invoke("mo6", 4.0f);
            Invoke("mo7", 6.0f);
            Invoke("mo8", 8.0f);
        }
        else
                        
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(7);
        }

    }

    void mo1()
    {
        Whi1.SetActive(false);
    }

    void mo2()
    {
        Whi2.SetActive(false);
    }

    void mo3()
    {
        Whi3.SetActive(false);
    }
    void mo4()
    {
        // The objects are turned back on so that the first branch can replay from a full set.
        Whi1.SetActive(true);
        Whi2.SetActive(true);
        Whi3.SetActive(true);
        STAGE045();
        
        }

    void mo5()
    {
        Ore1.SetActive(false);
    }

    void mo6()
    {
        Ore2.SetActive(false);
    }

    void mo7()
    {
        Ore3.SetActive(false);
    }
    void mo8()
    {
        STAGE045();
    }


    public void STAGE045()
    {
        // Room offsets follow x = -(n-1) × 2500 for STAGEn, e.g. STAGE046 gives -(45 × 2500) =
        // -112500.
        PanelRooms.transform.localPosition = new Vector3(-110000f, 0, 0);
    }
    public void STAGE046()
    {
        PanelRooms.transform.localPosition = new Vector3(-112500f, 0, 0);
    }
    public void STAGE047()
    {
        PanelRooms.transform.localPosition = new Vector3(-115000f, 0, 0);
    }
}
