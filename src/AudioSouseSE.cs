/*
 * Plays the assigned sound once, time seconds after the object starts.
 */
using UnityEngine;

public class AudioSouseSE : MonoBehaviour {

	public AudioSource audioSE;
	public float time=1.0f;

	void Start () {
	
		Invoke("StartSE",time);

	}
	
	void StartSE () {
		audioSE.Play ();
	}

	void Update () {
	
	}
}
