/*
 * Places a shaped stone on one of four pedestal slots when the slot is tapped. If the slot is
 * empty and the selected item is 7, 8, 9 or 10, it spawns the matching mark prefab at the slot and
 * tags it with the slot index through mark_dodaiNum. It then records a code in Global.mark_NowNum,
 * removes the item from the inventory and saves both. Tapping an occupied slot instead clears that
 * slot's Global.mark_SeikaiSwitch, a flag that mark_trigger rewrites from the stones inside its
 * collider.
 */
using UnityEngine;

public class mark_col : MonoBehaviour
{
    /// <summary>
    /// Pedestal slot index, 0 to 3. It picks the position below and indexes mark_NowNum and
    /// mark_SeikaiSwitch.
    /// </summary>
    public int markTriggerNum = 0;
    AudioSource isiSetSE;
    GameObject clone;
    /// <summary>
    /// Component on the most recently placed stone; it is only used while that stone is being set
    /// up.
    /// </summary>
    mark_dodaiNum markdodaiNum;

    // Start is called before the first frame update
    void Start()
    {
        // The set sound is looked up by name once in Start, so tapdown relies on Start having
        // already run.
        isiSetSE = GameObject.Find("dodai_isi_Set_SE").GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Entry point for a tap on this slot. Placement happens only while mark_NowNum for the slot is
    /// 0, so a slot holds at most one stone.
    /// </summary>
    public void tapdown(ref RaycastHit hit)
    {
        if (Global.mark_NowNum[markTriggerNum] == 0)
        {
            // Item numbers map to stored codes that differ from them: 7 to 2, 8 to 1, 9 to 4 and
            // 10 to 3. Any other selected item, including none, does nothing.
            if (Global.nowitemNum == 7)
            {
                // 丸
                isiSetSE.Play();
                // The stone is first created at this slot's own local position. The switch then
                // moves it onto the pedestal line, where only z differs per slot: 2.255, 2.324,
                // 2.395 and 2.467 for slots 0 to 3. A slot index outside 0 to 3 keeps the initial
                // position.
                clone = (GameObject)Instantiate(Resources.Load("prefab/maru_mark"), transform.localPosition, Quaternion.identity);
                markdodaiNum = clone.GetComponent<mark_dodaiNum>();
                // The slot index is stored on the stone so that other code can tell which slot it
                // sits in.
                markdodaiNum.markhaichiNum = markTriggerNum;
                switch (markTriggerNum)
                {
                    case 0:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.255f);
                        markdodaiNum.markhaichiNum = 0;
                        break;
                    case 1:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.324f);
                        markdodaiNum.markhaichiNum = 1;
                        break;
                    case 2:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.395f);
                        markdodaiNum.markhaichiNum = 2;
                        break;
                    case 3:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.467f);
                        markdodaiNum.markhaichiNum = 3;
                        break;
                }
                // Saved immediately so that the placed shape is restored on the next load.
                Global.mark_NowNum[markTriggerNum] = 2;
                ES2.Save(Global.mark_NowNum[markTriggerNum], "Global.mark_NowNum[" + markTriggerNum + "]");
                // Because of the break, this removes only the first slot holding item 7. Clearing
                // nowitemNum afterwards deselects it, and the slot buttons grey themselves in
                // their next Update.
                for (int i = 1; i < Global.globalButtonItemNum.Length; i++)
                {
                    if (Global.globalButtonItemNum[i] == 7)
                    {
                        Global.globalButtonItemNum[i] = 0;
                        ES2.Save(Global.globalButtonItemNum[i], "Global.globalButtonItemNum[" + i + "]");
                        break;
                    }
                }
                Global.nowitemNum = 0;
            }
            else if (Global.nowitemNum == 8)
            {
                //三角
                isiSetSE.Play();
                clone = (GameObject)Instantiate(Resources.Load("prefab/sankaku_mark"), transform.localPosition, Quaternion.identity);
                markdodaiNum = clone.GetComponent<mark_dodaiNum>();
                markdodaiNum.markhaichiNum = markTriggerNum;
                switch (markTriggerNum)
                {
                    case 0:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.255f);
                        // The triangle and the sun are turned to Euler(90, 0, 90) and the square
                        // to Euler(90, 0, 0). The circle keeps the identity rotation it was
                        // created with.
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 0;
                        break;
                    case 1:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.324f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 1;
                        break;
                    case 2:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.395f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 2;
                        break;
                    case 3:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.467f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 3;
                        break;
                }
                Global.mark_NowNum[markTriggerNum] = 1;
                ES2.Save(Global.mark_NowNum[markTriggerNum], "Global.mark_NowNum[" + markTriggerNum + "]");
                for (int i = 1; i < Global.globalButtonItemNum.Length; i++)
                {
                    if (Global.globalButtonItemNum[i] == 8)
                    {
                        Global.globalButtonItemNum[i] = 0;
                        ES2.Save(Global.globalButtonItemNum[i], "Global.globalButtonItemNum[" + i + "]");
                        break;
                    }
                }
                Global.nowitemNum = 0;
            }
            else if (Global.nowitemNum == 9)
            {
                //四角
                isiSetSE.Play();
                clone = (GameObject)Instantiate(Resources.Load("prefab/sikaku_mark"), transform.localPosition, Quaternion.identity);
                markdodaiNum = clone.GetComponent<mark_dodaiNum>();
                markdodaiNum.markhaichiNum = markTriggerNum;
                switch (markTriggerNum)
                {
                    case 0:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.255f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
                        markdodaiNum.markhaichiNum = 0;
                        break;
                    case 1:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.324f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
                        markdodaiNum.markhaichiNum = 1;
                        break;
                    case 2:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.395f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
                        markdodaiNum.markhaichiNum = 2;
                        break;
                    case 3:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.467f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 0f);
                        markdodaiNum.markhaichiNum = 3;
                        break;
                }
                Global.mark_NowNum[markTriggerNum] = 4;
                ES2.Save(Global.mark_NowNum[markTriggerNum], "Global.mark_NowNum[" + markTriggerNum + "]");
                for (int i = 1; i < Global.globalButtonItemNum.Length; i++)
                {
                    if (Global.globalButtonItemNum[i] == 9)
                    {
                        Global.globalButtonItemNum[i] = 0;
                        ES2.Save(Global.globalButtonItemNum[i], "Global.globalButtonItemNum[" + i + "]");
                        break;
                    }
                }
                Global.nowitemNum = 0;
            }
            else if (Global.nowitemNum == 10)
            {
                //sun
                isiSetSE.Play();
                clone = (GameObject)Instantiate(Resources.Load("prefab/sun_mark"), transform.localPosition, Quaternion.identity);
                markdodaiNum = clone.GetComponent<mark_dodaiNum>();
                markdodaiNum.markhaichiNum = markTriggerNum;
                switch (markTriggerNum)
                {
                    case 0:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.255f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 0;
                        break;
                    case 1:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.324f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 1;
                        break;
                    case 2:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.395f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 2;
                        break;
                    case 3:
                        clone.transform.localPosition = new Vector3(-0.616f, -1.23f, 2.467f);
                        clone.transform.rotation = Quaternion.Euler(90f, 0f, 90f);
                        markdodaiNum.markhaichiNum = 3;
                        break;
                }
                Global.mark_NowNum[markTriggerNum] = 3;
                ES2.Save(Global.mark_NowNum[markTriggerNum], "Global.mark_NowNum[" + markTriggerNum + "]");
                for (int i = 1; i < Global.globalButtonItemNum.Length; i++)
                {
                    if (Global.globalButtonItemNum[i] == 10)
                    {
                        Global.globalButtonItemNum[i] = 0;
                        ES2.Save(Global.globalButtonItemNum[i], "Global.globalButtonItemNum[" + i + "]");
                        break;
                    }
                }
                Global.nowitemNum = 0;
            }
        }
        else
        {
            // The slot is occupied: the tap marks it as not correct while the stone stays in
            // place. mark_trigger writes this flag again from whatever collider is inside its
            // trigger on each OnTriggerStay.
            Global.mark_SeikaiSwitch[markTriggerNum] = false;
            Debug.Log("Global.markSeikaiSwitch[" + markTriggerNum + "]は " + Global.mark_SeikaiSwitch[markTriggerNum]);
        }
    }
}
