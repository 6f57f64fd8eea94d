/*
 * Raises the object one unit per second while its height is at most -1.75, then holds it at one
 * fixed point every frame.
 */
using UnityEngine;

public class crawler_dengen : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {

        if (transform.position.y <= -1.75f)
        {
            transform.position += new Vector3(0, 1f * Time.deltaTime, 0);
        }else
        {
            transform.position = new Vector3(-2.21f, -1.74f, -5.93f);
        }



    }
}
