/*
 * Holds the game's shared state as static fields that other scripts read and write directly, such
 * as the per-button item indices that button_ItemImage turns into sprites. Because the fields are
 * static, their values survive scene loads and last until the application restarts or code resets
 * them. The component's only behaviour is setting the frame-rate target when it starts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class Global : MonoBehaviour
{
	public static int language = 0;

	public static bool hajimekara = false;
	public static bool loadTrue = false;

	public static int nowitemNum = 0;
	/// <summary>
	/// Sixteen flags, so valid indices are 0 to 15, and every entry starts false.
	/// </summary>
	public static bool[] itemGetNum = new bool[16];

	// ボタン用
	public static int[] globalButtonItemNum = new int[8];

	//ヒント用
	public static bool hintbutton = false;
	public static int hintNum = 1;
	/// <summary>
	/// Fourteen entries, indices 0 to 13, all false at start.
	/// </summary>
	public static bool[] hintTrue = new bool[14];
	public static int nowhintNum = 0;


	// 現在地
	public static int nowPositonNum = 1;

	public static int beforePositionNum = 1;
	public static bool kakudaiTrue = false;
	// 回転数
	public static int rotateNum = 0;
	public static bool modoruTrue = false;

	//==================中央
	// 天井
	public static bool top_switch = false;

	// 床
	public static bool bottom_switch = false;

	//==========1ｆ

	//  1_4 4_4
	public static bool room1_opendoorTrue = false;
	public static bool room4_opendoorTrue = false;

	//　枕の check
	public static bool[] makura_room = new bool[5];

	//  2_1
	public static int hasigo_number = 0;
	public static int hasigo_number_nokoriValue = 5;
	public static bool number54True = false;

	// 2_2
	public static bool[] dengenHako_switch = new bool[8];
	public static bool dengenHako_switch_atari = false;

	// 2_3 
	public static int[] red_green_blue_switchButton = new int[5];
	/// <summary>
	/// Five values, the same length as red_green_blue_switchButton, and each one is 1, 2 or 3.
	/// </summary>
	public static int[] red_green_blue_switchButton_atariValue = { 3, 2, 3, 1, 2 };
	public static int red_green_blue_switchButton_count = 1;
	public static bool red_green_blue_switchButton_atari = false;
	public static bool red_green_blue_Button_ItemGet = false;

	// 2_4  3_1
	// mark 0 : 同じ記号を探す  1 : 看板の中の記号を探す
	public static int[] mark_NowNum = new int[4];
	public static bool[] mark_SeikaiSwitch = new bool[4];
	public static bool mark_atari = false;
	public static bool nankinjyou_key_get = false;
	public static bool nankinjyou_hako_openTrue = false;

	// 3_3
	public static bool hose_dialKeyTrue = false;
	/// <summary>
	/// Six dial positions, each starting at 1.
	/// </summary>
	public static int[] hose_dialBoxNum = { 1, 1, 1, 1, 1, 1 };
	public static bool hose_dialBox_atari = false;

	// 4_3
	public static bool[] monster_Trigger = new bool[7];
	public static bool room2_rousokuTrue = false;

	// 2_2 
	public static bool room2_machiTrue = false;


	//=============2ｆ

	// 5_2
	public static bool center_floor1_isiTrue = false;

	// 5_4
	public static bool hasigo_floor2_hose_UseTrue = false;

	// END
	public static bool end = false;

	public static bool hyoujiTextTrue = false;
	public static bool koudouFuka = false;

	// Start is called before the first frame update
	void Start()
    {
        // This is a request rather than a guarantee, because Unity may ignore it when vertical
        // sync is on.
        Application.targetFrameRate = 60;
    }

    // Update is called once per frame
    void Update()
    {
    }
}
