/*
 * A six-button lock whose buttons each cycle through five states, 0 to 4, with a matching sprite.
 * AnswerButton accepts only 2, 2, 1, 3, 1, 4 in button order. A match plays sound 4 and shifts
 * PanelRooms; any other state plays sound 5 and changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class No59box2Answer : MonoBehaviour
{
    public GameObject PanelRooms;
    public GameObject[] boxButton = new GameObject[6];
    public Sprite[] boxPicture = new Sprite[5];

    /// <summary>
    /// Holds the current state of each button; indexes 0 to 5 line up with boxButton and with
    /// PushBotton1 to PushBotton6.
    /// </summary>
    private int[] buttonNumber = new int[6];
    public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
    // Use this for initialization
    void Start()
    {
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        buttonNumber[3] = NUMBER0;
        buttonNumber[4] = NUMBER0;
        buttonNumber[5] = NUMBER0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PushBotton1()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(0);
    }

    public void PushBotton2()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(1);
    }
    public void PushBotton3()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(2);
    }
	public void PushBotton4()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(3);
    }
	public void PushBotton5()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(4);
    }

    public void PushBotton6()
    {
        SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(3);
		ChangeButtonNumberL(5);
    }

    void ChangeButtonNumberL(int buttonNo)
    {
        buttonNumber[buttonNo]++;
        // Example: a button at 4 increments to 5, which exceeds NUMBER4, so it returns to 0 and
        // shows boxPicture[0]. boxPicture therefore needs entries 0 to 4.
        if (NUMBER4 < buttonNumber[buttonNo])
        {
            buttonNumber[buttonNo] = NUMBER0;
        }
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }


    public void AnswerButton()
    {
        // A wrong guess leaves every button state as it is, so the player can keep adjusting and
        // pressing again.
        if (buttonNumber[0] == 2 && buttonNumber[1] == 2 && buttonNumber[2] == 1 && buttonNumber[3] == 3 && buttonNumber[4] == 1 && buttonNumber[5] == 4)
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE037();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    void STAGE037()
    {
        // Places the rooms panel at x = -90000.
        PanelRooms.transform.localPosition = new Vector3(-90 * 1000, 0, 0);
    }

}
