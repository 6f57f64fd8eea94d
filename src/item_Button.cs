/*
 * Drives one inventory slot button and the hint button. Global.globalButtonItemNum maps a slot
 * index to the item number it holds (0 is empty), and Global.nowitemNum is the selected item.
 * Update darkens slots that are not selected. itemButton either combines the selected item with
 * the clicked one or selects the clicked slot's item. Every change is written through ES2 so that
 * progress survives a restart.
 */
using UnityEngine;

public class item_Button : MonoBehaviour
{
    AudioSource selectSE;
    UnityEngine.UI.Image image;
    /// <summary>
    /// Index into Global.globalButtonItemNum. 0 is treated as no slot, and the inventory loops
    /// below also skip it by starting at 1.
    /// </summary>
    public int itemNum = 1;

    void Awake()
    {

    }

    // Start is called before the first frame update
    void Start()
    {
        image = gameObject.GetComponent<UnityEngine.UI.Image>();
        selectSE = GameObject.Find("Canvas").GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // Update only ever darkens; the blue highlight is set in itemButton. A slot therefore
        // changes colour here only when the selection moves away from it or is cleared.
        if (itemNum != 0)
        {
            if (Global.nowitemNum == 0 || Global.globalButtonItemNum[itemNum] != Global.nowitemNum)
            {
                image.color = new Color(0.2f, 0.2f, 0.2f, 1.0f);
            }
        }
    }

    public void itemButton()
    {
        Debug.Log("Global.globalButtonItemNum "+Global.globalButtonItemNum[itemNum]);
        // Clicks are ignored after the game ends or while a hint panel is open.
        if (Global.end || Global.hintbutton)
        {
        }
        else
        {
            selectSE.Play();
            // Items 1 and 2 combine in either order, one selected and the other clicked. This
            // branch ends with nowitemNum 0, so the mirrored branch below cannot also run on the
            // same click.
            if (Global.nowitemNum == 1 && Global.globalButtonItemNum[itemNum] == 2)
            {
                GameObject ito = (GameObject)Instantiate(Resources.Load("prefab/ito_harigane_prefab"), transform.position, Quaternion.identity);
                //適応する親を指定
                ito.transform.SetParent(GameObject.Find("Canvas").transform);
                ito.transform.localScale = new Vector3(1f, 1f, 1f);
                Global.itemGetNum[4] = true;
                ES2.Save(Global.itemGetNum[4], "Global.itemGetNum[4]");
                bool changeGet = false;
                // Clears both ingredients and puts item 4 in the first empty slot from index 1. A
                // slot cleared in this same pass can take it. Example: with slots 1 and 2 holding
                // 1 and 2, slot 1 becomes 0 and then 4, and slot 2 becomes 0.
                for (int i = 1; i < Global.globalButtonItemNum.Length; i++)
                {
                    if (Global.globalButtonItemNum[i] == 1)
                    {
                        Global.globalButtonItemNum[i] = 0;
                    }
                    if (Global.globalButtonItemNum[i] == 2)
                    {
                        Global.globalButtonItemNum[i] = 0;
                    }
                    if (changeGet == false)
                    {
                        if (Global.globalButtonItemNum[i] == 0)
                        {
                            changeGet = true;
                            Global.globalButtonItemNum[i] = 4;
                        }
                    }
                    ES2.Save(Global.globalButtonItemNum[i], "Global.globalButtonItemNum[" + i + "]");
                }
                Global.hintNum = 2;
                ES2.Save(Global.hintNum, "Global.hintNum");
                Global.hintTrue[1] = true;
                ES2.Save(Global.hintTrue[1], "Global.hintTrue[1]");
                Global.nowitemNum = 0;
            }
            if (Global.nowitemNum == 2 && Global.globalButtonItemNum[itemNum] == 1)
            {
                GameObject ito = (GameObject)Instantiate(Resources.Load("prefab/ito_harigane_prefab"), transform.position, Quaternion.identity);
                //適応する親を指定
                ito.transform.SetParent(GameObject.Find("Canvas").transform);
                ito.transform.localScale = new Vector3(1f, 1f, 1f);
                Global.itemGetNum[4] = true;
                ES2.Save(Global.itemGetNum[4], "Global.itemGetNum[4]");
                bool changeGet = false;
                for (int i = 1; i < Global.globalButtonItemNum.Length; i++)
                {
                    Debug.Log(i + " を探す");
                    if (Global.globalButtonItemNum[i] == 1)
                    {
                        Global.globalButtonItemNum[i] = 0;
                    }
                    if (Global.globalButtonItemNum[i] == 2)
                    {
                        Global.globalButtonItemNum[i] = 0;
                    }
                    if (changeGet == false)
                    {
                        if (Global.globalButtonItemNum[i] == 0)
                        {
                            changeGet = true;
                            Global.globalButtonItemNum[i] = 4;
                        }
                    }
                    ES2.Save(Global.globalButtonItemNum[i], "Global.globalButtonItemNum[" + i + "]");
                }
                Global.hintNum = 2;
                ES2.Save(Global.hintNum, "Global.hintNum");
                Global.hintTrue[1] = true;
                ES2.Save(Global.hintTrue[1], "Global.hintTrue[1]");
                Global.nowitemNum = 0;
            }

            // Selects whatever the clicked slot now holds; after a combination, that may be 0 or
            // the new item 4. In the example above, clicking slot 2 selects nothing and clicking
            // slot 1 selects item 4.
            Global.nowitemNum = Global.globalButtonItemNum[itemNum];
            ES2.Save(Global.nowitemNum, "Global.nowitemNum");
            if (itemNum != 0)
            {
                if (Global.globalButtonItemNum[itemNum] > 0)
                {
                    if (Global.globalButtonItemNum[itemNum] == Global.nowitemNum)
                    {
                        image.color = new Color(0.0f, 0.0f, 0.8f, 1.0f);
                    }
                }
            }

        }
    }

    /// <summary>
    /// Opens the hint panel. Global.hintbutton is set before spawning, so repeat taps and item
    /// clicks are blocked while the panel is open.
    /// </summary>
    public void hintButton()
    {
        if (Global.end || Global.hintbutton || Global.koudouFuka)
        {
        }
        else
        {
            selectSE.Play();
            Global.hintbutton = true;
            GameObject hint = (GameObject)Instantiate(Resources.Load("prefab/hintGUI"), transform.position, Quaternion.identity);
            //適応する親を指定
            hint.transform.SetParent(GameObject.Find("Canvas").transform);
            hint.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }
}
