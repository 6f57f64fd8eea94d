/*
 * Sets the Text on this object once in Awake, choosing the string from the object's name and
 * Global.language. Language 0 is Japanese, 1 is English and 2 is Chinese. The first group of names
 * are inventory item labels and the later group are status messages. Changing Global.language
 * afterwards does not refresh text that has already been set.
 */
using UnityEngine;
using UnityEngine.UI;

public class text_language_change : MonoBehaviour {
	
	private Text languagetext;

	/// <summary>
	/// Awake runs when the object first activates, so a label created after a language change picks
	/// up the new value.
	/// </summary>
	void Awake () {
		// This requires a Text on the same GameObject; without one, the assignments below throw.
		languagetext = gameObject.GetComponent<Text>();
		// Matching is on the exact name. An instantiated copy is named with a "(Clone)" suffix, so
		// it would match no case and keep its authored text.
		switch (gameObject.name) {
		case "ito_Text":
			// A Global.language value other than 0, 1 or 2 skips every assignment in each inner
			// switch.
			switch (Global.language) {
			case 0:
				languagetext.text = "糸";
				break;
			case 1:
				languagetext.text = "yarn";
				break;
			case 2:
				languagetext.text = "线";
				break;
			}
			break;
		case "harigane_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "針金";
				break;
			case 1:
				languagetext.text = "wire";
				break;
			case 2:
				languagetext.text = "铁丝";
				break;
			}
			break;	
		case "rousoku_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ろうそく";
				break;
			case 1:
				languagetext.text = "candle";
				break;
			case 2:
				languagetext.text = "蜡烛";
				break;
			}
			break;
		// This label is for the combined item, shown after the yarn and wire are joined.
		case "ito_harigane_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "糸につけた針金";
				break;
			case 1:
				languagetext.text = "wire attached to the thread";
				break;
			case 2:
				languagetext.text = "给线加上的铁丝";
				break;
			}
			break;
		case "rouyaKey_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "錆びた鍵";
				break;
			case 1:
				languagetext.text = "Rusted key";
				break;
			case 2:
				languagetext.text = "生了锈的钥匙";
				break;
			}
			break;
		case "match_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "マッチ";
				break;
			case 1:
				languagetext.text = "Match";
				break;
			case 2:
				languagetext.text = "火柴";
				break;
			}
			break;
		// The circular, triangular, square and sun stones follow one pattern, each with its own
		// object name.
		case "circleMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "円の石";
				break;
			case 1:
				languagetext.text = "Circular stone";
				break;
			case 2:
				languagetext.text = "日元的石头";
				break;
			}
			break;
		case "sankakuMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "三角の石";
				break;
			case 1:
				languagetext.text = "Triangular stone";
				break;
			case 2:
				languagetext.text = "三角的石头";
				break;
			}
			break;
		case "sikakuMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "四角の石";
				break;
			case 1:
				languagetext.text = "Square stone";
				break;
			case 2:
				languagetext.text = "四角形的石头";
				break;
			}
			break;
		case "sunMark_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "太陽の石";
				break;
			case 1:
				languagetext.text = "Sun stone";
				break;
			case 2:
				languagetext.text = "太阳的石头";
				break;
			}
			break;
		case "isi_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "小石";
				break;
			case 1:
				languagetext.text = "small stone";
				break;
			case 2:
				languagetext.text = "小的石头";
				break;
			}
			break;
		case "nannkinjyouKey_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "鍵";
				break;
			case 1:
				languagetext.text = "key";
				break;
			case 2:
				languagetext.text = "钥匙";
				break;
			}
			break;
		case "bearl_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "バール";
				break;
			case 1:
				languagetext.text = "bar";
				break;
			case 2:
				languagetext.text = "铁挺";
				break;
			}
			break;
		case "dia_key_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ダイヤ鍵";
				break;
			case 1:
				languagetext.text = "Diamond key";
				break;
			case 2:
				languagetext.text = "钻石的钥匙";
				break;
			}
			break;
		case "hose_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ホース";
				break;
			case 1:
				languagetext.text = "hose";
				break;
			case 2:
				languagetext.text = "软管";
				break;
			}
			break;
		// From here on, the cases hold messages about locked or blocked objects rather than item
		// names.
		case "room1door_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "鍵がかかっている";
				break;
			case 1:
				languagetext.text = "It is locked.";
				break;
			case 2:
				languagetext.text = "锁上着。";
				break;
			}
			break;
		case "dialKey_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ロックしていて回せない";
				break;
			case 1:
				languagetext.text = "locked and impossible to rotate.";
				break;
			case 2:
				languagetext.text = "锁上。不能转弯。";
				break;
			}
			break;
		case "suidou_room1_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "奥で何か引っ掛かっている";
				break;
			case 1:
				languagetext.text = "There is something in the inside.";
				break;
			case 2:
				languagetext.text = "在奥是什么挂着。";
				break;
			}
			break;
		case "room4door_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "ドアが固くて開けない";
				break;
			case 1:
				languagetext.text = "The door is too hard to open.";
				break;
			case 2:
				languagetext.text = "门硬不开。";
				break;
			}
			break;
		// This entry and the next two describe changes to the power and lights.
		case "koisi_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "小石を投げて電気を割った";
				break;
			case 1:
				languagetext.text = "threw a small stone and cut the electricity.";
				break;
			case 2:
				languagetext.text = "投小石子儿弄碎了电。";
				break;
			}
			break;
		case "dengen_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "電源が入ったようだ";
				break;
			case 1:
				languagetext.text = "The power turned on.";
				break;
			case 2:
				languagetext.text = "电源进入了。";
				break;
			}
			break;
		case "deguchiDoor_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "鍵が掛かっていて開かない";
				break;
			case 1:
				languagetext.text = "locked and it will not open.";
				break;
			case 2:
				languagetext.text = "钥匙悬挂着不开。";
				break;
			}
			break;
		// This entry and the one after it are the two possible ladder messages, for no power and
		// for a correct answer.
		case "hasigo_notdengen_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "電源が入っていないようだ";
				break;
			case 1:
				languagetext.text = "The power is not turned on.";
				break;
			case 2:
				languagetext.text = "电源没进入";
				break;
			}
			break;
		case "hasigo_Seikai_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "後ろで梯子が降りたようだ";
				break;
			case 1:
				languagetext.text = "The ladder came down behind.";
				break;
			case 2:
				languagetext.text = "在后面梯子下了来。";
				break;
			}
			break;
		case "hasigo_kake_hari_Text":
			switch (Global.language) {
			case 0:
				languagetext.text = "引っ掛ける部分がある";
				break;
			case 1:
				languagetext.text = "There is a part to be hooked.";
				break;
			case 2:
				languagetext.text = "有挂的部分。";
				break;
			}
			// There is no default case, so an unlisted object name keeps the Text set in the
			// scene.
			break;
		}
	}
}
