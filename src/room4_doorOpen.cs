/*
 * Keeps the object at 8 degrees closed, or 150 degrees once Global.room4_opendoorTrue is set.
 */
using UnityEngine;

public class room4_doorOpen : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if (Global.room4_opendoorTrue == true) {
			transform.localRotation = Quaternion.Euler (0, 150, 0);
		} else{
			transform.localRotation = Quaternion.Euler (0, 8, 0);
		}
	}
}
