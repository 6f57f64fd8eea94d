using UnityEngine;
using UnityEngine.UI;

public class text_language_change : MonoBehaviour {
	
	private Text languagetext;

	void Awake () {
		languagetext = gameObject.GetComponent<Text>();
		switch (gameObject.name) {
		case "ito_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "糸".ToString ();
				break;
			case 1:
				languagetext.text = "yarn".ToString ();
				break;
			case 2:
				languagetext.text = "线".ToString ();
				break;
			}
			break;
		case "harigane_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "針金".ToString ();
				break;
			case 1:
				languagetext.text = "wire".ToString ();
				break;
			case 2:
				languagetext.text = "铁丝".ToString ();
				break;
			}
			break;	
		case "rousoku_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ろうそく".ToString ();
				break;
			case 1:
				languagetext.text = "candle".ToString ();
				break;
			case 2:
				languagetext.text = "蜡烛".ToString ();
				break;
			}
			break;
		case "ito_harigane_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "糸につけた針金".ToString ();
				break;
			case 1:
				languagetext.text = "wire attached to the thread".ToString ();
				break;
			case 2:
				languagetext.text = "给线加上的铁丝".ToString ();
				break;
			}
			break;
		case "rouyaKey_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "錆びた鍵".ToString ();
				break;
			case 1:
				languagetext.text = "Rusted key".ToString ();
				break;
			case 2:
				languagetext.text = "生了锈的钥匙".ToString ();
				break;
			}
			break;
		case "match_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "マッチ".ToString ();
				break;
			case 1:
				languagetext.text = "Match".ToString ();
				break;
			case 2:
				languagetext.text = "火柴".ToString ();
				break;
			}
			break;
		case "circleMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "円の石".ToString ();
				break;
			case 1:
				languagetext.text = "Circular stone".ToString ();
				break;
			case 2:
				languagetext.text = "日元的石头".ToString ();
				break;
			}
			break;
		case "sankakuMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "三角の石".ToString ();
				break;
			case 1:
				languagetext.text = "Triangular stone".ToString ();
				break;
			case 2:
				languagetext.text = "三角的石头".ToString ();
				break;
			}
			break;
		case "sikakuMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "四角の石".ToString ();
				break;
			case 1:
				languagetext.text = "Square stone".ToString ();
				break;
			case 2:
				languagetext.text = "四角形的石头".ToString ();
				break;
			}
			break;
		case "sunMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "太陽の石".ToString ();
				break;
			case 1:
				languagetext.text = "Sun stone".ToString ();
				break;
			case 2:
				languagetext.text = "太阳的石头".ToString ();
				break;
			}
			break;
		case "isi_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "小石".ToString ();
				break;
			case 1:
				languagetext.text = "small stone".ToString ();
				break;
			case 2:
				languagetext.text = "小的石头".ToString ();
				break;
			}
			break;
		case "nannkinjyouKey_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "鍵".ToString ();
				break;
			case 1:
				languagetext.text = "key".ToString ();
				break;
			case 2:
				languagetext.text = "钥匙".ToString ();
				break;
			}
			break;
		case "bearl_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "バール".ToString ();
				break;
			case 1:
				languagetext.text = "bar".ToString ();
				break;
			case 2:
				languagetext.text = "铁挺".ToString ();
				break;
			}
			break;
		case "dia_key_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ダイヤ鍵".ToString ();
				break;
			case 1:
				languagetext.text = "Diamond key".ToString ();
				break;
			case 2:
				languagetext.text = "钻石的钥匙".ToString ();
				break;
			}
			break;
		case "hose_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ホース".ToString ();
				break;
			case 1:
				languagetext.text = "hose".ToString ();
				break;
			case 2:
				languagetext.text = "软管".ToString ();
				break;
			}
			break;
		case "room1door_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "鍵がかかっている".ToString ();
				break;
			case 1:
				languagetext.text = "It is locked.".ToString ();
				break;
			case 2:
				languagetext.text = "锁上着。".ToString ();
				break;
			}
			break;
		case "dialKey_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ロックしていて回せない".ToString ();
				break;
			case 1:
				languagetext.text = "locked and impossible to rotate.".ToString ();
				break;
			case 2:
				languagetext.text = "锁上。不能转弯。".ToString ();
				break;
			}
			break;
		case "suidou_room1_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "奥で何か引っ掛かっている".ToString ();
				break;
			case 1:
				languagetext.text = "There is something in the inside.".ToString ();
				break;
			case 2:
				languagetext.text = "在奥是什么挂着。".ToString ();
				break;
			}
			break;
		case "room4door_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ドアが固くて開けない".ToString ();
				break;
			case 1:
				languagetext.text = "The door is too hard to open.".ToString ();
				break;
			case 2:
				languagetext.text = "门硬不开。".ToString ();
				break;
			}
			break;
		case "koisi_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "小石を投げて電気を割った".ToString ();
				break;
			case 1:
				languagetext.text = "threw a small stone and cut the electricity.".ToString ();
				break;
			case 2:
				languagetext.text = "投小石子儿弄碎了电。".ToString ();
				break;
			}
			break;
		case "dengen_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "電源が入ったようだ".ToString ();
				break;
			case 1:
				languagetext.text = "The power turned on.".ToString ();
				break;
			case 2:
				languagetext.text = "电源进入了。".ToString ();
				break;
			}
			break;
		case "deguchiDoor_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "鍵が掛かっていて開かない".ToString ();
				break;
			case 1:
				languagetext.text = "locked and it will not open.".ToString ();
				break;
			case 2:
				languagetext.text = "钥匙悬挂着不开。".ToString ();
				break;
			}
			break;
		case "hasigo_notdengen_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "電源が入っていないようだ".ToString ();
				break;
			case 1:
				languagetext.text = "The power is not turned on.".ToString ();
				break;
			case 2:
				languagetext.text = "电源没进入".ToString ();
				break;
			}
			break;
		case "hasigo_Seikai_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "後ろで梯子が降りたようだ".ToString ();
				break;
			case 1:
				languagetext.text = "The ladder came down behind.".ToString ();
				break;
			case 2:
				languagetext.text = "在后面梯子下了来。".ToString ();
				break;
			}
			break;
		case "hasigo_kake_hari_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "引っ掛ける部分がある".ToString ();
				break;
			case 1:
				languagetext.text = "There is a part to be hooked.".ToString ();
				break;
			case 2:
				languagetext.text = "有挂的部分。".ToString ();
				break;
			}
			break;
		}
	}
}
