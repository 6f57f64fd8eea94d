/*
 * Moves this object once to a fixed local position when Global.makura_room[makuraNum] turns true;
 * oneCount stops the move from being reapplied every frame.
 */
using UnityEngine;

public class makura_Pos : MonoBehaviour
{
    bool oneCount = false;
    public int makuraNum=1;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Global.makura_room[makuraNum] == true && oneCount==false)
        {
            oneCount = true;
            this.transform.localPosition = new Vector3(-0.015f, 0.295f, 0.24f);
        }


    }
}
