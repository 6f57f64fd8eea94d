/*
 * Fades this object's material in once Global.room2_machiTrue is set, or shows it fully opaque if
 * the flag is already true at start.
 */
using UnityEngine;

public class red_blue_green_red_mondai : MonoBehaviour {
	private Renderer rend;
	private float time = 0f;
	public float fadetime;
	void Start () {
		rend = gameObject.GetComponent<Renderer> ();
		if (Global.room2_machiTrue) {
			rend.material.color = new Color (1f,1f,1f,1f);
			time = fadetime;
		} else {
			rend.material.color = new Color (1f,1f,1f,0f);
		}
	}
	void Update () {
		if (Global.room2_machiTrue) {
			time += Time.deltaTime;
			// For example, fadetime 2 gives alpha 0.5 after 1 second; the value keeps rising past
			// 1.
			float value = time / fadetime;
			Color color = rend.material.color;
			color.a = value;
			rend.material.color = color;
		}
	}
}
