/*
 * Hides item icons once their FlagManager flag is set, checking all fourteen every frame from
 * Update. Each method can only deactivate its icon, and nothing here reactivates one. A hidden
 * icon therefore stays hidden while this component runs, even if the flag is cleared later.
 */
using UnityEngine;

public class ItemIcon : MonoBehaviour
{
    /// <summary>
    /// Icon fields are tied to flag indexes inside the methods below, not by their position in this
    /// list; for instance, Icon3_2 is tied to flags[104] and Icon7_1 to flags[106].
    /// </summary>
    public GameObject Icon1_1;
    public GameObject Icon1_2;
    public GameObject Icon3_1;
    public GameObject Icon3_2;
    public GameObject Icon6_1;
    public GameObject Icon7_1;
    public GameObject Icon7_2;
    public GameObject Icon8_1;
    public GameObject Icon8_2;
    public GameObject Icon8_3;
    public GameObject Icon9_1;
    public GameObject Icon10_1;
    public GameObject Icon10_2;
    public GameObject Icon10_3;

    void Update()
    {
        // Calling SetActive(false) on an object that is already inactive changes nothing, so
        // repeating these checks each frame costs only the flag lookups.
        ITEM1_1();
        ITEM1_2();
        ITEM3_1();
        ITEM3_2();
        ITEM6_1();
        ITEM7_1();
        ITEM7_2();
        ITEM8_1();
        ITEM8_2();
        ITEM8_3();
        ITEM9_1();
        ITEM10_1();
        ITEM10_2();
        ITEM10_3();
    }


    /// <summary>
    /// While flags[79] is false, this method does nothing and leaves Icon1_1 in whatever state the
    /// scene gave it.
    /// </summary>
    public void ITEM1_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[79])
        {
            Icon1_1.SetActive(false);
        }
    }
    public void ITEM1_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[80])
        {
            Icon1_2.SetActive(false);
        }
    }
    public void ITEM3_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            Icon3_1.SetActive(false);
        }
    }
    public void ITEM3_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[104])
        {
            Icon3_2.SetActive(false);
        }
    }
    public void ITEM6_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[88])
        {
            Icon6_1.SetActive(false);
        }
    }
    public void ITEM7_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[106])
        {
            Icon7_1.SetActive(false);
        }
    }
    public void ITEM7_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[90])
        {
            Icon7_2.SetActive(false);
        }
    }
    public void ITEM8_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[92])
        {
            Icon8_1.SetActive(false);
        }
    }
    public void ITEM8_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[93])
        {
            Icon8_2.SetActive(false);
        }
    }
    public void ITEM8_3()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[108])
        {
            Icon8_3.SetActive(false);
        }
    }
    public void ITEM9_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[105])
        {
            Icon9_1.SetActive(false);
        }
    }
    /// <summary>
    /// Reads flags[83], the same flag as ITEM3_1, so Icon10_1 and Icon3_1 are hidden on the same
    /// frame.
    /// </summary>
    public void ITEM10_1()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[83])
        {
            Icon10_1.SetActive(false);
        }
    }
    public void ITEM10_2()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[109])
        {
            Icon10_2.SetActive(false);
        }
    }
    public void ITEM10_3()
    {
        if (SingletonMonoBehaviour<FlagManager>.Instance.flags[110])
        {
            Icon10_3.SetActive(false);
        }
    }
}
