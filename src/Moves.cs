/*
 * Runs a room-to-room puzzle scene by sliding two wide UI panels and by reading and writing the
 * shared bool array FlagManager.Instance.flags. The button handlers (Idou, LRbox, ItemNget and
 * ItemNuse) test flags, play an AudioManager sound and set new flags. They then call a STAGE
 * method, which moves the room strip, or an ITEM method, which moves the item strip. ItemSelect
 * records the active inventory slot in flags 11 to 20, and the use handlers require that flag, so
 * a slot must be selected before its use button acts. Flags written by one handler open branches
 * in others, so the order in which handlers fire decides which screen each shows. Save copies
 * every flag into PlayerPrefs, and the GameEnding methods hand off to FadeManager to load an
 * ending scene.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Advertisements;

/// <summary>
/// Keeps no game state of its own besides scene references; every decision reads
/// FlagManager.Instance.flags, which must reach at least index 129 for the highest flags used here.
/// </summary>
public class Moves : MonoBehaviour
{
    /// <summary>
    /// Horizontal strip of room screens. Each STAGEnnn sets its local x to -(nnn-1)*2500, so
    /// STAGE001 is at 0 and STAGE020 at -47500; a new screen added to the strip must keep this 2500
    /// spacing.
    /// </summary>
    public GameObject PanelRooms;
    /// <summary>
    /// Strip of item-detail screens moved by the ITEM methods to non-negative x in 2500 steps, from
    /// ITEM1_1 at 0 up to ITEM10_12 at 100000.
    /// </summary>
    public GameObject PanelItems;
    /// <summary>
    /// Selection frames for inventory slots 1 to 10; ItemSelect shows at most one, and the
    /// consuming use handlers hide the frame of the item they used.
    /// </summary>
    public GameObject Waku1;
    public GameObject Waku2;
    public GameObject Waku3;
    public GameObject Waku4;
    public GameObject Waku5;
    public GameObject Waku6;
    public GameObject Waku7;
    public GameObject Waku8;
    public GameObject Waku9;
    public GameObject Waku10;

    /// <summary>
    /// Chooses the first screen: flag 112 on opens STAGE011 (x -25000), otherwise STAGE001 (x 0).
    /// Idou21no59 repeats the same test.
    /// </summary>
    void Start()
    {
        if (FlagManager.Instance.flags[112] == true)
        {
            STAGE011();
        }
        else
        {
            STAGE001();
        }
    }

	//データのセーブ
	public void Save(){
		// ローカル変数を定義
		int i;

		// 全Flag情報を保存する
		for (i = 0; i < FlagManager.Instance.flags.Length; ++i) {
			// Keys are zero-padded to three digits, so flag 7 is stored as flag007 and flag 112 as
			// flag112. Each value is written as 1 or 0 because PlayerPrefs has no bool type, and
			// the loop covers the full array length, whatever size FlagManager gives it.
			// PlayerPrefs.SetInt is the only call here; Unity writes PlayerPrefs to storage on
			// quit or on PlayerPrefs.Save.
			string FlagName = string.Format("flag{0:D3}", i);
            PlayerPrefs.SetInt (FlagName, FlagManager.Instance.flags [i] == true ? 1 : 0);
		}
	}

	//アイテム選択 (the inventory icon Item N passes N): flag[10+N] and WakuN on, the other nine off
	public void ItemSelect(int no)
	{
		// Array order maps slot N to index N-1, so the loop can pair flags[10+N] with waku[N-1].
		// Example no=3: of flags 11 to 20 only flag 13 ends up true and only Waku3 is active. A
		// value outside 1..10, such as 0, clears all ten flags and hides every frame, which
		// deselects.
		GameObject[] waku = { Waku1, Waku2, Waku3, Waku4, Waku5, Waku6, Waku7, Waku8, Waku9, Waku10 };
		for (int i = 1; i <= 10; i++) {
			// Writing every slot, not just the chosen one, keeps at most one of flags 11 to 20
			// true; the use handlers rely on that to tell which item is in hand.
			FlagManager.Instance.flags [10 + i] = i == no;
			waku [i - 1].SetActive (i == no);
		}
	}

	// -------------------------------------------------------------
	//  イベント
	// -------------------------------------------------------------
	//------------
	//(no.58)    -
	//------------

	public void LRbox1no58()
	{		
		// Flag 111 is set by Item1use1 the first time item 1 is used with flag 79. Once it is set,
		// this box leads to STAGE026 with an extra item-use sound; otherwise it leads to STAGE020.
		if (FlagManager.Instance.flags[111] == true)
		{
            AudioManager.Instance.PlaySE(7);  //左右に移動可能
            AudioManager.Instance.PlaySE(4);  //アイテム使用(銅製の鍵)

            STAGE026();
		}
		else
		{
            AudioManager.Instance.PlaySE(7);  //左右に移動可能
			STAGE020 ();
		}
	}

	//------------
	//(no.59)    -
	//------------

	public void Idou01no59()
	{
        // Flag 107 is set by Item7use2. Each call then sets flag 108 again and shows ITEM8_4 (x
        // 60000); flag 108 is one of the conditions Item8use3 checks. Without flag 107 nothing
        // happens, not even a sound.
        if (FlagManager.Instance.flags[107] == true)
        {
            AudioManager.Instance.PlaySE(1);  //アイテム入手
            FlagManager.Instance.flags[108] = true;
            ITEM8_4();  //●ITEM 8-4に移動する　闇龍の鍵が揃った後の、金庫前移動。
        }
	}

	public void Idou02no59()
	{
		// Flag 94 comes from Item9get1, which itself moves to STAGE004; after that this button
		// also goes to STAGE004 instead of STAGE003.
		if (FlagManager.Instance.flags[94] == true) 
		{
			STAGE004 ();
		} 
		else 
		{
            STAGE003 ();
		}
	}

	public void Idou03no59()
	{
		// Flag 80 is set by Item1get1. Both branches play the same closing sound after the move;
		// only the target, STAGE020 or STAGE019, differs.
		if (FlagManager.Instance.flags[80] == true) 
		{
			STAGE020 ();
            AudioManager.Instance.PlaySE(17);  //閉じる音
		} 
		else 
		{
            STAGE019 ();
            AudioManager.Instance.PlaySE(17);  //閉じる音
		}
	}

	public void Idou04no59()  //管理人室非常口へいく
	{
		// Flag 90 is set by Item7get2, which also moves to STAGE024; only this opened branch plays
		// sound 18.
		if (FlagManager.Instance.flags[90] == true) 
		{
            STAGE024 ();
            AudioManager.Instance.PlaySE(18);  //スライドがしまる音（ドアを開ける時の効果音）
		}
		else
		{
			STAGE022 ();
		}
	}

	public void Idou05no59()  //画面外に出る場所
	{       
        // Flag 115 is set before the move and is later read by Idou23no59, where with flag 114 on
        // it picks STAGE027 or STAGE025 instead of STAGE026. There is no condition, so a repeat
        // only sets the flag again.
        FlagManager.Instance.flags[115] = true;
        STAGE027 ();
        AudioManager.Instance.PlaySE(7);  //左右に移動可能
        AudioManager.Instance.PlaySE(20);  //コインを入手した時の効果音（なんか違う・・）
	}

	public void Idou06no59()
	{
		// Flag 84 is set by Item4get1; both branches play the same door sound.
		if (FlagManager.Instance.flags[84] == true) 
		{
            STAGE034 ();
            AudioManager.Instance.PlaySE(21);  //ドアを開ける効果音
		} 
		else 
		{
            STAGE033 ();
            AudioManager.Instance.PlaySE(21);  //ドアを開ける効果音
		}
	}

	public void Idou07no59()
	{
		// Flag 82 is set by Item3get2; only the opened branch plays sound 22.
		if (FlagManager.Instance.flags[82] == true) 
		{
            STAGE038 ();
            AudioManager.Instance.PlaySE(22);  //スライドドアを開ける効果音
		} 
		else 
		{
			STAGE036 ();
		}
	}

	public void Idou08no59()
	{
		// Flag 95 is set by Item10get1, which also moves to STAGE041.
		if (FlagManager.Instance.flags[95] == true) 
		{
            STAGE041 ();
            AudioManager.Instance.PlaySE(22);  //スライドドアを開ける効果音  
		} 
		else 
		{
			STAGE039 ();
		}
	}

	public void Idou09no59()
	{
		// Three of the four combinations of flags 120 and 85 are handled: both on gives STAGE061,
		// 120 alone gives STAGE060 and neither gives STAGE052. Flag 85 on with 120 off matches no
		// branch, so the view stays where it is. Flag 85 is set by Item5get1.
		if (FlagManager.Instance.flags[120] == true && FlagManager.Instance.flags[85] == true)
		{
			STAGE061 ();
		}
		else if(FlagManager.Instance.flags[120] == true && FlagManager.Instance.flags[85] == false)
		{
			STAGE060 ();
		}
		else if(FlagManager.Instance.flags[120] == false && FlagManager.Instance.flags[85] == false)
		{
			STAGE052 ();
		}
	}

	public void Idou10no59()
	{
		// Flag 88 comes from Item6get2, which also moves to STAGE067.
		if (FlagManager.Instance.flags[88] == true) 
		{
            STAGE067 ();
            AudioManager.Instance.PlaySE(18);  //スライドがしまる音（ドアを開ける時の効果音）
		} 
		else 
		{
			STAGE065 ();
		}
	}

	public void Idou11no59()
	{
		// Flag 78 is set by Item1get2 and is also a condition of Item1use4.
		if (FlagManager.Instance.flags[78] == true)
		{
            STAGE071 ();
            AudioManager.Instance.PlaySE(18);  //スライドがしまる音（ドアを開ける時の効果音）
		} 
		else 
		{
            STAGE070 ();
            AudioManager.Instance.PlaySE(18);  //スライドがしまる音（ドアを開ける時の効果音）
		}
	}

	public void Idou12no59()
	{
		// Flag 121 is set by Item4use1 in this class, after which this button leads to STAGE069.
		if (FlagManager.Instance.flags[121] == true)
		{
			STAGE069 ();
		} 
		else 
		{
			STAGE068 ();
		}
	}

	public void Idou13no59()
	{
		// Flag 122 is set by Item3use2, which also moves to STAGE075.
		if (FlagManager.Instance.flags[122] == true)
		{
            STAGE075 ();
            AudioManager.Instance.PlaySE(17);  //閉じる音
		}
		else
		{
            STAGE074 ();
            AudioManager.Instance.PlaySE(17);  //閉じる音
		}
	}

	public void Idou14no59()  //画面外に出る場所
	{
		// One-shot: the first call sets flag 123 and plays sound 29, and every later call plays
		// sound 30. Neither case changes the screen.
		if (FlagManager.Instance.flags[123] == false)
		{
			FlagManager.Instance.flags [123] = true;
            AudioManager.Instance.PlaySE(29);  //画面外に出る効果音
		}
		else
		{
            AudioManager.Instance.PlaySE(30);  //通れない箇所の音
        }
	}

	public void Idou15no59()
	{
		// Flag 87 is set by Item6get1. In the opened branch the sound plays before the move and in
		// the other after it; both use sound 32.
		if (FlagManager.Instance.flags[87] == true) 
		{
            AudioManager.Instance.PlaySE(32);  //マンホールから脱出
            STAGE085 ();
		} 
		else 
		{
			STAGE084 ();
            AudioManager.Instance.PlaySE(32);  //通路の音
        }
	}

	public void Idou16no59()
	{
		// Flag 81 is set by Item2get1 and also gates Item2use1.
		if (FlagManager.Instance.flags[81] == true) 
		{
            AudioManager.Instance.PlaySE(18);  //スライドがしまる音（ドアを開ける時の効果音）
            STAGE091 ();
		} 
		else 
		{
			STAGE089 ();
		}
	}

	public void Idou17no59()  //非常口 閉→開
	{ 
		// Flag 91 comes from Item8get2, which moves straight to STAGE095.
		if (FlagManager.Instance.flags[91] == true) 
		{
            STAGE095 ();
            AudioManager.Instance.PlaySE(22);  //スライドドアを開ける効果音
		} 
		else 
		{
            STAGE094 ();
            AudioManager.Instance.PlaySE(22);  //スライドドアを開ける効果音
		}
	}

	public void Idou18no59()
	{
		// Flag 124 comes from Item1use4 and flag 89 from Item7get1. Both on gives STAGE099, 124
		// alone STAGE098 and neither STAGE097; flag 89 on with 124 off matches no branch, and
		// nothing happens.
		if (FlagManager.Instance.flags[124] == true && FlagManager.Instance.flags[89] == true) 
		{
            STAGE099 ();
            AudioManager.Instance.PlaySE(22);  //スライドドアを開ける効果音
		} 
		else if (FlagManager.Instance.flags[124] == true && FlagManager.Instance.flags[89] == false) 
		{
            STAGE098 ();
            AudioManager.Instance.PlaySE(22);  //スライドドアを開ける効果音
		}
		else if (FlagManager.Instance.flags[124] == false && FlagManager.Instance.flags[89] == false) 
		{
			STAGE097 ();
		}
	}

	public void Idou19no59()
	{
		if (FlagManager.Instance.flags[117] == true) 
		{
            STAGE045 ();
            AudioManager.Instance.PlaySE(17);  //閉じる音
		} 
		else 
		{
            STAGE044 ();
            AudioManager.Instance.PlaySE(17);  //閉じる音
		}
	}

	public void Idou20no59()
	{
		// Tests flags 92 (set by Item3use3), 125 (Item8use5) and 107 (Item7use2). All three on
		// gives STAGE102, 92 and 125 give STAGE103, 92 alone gives STAGE101 and none gives
		// STAGE100. Any other mix, such as 107 without 125, leaves the view where it is.
		if (FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[125] == true && FlagManager.Instance.flags[107] == true)
		{
			STAGE102 ();
		}
		else if (FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[125] == true && FlagManager.Instance.flags[107] == false)
		{
			STAGE103 ();
		}
		else if (FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[125] == false && FlagManager.Instance.flags[107] == false)
		{
			STAGE101 ();
		}
		else if (FlagManager.Instance.flags[92] == false && FlagManager.Instance.flags[125] == false && FlagManager.Instance.flags[107] == false)
		{
			STAGE100 ();
		}
	}

	public void Idou21no59()
	{
		// Same choice as Start, so this returns to whichever entrance screen flag 112 selects.
		if (FlagManager.Instance.flags[112] == true)
		{
			STAGE011 ();
		} 
		else 
		{
			STAGE001 (); //●STAGE001にワープする
		}
	}

	public void Idou22no59()
	{
		// Flag 113 is set by Item8use3, which also moves to STAGE018.
		if (FlagManager.Instance.flags[113] == true) 
		{
			STAGE018 ();
		} 
		else 
		{
			STAGE017 (); //●STAGE017にワープする
		}
	}

	public void Idou23no59()
	{
		// Tests flags 114 (from Item8use4), 115 (from Idou05no59) and 93 (from Item8get1 or
		// Item7use2). All three on and all three off both lead to STAGE025; 114 and 115 give
		// STAGE027 and 114 alone gives STAGE026. Other mixes match nothing.
		if (FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[115] == true && FlagManager.Instance.flags[93] == true) 
		{
			STAGE025 ();
		}
		else if (FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[115] == true && FlagManager.Instance.flags[93] == false) 
		{
			STAGE027 ();
		}
		else if (FlagManager.Instance.flags[114] == true && FlagManager.Instance.flags[115] == false && FlagManager.Instance.flags[93] == false) 
		{
			STAGE026 ();
		}
		else if (FlagManager.Instance.flags[114] == false && FlagManager.Instance.flags[115] == false && FlagManager.Instance.flags[93] == false) 
		{
			STAGE025 ();
		}
	}

	// -------------------------------------------------------------
	//  アイテム
	// -------------------------------------------------------------

	public void Item1use1no59()
	{
		// This branch is tested first, so once the door is unlocked (flag 111) the button acts as
		// a passage to STAGE009 whatever item is selected. The unlock branch needs item 1 selected
		// (flag 11, from ItemSelect) and flag 79 from Item1get3. It sets flags 111 and 21 and
		// clears the selection and Waku1, so item 1 must be picked again before another use; the
		// unlock itself does not move the view.
		if (FlagManager.Instance.flags[111] == true) {
			 STAGE009 (); //●STAGE009にワープする　屋上
            AudioManager.Instance.PlaySE(12);  //部屋移動音
            
        } 
		else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[111] == false) 
		{
            FlagManager.Instance.flags [111] = true;
            AudioManager.Instance.PlaySE(4);  //アイテム使用(銅製の鍵)
            FlagManager.Instance.flags [21] = true;
			FlagManager.Instance.flags [11] = false;
			Waku1.SetActive (false);
		}
	}

	/// <summary>
	/// Does not clear flag 11 or hide Waku1, so it can repeat while item 1 stays selected; flag 80
	/// comes from Item1get1.
	/// </summary>
	public void Item1use2no59()
	{
		if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[80] == true) 
		{            
			AudioManager.Instance.PlaySE (4);  //アイテム使用(銅製の鍵)
			STAGE015 ();
		}
	}

	public void Item1use3no59()
	{
		// The two passage branches come first and split on flag 117 (set by Item2use1): with 116
		// already on, the button leads to STAGE045 or STAGE044. Only while flag 116 is off does it
		// try the unlock, which needs item 1 selected and flag 79 and consumes the selection as
		// Item1use1 does.
		if (FlagManager.Instance.flags[116] == true && FlagManager.Instance.flags[117] == true) 
		{
			STAGE045 (); //●STAGE045にワープする　扉が開く効果音
            AudioManager.Instance.PlaySE(18);  //ドアを開ける時の効果音

        } 
		else if (FlagManager.Instance.flags[116] == true && FlagManager.Instance.flags[117] == false) 
		{
			STAGE044 (); //●STAGE044にワープする　扉が開く効果音 （新）
            AudioManager.Instance.PlaySE(18);  //ドアを開ける時の効果音
        }
		else if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[79] == true && FlagManager.Instance.flags[116] == false) 
		{
            FlagManager.Instance.flags [116] = true;
            AudioManager.Instance.PlaySE(4);  //アイテム使用(銅製の鍵)
            FlagManager.Instance.flags [21] = true;
			FlagManager.Instance.flags [11] = false;
			Waku1.SetActive (false);
		}
	}

	public void Item1use4no59()
	{
        // Needs item 1 selected and flag 78 from Item1get2. Unlike Item1use1 and Item1use3 it has
        // no already-ran guard, so every call with item 1 selected sets flag 124 (read by
        // Idou18no59) and moves to STAGE098. Clearing the selection forces a reselect between
        // calls.
        if (FlagManager.Instance.flags[11] == true && FlagManager.Instance.flags[78] == true) 
		{
            FlagManager.Instance.flags [124] = true;
            AudioManager.Instance.PlaySE(4);  //アイテム使用(銅製の鍵)
            FlagManager.Instance.flags [21] = true;
			FlagManager.Instance.flags [11] = false;
			Waku1.SetActive (false);
			STAGE098 ();  //●STAGE098にワープする　右側中廊下 男子トイレ前
		}
	}

	//-------データ --------
	//1.銅製の鍵 flag[80]  flag[11]
	//2.とどろく君 flag[78]  flag[01]
	//3.ペントハウスのカード flag[79]  flag[21]
	//-------参考 --------

	public void Item1get1no59()
	{
		// Flag 80 marks the pickup and is read by Idou03no59 and Item1use2. Flag 21 is cleared
		// here and set again by the item 1 use handlers. ITEM and STAGE calls move separate
		// panels, so their order does not change either position.
		FlagManager.Instance.flags [80] = true;
		FlagManager.Instance.flags [21] = false;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM1_3 (); //▲アイテム置き場に飛ぶ　銅製の鍵
		STAGE020 (); //▲STAGE020に飛ぶ
	}

	public void Item1get2no59()
	{
		// Flags 1 and 78 are set together; flag 78 is the one Idou11no59 and Item1use4 test.
		FlagManager.Instance.flags [78] = true;
		FlagManager.Instance.flags [1] = true;  //ポータブルゲーム機
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM1_1 (); //▲アイテム置き場1へ飛ぶ　「円と文字」
		STAGE071 (); //▲STAGE071に飛ぶ
	}

	public void Item1get3no59()
	{
		// Flag 79 is the condition of the unlock branches in Item1use1 and Item1use3. The item
		// screen is ITEM1_2 at x 2500 and the room is STAGE106 at x -262500.
		FlagManager.Instance.flags[79] = true;
		FlagManager.Instance.flags[21] = false;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM1_2 (); //▲アイテム置き場に飛ぶ　ペントハウスのカード
		STAGE106 ();
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.銅製の鍵  Waku1 flag[011]
	//-------参考 -------- 

	public void Item2use1no59()
	{
		// Needs item 2 selected (flag 12) and flag 81 from Item2get1. Sets flag 117, which opens
		// the STAGE045 routes in Idou19no59 and Item1use3, then consumes the selection and hides
		// Waku2.
		if (FlagManager.Instance.flags[12] == true && FlagManager.Instance.flags[81] == true)
		{
			FlagManager.Instance.flags [117] = true;
			FlagManager.Instance.flags [22] = true;
			FlagManager.Instance.flags [12] = false;
			Waku2.SetActive (false);
			STAGE045 (); //非常口を開けて外に出る
            AudioManager.Instance.PlaySE(16);  //使用する時の効果音
        }
	}

	//-------データ --------
	//1.屋上の鍵 flag[81]  flag[02]
	//-------参考 --------  

	public void Item2get1no59()
	{
		// Flag 81 both opens the STAGE091 branch of Idou16no59 and enables Item2use1; the room
		// moves to that same STAGE091.
		FlagManager.Instance.flags [81] = true;
		FlagManager.Instance.flags [2] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM2_1 (); //▲アイテム置き場1へ飛ぶ　「円と文字」
		STAGE091 (); //▲STAGE091に飛ぶ
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.屋上の鍵  flag[012]
	//2.非常口の鍵  

	public void Item3use1no59()
	{
		// Runs once, guarded by flag 104 being off, and needs item 3 selected and flag 83 from
		// Item3get1. Its writes match Item8use1: flags 104 and 28 on, flag 18 and Waku8 off, while
		// flag 13 and Waku3 stay as they are.
		if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[83] == true && FlagManager.Instance.flags[104] == false)
		{
			FlagManager.Instance.flags [104] = true;
			FlagManager.Instance.flags [28] = true;
			FlagManager.Instance.flags [18] = false;
			Waku8.SetActive (false);
			ITEM3_3 ();
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音

        }
	}

	/// <summary>
	/// Needs item 3 selected and flag 82 from Item3get2. Sets flag 122 for Idou13no59, turns flag
	/// 23 on and consumes the item 3 selection.
	/// </summary>
	public void Item3use2no59()
	{
		if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[82] == true)
		{
			FlagManager.Instance.flags [122] = true;
			FlagManager.Instance.flags [23] = true;
			FlagManager.Instance.flags [13] = false;
			Waku3.SetActive (false);
			STAGE075 ();
            AudioManager.Instance.PlaySE(16);  //使用する時の効果音
        }
	}

	/// <summary>
	/// Second step after Item3use1 or Item8use1 has set flag 104. Sets flag 92, which Idou20no59,
	/// Item8use2, Item8use4 and Item8use6 all test, and clears flag 28. Any failed condition,
	/// including item 3 not being selected, plays sound 33 instead.
	/// </summary>
	public void Item3use3no59()
	{
		if (FlagManager.Instance.flags[13] == true && FlagManager.Instance.flags[83] == true && FlagManager.Instance.flags[104] == true)
		{
			FlagManager.Instance.flags [92] = true;
			FlagManager.Instance.flags [28] = false;
			ITEM8_2 ();
			STAGE101 ();
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        }
		else
		{
            AudioManager.Instance.PlaySE(33);  //アイテム入手不可
        }
	}

	//-------データ --------
	//1.屋上の鍵 flag[82]  flag[03]
	//-------参考 --------  

	public void Item3get1no59()
	{
		// Moves no room, only the item strip to ITEM3_2 (x 17500); flag 83 feeds Item3use1 and
		// Item3use3.
		FlagManager.Instance.flags [83] = true;
		FlagManager.Instance.flags [23] = false;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM3_2 ();
	}

	public void Item3get2no59()
	{
		// Flag 82 is read by Idou07no59 and Item3use2.
		FlagManager.Instance.flags [3] = true;
		FlagManager.Instance.flags [82] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM3_1 ();
		STAGE038 ();
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.屋上の鍵  flag[013]
	//2.リング flag[014]
    //3.ペンダント flag[015]
    //初回と2回目以降で、使用した時に変化する量です^^
    //xxuse1前提
    //-------参考 --------

    public void Item4use1no59()
	{
		// Needs item 4 selected and flag 84 and sets flag 121 for Idou12no59. The selection stays,
		// so it can run again.
		if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[84] == true)
		{
            FlagManager.Instance.flags [121] = true;
            STAGE069 ();
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
		}
	}

	
	public void Item4use2no59()
	{
		// One of four handlers, with Item5use1, Item6use2 and Item8use6, that each set one of
		// flags 126 to 129 once, and this one owns flag 126. Whichever runs last finds the other
		// three set and also moves to STAGE105. Example: with 127, 128 and 129 on, the first
		// branch sets 126 and moves; with only 127 on, the second branch sets 126 and stays. Once
		// 126 is on, neither branch runs again.
		if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[84] == true && FlagManager.Instance.flags[126] == false && FlagManager.Instance.flags[127] == true && FlagManager.Instance.flags[128] == true && FlagManager.Instance.flags[129] == true)
	    {
			FlagManager.Instance.flags [126] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
            STAGE105 ();
		}
		else if (FlagManager.Instance.flags[14] == true && FlagManager.Instance.flags[84] == true && FlagManager.Instance.flags[126] == false)
		{
			FlagManager.Instance.flags [126] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
        }
	}

	//-------データ --------
	//1.リング flag[84]  flag[04]
	//-------参考 --------  

	public void Item4get1no59()
	{
		// Flag 84 is read by Idou06no59, Item4use1 and Item4use2.
		FlagManager.Instance.flags [4] = true;
		FlagManager.Instance.flags [84] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM4_1 (); //▲2階教室
		STAGE034 (); //▲2階教室
	}

	// -------------------------------------------------------------
	//  リアルタイム変更
	// -------------------------------------------------------------

	//------------
	//(No.999)   -
	//------------

	//-------データ --------
	//1.屋上の鍵 flag[85]  flag[05]
	//-------参考 -------- 

	public void Item5get1no59()
	{
		// Flag 85 is one of the two flags Idou09no59 tests and a condition of Item5use1. STAGE061
		// is the screen Idou09no59 picks when flags 120 and 85 are both on.
		FlagManager.Instance.flags [85] = true;
		FlagManager.Instance.flags [5] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM5_1 (); //▲アイテム置き場1へ飛ぶ　「円と文字」
		STAGE061 (); //▲7-1に飛ぶ
	}

	// -------------------------------------------------------------
	//  アイテム
	// -------------------------------------------------------------

	//--------
	//ペンダント (使用すると)
	//--------

	public void Item5use1no59()
	{
		// Owns flag 129 in the set shared with Item4use2, Item6use2 and Item8use6 and needs item 5
		// selected and flag 85. The first branch requires 126, 127 and 128 already on and moves to
		// STAGE105; the second only sets 129.
		if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[126] == true && FlagManager.Instance.flags[127] == true && FlagManager.Instance.flags[128] == true && FlagManager.Instance.flags[129] == false)
		{
			FlagManager.Instance.flags [129] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
            STAGE105 ();
		}
		else if (FlagManager.Instance.flags[15] == true && FlagManager.Instance.flags[85] == true && FlagManager.Instance.flags[129] == false)
		{
			FlagManager.Instance.flags [129] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
        }
	}

	//--------
	//スペアキー
	//--------

	//-------データ --------
	//1.スペアキー flag[87]  flag[06]
	//-------参考 --------  

	public void Item6get1no59()
	{
		// Here the room moves before the item screen. Flag 87 opens the STAGE085 branch of
		// Idou15no59 and enables Item6use1.
		FlagManager.Instance.flags [6] = true;
		FlagManager.Instance.flags [87] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        STAGE085 (); //入手した時
		ITEM6_1 ();  //アイテム置き場
	}

	//-------データ --------
	//1.リングの破片 flag[88]  flag[06]
	//-------参考 --------  

	public void Item6get2no59()
	{
        // Flag 26 is cleared here and set by Item6use1 and Item9use1. Flag 88 opens the STAGE067
        // branch of Idou10no59 and is a condition of Item6use2.
        FlagManager.Instance.flags[26] = false;
        FlagManager.Instance.flags[88] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        STAGE067 ();  //▲4-3へワープする
        ITEM6_2 ();  //▲アイテム置き場へ
		
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.スペアキー  Waku6 flag[016]
	//-------参考 --------  

	//--------
	//リング　(使用すると)
	//--------

	public void Item6use1no59()
	{
		// Needs item 6 selected and flag 87. Sets flag 105, which Item9use2 requires, turns flag
		// 26 on and consumes the item 6 selection. There is no guard on flag 105, so it runs again
		// whenever item 6 is reselected.
		if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[87] == true)
		{
			FlagManager.Instance.flags [105] = true;
			FlagManager.Instance.flags [26] = true;
			FlagManager.Instance.flags [16] = false;
			Waku6.SetActive (false);
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音

            ITEM9_2 ();
		}
	}

	//--------
	//指輪　(使用すると)
	//--------

	public void Item6use2no59()
	{
		// Owns flag 127 of the shared set and needs item 6 selected and flag 88. The first branch
		// requires 126, 128 and 129 already on and ends at STAGE105; otherwise only 127 is set.
		if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[88] == true && FlagManager.Instance.flags[126] == true && FlagManager.Instance.flags[127] == false && FlagManager.Instance.flags[128] == true && FlagManager.Instance.flags[129] == true)
		{
			FlagManager.Instance.flags [127] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
            STAGE105 ();
		}
		else if (FlagManager.Instance.flags[16] == true && FlagManager.Instance.flags[88] == true && FlagManager.Instance.flags[127] == false)
		{
			FlagManager.Instance.flags [127] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
        }
	}

	//-------データ --------
	//1.シャーレ flag[89]  flag[07]
	//-------参考 --------  

	public void Item7get1no59()
	{
		// Flag 89 is read by Idou18no59 and Item7use1.
		FlagManager.Instance.flags [7] = true;
		FlagManager.Instance.flags [89] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM7_1 (); //▲5-4にワープ
		STAGE099 (); //▲5-4にワープ
	}

	//-------データ --------
	//1.ウサギのぬいぐるみ flag[90]  flag[07]
	//-------参考 --------  

	public void Item7get2no59()
	{
		// Flag 90 opens the STAGE024 branch of Idou04no59 and is the item-specific condition of
		// Item7use2. Flag 27 is cleared here and set by Item7use1.
		FlagManager.Instance.flags [27] = false;
		FlagManager.Instance.flags [90] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM7_3 ();
		STAGE024 ();
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.ペントキーフォルダー Waku7 flag[017]
	//-------参考 -------- 

	public void Item7use1no59()
	{
		// Needs item 7 selected, flag 89 and flag 106 from Item8use2. Sets flags 109 and 27 and
		// consumes the item 7 selection; only the item strip moves, to ITEM10_4 at x 80000.
		if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[89] == true && FlagManager.Instance.flags[106] == true)
		{
			FlagManager.Instance.flags [109] = true;
			FlagManager.Instance.flags [27] = true;
			FlagManager.Instance.flags [17] = false;
			Waku7.SetActive (false);
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
            ITEM10_4 ();
		}
	}

	//-------使用した時のテクスチャ差し替えなし --------
	//1.兎のぬいぐるみ
	//-------参考 --------

	public void Item7use2no59()
	{
		// Needs item 7 selected and flag 90. Sets flag 107 (read by Idou01no59, Idou20no59 and
		// Item8use5) and flag 93 (read by Idou23no59, Item8use3 and Item8use5), and clears 28.
		// Once this has run, Item8use5 can no longer succeed because it requires flag 107 off.
		// Failure plays sound 33.
		if (FlagManager.Instance.flags[17] == true && FlagManager.Instance.flags[90] == true)
		{
			FlagManager.Instance.flags [107] = true;
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
            FlagManager.Instance.flags [28] = false;
			FlagManager.Instance.flags [93] = true;
			ITEM8_3 ();
			STAGE102 (); //ぬいぐるみ入手
		}
		else
		{
            AudioManager.Instance.PlaySE(33);  //アイテム入手不可

        }
	}

	//-------データ --------
	//1.おもちゃの金庫の鍵 flag[28]  flag[093]  flag[108]
	//-------参考 -------- 

	public void Item8get1no59()
	{
		// Matches the success branch of Item7use2 apart from flag 107, with no condition, and
		// moves to STAGE025.
		FlagManager.Instance.flags [28] = false;
		FlagManager.Instance.flags [93] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM8_3 ();
		STAGE025 ();
	}

	//-------データ --------
	//1.ハンマー flag[91]  flag[08]
	//-------参考 -------- 

	public void Item8get2no59()
	{
		// Flag 91 opens the STAGE095 branch of Idou17no59 and is a condition of Item8use1.
		FlagManager.Instance.flags [8] = true;
		FlagManager.Instance.flags [91] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM8_1 ();
		STAGE095 (); //▲非常口へ飛ぶ　スライド→開
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.金庫の鍵 Waku8 flag[018]  
	//-------参考 -------- 

	//-----ゲーム開始当時-----
	//ハンマー + 金庫の鍵  →   ITEM3_3 金庫の鍵(開)
	//-------
	//金庫の鍵 + 金庫       →   ITEM3_2 金庫（開）使えない
	//-------
	//金庫の鍵 + 見ること　→   ITEM8_2 取れない？
	//-------
	//なし
	//-----作り替え-----
	//罰ゲーム
	//3,7,8通常
	//2,4,5,6必要フラグ押し付けアイテム

	 //開ける時点
	public void Item8use1no59()
	{
		// Runs once, guarded by flag 104, and needs item 8 selected and flag 91. Sets 104 for
		// Item3use3, turns on 28 and consumes the item 8 selection before showing ITEM3_3 at x
		// 20000.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[91] == true && FlagManager.Instance.flags[104] == false)
		{
			FlagManager.Instance.flags [104] = true;
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
            FlagManager.Instance.flags [28] = true;
			FlagManager.Instance.flags [18] = false;
			Waku8.SetActive (false);
			ITEM3_3 (); //▲中身が取れるヒント書き込まれる
		}
	}

	public void Item8use2no59()
	{
		// Needs item 8 selected, flag 92 and flag 106 off, and sets 106, which Item7use1 requires.
		// The selection is not consumed.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[106] == false)
		{
			FlagManager.Instance.flags [106] = true;
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
            ITEM7_2 (); //▲注射器が取れるか・・？
        }
    }

	public void Item8use3no59() //女子の靴箱の割れた窓開ける
	{
		// Needs item 8 selected, flag 93 and flag 108 (set by Idou01no59). Sets 113 so that
		// Idou22no59 then leads to STAGE018, and consumes the selection.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[108] == true)
		{
			FlagManager.Instance.flags [113] = true;
            AudioManager.Instance.PlaySE(16);  //使用する時の効果音
            FlagManager.Instance.flags [28] = true;
			FlagManager.Instance.flags [18] = false;
			Waku8.SetActive (false);
			STAGE018 (); //▲2-2に飛ぶ
		}
    }

    public void Item8use4no59()  //2Fの体育倉庫の戸を開ける
	{
		// Runs once, guarded by flag 114, which it sets for Idou23no59; needs item 8 selected and
		// flag 92.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[114] == false)
		{
			FlagManager.Instance.flags [114] = true;
            AudioManager.Instance.PlaySE(19);  //木戸を開ける時の効果音
            FlagManager.Instance.flags [28] = true;
			FlagManager.Instance.flags [18] = false;
			Waku8.SetActive (false);
			STAGE026 (); //扉が開いた時
		}
	}

	public void Item8use5no59()  //ぬいぐるみ付与前に回
	{
		// Needs item 8 selected, flag 93, and flags 125 and 107 both off, so it must come before
		// Item7use2. Sets 125, which Idou20no59 reads, then shows STAGE103; failure plays sound
		// 33.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[93] == true && FlagManager.Instance.flags[125] == false && FlagManager.Instance.flags[107] == false)
		{
            FlagManager.Instance.flags [125] = true;
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
            FlagManager.Instance.flags [28] = true;
			FlagManager.Instance.flags [18] = false;
			Waku8.SetActive (false);
			STAGE103 (); //扉が開いた時
		} 
		else
		{
            AudioManager.Instance.PlaySE(33);  //アイテム入手不可
        }
	}

	public void Item8use6no59()//採石場のウォータースライダー近くにある扉開ける
	{
		// Owns flag 128 of the shared set and needs item 8 selected and flag 92. The first branch
		// needs 126, 127 and 129 already on and moves to STAGE105.
		if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[126] == true && FlagManager.Instance.flags[127] == true && FlagManager.Instance.flags[128] == false && FlagManager.Instance.flags[129] == true)
		{
            FlagManager.Instance.flags [128] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
            STAGE105 ();
		}
		else if (FlagManager.Instance.flags[18] == true && FlagManager.Instance.flags[92] == true && FlagManager.Instance.flags[128] == false)
		{
            FlagManager.Instance.flags [128] = true;
            AudioManager.Instance.PlaySE(28);  //鍵が沢山ついたものを使用した時の効果音
        }
	}

	//-------データ --------
	//1.ベガシティテーマパーク入場チケット flag[94]  flag[09]
	//-------参考 --------  

	public void Item9get1no59() //アイテム入手
	{
		// Flag 94 opens the STAGE004 branch of Idou02no59 and gates Item9use1 and Item9use2.
		FlagManager.Instance.flags [94] = true;
		FlagManager.Instance.flags [9] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM9_1 (); //▲大学の文字置き場へ
		STAGE004 (); //▲4-4へ
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.パスポート Waku9 flag[019]
	//-------参考 -------- 

	public void Item9use1no59()
	{
		// Runs once, guarded by flag 105, and needs item 9 selected and flag 94. Its writes match
		// Item6use1 (flags 105 and 26 on, flag 16 and Waku6 off) and leave flag 19 and Waku9 as
		// they are.
		if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[105] == false)
		{
			FlagManager.Instance.flags [105] = true;
			FlagManager.Instance.flags [26] = true;
			FlagManager.Instance.flags [16] = false;
			Waku6.SetActive (false);
			ITEM9_2 ();
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        }
	}

	public void Item9use2no59()
	{
		// Needs item 9 selected, flag 94 and flag 105 from Item6use1 or Item9use1. Sets 110, which
		// Item10use1 requires, and 29, then consumes the item 9 selection, so a repeat needs a
		// reselect.
		if (FlagManager.Instance.flags[19] == true && FlagManager.Instance.flags[94] == true && FlagManager.Instance.flags[105] == true)
		{
			FlagManager.Instance.flags [110] = true;
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
            FlagManager.Instance.flags [29] = true;
			FlagManager.Instance.flags [19] = false;
			Waku9.SetActive (false);
			ITEM10_5 ();
		}
	}

	//-------データ --------
	//1.階段をあがる鍵 flag[95]  flag[10]
	//-------参考 -------- 

	public void Item10get1no59()
	{
		// Flag 95 opens the STAGE041 branch of Idou08no59 and gates Item10use1.
		FlagManager.Instance.flags [10] = true;
		FlagManager.Instance.flags [95] = true;
        AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        ITEM10_1 ();
		STAGE041 (); //▲階段上がってすぐの場所へ
	}

	//-------使用した時のテクスチャ差し替え --------
	//1.鍵の束 Waku10 flag[020]
	//-------参考 --------  

	public void Item10use1no59()
	{
		// Runs once, guarded by flag 118, and needs item 10 selected, flag 95 and flag 110 from
		// Item9use2. It only sets 118 and plays a sound, with no screen change and no selection
		// cleared.
		if (FlagManager.Instance.flags[20] == true && FlagManager.Instance.flags[95] == true && FlagManager.Instance.flags[110] == true && FlagManager.Instance.flags[118] == false)
		{
			FlagManager.Instance.flags [118] = true;
            AudioManager.Instance.PlaySE(1);  //アイテム獲得音
        }
	}

	// -------------------------------------------------------------
	//  ゲームクリア
	// -------------------------------------------------------------

	public void GameEnding1()
	{
        // Hides both banner views before leaving the scene and asks FadeManager for scene ending1
        // with 2f. Destroy(this) removes only this Moves component, not its GameObject, and Unity
        // applies it after the current frame's updates, so later handler calls on this component
        // stop.
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        AudioManager.Instance.PlaySE(17);  //閉じる音

		FadeManager.Instance.LoadLevel ("ending1", 2f);	//エンディングへ
		Destroy (this);	//自分を破壊
	}

	/// <summary>
	/// Same sequence as GameEnding1 but with sound 15 and scene ending2.
	/// </summary>
	public void GameEnding2()
	{
        AdmobHeader.bannerView.Hide();
        AdmobFooter.bannerView.Hide();
        AudioManager.Instance.PlaySE(15);

		FadeManager.Instance.LoadLevel ("ending2", 2f);	//エンディングへ
		Destroy (this);	//自分を破壊
	}

	// -------------------------------------------------------------
	// ■アイテム置き場
	// -------------------------------------------------------------

	public void ITEM1_1()
	{
		// Item slots sit every 2500 units in listing order. Slot k of ITEM1_1, ITEM1_2, …
		// ITEM10_12 is at (k-1)*2500, so ITEM3_3, the ninth, is at 20000.
		PanelItems.transform.localPosition = new Vector3 (  0.0f , 0.0f , 0.0f);
	}

	public void ITEM1_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  2500.0f , 0.0f , 0.0f);
	}

	public void ITEM1_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  5000.0f , 0.0f , 0.0f);
	}

	public void ITEM2_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  7500.0f , 0.0f , 0.0f);
	}

	public void ITEM2_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  10000.0f , 0.0f , 0.0f);
	}

	public void ITEM2_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  12500.0f , 0.0f , 0.0f);
	}

	public void ITEM3_1()
	{
		PanelItems.transform.localPosition = new Vector3 ( 15000.0f , 0.0f , 0.0f);
	}

	public void ITEM3_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  17500.0f , 0.0f , 0.0f);
	}

	public void ITEM3_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  20000.0f , 0.0f , 0.0f);
	}

	public void ITEM4_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  22500.0f , 0.0f , 0.0f);
	}

	public void ITEM4_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  25000.0f , 0.0f , 0.0f);
	}

	public void ITEM4_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  27500.0f , 0.0f , 0.0f);
	}

	public void ITEM5_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  30000.0f , 0.0f , 0.0f);
	}
		
	public void ITEM5_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  32500.0f , 0.0f , 0.0f);
	}

	public void ITEM5_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  35000.0f , 0.0f , 0.0f);
	}

	public void ITEM6_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  37500.0f , 0.0f , 0.0f);
	}

	public void ITEM6_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  40000.0f , 0.0f , 0.0f);
	}

	public void ITEM6_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  42500.0f , 0.0f , 0.0f);
	}

	public void ITEM7_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  45000.0f , 0.0f , 0.0f);
	}

	public void ITEM7_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  47500.0f , 0.0f , 0.0f);
	}

	public void ITEM7_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  50000.0f , 0.0f , 0.0f);
	}

	public void ITEM8_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  52500.0f , 0.0f , 0.0f);
	}

	public void ITEM8_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  55000.0f , 0.0f , 0.0f);
	}

	public void ITEM8_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  57500.0f , 0.0f , 0.0f);
	}

	/// <summary>
	/// ITEM8_4 is the twenty-fifth slot, 24 * 2500 = 60000; Idou01no59 shows it.
	/// </summary>
	public void ITEM8_4()
	{
		PanelItems.transform.localPosition = new Vector3 (  60000.0f , 0.0f , 0.0f);
	}

	public void ITEM9_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  62500.0f , 0.0f , 0.0f);
	}

	public void ITEM9_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  65000.0f , 0.0f , 0.0f);
	}

	public void ITEM9_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  67500.0f , 0.0f , 0.0f);
	}

	public void ITEM9_4()
	{
		PanelItems.transform.localPosition = new Vector3 (  70000.0f , 0.0f , 0.0f);
	}

	public void ITEM10_1()
	{
		PanelItems.transform.localPosition = new Vector3 (  72500.0f , 0.0f , 0.0f);
	}

	public void ITEM10_2()
	{
		PanelItems.transform.localPosition = new Vector3 (  75000.0f , 0.0f , 0.0f);
	}

	public void ITEM10_3()
	{
		PanelItems.transform.localPosition = new Vector3 (  77500.0f , 0.0f , 0.0f);
	}

	public void ITEM10_4()
	{
		PanelItems.transform.localPosition = new Vector3 (  80000.0f , 0.0f , 0.0f);
	}

	public void ITEM10_5()
	{
		PanelItems.transform.localPosition = new Vector3 (  82500.0f , 0.0f , 0.0f);
	}

	public void ITEM10_6()
	{
		PanelItems.transform.localPosition = new Vector3 (  85000.0f , 0.0f , 0.0f);
	}

	public void ITEM10_7()
	{
		PanelItems.transform.localPosition = new Vector3 (  87500.0f , 0.0f , 0.0f);
	}

	public void ITEM10_8()
	{
		PanelItems.transform.localPosition = new Vector3 (  90000.0f , 0.0f , 0.0f);
	}

	public void ITEM10_9()
	{
		PanelItems.transform.localPosition = new Vector3 (  92500.0f , 0.0f , 0.0f);
	}

	public void ITEM10_10()
	{
		PanelItems.transform.localPosition = new Vector3 (  95000.0f , 0.0f , 0.0f);
	}

	public void ITEM10_11()
	{
		PanelItems.transform.localPosition = new Vector3 (  97500.0f , 0.0f , 0.0f);
	}

	/// <summary>
	/// Last slot, the forty-first, at 40 * 2500 = 100000.
	/// </summary>
	public void ITEM10_12()
	{
		PanelItems.transform.localPosition = new Vector3 (  100000.0f , 0.0f , 0.0f);
	}

	// -------------------------------------------------------------
	// ■各STAGE
	// -------------------------------------------------------------

	public void STAGE001()
	{
		// STAGEn sets x = -(n-1)*2500; here n = 1 gives 0.
		PanelRooms.transform.localPosition = new Vector3 (  0.0f , 0.0f , 0.0f);
	}

	public void STAGE002()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -2500.0f , 0.0f , 0.0f);
	}

	public void STAGE003()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -5000.0f , 0.0f , 0.0f);
	}

	public void STAGE004()
	{
		PanelRooms.transform.localPosition = new Vector3 (-7500.0f , 0.0f , 0.0f);
	}

	public void STAGE005()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -10000.0f , 0.0f , 0.0f);
	}

	public void STAGE006()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -12500.0f , 0.0f , 0.0f);
	}

	public void STAGE007()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -15000.0f , 0.0f , 0.0f);
	}

	public void STAGE008()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -17500.0f , 0.0f , 0.0f);
	}

	public void STAGE009()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -20000.0f , 0.0f , 0.0f);
	}

	public void STAGE010()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -22500.0f , 0.0f , 0.0f);
	}

	/// <summary>
	/// n = 11 gives -25000; Start and Idou21no59 pick this when flag 112 is on.
	/// </summary>
	public void STAGE011()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -25000.0f , 0.0f , 0.0f);
	}

	public void STAGE012()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -27500.0f , 0.0f , 0.0f);
	}

	public void STAGE013()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -30000.0f , 0.0f , 0.0f);
	}

	public void STAGE014()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -32500.0f , 0.0f , 0.0f);
	}

	public void STAGE015()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -35000.0f , 0.0f , 0.0f);
	}

	public void STAGE016()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -37500.0f , 0.0f , 0.0f);
	}

	public void STAGE017()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -40000.0f , 0.0f , 0.0f);
	}

	public void STAGE018()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -42500.0f , 0.0f , 0.0f);
	}

	public void STAGE019()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -45000.0f , 0.0f , 0.0f);
	}

	/// <summary>
	/// n = 20 gives -19 * 2500 = -47500; reached from LRbox1no58, Idou03no59 and Item1get1.
	/// </summary>
	public void STAGE020()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -47500.0f , 0.0f , 0.0f);
	}

	public void STAGE021()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -50000.0f , 0.0f , 0.0f);
	}

	public void STAGE022()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -52500.0f , 0.0f , 0.0f);
	}

	public void STAGE023()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -55000.0f , 0.0f , 0.0f);
	}

	public void STAGE024()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -57500.0f , 0.0f , 0.0f);
	}

	public void STAGE025()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -60000.0f , 0.0f , 0.0f);
	}

	public void STAGE026()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -62500.0f , 0.0f , 0.0f);
	}

	public void STAGE027()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -65000.0f , 0.0f , 0.0f);
	}

	public void STAGE028()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -67500.0f , 0.0f , 0.0f);
	}

	public void STAGE029()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -70000.0f , 0.0f , 0.0f);
	}

	public void STAGE030()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -72500.0f , 0.0f , 0.0f);
	}

	public void STAGE031()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -75000.0f , 0.0f , 0.0f);
	}

	public void STAGE032()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -77500.0f , 0.0f , 0.0f);
	}

	public void STAGE033()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -80000.0f , 0.0f , 0.0f);
	}

	public void STAGE034()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -82500.0f , 0.0f , 0.0f);
	}

	public void STAGE035()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -85000.0f , 0.0f , 0.0f);
	}

	public void STAGE036()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -87500.0f , 0.0f , 0.0f);
	}

	public void STAGE037()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -90000.0f , 0.0f , 0.0f);
	}

	public void STAGE038()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -92500.0f , 0.0f , 0.0f);
	}

	public void STAGE039()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -95000.0f , 0.0f , 0.0f);
	}

	public void STAGE040()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -97500.0f , 0.0f , 0.0f);
	}

	public void STAGE041()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -100000.0f , 0.0f , 0.0f);
	}

	public void STAGE042()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -102500.0f , 0.0f , 0.0f);
	}

	public void STAGE043()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -105000.0f , 0.0f , 0.0f);
	}

	public void STAGE044()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -107500.0f , 0.0f , 0.0f);
	}

	public void STAGE045()
	{
		// n = 45 gives -110000; Item2use1, and Item1use3 and Idou19no59 once flag 117 is on, lead
		// here.
		PanelRooms.transform.localPosition = new Vector3 (  -110000.0f , 0.0f , 0.0f);
	}

	public void STAGE046()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -112500.0f , 0.0f , 0.0f);
	}

	public void STAGE047()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -115000.0f , 0.0f , 0.0f);
	}

	public void STAGE048()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -117500.0f , 0.0f , 0.0f);
	}

	public void STAGE049()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -120000.0f , 0.0f , 0.0f);
	}

	public void STAGE050()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -122500.0f , 0.0f , 0.0f);
	}

	public void STAGE051()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -125000.0f , 0.0f , 0.0f);
	}

	public void STAGE052()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -127500.0f , 0.0f , 0.0f);
	}

	public void STAGE053()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -130000.0f , 0.0f , 0.0f);
	}

	public void STAGE054()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -132500.0f , 0.0f , 0.0f);
	}

	public void STAGE055()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -135000.0f , 0.0f , 0.0f);
	}

	public void STAGE056()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -137500.0f , 0.0f , 0.0f);
	}

	public void STAGE057()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -140000.0f , 0.0f , 0.0f);
	}

	public void STAGE058()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -142500.0f , 0.0f , 0.0f);
	}

	public void STAGE059()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -145000.0f , 0.0f , 0.0f);
	}

	public void STAGE060()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -147500.0f , 0.0f , 0.0f);
	}

	public void STAGE061()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -150000.0f , 0.0f , 0.0f);
	}

	public void STAGE062()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -152500.0f , 0.0f , 0.0f);
	}

	public void STAGE063()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -155000.0f , 0.0f , 0.0f);
	}

	public void STAGE064()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -157500.0f , 0.0f , 0.0f);
	}

	public void STAGE065()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -160000.0f , 0.0f , 0.0f);
	}

	public void STAGE066()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -162500.0f , 0.0f , 0.0f);
	}

	public void STAGE067()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -165000.0f , 0.0f , 0.0f);
	}

	public void STAGE068()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -167500.0f , 0.0f , 0.0f);
	}

	public void STAGE069()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -170000.0f , 0.0f , 0.0f);
	}

	public void STAGE070()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -172500.0f , 0.0f , 0.0f);
	}

	public void STAGE071()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -175000.0f , 0.0f , 0.0f);
	}

	public void STAGE072()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -177500.0f , 0.0f , 0.0f);
	}

	public void STAGE073()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -180000.0f , 0.0f , 0.0f);
	}

	public void STAGE074()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -182500.0f , 0.0f , 0.0f);
	}

	public void STAGE075()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -185000.0f , 0.0f , 0.0f);
	}

	public void STAGE076()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -187500.0f , 0.0f , 0.0f);
	}

	public void STAGE077()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -190000.0f , 0.0f , 0.0f);
	}

	public void STAGE078()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -192500.0f , 0.0f , 0.0f);
	}

	public void STAGE079()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -195000.0f , 0.0f , 0.0f);
	}

	public void STAGE080()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -197500.0f , 0.0f , 0.0f);
	}

	public void STAGE081()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -200000.0f , 0.0f , 0.0f);
	}

	public void STAGE082()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -202500.0f , 0.0f , 0.0f);
	}

	public void STAGE083()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -205000.0f , 0.0f , 0.0f);
	}

	public void STAGE084()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -207500.0f , 0.0f , 0.0f);
	}

	public void STAGE085()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -210000.0f , 0.0f , 0.0f);
	}

	public void STAGE086()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -212500.0f , 0.0f , 0.0f);
	}

	public void STAGE087()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -215000.0f , 0.0f , 0.0f);
	}

	public void STAGE088()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -217500.0f , 0.0f , 0.0f);
	}

	public void STAGE089()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -220000.0f , 0.0f , 0.0f);
	}

	public void STAGE090()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -222500.0f , 0.0f , 0.0f);
	}

	public void STAGE091()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -225000.0f , 0.0f , 0.0f);
	}

	public void STAGE092()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -227500.0f , 0.0f , 0.0f);
	}

	public void STAGE093()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -230000.0f , 0.0f , 0.0f);
	}

	public void STAGE094()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -232500.0f , 0.0f , 0.0f);
	}

	public void STAGE095()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -235000.0f , 0.0f , 0.0f);
	}

	public void STAGE096()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -237500.0f , 0.0f , 0.0f);
	}

	public void STAGE097()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -240000.0f , 0.0f , 0.0f);
	}

	public void STAGE098()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -242500.0f , 0.0f , 0.0f);
	}

	public void STAGE099()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -245000.0f , 0.0f , 0.0f);
	}

	public void STAGE100()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -247500.0f , 0.0f , 0.0f);
	}

	public void STAGE101()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -250000.0f , 0.0f , 0.0f);
	}

	public void STAGE102()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -252500.0f , 0.0f , 0.0f);
	}

	public void STAGE103()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -255000.0f , 0.0f , 0.0f);
	}

	public void STAGE104()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -257500.0f , 0.0f , 0.0f);
	}

	public void STAGE105()
	{
		// n = 105 gives -260000; in this class it is reached only when the last of flags 126 to
		// 129 is set by Item4use2, Item5use1, Item6use2 or Item8use6.
		PanelRooms.transform.localPosition = new Vector3 (  -260000.0f , 0.0f , 0.0f);
	}

	public void STAGE106()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -262500.0f , 0.0f , 0.0f);
	}

	public void STAGE107()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -265000.0f , 0.0f , 0.0f);
	}

	public void STAGE108()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -267500.0f , 0.0f , 0.0f);
	}

	public void STAGE109()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -270000.0f , 0.0f , 0.0f);
	}

	public void STAGE110()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -272500.0f , 0.0f , 0.0f);
	}

	public void STAGE111()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -275000.0f , 0.0f , 0.0f);
	}

	public void STAGE112()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -277500.0f , 0.0f , 0.0f);
	}

	public void STAGE113()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -280000.0f , 0.0f , 0.0f);
	}

	public void STAGE114()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -282500.0f , 0.0f , 0.0f);
	}

	public void STAGE115()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -285000.0f , 0.0f , 0.0f);
	}

	public void STAGE116()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -287500.0f , 0.0f , 0.0f);
	}

	public void STAGE117()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -290000.0f , 0.0f , 0.0f);
	}

	public void STAGE118()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -292500.0f , 0.0f , 0.0f);
	}

	public void STAGE119()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -295000.0f , 0.0f , 0.0f);
	}

	public void STAGE120()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -297500.0f , 0.0f , 0.0f);
	}

	public void STAGE121()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -300000.0f , 0.0f , 0.0f);
	}

	public void STAGE122()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -302500.0f , 0.0f , 0.0f);
	}

	public void STAGE123()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -305000.0f , 0.0f , 0.0f);
	}

	public void STAGE124()
	{
		PanelRooms.transform.localPosition = new Vector3 ( -307500.0f , 0.0f , 0.0f);
	}

	/// <summary>
	/// n = 125, the highest stage, gives -124 * 2500 = -310000.
	/// </summary>
	public void STAGE125()
	{
		PanelRooms.transform.localPosition = new Vector3 (  -310000.0f , 0.0f , 0.0f);
	}
}
