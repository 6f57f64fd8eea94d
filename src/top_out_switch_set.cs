/*
 * Operates two wall switches and the six scene lights they control. Start caches each light and
 * switches it off. Update sets each switch's angle from Global.top_switch and
 * Global.bottom_switch. Lights come on only when their switch is on and
 * Global.dengenHako_switch_atari is true.
 */
using UnityEngine;

public class top_out_switch_set : MonoBehaviour {
	private GameObject topswitchObj;
	private GameObject bottomswitchObj;

	private GameObject door_spotlight;
	private GameObject door_pointlight;
	private GameObject window_spotlight;
	private GameObject window_pointlight;
	private GameObject hasigoFloor2_spotlight;
	private GameObject hasigoFloor2_pointlight;


	void Start () {
		topswitchObj = GameObject.Find ("top_switch").gameObject;
		bottomswitchObj = GameObject.Find ("bottom_switch").gameObject;

		door_spotlight = GameObject.Find ("door_Spotlight").gameObject;
		// GameObject.Find only finds active objects, so each light must be found before it is
		// deactivated.
		door_spotlight.SetActive (false);
		door_pointlight = GameObject.Find ("door_Point light").gameObject;
		door_pointlight.SetActive (false);

		window_spotlight = GameObject.Find ("window_Spotlight").gameObject;
		window_spotlight.SetActive (false);
		window_pointlight = GameObject.Find ("window_Point light").gameObject;
		window_pointlight.SetActive (false);

		hasigoFloor2_spotlight = GameObject.Find ("hasigo_floor2_Spotlight").gameObject;
		hasigoFloor2_spotlight.SetActive (false);
		hasigoFloor2_pointlight = GameObject.Find ("hasigo_floor2_Point light").gameObject;
		hasigoFloor2_pointlight.SetActive (false);
	}//Start()

	void Update () {
		if (Global.top_switch == true) {
			topswitchObj.transform.rotation = Quaternion.Euler (0,-40, 0); 
			// With the switch on but the power flag false, the lights keep whatever state they
			// already have.
			if (Global.dengenHako_switch_atari == true) {
				door_pointlight.SetActive (true);
				door_spotlight.SetActive (true);
			}
		} else {
			topswitchObj.transform.rotation = Quaternion.Euler (0, -5, 0); 
			door_pointlight.SetActive (false);
			door_spotlight.SetActive (false);
		}

		// The bottom switch drives four lights: the two window lights and the two ladder lights on
		// floor 2.
		if (Global.bottom_switch == true) {
			bottomswitchObj.transform.rotation = Quaternion.Euler (0, -40, 0);
			if (Global.dengenHako_switch_atari == true) {
				window_pointlight.SetActive (true);
				window_spotlight.SetActive (true);
				hasigoFloor2_spotlight.SetActive (true);
				hasigoFloor2_pointlight.SetActive (true);
			}
		} else {
			// Turning a switch off always hides its lights, whether or not the power flag is set.
			bottomswitchObj.transform.rotation = Quaternion.Euler (0, -5, 0);
			window_pointlight.SetActive (false);
			window_spotlight.SetActive (false);
			hasigoFloor2_spotlight.SetActive (false);
			hasigoFloor2_pointlight.SetActive (false);
		}
	}//Update()
}
