/*
 * An empty component: Start and Update do nothing.
 */
using UnityEngine;

public class errorText : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
