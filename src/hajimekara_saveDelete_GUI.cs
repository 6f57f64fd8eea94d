/*
 * Runs the confirmation dialog shown before starting the game over. Start fills in the message and
 * the two button labels for Global.language 0, 1 or 2. YesButton plays the enter sound and clears
 * the start-over and load flags. It then removes each listed progress key from ES2 storage where
 * present, lays a black fade image on the Canvas, and three seconds later loads the next scene in
 * build order. NoButton plays the select sound, clears buttonPressTrue on the Canvas's
 * title_button_kanri and removes the dialog. pressTrue is shared between the two buttons, so only
 * the first press of either one acts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class hajimekara_saveDelete_GUI : MonoBehaviour {

    Text hajimekaraText;
    Text yesText;
    Text noText;

    AudioSource SelectSE;
    AudioSource titleEnterSE;
    /// <summary>
    /// pressTrue is set by the first press of either button and is never cleared in this class, so
    /// every later press of Yes or No is ignored for the dialog's lifetime.
    /// </summary>
    bool pressTrue;
    // Use this for initialization
    void Start () {
        // The select sound is taken from the Canvas's AudioSource and the enter sound from the
        // startButton object. Both objects must exist when Start runs.
        SelectSE = GameObject.Find("Canvas").GetComponent<AudioSource>();
        titleEnterSE = GameObject.Find("startButton").GetComponent<AudioSource>();
        hajimekaraText = GameObject.Find("hajimekara_saveDelete_text").GetComponent<Text>();
        yesText = GameObject.Find("yes_Text").GetComponent<Text>();
        noText = GameObject.Find("no_Text").GetComponent<Text>();

        // Any other language value leaves the three Text components with the text they already
        // had.
        if (Global.language == 0)
        {
            hajimekaraText.text = "セーブデータが消去されます。" + "\n" + "よろしいですか？";
            yesText.text = "はい";
            noText.text = "いいえ";
        }else if(Global.language == 1)
        {
            hajimekaraText.text = "Save data will be deleted." + "\n" + "Is it OK?";
            yesText.text = "OK";
            noText.text = "Cancel";
        }else if(Global.language == 2)
        {
            hajimekaraText.text = "保存的数据将被删除。" + "\n" + "你确定你想要什么？";
            yesText.text = "OK";
            noText.text = "Cancel";
        }
        
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    //ボタン機能

    public void YesButton()
    {
        if (!pressTrue)
        {

            pressTrue = true;
            //SEならす
            titleEnterSE.Play();

            //最初から判定変更(ロード画面が挟まるので先に)
            Global.hajimekara = false;
            // Only these two in-memory flags change here. The deletions below remove stored ES2
            // keys and leave the other Global fields as they are.
            Global.loadTrue = false;

            //セーブデータ削除

            //使用アイテム
            for (int i = 1; i < Global.itemGetNum.Length; i++)
            {
                // Each key is built from the index, so i = 3 checks and removes
                // "Global.itemGetNum[3]". Because the loop starts at 1, removal covers indices 1
                // to Length - 1.
                if (ES2.Exists("Global.itemGetNum[" + i + "]"))
                {
                    ES2.Delete("Global.itemGetNum[" + i + "]");
                }

            }

            //ボタン関係
            if (ES2.Exists("Global.globalButtonItemNum[1]"))
            {
                // Button item keys are removed by fixed name for slots 1 through 7 only, whatever
                // the array length.
                ES2.Delete("Global.globalButtonItemNum[1]");
            }
            if (ES2.Exists("Global.globalButtonItemNum[2]"))
            {
                ES2.Delete("Global.globalButtonItemNum[2]");
            }
            if (ES2.Exists("Global.globalButtonItemNum[3]"))
            {
                ES2.Delete("Global.globalButtonItemNum[3]");
            }
            if (ES2.Exists("Global.globalButtonItemNum[4]"))
            {
                ES2.Delete("Global.globalButtonItemNum[4]");
            }
            if (ES2.Exists("Global.globalButtonItemNum[5]"))
            {
                ES2.Delete("Global.globalButtonItemNum[5]");
            }
            if (ES2.Exists("Global.globalButtonItemNum[6]"))
            {
                ES2.Delete("Global.globalButtonItemNum[6]");
            }
            if (ES2.Exists("Global.globalButtonItemNum[7]"))
            {
                ES2.Delete("Global.globalButtonItemNum[7]");
            }

            //ヒント

            if (ES2.Exists("Global.hintNum"))
            {
                // Removing hintNum together with every hintTrue key from index 0 up clears what
                // the power-box solve saves, such as "Global.hintTrue[7]" and "Global.hintNum".
                ES2.Delete("Global.hintNum");
            }
            for (int i = 0; i < Global.hintTrue.Length; i++)
            {
                if (ES2.Exists("Global.hintTrue[" + i + "]"))
                {
                    ES2.Delete("Global.hintTrue[" + i + "]");
                }

            }

            //位置
            if (ES2.Exists("Global.nowPositonNum"))
            {
                // Stored position, previous position and rotation keys are removed as well, so
                // none of those values remain in storage.
                ES2.Delete("Global.nowPositonNum");
            }
            if (ES2.Exists("Global.beforePositionNum"))
            {
                ES2.Delete("Global.beforePositionNum");
            }
            if (ES2.Exists("Global.rotateNum"))
            {
                ES2.Delete("Global.rotateNum");
            }

            //大仏回しの大仏様のロジック
            if (ES2.Exists("Global.top_switch"))
            {
                ES2.Delete("Global.top_switch");
            }
            if (ES2.Exists("Global.bottom_switch"))
            {
                ES2.Delete("Global.bottom_switch");
            }
            if (ES2.Exists("Global.room1_opendoorTrue"))
            {
                ES2.Delete("Global.room1_opendoorTrue");
            }
            if (ES2.Exists("Global.room4_opendoorTrue"))
            {
                ES2.Delete("Global.room4_opendoorTrue");
            }

            //枕のセーブ
            if (ES2.Exists("Global.makura_room[1]"))
            {
                ES2.Delete("Global.makura_room[1]");
            }
            if (ES2.Exists("Global.makura_room[2]"))
            {
                ES2.Delete("Global.makura_room[2]");
            }
            if (ES2.Exists("Global.makura_room[3]"))
            {
                ES2.Delete("Global.makura_room[3]");
            }
            if (ES2.Exists("Global.makura_room[4]"))
            {
                ES2.Delete("Global.makura_room[4]");
            }

            //房間の反射暗証番号
            if (ES2.Exists("Global.hasigo_number"))
            {
                ES2.Delete("Global.hasigo_number");
            }

            //54の数字が浮き出るアノブ
            if (ES2.Exists("Global.number54True"))
            {
                ES2.Delete("Global.number54True");
            }

            //電源ボックスのロジック
            if (ES2.Exists("Global.dengenHako_switch_atari"))
            {
                // This is the same solved flag that dengen_switch saves when its lever pattern
                // matches.
                ES2.Delete("Global.dengenHako_switch_atari");
            }

            //モニターボタン押す順序
            if (ES2.Exists("Global.red_green_blue_switchButton_atari"))
            {
                ES2.Delete("Global.red_green_blue_switchButton_atari");
            }
            //モニターボタン押した回数
            if (ES2.Exists("Global.red_green_blue_Button_ItemGet"))
            {
                ES2.Delete("Global.red_green_blue_Button_ItemGet");
            }

            //南京錠空いたかどうか
            if (ES2.Exists("Global.nankinjyou_hako_openTrue"))
            {
                ES2.Delete("Global.nankinjyou_hako_openTrue");
            }

            //マークが現在示す方向
            if (ES2.Exists("Global.mark_NowNum[0]"))
            {
                // Mark directions are removed by fixed name for indices 0 through 3 only.
                ES2.Delete("Global.mark_NowNum[0]");
            }
            if (ES2.Exists("Global.mark_NowNum[1]"))
            {
                ES2.Delete("Global.mark_NowNum[1]");
            }
            if (ES2.Exists("Global.mark_NowNum[2]"))
            {
                ES2.Delete("Global.mark_NowNum[2]");
            }
            if (ES2.Exists("Global.mark_NowNum[3]"))
            {
                ES2.Delete("Global.mark_NowNum[3]");
            }

            //マークの当たり
            if (ES2.Exists("Global.mark_atari"))
            {
                ES2.Delete("Global.mark_atari");
            }

            //南京錠とマークの確認
            if (ES2.Exists("Global.nankinjyou_key_get"))
            {
                ES2.Delete("Global.nankinjyou_key_get");
            }

            //ダイヤルキーゲット
            if (ES2.Exists("Global.hose_dialKeyTrue"))
            {
                ES2.Delete("Global.hose_dialKeyTrue");
            }

            //ダイヤル箱空いた？
            if (ES2.Exists("Global.hose_dialBox_atari"))
            {
                ES2.Delete("Global.hose_dialBox_atari");
            }

            //モンスター出現トリガー
            if (ES2.Exists("Global.monster_Trigger[0]"))
            {
                // Monster triggers are removed for indices 0 through 6. That range includes index
                // 3, which dengen_switch saves when the power box spawns its creature.
                ES2.Delete("Global.monster_Trigger[0]");
            }
            if (ES2.Exists("Global.monster_Trigger[1]"))
            {
                ES2.Delete("Global.monster_Trigger[1]");
            }
            if (ES2.Exists("Global.monster_Trigger[2]"))
            {
                ES2.Delete("Global.monster_Trigger[2]");
            }
            if (ES2.Exists("Global.monster_Trigger[3]"))
            {
                ES2.Delete("Global.monster_Trigger[3]");
            }
            if (ES2.Exists("Global.monster_Trigger[4]"))
            {
                ES2.Delete("Global.monster_Trigger[4]");
            }
            if (ES2.Exists("Global.monster_Trigger[5]"))
            {
                ES2.Delete("Global.monster_Trigger[5]");
            }
            if (ES2.Exists("Global.monster_Trigger[6]"))
            {
                ES2.Delete("Global.monster_Trigger[6]");
            }

            //房間の蝋燭
            if (ES2.Exists("Global.room2_rousokuTrue"))
            {
                ES2.Delete("Global.room2_rousokuTrue");
            }
            //房間に行ったかどうか
            if (ES2.Exists("Global.room2_machiTrue"))
            {
                ES2.Delete("Global.room2_machiTrue");
            }

            if (ES2.Exists("Global.center_floor1_isiTrue"))
            {
                ES2.Delete("Global.center_floor1_isiTrue");
            }


            //ここからObj取得系
            if (ES2.Exists("Global.hasigo_floor2_hose_UseTrue"))
            {
                ES2.Delete("Global.hasigo_floor2_hose_UseTrue");
            }



            //ここから一気にロードなしで開く

                GameObject clone1 = (GameObject)Instantiate(Resources.Load("prefab/feedIn_Black"), transform.position, Quaternion.identity);
                // The fade image is parented to the Canvas with its scale reset to 1 so it draws
                // as UI. The scene change waits on the Invoke timer, not on the image.
                clone1.transform.SetParent(GameObject.Find("Canvas").transform);
                clone1.transform.localScale = (new Vector3(1, 1, 1));

            //ここで３秒くらいたってから、暗転終了と、ゲームシーンに。

            Invoke("hajimekara", 3);

        }

    }

    void hajimekara() {
        // Loads the scene that follows the current one in build order, for example index 1 when
        // index 0 is active. A scene must exist at that index.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    public void NoButton()
    {
        if (!pressTrue)
        {
            pressTrue = true;
            //SEならす
            SelectSE.Play();

            //こういうのは検出側動かしたほうがやりやすい
            title_button_kanri button = GameObject.Find("Canvas").GetComponent<title_button_kanri>();

            // The Canvas must carry a title_button_kanri component for this line. Its flag is
            // cleared before this dialog removes itself.
            button.buttonPressTrue = false;

            //自分を消せば終了
            Destroy(this.gameObject);
        }



    }

}
