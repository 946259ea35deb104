/*
 * A five-digit dial lock whose buttons cycle from 0 to 9. AnswerButton succeeds only on 7, 5, 1,
 * 0, 9 together with flags[119] from FlagManager, then plays sound 4 and shifts PanelRooms. Every
 * other case plays sound 5 and leaves the digits and the panel as they were.
 */
using UnityEngine;
using UnityEngine.UI;

public class No59box4Answer : MonoBehaviour
{
    public GameObject PanelRooms;
    /// <summary>
    /// boxButton, boxPicture and buttonNumber share button indexes 0 to 4. Each boxButton object
    /// needs an Image component, since ChangeButtonNumberL fetches one on every press.
    /// </summary>
    public GameObject[] boxButton = new GameObject[5];
    public Sprite[] boxPicture = new Sprite[10];

    private int[] buttonNumber = new int[5];
    public const int NUMBER0 = 0;
	public const int NUMBER1 = 1;
	public const int NUMBER2 = 2;
	public const int NUMBER3 = 3;
	public const int NUMBER4 = 4;
	public const int NUMBER5 = 5;
	public const int NUMBER6 = 6;
	public const int NUMBER7 = 7;
	public const int NUMBER8 = 8;
	public const int NUMBER9 = 9;
    // Use this for initialization
    void Start()
    {
        buttonNumber[0] = NUMBER0;
        buttonNumber[1] = NUMBER0;
        buttonNumber[2] = NUMBER0;
        buttonNumber[3] = NUMBER0;
        buttonNumber[4] = NUMBER0;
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

    void ChangeButtonNumberL(int buttonNo)
    {
        buttonNumber[buttonNo]++;
        // Example: pressing one button ten times from 0 steps through 1 to 9; the tenth press
        // makes 10, which exceeds NUMBER9 and resets to 0.
        if (NUMBER9 < buttonNumber[buttonNo])
        {
            buttonNumber[buttonNo] = NUMBER0;
        }
        boxButton[buttonNo].GetComponent<Image>().sprite = boxPicture[buttonNumber[buttonNo]];
    }


    public void AnswerButton()
    {
        if (buttonNumber[0] == 7 && buttonNumber[1] == 5 && buttonNumber[2] == 1 && buttonNumber[3] == 0 && buttonNumber[4] == 9 && SingletonMonoBehaviour<FlagManager>.Instance.flags[119])
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(4);
            STAGE066();
        }
        else
        {
            SingletonMonoBehaviour<AudioManager>.Instance.PlaySE(5);
        }
    }

    void STAGE066()
    {
        // Moves the rooms panel to x = -162500.
        PanelRooms.transform.localPosition = new Vector3(-162500, 0, 0);
    }

}
