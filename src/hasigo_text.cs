/*
 * Each frame shows the shared total and presses left; once Global.kakudaiTrue is false it destroys
 * itself, first resetting the total to 0 and presses to 5 unless the total is 54. When the total
 * first reaches 54, Oritasyou saves it, unlocks hint 8, picks the next hint, moves the ladder and
 * shows the success text.
 */
using UnityEngine;
using UnityEngine.UI;//追記//

/// <summary>
/// はしご：数字
/// </summary>
public class hasigo_text : MonoBehaviour {
	
	Text hasigoNum_Text;
	Text hasigoNum_nokoriValue_Text;

	AudioSource hasigoOritaSE;

	void Start () 
	{
		//UIText取得
		hasigoNum_Text = gameObject.GetComponent<Text> ();
		hasigoNum_nokoriValue_Text = GameObject.Find ("nokorikaisuu_number").GetComponent<Text> ();
		hasigoOritaSE = GameObject.Find ("hasigo_oritaSE").GetComponent<AudioSource> ();

	}
	void Update () 
	{
		//全体変数hasigo_numberをテキストに表示
		hasigoNum_Text.text = Global.hasigo_number.ToString ();

		hasigoNum_nokoriValue_Text.text = Global.hasigo_number_nokoriValue.ToString ();

		// Destroy takes effect after this frame, so the check below still runs once; a kept total
		// of 54 can still trigger the unlock here.
		if (Global.kakudaiTrue == false) 
		{
			if (Global.hasigo_number != 54) 
			{
				//数字を初期化
				Global.hasigo_number = 0;
				//残り回数５回をセット
				Global.hasigo_number_nokoriValue = 5;
			}

			//ウインドウ閉じる
			Destroy(gameObject);
		}

		//解答と同じ数値：かつ　解答済みでないなら
		if (Global.hasigo_number == 54 && Global.number54True == false) 
		{
			Global.number54True = true;

			Oritasyou ();
		}
	}

	void Oritasyou()
	{
		hasigoOritaSE.Play ();
		ES2.Save (Global.hasigo_number, "Global.hasigo_number");
		ES2.Save (Global.number54True, "Global.number54True");

		//正解呪文のマーカーを解放する
		Global.hintTrue[8] = true;
		ES2.Save (Global.hintTrue [8], "Global.hintTrue[8]");
	
		//ヒント未解放の絵があれば探す
		FindHintNo ();

		GameObject hasigo_GameObject = GameObject.Find ("hasigo").gameObject;
		hasigo_GameObject.transform.localPosition = new Vector3 (0, -5.45f, 0);

		//解答用テキストGUIを呼び出す
		GameObject hasigo_yobidasi_Seikai_textGUIprefab = (GameObject)GameObject.Instantiate(Resources.Load("prefab/hasigo_Seikai_textGUI"), this.transform.position, Quaternion.identity);
		//引っ付ける
		hasigo_yobidasi_Seikai_textGUIprefab.transform.SetParent(GameObject.Find("Canvas").transform);
		//縮尺
		hasigo_yobidasi_Seikai_textGUIprefab.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
	}

	//ヒント未解放の絵があれば探す
	void FindHintNo()
	{
		// Starts at index 1, so hintTrue[0] is never chosen; if every later hint is unlocked,
		// hintNum stays unchanged and nothing is saved.
		for (int i = 1; i < Global.hintTrue.Length; i++) {
			if (Global.hintTrue [i] == false) 
			{
				//実際に読み込むヒントNoをここで決める
				Global.hintNum = i;
				ES2.Save (Global.hintNum, "Global.hintNum");
				break;
			}
		}
	}
}
