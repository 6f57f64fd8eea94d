/*
 * Swings the object open to 150 degrees on y while Global.room1_opendoorTrue is set.
 */
using UnityEngine;

public class room1_doorOpen : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if (Global.room1_opendoorTrue == false) {
			transform.localRotation = Quaternion.Euler (0, 0, 0);
		} else {
			transform.localRotation = Quaternion.Euler (0, 150, 0);
		}
	}
}
