/*
 * Waits two seconds, then moves the object along +x at three units per second.
 */
using UnityEngine;

public class zombie_window : MonoBehaviour {
	float time = 2.0f;

	void Start () {
	
	}
	
	void Update () {
		if (time > 0) {
			time -= Time.deltaTime;
		} else {
			transform.position += new Vector3 (3 * Time.deltaTime, 0, 0);
		}
	}
}
