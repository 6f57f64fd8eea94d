/*
 * Watches one pedestal slot's trigger collider and records whether the right stone sits in it.
 * When all four slot flags in Global.mark_SeikaiSwitch are true, the first trigger to notice does
 * the rest: it saves the solved state, advances the hint, spawns the key and moves the lid.
 */
using UnityEngine;
public class mark_trigger : MonoBehaviour
{
    public string seikai_MarkName;
    public int seikaiArrayNum = 0;
    bool markSeikaiTrue = false;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }

    //*侵入OnTrigger
    private void OnTriggerStay(Collider col)
    {
        // Compared with the full GameObject name. A stone spawned by Instantiate carries Unity's
        // (Clone) suffix, so the expected name must include it. With several colliders inside, the
        // last one reported wins.
        if (col.gameObject.name == seikai_MarkName)
        {
            Global.mark_SeikaiSwitch[seikaiArrayNum] = true;
        }
        if (col.gameObject.name != seikai_MarkName)
        {
            Global.mark_SeikaiSwitch[seikaiArrayNum] = false;
        }
        // Global.mark_atari stops the other three triggers, and later loads, from repeating the
        // reward; markSeikaiTrue guards this instance.
        if (Global.mark_atari == false&&markSeikaiTrue==false)
        {
            if (Global.mark_SeikaiSwitch[0] == true && Global.mark_SeikaiSwitch[1] == true
                && Global.mark_SeikaiSwitch[2] == true && Global.mark_SeikaiSwitch[3] == true)
            {
                markSeikaiTrue = true;
                Global.mark_atari = true;
                ES2.Save(Global.mark_atari, "Global.mark_atari");
                Global.hintTrue[6] = true;
                ES2.Save(Global.hintTrue[6], "Global.hintTrue[6]");
                // Advances hintNum to the first unsolved hint from index 1. Example: with
                // hintTrue[1] to [6] set and [7] not, hintNum becomes 7. If every entry is set,
                // hintNum stays as it was.
                for (int i = 1; i < Global.hintTrue.Length; i++)
                {
                    if (Global.hintTrue[i] == false)
                    {
                        Global.hintNum = i;
                        ES2.Save(Global.hintNum, "Global.hintNum");
                        break;
                    }
                }
                GameObject key = (GameObject)Instantiate(Resources.Load("prefab/nankinjyou_key"), transform.position, Quaternion.identity);
                key.transform.position = new Vector3(-0.55f, -1.23f, 2.365f);
                key.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
                GameObject DaiFuta = GameObject.Find("moyou_dai_futa").gameObject;
                DaiFuta.transform.localPosition = new Vector3(-0.063f, 0.004f, 0.013f);
            }
        }

    }
}
