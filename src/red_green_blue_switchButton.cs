/*
 * Runs one of the red, green and blue buttons in a color-sequence puzzle whose state lives in
 * Global. A tap is handled only while Global.kakudaiTrue holds and the puzzle is unsolved. It
 * writes the button's color code into the next slot, then checks the entered prefix against
 * red_green_blue_switchButton_atariValue. Once five slots match, the reward and hint flags are
 * saved with ES2 and a sun_mark appears. Update moves the shared box to match the solved flag.
 */
using UnityEngine;

public class red_green_blue_switchButton : MonoBehaviour {
	private GameObject red_green_blue_switch_hako;
	private AudioSource switchSE;

	void Start () {
		switchSE = GameObject.Find ("red_green_blue_SE").GetComponent<AudioSource> ();
		red_green_blue_switch_hako= GameObject.Find ("red_green_blue_hako").gameObject;
		// When the scene loads with the puzzle solved but the item not yet taken, the sun_mark is
		// spawned again; only the red button does this, so one copy appears.
		if (Global.red_green_blue_switchButton_atari == true&&Global.red_green_blue_Button_ItemGet == false&&gameObject.name == "circle_button_red") {
			GameObject getObject = (GameObject)Instantiate (Resources.Load ("prefab/sun_mark"), transform.position, Quaternion.identity);
			getObject.transform.localPosition = new Vector3 (4.48f, -1.11f, -0.715f);
			getObject.transform.rotation = Quaternion.Euler (0, 90, 0);
			getObject.transform.localScale = new Vector3 (1, 1, 1);
		}
	}
	
	/// <summary>
	/// Every button instance writes the same box position each frame; solving moves its z from
	/// -0.645 to -0.71.
	/// </summary>
	void Update () {
		if (Global.red_green_blue_switchButton_atari == false) {
			red_green_blue_switch_hako.transform.localPosition = new Vector3 (4.485f, -1.08f, -0.645f);
		} else {
			red_green_blue_switch_hako.transform.localPosition = new Vector3 (4.485f, -1.08f, -0.71f);
		}
	}

	public void tapdown(ref RaycastHit hit){
		if (Global.kakudaiTrue == true) {
			if (Global.red_green_blue_switchButton_atari == false) {	
				switchSE.Play ();
				if (gameObject.name == "circle_button_red") {
					// The color code 1, 2 or 3 goes into slot count-1; count starts at 1, so the
					// first tap fills slot 0.
					Global.red_green_blue_switchButton [Global.red_green_blue_switchButton_count - 1] = 1;
				} else if (gameObject.name == "circle_button_green") {
					Global.red_green_blue_switchButton [Global.red_green_blue_switchButton_count - 1] = 2;
				} else if (gameObject.name == "circle_button_blue") {
					Global.red_green_blue_switchButton [Global.red_green_blue_switchButton_count - 1] = 3;
				}
				int pointCount=Global.red_green_blue_switchButton_count;
				// A mismatching slot sets count back to 1 and zeroes every slot; a match while
				// count still equals pointCount advances count once. Example: count 2 with slots 0
				// and 1 correct, i=0 raises count to 3, then i=1 sees 2 != 3 and skips, so the
				// next tap writes slot 2.
				for (int i = 0; i < pointCount;i++) {
					Debug.Log (Global.red_green_blue_switchButton [i]+" " +Global.red_green_blue_switchButton_atariValue [i]);
					if (Global.red_green_blue_switchButton [i] != Global.red_green_blue_switchButton_atariValue [i]) {
						Global.red_green_blue_switchButton_count = 1;
						for (int j = 0; j < Global.red_green_blue_switchButton.Length; j++) {
							Global.red_green_blue_switchButton [j] = 0;
						}
					}
					else if (pointCount==Global.red_green_blue_switchButton_count&&Global.red_green_blue_switchButton_count<6) {
						Global.red_green_blue_switchButton [i] = Global.red_green_blue_switchButton_atariValue [i];
						Global.red_green_blue_switchButton_count++;
					}
			
				}
				// Only slots 0 to 4 decide success, so a five-color sequence completes the puzzle.
				if (Global.red_green_blue_switchButton [0] == Global.red_green_blue_switchButton_atariValue [0]
					&&Global.red_green_blue_switchButton [1] == Global.red_green_blue_switchButton_atariValue [1]
					&&Global.red_green_blue_switchButton [2] == Global.red_green_blue_switchButton_atariValue [2]
					&&Global.red_green_blue_switchButton [3] == Global.red_green_blue_switchButton_atariValue [3]
					&&Global.red_green_blue_switchButton [4] == Global.red_green_blue_switchButton_atariValue [4]) {
					Global.itemGetNum [10] = true;
					ES2.Save (Global.itemGetNum [10], "Global.itemGetNum[10]");
					Global.red_green_blue_switchButton_atari = true;
					ES2.Save (Global.red_green_blue_switchButton_atari, "Global.red_green_blue_switchButton_atari");
					Global.hintTrue[5] = true; 
					ES2.Save (Global.hintTrue [5], "Global.hintTrue[5]");
					// Sets hintNum to the first unsolved hint from index 1 upward; if every hint
					// is true, hintNum keeps its old value.
					for (int i = 1; i < Global.hintTrue.Length; i++) {
						if (Global.hintTrue [i] == false) {
							Global.hintNum = i;
							ES2.Save (Global.hintNum, "Global.hintNum");
							break;
						}
					}
								
					// Whichever button finishes the sequence spawns the sun_mark at the same fixed
					// position used in Start.
					GameObject getObject = (GameObject)Instantiate (Resources.Load ("prefab/sun_mark"), transform.position, Quaternion.identity);
					getObject.transform.localPosition = new Vector3 (4.48f, -1.11f, -0.715f);
					getObject.transform.rotation = Quaternion.Euler (0, 90, 0);
					getObject.transform.localScale = new Vector3 (1, 1, 1);
				}
			}
		}
	}			
}
