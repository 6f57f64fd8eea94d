/*
 * Adds numberPlus to Global.hasigo_number on each numberplus call while presses remain, using up
 * one press and playing a sound.
 */
using UnityEngine;

/// <summary>
/// はしごボタン
/// </summary>
public class hasigo_button : MonoBehaviour {

	//プラスする数
	public int numberPlus;

	AudioSource hasigoButtonSE;

	// Use this for initialization
	void Start () {
		// Requires the hasigo_number(Clone) object to exist when Start runs.
		hasigoButtonSE = GameObject.Find ("hasigo_number(Clone)").GetComponent<AudioSource> ();

	}
	
	// Update is called once per frame
	void Update () {
	}


	//はしごボタン処理//
	public void numberplus()
	{
		//残り回数０で反応しない
		if (Global.hasigo_number_nokoriValue >= 1) {
			hasigoButtonSE.Play ();

			//押した分だけ減らす
			Global.hasigo_number_nokoriValue--;

				//選択されている番号の足し算
				Global.hasigo_number += numberPlus;
		}
	}
}
