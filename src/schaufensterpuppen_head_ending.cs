/*
 * Slides the object in -x at 1.7 units per second until x drops below 3.148.
 */
using UnityEngine;

public class schaufensterpuppen_head_ending : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if(transform.position.x>=3.148f){
			transform.position += new Vector3 (-1.7f * Time.deltaTime, 0, 0);
		}
	}
}
