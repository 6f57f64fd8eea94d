/*
 * Drives one wheel of a six-wheel dial lock, whose digit lives in the shared
 * Global.hose_dialBoxNum array at index dialPos. Start restores the inserted key and any solved
 * state. Update turns the wheel to match its digit. tapdown advances the digit and checks all six
 * digits against the code. On success, it opens the lid, grants item 15 and hint 12, and saves
 * them with ES2.
 */
using UnityEngine;

public class DialKeyPass : MonoBehaviour
{

	/// <summary>
	/// This wheel's index into Global.hose_dialBoxNum. The code check reads indices 0 to 5, so each
	/// wheel takes one of those values.
	/// </summary>
	public int dialPos=0;				//初期化
	AudioSource dialkeyRotate;

	void Start ()
	{
		dialkeyRotate = GameObject.Find ("dialKey_rotateSE").GetComponent<AudioSource>();

		if(Global.hose_dialKeyTrue){
			GameObject diaKey = (GameObject)Instantiate (Resources.Load ("prefab/dia_Key"), transform.position, Quaternion.identity);
			diaKey.transform.localPosition =new Vector3(2.676f,-2.23f,1.713f);
			diaKey.transform.rotation =Quaternion.Euler(0,180,-90);


			GameObject key_ana= GameObject.Find ("key_ana").gameObject;
			key_ana.transform.localRotation=Quaternion.Euler(0f,0,90);
		}


		// If the lock was solved earlier, all six digits are set to the solving code so that every
		// wheel shows it.
		if(Global.hose_dialBox_atari){
			Global.hose_dialBoxNum[0]=1;
			Global.hose_dialBoxNum[1]=1;
			Global.hose_dialBoxNum[2]=4;
			Global.hose_dialBoxNum[3]=5;
			Global.hose_dialBoxNum[4]=1;
			Global.hose_dialBoxNum[5]=4;
		}

	}

	// Update is called once per frame
	void Update ()
	{
		// Each digit maps to a fixed roll angle, stepping by about 40 degrees; for example, 3
		// gives -100. A digit with no matching case leaves the rotation unchanged.
		switch (Global.hose_dialBoxNum [dialPos]) {

		case(1):
			transform.localRotation =Quaternion.Euler(0,-90,-20);
			break;
		case(2):
			transform.localRotation =Quaternion.Euler(0,-90,-60);
			break;
		case(3):
			transform.localRotation =Quaternion.Euler(0,-90,-100);
			break;
		case(4):
			transform.localRotation =Quaternion.Euler(0,-90,-140);
			break;
		case(5):
			transform.localRotation =Quaternion.Euler(0,-90,-180);
			break;
		case(6):
			transform.localRotation =Quaternion.Euler(0,-90,-220);
			break;
		case(7):
			transform.localRotation =Quaternion.Euler(0,-90,-262);
			break;
		case(8):
			transform.localRotation =Quaternion.Euler(0,-90,-302);
			break;
		case(9):
			transform.localRotation =Quaternion.Euler(0,-90,-342);
			break;
		}
	}

	public void tapdown (ref RaycastHit hit)
	{
		// Once the lock is solved, taps do nothing, so the reward is granted only once.
		if (!Global.hose_dialBox_atari) {
	
			if(Global.hose_dialKeyTrue){

				dialkeyRotate.Play();
				// Digits cycle from 1 to 9: tapping 9 gives 10, which wraps back to 1.
				Global.hose_dialBoxNum [dialPos]++;
				if (Global.hose_dialBoxNum [dialPos] >= 10) {
					Global.hose_dialBoxNum [dialPos] = 1;
				}
				Debug.Log (dialPos + " は "  + Global.hose_dialBoxNum [dialPos]  + " の数値になった");

				// Called directly so the wheel turns in the same frame as the tap.
				Update ();

				// Any wheel's tap can complete the code, so every tap checks all six digits.
				if (Global.hose_dialBoxNum[0] == 1 &&
					Global.hose_dialBoxNum[1] == 1 &&
					Global.hose_dialBoxNum[2] == 4 &&
					Global.hose_dialBoxNum[3] == 5 &&
					Global.hose_dialBoxNum[4] == 1 &&
					Global.hose_dialBoxNum[5] == 4 &&
					!Global.hose_dialBox_atari
				) {
					Global.hose_dialBox_atari = true;
					ES2.Save (Global.hose_dialBox_atari, "Global.hose_dialBox_atari");

					GameObject dialAriBox =GameObject.Find("dialbox_top").gameObject;
					dialAriBox.transform.localRotation=Quaternion.Euler(90,0,0);

					//# アイテムゲットの処理を追加
					Global.itemGetNum [15] = true;
					ES2.Save (Global.itemGetNum [15], "Global.itemGetNum[15]");
					
					// Puts item 15 in the first empty slot, starting at index 1. If no slot is
					// empty, the item is flagged but never placed.
					for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
						if (Global.globalButtonItemNum [i] == 0) {
							Global.globalButtonItemNum [i] = 15;
							ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
							break;
						}
					}
					
					//# ヒント取得の処理を追加
					Global.hintTrue [12] = true;
					ES2.Save (Global.hintTrue [12], "Global.hintTrue[12]");
					
					// Points hintNum at the lowest unseen hint from index 1, which need not be
					// hint 12.
					for (int i = 1; i < Global.hintTrue.Length; i++) {
						if (Global.hintTrue [i] == false) {
							Global.hintNum = i;
							ES2.Save (Global.hintNum, "Global.hintNum");
							break;
						}
					}
					//表示する文章テキストボックスをレイトしてホースパイプを表示する

					GameObject hose_obj = (GameObject)Instantiate (Resources.Load ("prefab/hose_prefab"), transform.position, Quaternion.identity);
					hose_obj.transform.SetParent (GameObject.Find ("Canvas").transform);
					hose_obj.transform.localScale =new Vector3(1,1,1);
				}
			}else{

				// The flag keeps further taps from stacking more messages while it stays true.
				if(!Global.hyoujiTextTrue){
					Global.hyoujiTextTrue =true;
					GameObject dialKey_textGUI= (GameObject)Instantiate (Resources.Load ("prefab/dialKey_textGUI"), transform.position, Quaternion.identity);
					dialKey_textGUI.transform.SetParent(GameObject.Find ("Canvas").transform);
					dialKey_textGUI.transform.localScale =new Vector3(1,1,1);
				}
			
			}

			//GUI　金庫鍵を　差し込まなくては　開けることはできない
		}
	}
}
