/*
 * Drives one lever of the power box. Each lever reads and flips its own slot, swichNum, of the
 * shared Global.dengenHako_switch array, and Update tilts the lever to match that slot. tapdown
 * acts only while the puzzle is unsolved, the view is zoomed and position 8 is current. A tap
 * toggles the lever. If all eight slots then match the fixed pattern, the box is marked solved, a
 * text overlay appears, solve and hint state are saved, and a creature spawns once after one
 * second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class dengen_switch : MonoBehaviour {

    public int swichNum;

    public float distance = 10f;

    private AudioSource dengenSwitchSE;

    // Use this for initialization
    void Start()
    {
        dengenSwitchSE = GameObject.Find("dengenSwitchSE").GetComponent<AudioSource>();

        // Once the box is solved, the slots are forced to the winning pattern so every lever shows
        // it. Each lever in the scene runs this same write, which gives the same result.
        if (Global.dengenHako_switch_atari)
        {
            Global.dengenHako_switch[0] = false;
            Global.dengenHako_switch[1] = true;
            Global.dengenHako_switch[2] = true;
            Global.dengenHako_switch[3] = false;
            Global.dengenHako_switch[4] = true;
            Global.dengenHako_switch[5] = true;
            Global.dengenHako_switch[6] = false;
            Global.dengenHako_switch[7] = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // false tilts the lever +32 degrees on x and true tilts it -32. The array is read every
        // frame, so a write by any lever shows on the next frame.
        if (!Global.dengenHako_switch[swichNum])
        {
            transform.rotation = Quaternion.Euler(32, 0, 0);
        }
        else
        {
            transform.rotation = Quaternion.Euler(-32, 0, 0);
        }

    }

    public void tapdown(ref RaycastHit hit)
    {
        if (!Global.dengenHako_switch_atari)//電源ボックスのロジック完了済みかチェック
        {
            if (Global.kakudaiTrue)//拡大時のみ反応する
            {

                if (Global.nowPositonNum == 8)//電源ボックス画面時のみ反応
                {
                    dengenSwitchSE.Play();

                    // The slot is toggled before the pattern check, so the tap that completes the
                    // pattern is also the tap that solves it.
                    Global.dengenHako_switch[swichNum] = !Global.dengenHako_switch[swichNum];

                    //正解のレバーの位置チェック
                    if (!Global.dengenHako_switch[0] && Global.dengenHako_switch[1] && Global.dengenHako_switch[2] && !Global.dengenHako_switch[3] && Global.dengenHako_switch[4]
                        && Global.dengenHako_switch[5] && !Global.dengenHako_switch[6] && Global.dengenHako_switch[7])
                    {
                        Global.koudouFuka = true;

                        //電源が付くのを暗転で演出するためにイメージを出しておく
                        GameObject clone1 = (GameObject)Instantiate(Resources.Load("prefab/dengen_textGUI"), transform.position, Quaternion.identity);
                        clone1.transform.SetParent(GameObject.Find("Canvas").transform);
                        clone1.transform.localScale = (new Vector3(1, 1, 1));


                        // Setting this flag makes every later tap stop at the top guard, so the
                        // reward steps below run once per solve.
                        Global.dengenHako_switch_atari = true;
                        ES2.Save<bool>(Global.dengenHako_switch_atari, "Global.dengenHako_switch_atari");

                        //ヒント更新チェック↓

                        Global.hintTrue[7] = true;
                        ES2.Save<bool>(Global.hintTrue[7], "Global.hintTrue[7]");

                        // Scans from index 1 for the first hint not yet shown and saves it as the
                        // current hint. For example, if slots 1 to 6 are true and slot 7 was just
                        // set, the scan picks 8, provided the array has that index. If every slot
                        // from 1 is true, hintNum keeps its old value.
                        for (int i = 1; i < Global.hintTrue.Length; i++)
                        {
                            if (!Global.hintTrue[i])
                            {
                                Global.hintNum = i;
                                ES2.Save<int>(Global.hintNum, "Global.hintNum");
                                break;
                            }
                        }
                        //ヒント更新後

                        
                        //３匹目召喚
                        if (!Global.monster_Trigger[3])//クモ3匹目出てない
                        {
                            // The trigger is set and saved before the spawn, so this branch cannot
                            // fire again while the flag stays true.
                            Global.monster_Trigger[3] = true;
                            StartCoroutine("moster_spawn");
                            ES2.Save<bool>(Global.monster_Trigger[3], "Global.monster_Trigger[3]");

                        }

                        //3匹目召喚終わり

                    }
                    //正解のレバーの位置チェック完了
                }
            }

        }
    }
    /// <summary>
    /// Waits one second, then creates the crawler_dengen prefab and replaces its spawn position,
    /// sets its rotation to 90 degrees about y and its scale to 0.1.
    /// </summary>
    IEnumerator moster_spawn()
    {
        yield return new WaitForSeconds(1f);
        ES2.Save<bool>(Global.monster_Trigger[3], "Global.monster_Trigger[3]");

        GameObject clone1 = (GameObject)Instantiate(Resources.Load("prefab/crawler_dengen"), transform.position, Quaternion.identity);
        clone1.transform.position = new Vector3(-2.21f, -2.165f, -5.865f);
        clone1.transform.rotation = Quaternion.Euler(0, 90, 0);
        clone1.transform.localScale = (new Vector3(0.1f, 0.1f, 0.1f));

    }
}
