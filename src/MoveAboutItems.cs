/*
 * Moves one large item-detail panel sideways so that the page for the chosen item's current state
 * sits at the origin. Each OpenItemN method reads shared flags on the FlagManager singleton, picks
 * one state through a chain of mutually exclusive conditions, and calls an ITEMx_y method. Each of
 * those methods only writes the local x position of PanelItems, a multiple of 2500, with no
 * animation. No state is kept here, so the panel stays wherever the last call left it, and if no
 * condition matches, nothing moves.
 */
using UnityEngine;
using DG.Tweening;

public class MoveAboutItems : MonoBehaviour
{
    /// <summary>
    /// Must be assigned in the Inspector, because every ITEMx_y method dereferences it and a
    /// missing reference throws on first use. The x values written to it step by 2500 from 0 to
    /// 100000, one value per ITEMx_y method.
    /// </summary>
    public GameObject PanelItems;

    /// <summary>
    /// Nothing changes unless both flags[11] and flags[78] are set; flags[79] and then flags[80]
    /// select the state in order. For example, with 11, 78 and 79 set and 80 clear, ITEM1_2 runs
    /// and puts the panel at x = 2500. If 80 is set while 79 is clear, no branch matches and the
    /// panel is not moved.
    /// </summary>
    public void OpenItem1()
    {
        //0405時計
        if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] && !FlagManager.Instance.flags[79] && !FlagManager.Instance.flags[80])
        {
            ITEM1_1();
        }
        //0405完成時計
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] && FlagManager.Instance.flags[79] && !FlagManager.Instance.flags[80])
        {
            ITEM1_2();
        }
        //0405完成時計さん
        else if (FlagManager.Instance.flags[11] && FlagManager.Instance.flags[78] && FlagManager.Instance.flags[79] && FlagManager.Instance.flags[80])
        {
            ITEM1_3();
        }
    }

    /// <summary>
    /// Only one state is reachable here, and with flags[12] or flags[81] clear the call does
    /// nothing. ITEM2_2 and ITEM2_3 are not reached from this method.
    /// </summary>
    public void OpenItem2()
    {
        //ソフトコード
        if (FlagManager.Instance.flags[12] && FlagManager.Instance.flags[81])
        {
            ITEM2_1();
        }
    }

    /// <summary>
    /// After the base pair 13 and 82, flags[83] and flags[104] act as successive stages. OpenItem10
    /// also reads flags[83], so setting it changes the state chosen for both items.
    /// </summary>
    public void OpenItem3()
    {
        //☀だった物
        if(FlagManager.Instance.flags[13] && FlagManager.Instance.flags[82] && !FlagManager.Instance.flags[83] && !FlagManager.Instance.flags[104])
        {
            ITEM3_1();
        }
        //キー
        else if(FlagManager.Instance.flags[13] && FlagManager.Instance.flags[82] && FlagManager.Instance.flags[83] && !FlagManager.Instance.flags[104])
        {
            ITEM3_2();
        }
        //コイン
        else if(FlagManager.Instance.flags[13] && FlagManager.Instance.flags[82] && FlagManager.Instance.flags[83] && FlagManager.Instance.flags[104])
        {
            ITEM3_3();
        }
    }

    /// <summary>
    /// As in OpenItem2, a single state is gated by a pair of flags, here 14 and 84.
    /// </summary>
    public void OpenItem4()
    {
        //テープ
        if (FlagManager.Instance.flags[14] && FlagManager.Instance.flags[84])
        {
            ITEM4_1();
        }
    }

    /// <summary>
    /// Gated by flags 15 and 85; only ITEM5_1 is reached here.
    /// </summary>
    public void OpenItem5()
    {
        //粘土
        if (FlagManager.Instance.flags[15] && FlagManager.Instance.flags[85])
        {
            ITEM5_1();
        }
    }

    /// <summary>
    /// Once 16 and 87 are set, flags[88] alone decides between the two states, so exactly one of
    /// them runs whenever that pair holds.
    /// </summary>
    public void OpenItem6()
    {
        //磁石
        if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[87] && !FlagManager.Instance.flags[88])
        {
            ITEM6_1();
        }
        //通電中の磁石
        else if (FlagManager.Instance.flags[16] && FlagManager.Instance.flags[87] && FlagManager.Instance.flags[88])
        {
            ITEM6_2();
        }
    }

    /// <summary>
    /// flags[106] is tested before flags[90]. With 90 set but 106 clear, no branch matches.
    /// </summary>
    public void OpenItem7()
    {
        //ブロック
        if(FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && !FlagManager.Instance.flags[106] && !FlagManager.Instance.flags[90])
        {
            ITEM7_1();
        }
        //十字ブロック
        else if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && FlagManager.Instance.flags[106] && !FlagManager.Instance.flags[90])
        {
            ITEM7_2();
        }
        //謎のブロック
        else if (FlagManager.Instance.flags[17] && FlagManager.Instance.flags[89] && FlagManager.Instance.flags[106] && FlagManager.Instance.flags[90])
        {
            ITEM7_3();
        }
    }

    /// <summary>
    /// Four states are chained by flags 92, 93 and 108, each requiring the ones before it. For
    /// example, with 18, 91 and 92 set and 93 and 108 clear, ITEM8_2 is selected and puts the panel
    /// at x = 55000.
    /// </summary>
    public void OpenItem8()
    {
        //白黒
        if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[91] && !FlagManager.Instance.flags[92] && !FlagManager.Instance.flags[93] && !FlagManager.Instance.flags[108])
        {
            ITEM8_1();
        }
        //月
        else if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[91] && FlagManager.Instance.flags[92] && !FlagManager.Instance.flags[93] && !FlagManager.Instance.flags[108])
        {
            ITEM8_2();
        }
        //満月
        else if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[91] && FlagManager.Instance.flags[92] && FlagManager.Instance.flags[93] && !FlagManager.Instance.flags[108])
        {
            ITEM8_3();
        }
        //青い月
        else if (FlagManager.Instance.flags[18] && FlagManager.Instance.flags[91] && FlagManager.Instance.flags[92] && FlagManager.Instance.flags[93] && FlagManager.Instance.flags[108])
        {
            ITEM8_4();
        }
    }

    /// <summary>
    /// flags[105] picks the second state; ITEM9_3 and ITEM9_4 are not called from here.
    /// </summary>
    public void OpenItem9()
    {
        //箱
        if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[94] && !FlagManager.Instance.flags[105])
        {
            ITEM9_1();
        }
        //カード入りの箱
        else if (FlagManager.Instance.flags[19] && FlagManager.Instance.flags[94] && FlagManager.Instance.flags[105])
        {
            ITEM9_2();
        }
    }

    /// <summary>
    /// The first state goes straight to ITEM10_3, skipping ITEM10_2, and the later ones follow as
    /// ITEM10_4 and ITEM10_5. Progress depends first on flags[83], which is shared with OpenItem3,
    /// then on 109 and 110.
    /// </summary>
    public void OpenItem10()
    {
        //？の付いたもの
        if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[95] && !FlagManager.Instance.flags[83] && !FlagManager.Instance.flags[109] && !FlagManager.Instance.flags[110])
        {
            ITEM10_1();
        }
        //入れ物
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[95] && FlagManager.Instance.flags[83] && !FlagManager.Instance.flags[109] && !FlagManager.Instance.flags[110])
        {
            ITEM10_3();
        }
        //トラップ
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[95] && FlagManager.Instance.flags[83] && FlagManager.Instance.flags[109] && !FlagManager.Instance.flags[110])
        {
            ITEM10_4();
        }
        //鍵爆弾
        else if (FlagManager.Instance.flags[20] && FlagManager.Instance.flags[95] && FlagManager.Instance.flags[83] && FlagManager.Instance.flags[109] && FlagManager.Instance.flags[110])
        {
            ITEM10_5();
        }
    }

    public void ITEM1_1()
    {
        // Each offset is 2500 times the method's place in sequence, counting from ITEM1_1 at 0, so
        // ITEM10_12, the 41st, lands at 100000. Assigning localPosition replaces y and z as well,
        // resetting both to 0.
        PanelItems.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public void ITEM1_2()
    {
        PanelItems.transform.localPosition = new Vector3(2500, 0f, 0f);
    }

    public void ITEM1_3()
    {
        PanelItems.transform.localPosition = new Vector3(5000, 0f, 0f);
    }

    public void ITEM2_1()
    {
        PanelItems.transform.localPosition = new Vector3(7500, 0f, 0f);
    }

    public void ITEM2_2()
    {
        PanelItems.transform.localPosition = new Vector3(10000, 0f, 0f);
    }

    public void ITEM2_3()
    {
        PanelItems.transform.localPosition = new Vector3(12500, 0f, 0f);
    }

    public void ITEM3_1()
    {
        PanelItems.transform.localPosition = new Vector3(15000, 0f, 0f);
    }

    public void ITEM3_2()
    {
        PanelItems.transform.localPosition = new Vector3(17500, 0f, 0f);
    }

    public void ITEM3_3()
    {
        PanelItems.transform.localPosition = new Vector3(20000, 0f, 0f);
    }

    public void ITEM4_1()
    {
        // The f suffix here and on a few others changes nothing, since integer literals such as
        // 25000 convert to the same float.
        PanelItems.transform.localPosition = new Vector3(22500f, 0f, 0f);
    }

    public void ITEM4_2()
    {
        PanelItems.transform.localPosition = new Vector3(25000, 0f, 0f);
    }

    public void ITEM4_3()
    {
        PanelItems.transform.localPosition = new Vector3(27500, 0f, 0f);
    }

    public void ITEM5_1()
    {
        PanelItems.transform.localPosition = new Vector3(30000f, 0f, 0f);
    }

    public void ITEM5_2()
    {
        PanelItems.transform.localPosition = new Vector3(32500, 0f, 0f);
    }

    public void ITEM5_3()
    {
        PanelItems.transform.localPosition = new Vector3(35000, 0f, 0f);
    }

    public void ITEM6_1()
    {
        PanelItems.transform.localPosition = new Vector3(37500f, 0f, 0f);
    }

    public void ITEM6_2()
    {
        PanelItems.transform.localPosition = new Vector3(40000, 0f, 0f);
    }

    public void ITEM6_3()
    {
        PanelItems.transform.localPosition = new Vector3(42500, 0f, 0f);
    }

    public void ITEM7_1()
    {
        PanelItems.transform.localPosition = new Vector3(45000f, 0f, 0f);
    }

    public void ITEM7_2()
    {
        PanelItems.transform.localPosition = new Vector3(47500, 0f, 0f);
    }

    public void ITEM7_3()
    {
        PanelItems.transform.localPosition = new Vector3(50000, 0f, 0f);
    }

    public void ITEM8_1()
    {
        PanelItems.transform.localPosition = new Vector3(52500, 0f, 0f);
    }

    public void ITEM8_2()
    {
        PanelItems.transform.localPosition = new Vector3(55000, 0f, 0f);
    }

    public void ITEM8_3()
    {
        PanelItems.transform.localPosition = new Vector3(57500, 0f, 0f);
    }

    public void ITEM8_4()
    {
        PanelItems.transform.localPosition = new Vector3(60000, 0f, 0f);
    }

    public void ITEM9_1()
    {
        PanelItems.transform.localPosition = new Vector3(62500, 0f, 0f);
    }

    public void ITEM9_2()
    {
        PanelItems.transform.localPosition = new Vector3(65000, 0f, 0f);
    }

    public void ITEM9_3()
    {
        PanelItems.transform.localPosition = new Vector3(67500, 0f, 0f);
    }

    public void ITEM9_4()
    {
        PanelItems.transform.localPosition = new Vector3(70000, 0f, 0f);
    }

    /// <summary>
    /// ITEM10_1 through ITEM10_12 continue the same 2500 step, from 72500 to 100000.
    /// </summary>
    public void ITEM10_1()
    {
        PanelItems.transform.localPosition = new Vector3(72500, 0f, 0f);
    }

    public void ITEM10_2()
    {
        PanelItems.transform.localPosition = new Vector3(75000, 0f, 0f);
    }

    public void ITEM10_3()
    {
        PanelItems.transform.localPosition = new Vector3(77500, 0f, 0f);
    }

    public void ITEM10_4()
    {
        PanelItems.transform.localPosition = new Vector3(80000, 0f, 0f);
    }

    public void ITEM10_5()
    {
        PanelItems.transform.localPosition = new Vector3(82500, 0f, 0f);
    }

    public void ITEM10_6()
    {
        PanelItems.transform.localPosition = new Vector3(85000, 0f, 0f);
    }

    public void ITEM10_7()
    {
        PanelItems.transform.localPosition = new Vector3(87500, 0f, 0f);
    }

    public void ITEM10_8()
    {
        PanelItems.transform.localPosition = new Vector3(90000, 0f, 0f);
    }

    public void ITEM10_9()
    {
        PanelItems.transform.localPosition = new Vector3(92500, 0f, 0f);
    }

    public void ITEM10_10()
    {
        PanelItems.transform.localPosition = new Vector3(95000, 0f, 0f);
    }

    public void ITEM10_11()
    {
        PanelItems.transform.localPosition = new Vector3(97500, 0f, 0f);
    }

    public void ITEM10_12()
    {
        PanelItems.transform.localPosition = new Vector3(100000, 0f, 0f);
    }
}
