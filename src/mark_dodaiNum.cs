/*
 * Holds the pedestal slot index, 0 to 3, that mark_col assigned to this placed stone.
 */
using UnityEngine;

public class mark_dodaiNum : MonoBehaviour
{
    public int markhaichiNum=0;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
