using UnityEngine;
using UnityEngine.SceneManagement;

public class camera_kanri : MonoBehaviour {
	/// <summary>
	/// Camera component on this object, fetched in Start before the first cameraChange;
	/// cameraRotate, every close-up and modoruButton write its fieldOfView, so it must be set
	/// before any of them runs.
	/// </summary>
	private Camera cameraf;
	/// <summary>
	/// Camera position captured on each click made outside a close-up, before any handler in Update
	/// moves the camera; together with the rotation and field of view below it forms the pose
	/// modoruButton puts back when leaving a close-up.
	/// </summary>
	private Vector3 bigSceneBeforePosition_save;
	private Vector3 bigSceneBeforeRotate_save;
	private float cameraf_save;

	/// <summary>
	/// Maximum raycast length in world units for clicks in Update, so a collider farther than this
	/// from the camera is never hit; being public, the value set on the component in the scene
	/// replaces the default of 10.
	/// </summary>
	public float distance = 10;

	/// <summary>
	/// Arrow buttons and return button, looked up by name in Start and kept as references; the
	/// arrows are hidden every frame while kakudaiTrue holds, and the return button is shown only
	/// by close-up handlers and hidden again by modoruButton.
	/// </summary>
	private GameObject rightbutton;
	private GameObject leftbutton;
	private GameObject modorubutton;

	//choice close したあとに自動保管したやつを復活するためのやつ
	private GameObject hokanObj;

	//広告
	private GoogleMobileAds.Api.BannerView bannerView;	//Google広告変数
	/// <summary>
	/// Top banner found by name in Awake and shown at once; it is hidden, together with bannerView,
	/// only in the ending branch of Update.
	/// </summary>
	private NendUnityPlugin.AD.NendAdBanner nendBannerTop;

	//SE
	private AudioSource room1OpenSE;
	/// <summary>
	/// room1OpenSE plays for both the room 1 and room 4 doors, topBottomSwitchSE on each top or
	/// bottom switch toggle, and denkiBreakSE when the stone breaks denki_circle1.
	/// </summary>
	private AudioSource topBottomSwitchSE;
	private AudioSource denkiBreakSE;

	/// <summary>
	/// Runs before Start, so the Global values restored here are already in place when Start calls
	/// cameraChange, which then places the camera at the saved spot and facing.
	/// </summary>
	void Awake(){//Awake startより先に実行される

		//SE設定
		//ドア (扉 (1))
		room1OpenSE = GameObject.Find ("room1_openSE").GetComponent<AudioSource>();
		// GameObject.Find returns null when no active object has the exact name, and GetComponent
		// on that null throws, so all three sound objects must be present and active when the
		// scene wakes.
		topBottomSwitchSE = GameObject.Find ("doorSwitchSE").GetComponent<AudioSource>();
		denkiBreakSE = GameObject.Find ("denki_breakSE").GetComponent<AudioSource>();

		// Shown here and hidden only in the ending branch of Update.
		nendBannerTop = GameObject.Find ("nend_banner_Top").GetComponent<NendUnityPlugin.AD.NendAdBanner> ();
		nendBannerTop.Show();

		//広告AddMob
		RequestBanner();

		//最初からスイッチオフ
		if(Global.hajimekara == false){ 
			// Set and saved once; every later wake finds it true and skips this block.
			Global.hajimekara = true;

			ES2.Save(Global.hajimekara, "Global.hajimekara");
		}


		//ロードして前回の状態を復元する
		if (Global.loadTrue == true) {

			//赤線ItemGet
			if(ES2.Exists("Global.itemGetNum[1]")) Global.itemGetNum[1] = ES2.Load<bool>("Global.itemGetNum[1]");

			//ito置いてあるものを消す
			if (Global.itemGetNum [1] == true) {
				// Each restore below reads a key only when ES2 holds it, so a value never saved
				// keeps whatever Global held before. Scene objects for items already taken are
				// then destroyed, so they cannot be picked up a second time; ito_item is the one
				// the ito pickup in Update destroys.
				Destroy (GameObject.Find ("ito_item"));
			}

			//harigane
			if(ES2.Exists("Global.itemGetNum[2]")) Global.itemGetNum[2] = ES2.Load<bool>("Global.itemGetNum[2]");

			//rousoku (itemGetNum[3]) 2表
			if(ES2.Exists("Global.itemGetNum[3]")) Global.itemGetNum[3] = ES2.Load<bool>("Global.itemGetNum[3]");

			//rousoku置いてあるものを消す
			if (Global.itemGetNum [3] == true) {
				// rousoku_1 is the candle the rousoku pickup in Update takes and destroys.
				Destroy (GameObject.Find ("rousoku_1"));
			}

			//針金置いてあるものの配置
			if (Global.itemGetNum[3] == true && Global.itemGetNum [2] == false) {

				// Mirrors the rousoku_1 pickup in Update, which drops the harigane when the candle
				// is taken; on reload it is rebuilt only while the candle is taken and the
				// harigane is not. Both flags were loaded just above, so the check sees saved
				// values.
				Debug.Log ("針金スポーン");
				// Instantiated at the camera position and then moved to the same pose the pickup
				// in Update uses; the clone is named harigane(Clone), which is the name the
				// harigane pickup matches.
				GameObject harigane = (GameObject)Instantiate(Resources.Load("prefab/harigane"),transform.position,Quaternion.identity);
				harigane.transform.position = new Vector3(4.319f,-1.636f,2.56f);
				harigane.transform.rotation = Quaternion.Euler (1.456f, -104.263f, 5.711f);
				harigane.transform.localScale = new Vector3 (1, 1, 1);
			}

			//fukidasi (itemGetNum[4])
			if(ES2.Exists("Global.itemGetNum[4]")) Global.itemGetNum[4] = ES2.Load<bool>("Global.itemGetNum[4]");

			//rouya (itemGetNum[5])
			if(ES2.Exists("Global.itemGetNum[5]")) Global.itemGetNum[5] = ES2.Load<bool>("Global.itemGetNum[5]");


			//match (itemGetNum[6])
			if(ES2.Exists("Global.itemGetNum[6]")) Global.itemGetNum[6] = ES2.Load<bool>("Global.itemGetNum[6]");

			//match置いてあるものを消す
			if(Global.itemGetNum [6] == true){
				// The match is taken at spot 5 facing 3 in Update; once its flag is true the scene
				// copy goes.
				Destroy (GameObject.Find ("match"));
			}

			//maru_mark (itemGetNum[7])
			if(ES2.Exists("Global.itemGetNum[7]")) Global.itemGetNum[7] = ES2.Load<bool>("Global.itemGetNum[7]");

			//maru_markはめ込んでたら消す
			if(Global.itemGetNum [7] == true){
				// The scene copies of the maru, sankaku and sikaku marks (items 7, 8, 9) go once
				// taken; marks sitting in the board slots are rebuilt from mark_NowNum further
				// down instead.
				Destroy (GameObject.Find ("maru_mark"));
			}

			//sankaku_mark (itemGetNum[8])
			if(ES2.Exists("Global.itemGetNum[8]")) Global.itemGetNum[8] = ES2.Load<bool>("Global.itemGetNum[8]");

			//sankaku_markはめ込んでたらけす
			if(Global.itemGetNum [8] == true){
				Destroy (GameObject.Find ("sankaku_mark"));
			}

			//sikaku_mark (itemGetNum[9])
			if(ES2.Exists("Global.itemGetNum[9]")) Global.itemGetNum[9] = ES2.Load<bool>("Global.itemGetNum[9]");

			//sikaku_markはめ込んでたら消す
			if(Global.itemGetNum [9] == true){
				Destroy (GameObject.Find ("sikaku_mark"));
			}

			//ramp (itemGetNum[10])
			if(ES2.Exists("Global.itemGetNum[10]")) Global.itemGetNum[10] = ES2.Load<bool>("Global.itemGetNum[10]");

			//isi (itemGetNum[11])
			if(ES2.Exists("Global.itemGetNum[11]")) Global.itemGetNum[11] = ES2.Load<bool>("Global.itemGetNum[11]");

			//isi置いてあるものを消す
			if(Global.itemGetNum [11] == true){
				// isi is the stone taken at spot 4 facing 2; once taken the scene copy goes.
				Destroy (GameObject.Find ("isi"));
			}

			//ベイザルキー (itemGetNum[12])
			if(ES2.Exists("Global.itemGetNum[12]")) Global.itemGetNum[12] = ES2.Load<bool>("Global.itemGetNum[12]");

			//nankinjyou_hako_key (itemGetNum[13])
			if(ES2.Exists("Global.itemGetNum[13]")) Global.itemGetNum[13] = ES2.Load<bool>("Global.itemGetNum[13]");


			//Diakey_get (itemGetNum[14])
			if(ES2.Exists("Global.itemGetNum[14]")) Global.itemGetNum[14] = ES2.Load<bool>("Global.itemGetNum[14]");

			// dia_Key is the scene key taken at spot 4 facing 0; once its flag is true it is
			// removed.
			if(Global.itemGetNum [14] == true){
				Destroy (GameObject.Find ("dia_Key"));
			}

			//Dialkey_get (itemGetNum[15])
			if(ES2.Exists("Global.itemGetNum[15]")) Global.itemGetNum[15] = ES2.Load<bool>("Global.itemGetNum[15]");



			//アイテム(globalButtonItemNum)関連
			if(ES2.Exists("Global.globalButtonItemNum[1]")) Global.globalButtonItemNum[1] = ES2.Load<int>("Global.globalButtonItemNum[1]");
			// Inventory slots 1 to 7 are restored, each holding an item id with 0 meaning empty;
			// every inventory loop in this class scans from index 1, so slot 0 is never filled
			// here.
			if(ES2.Exists("Global.globalButtonItemNum[2]")) Global.globalButtonItemNum[2] = ES2.Load<int>("Global.globalButtonItemNum[2]");
			if(ES2.Exists("Global.globalButtonItemNum[3]")) Global.globalButtonItemNum[3] = ES2.Load<int>("Global.globalButtonItemNum[3]");
			if(ES2.Exists("Global.globalButtonItemNum[4]")) Global.globalButtonItemNum[4] = ES2.Load<int>("Global.globalButtonItemNum[4]");
			if(ES2.Exists("Global.globalButtonItemNum[5]")) Global.globalButtonItemNum[5] = ES2.Load<int>("Global.globalButtonItemNum[5]");
			if(ES2.Exists("Global.globalButtonItemNum[6]")) Global.globalButtonItemNum[6] = ES2.Load<int>("Global.globalButtonItemNum[6]");
			if(ES2.Exists("Global.globalButtonItemNum[7]")) Global.globalButtonItemNum[7] = ES2.Load<int>("Global.globalButtonItemNum[7]");


			//hint関連
			if(ES2.Exists("Global.hintNum")) Global.hintNum = ES2.Load<int>("Global.hintNum");

			//hintの開けた枚数
			for (int i = 0; i <Global.hintTrue.Length; i++){

				// Restored for every index of hintTrue from 0, under keys built from the index,
				// e.g. i = 3 reads "Global.hintTrue[3]".
				if(ES2.Exists("Global.hintTrue["+i+"]")) Global.hintTrue[i] = ES2.Load<bool>("Global.hintTrue["+i+"]");
			}

			//nowPositonNum関連
			if(ES2.Exists("Global.nowPositonNum")) Global.nowPositonNum = ES2.Load<int>("Global.nowPositonNum");
			// beforePositionNum is restored as well, although cameraChange makes it equal to
			// nowPositonNum each time it runs.
			if(ES2.Exists("Global.beforePositionNum")) Global.beforePositionNum = ES2.Load<int>("Global.beforePositionNum");

			//rotateNum
			if(ES2.Exists("Global.rotateNum")) Global.rotateNum = ES2.Load<int>("Global.rotateNum");

			//top_switch bottom_switch
			if(ES2.Exists("Global.top_switch")) Global.top_switch = ES2.Load<bool>("Global.top_switch");
			// Both are toggled in Update at spot 7 facing 1 during a close-up; top_switch also
			// gates the denki_col close-up at spot 5.
			if(ES2.Exists("Global.bottom_switch")) Global.bottom_switch = ES2.Load<bool>("Global.bottom_switch");


			//room1_opendoorTrue
			if(ES2.Exists("Global.room1_opendoorTrue")) Global.room1_opendoorTrue = ES2.Load<bool>("Global.room1_opendoorTrue");
			//room4_opendoorTrue
			if(ES2.Exists("Global.room4_opendoorTrue")) Global.room4_opendoorTrue = ES2.Load<bool>("Global.room4_opendoorTrue");

			//各部屋の枕ひっくり返してるか
			if(ES2.Exists("Global.makura_room[1]")) Global.makura_room[1] = ES2.Load<bool>("Global.makura_room[1]");
			// Indices 1 to 4 match the room numbers used by the makura handlers in Update; index 0
			// is not stored.
			if(ES2.Exists("Global.makura_room[2]")) Global.makura_room[2] = ES2.Load<bool>("Global.makura_room[2]");
			if(ES2.Exists("Global.makura_room[3]")) Global.makura_room[3] = ES2.Load<bool>("Global.makura_room[3]");
			if(ES2.Exists("Global.makura_room[4]")) Global.makura_room[4] = ES2.Load<bool>("Global.makura_room[4]");


			//はしご何段動いたか
			if(ES2.Exists("Global.hasigo_number")) Global.hasigo_number = ES2.Load<int>("Global.hasigo_number");

			//はしご54段動いた
			if(ES2.Exists("Global.number54True")) Global.number54True = ES2.Load<bool>("Global.number54True");

			//はした次の部屋へ（動かしきった）
			if (Global.number54True == true) {
				// Once the ladder counter has reached its end, the remaining value is zeroed and
				// the ladder is put at its final local position. GameObject.Find returns null if
				// no active object is named hasigo, and reading .gameObject on that null throws.
				Global.hasigo_number_nokoriValue = 0;
				GameObject hasigo = GameObject.Find("hasigo").gameObject;
				hasigo.transform.localPosition = new Vector3  (0,-5.45f,0) ;
			}



			//電源ボックスのスイッチ (設定完了)
			if(ES2.Exists("Global.dengenHako_switch_atari")) Global.dengenHako_switch_atari = ES2.Load<bool>("Global.dengenHako_switch_atari");

			//switchButton (設定完了)
			if(ES2.Exists("Global.red_green_blue_switchButton_atari")) Global.red_green_blue_switchButton_atari = ES2.Load<bool>("Global.red_green_blue_switchButton_atari");

			//switchButton 拾った後九九表を持った時の変化
			if(ES2.Exists("Global.red_green_blue_Button_ItemGet")) Global.red_green_blue_Button_ItemGet = ES2.Load<bool>("Global.red_green_blue_Button_ItemGet");



			//南京錠箱を開ける (設定完了)
			if(ES2.Exists("Global.nankinjyou_hako_openTrue")) Global.nankinjyou_hako_openTrue = ES2.Load<bool>("Global.nankinjyou_hako_openTrue");

			//南京錠箱を開ける 鍵
			if (Global.nankinjyou_hako_openTrue == true) {
				// Puts lid and key in the same poses the nankinjyou_hako handler in Update sets on
				// opening, so an opened box looks the same after reload; both objects must exist
				// by these exact names.
				GameObject nankinjyou_top = GameObject.Find("nankinjyou_top").gameObject;
				nankinjyou_top.transform.rotation  = Quaternion.Euler (-70,0,-180);

				GameObject nankinjyou_key = GameObject.Find("nankinjyou_key").gameObject;
				nankinjyou_key.transform.localPosition = new Vector3(0, -0.1f, 0.247f) ;
				nankinjyou_key.transform.rotation = Quaternion.Euler (-91,81,0);
			}


			//マークのはめ込み mark_NowNum[0]
			if(ES2.Exists("Global.mark_NowNum[0]")) Global.mark_NowNum[0] = ES2.Load<int>("Global.mark_NowNum[0]");
			// Four board slots, indices 0 to 3; each holds a mark kind, 0 meaning empty.
			if(ES2.Exists("Global.mark_NowNum[1]")) Global.mark_NowNum[1] = ES2.Load<int>("Global.mark_NowNum[1]");
			if(ES2.Exists("Global.mark_NowNum[2]")) Global.mark_NowNum[2] = ES2.Load<int>("Global.mark_NowNum[2]");
			if(ES2.Exists("Global.mark_NowNum[3]")) Global.mark_NowNum[3] = ES2.Load<int>("Global.mark_NowNum[3]");

			// Rebuilds the marks placed in the board slots. Example: mark_NowNum {2,0,1,4} gives
			// maru at z 2.255, nothing in slot 1, sankaku at z 2.395 and sikaku at z 2.467, all at
			// x -0.616, y -1.23.
			for(int mark_Count = 0; mark_Count <  Global.mark_NowNum.Length; mark_Count++){
				// Kinds 1 to 4 are sankaku, maru, sun and sikaku; 0 and any other value match no
				// case and spawn nothing.
				switch(Global.mark_NowNum[mark_Count]) {

				// Each case makes the mark's clone and writes the slot index into its
				// mark_dodaiNum; the (Clone) pickups in Update read that index to empty the right
				// slot when the mark is taken back.
				case 1: // sankaku_mark

					GameObject mark_1 = (GameObject)Instantiate(Resources.Load("prefab/sankaku_mark"),transform.localPosition,Quaternion.identity);
					mark_dodaiNum mark_dodaiNum_1 = mark_1.GetComponent<mark_dodaiNum> ();
					mark_dodaiNum_1.markhaichiNum = mark_Count;

					if (mark_Count == 0) {
						mark_1.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.255f);
						mark_1.transform.rotation  = Quaternion.Euler (90,0,90);
					}

					if (mark_Count == 1) {
						mark_1.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.324f);
						mark_1.transform.rotation  = Quaternion.Euler (90,0,90);
					}

					if (mark_Count == 2) {
						mark_1.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.395f);
						mark_1.transform.rotation  = Quaternion.Euler (90,0,90);
					}

					if (mark_Count == 3) {
						mark_1.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.467f);
						mark_1.transform.rotation  = Quaternion.Euler (90,0,90);
					}
					break;
				



				case 2: // maru_mark

					GameObject mark_2 = (GameObject)Instantiate(Resources.Load("prefab/maru_mark"),transform.localPosition,Quaternion.identity);
					mark_dodaiNum mark_dodaiNum_2 = mark_2.GetComponent<mark_dodaiNum> ();
					mark_dodaiNum_2.markhaichiNum = mark_Count;

					// maru keeps the identity rotation it was spawned with; only its position is
					// set per slot.
					if (mark_Count == 0) {
						mark_2.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.255f);
					}
					if (mark_Count == 1) {
						mark_2.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.324f);
					}

					if (mark_Count == 2) {
						mark_2.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.395f);
					}

					if (mark_Count == 3) {
						mark_2.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.467f);
					}
					break;
				



				case 3: // sun_mark

					GameObject mark_3 = (GameObject)Instantiate(Resources.Load("prefab/sun_mark"),transform.localPosition,Quaternion.identity);
					mark_dodaiNum mark_dodaiNum_3 = mark_3.GetComponent<mark_dodaiNum> ();
					mark_dodaiNum_3.markhaichiNum = mark_Count;

					if (mark_Count == 0) {
						mark_3.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.255f);
						mark_3.transform.rotation = Quaternion.Euler (90,0,90);
					}
					if (mark_Count == 1) {
						mark_3.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.324f);
						mark_3.transform.rotation = Quaternion.Euler (90,0,90);
					}

					if (mark_Count == 2) {
						mark_3.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.395f);
						mark_3.transform.rotation = Quaternion.Euler (90,0,90);
					}

					if (mark_Count == 3) {
						mark_3.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.467f);
						mark_3.transform.rotation = Quaternion.Euler (90,0,90);
					}
					break;
				



				case 4: // sikaku_mark

					GameObject mark_4 = (GameObject)Instantiate(Resources.Load("prefab/sikaku_mark"),transform.localPosition,Quaternion.identity);
					mark_dodaiNum mark_dodaiNum_4 = mark_4.GetComponent<mark_dodaiNum> ();
					mark_dodaiNum_4.markhaichiNum = mark_Count;


					if (mark_Count == 0) {
						mark_4.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.255f);
						// sikaku is turned (90,0,0), while sankaku and sun use (90,0,90).
						mark_4.transform.rotation = Quaternion.Euler (90,0,0);
					}
					if (mark_Count == 1) {
						mark_4.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.324f);
						mark_4.transform.rotation = Quaternion.Euler (90,0,0);
					}

					if (mark_Count == 2) {
						mark_4.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.395f);
						mark_4.transform.rotation = Quaternion.Euler (90,0,0);
					}

					if (mark_Count == 3) {
						mark_4.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.467f);
						mark_4.transform.rotation = Quaternion.Euler (90,0,0);
					}

					break;
				}
			}



			//マークのはめ込み 正解したとき
			if(ES2.Exists("Global.mark_atari")) Global.mark_atari = ES2.Load<bool>("Global.mark_atari");

			//正解したときのマークの配置
			if (Global.mark_atari == true) {

				//sankaku
				GameObject markSankaku = (GameObject) Instantiate(Resources.Load("prefab/sankaku_mark"),transform.localPosition,Quaternion.identity);
				// In the solved state all four marks are spawned in fixed order, one per slot,
				// without markhaichiNum; the (Clone) pickups in Update all require mark_atari
				// false, so these cannot be taken back.
				markSankaku.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.255f);
				markSankaku.transform.rotation  = Quaternion.Euler (90,0,90);

				//maru
				GameObject markMaru = (GameObject) Instantiate(Resources.Load("prefab/maru_mark"),transform.localPosition,Quaternion.identity);
				markMaru.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.324f);

				//sun
				GameObject markSun = (GameObject) Instantiate(Resources.Load("prefab/sun_mark"),transform.localPosition,Quaternion.identity);
				markSun.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.395f);
				markSun.transform.rotation = Quaternion.Euler (90,0,90);
				//sikaku
				GameObject markSikaku = (GameObject) Instantiate(Resources.Load("prefab/sikaku_mark"),transform.localPosition,Quaternion.identity);
				markSikaku.transform.localPosition = new Vector3 (-0.616f,-1.23f,2.467f);
				markSikaku.transform.rotation  = Quaternion.Euler (90,0,0);
			}



			//nankinjyou_keyを持っているか(持ったか)
			if(ES2.Exists("Global.nankinjyou_key_get")) Global.nankinjyou_key_get = ES2.Load<bool>("Global.nankinjyou_key_get");

			//正解後のnankinjyou_key配置処理
			if (Global.mark_atari == true) {

				// The board lid is moved to its open offset whenever the marks are solved, whether
				// or not the key has been taken.
				GameObject moyou_dai_futa = GameObject.Find("moyou_dai_futa").gameObject;
				moyou_dai_futa.transform.localPosition = new Vector3 (-0.063f,0.004f,0.013f) ;

				// nankinjyou_key_get is loaded just above, so a key already taken is not spawned
				// again.
				if (Global.nankinjyou_key_get == false) {

					// The clone name nankinjyou_key(Clone) is what the pickup at spot 3 facing 1
					// matches; it is separate from the scene object nankinjyou_key moved when the
					// box opens.
					GameObject nankinjyou_key = (GameObject) Instantiate(Resources.Load("prefab/nankinjyou_key"),transform.position,Quaternion.identity);
					nankinjyou_key.transform.position = new Vector3(-0.55f,-1.23f,2.365f);
					nankinjyou_key.transform.rotation = Quaternion.Euler (0,90,0);
				}
			}


			//dialDialkeypass
			if(ES2.Exists("Global.hose_dialKeyTrue")) Global.hose_dialKeyTrue = ES2.Load<bool>("Global.hose_dialKeyTrue");

			//dialbox
			if(ES2.Exists("Global.hose_dialBox_atari")) Global.hose_dialBox_atari = ES2.Load<bool>("Global.hose_dialBox_atari");


			//ホラーの発動処理 monster_Trigger[0]
			if(ES2.Exists("Global.monster_Trigger[0]")) Global.monster_Trigger[0] = ES2.Load<bool>("Global.monster_Trigger[0]");
			// Each flag marks a one-shot scare as spent; the spawn code in Update and cameraRotate
			// checks its flag first, so a restored true keeps that scare from running again.
			if(ES2.Exists("Global.monster_Trigger[1]")) Global.monster_Trigger[1] = ES2.Load<bool>("Global.monster_Trigger[1]");
			if(ES2.Exists("Global.monster_Trigger[2]")) Global.monster_Trigger[2] = ES2.Load<bool>("Global.monster_Trigger[2]");
			if(ES2.Exists("Global.monster_Trigger[3]")) Global.monster_Trigger[3] = ES2.Load<bool>("Global.monster_Trigger[3]");
			if(ES2.Exists("Global.monster_Trigger[4]")) Global.monster_Trigger[4] = ES2.Load<bool>("Global.monster_Trigger[4]");
			if(ES2.Exists("Global.monster_Trigger[5]")) Global.monster_Trigger[5] = ES2.Load<bool>("Global.monster_Trigger[5]");
			if(ES2.Exists("Global.monster_Trigger[6]")) Global.monster_Trigger[6] = ES2.Load<bool>("Global.monster_Trigger[6]");



			//room2にrousokuを置いてあるか room2_rousokuTrue
			if(ES2.Exists("Global.room2_rousokuTrue")) Global.room2_rousokuTrue = ES2.Load<bool>("Global.room2_rousokuTrue");

			//rousokuを置いてあったら配置する
			if (Global.room2_rousokuTrue == true) {

				// Same prefab and position as placing the candle in Update, so the clone is again
				// named rousoku_2(Clone) for the match handler to find.
				GameObject rousoku_kasegi_spawn = (GameObject) Instantiate(Resources.Load("prefab/rousoku_2"),transform.position,Quaternion.identity);
				rousoku_kasegi_spawn.transform.position = new Vector3(2.081f,-1.614f,-4.259f);

			}


			//マッチで火をつけたか room2_machiTrue
			if(ES2.Exists("Global.room2_machiTrue")) Global.room2_machiTrue = ES2.Load<bool>("Global.room2_machiTrue");

			//rousoku用ろうそくTrue
			if (Global.room2_machiTrue == true) {

				// Placed just above the candle (y -1.53 against -1.614), as the match handler
				// does; this path calls no Play on the prefab's AudioSource.
				GameObject room2_fire_ribingu = (GameObject) Instantiate(Resources.Load("prefab/fireParticle System"),transform.position,Quaternion.identity);
				room2_fire_ribingu.transform.position = new Vector3(2.0845f,-1.53f,-4.2629f);

			}

			//centerfloor1  isi置けた時
			if(ES2.Exists("Global.center_floor1_isiTrue")) Global.center_floor1_isiTrue = ES2.Load<bool>("Global.center_floor1_isiTrue");

			//denki_center 壊したら消します
			if (Global.center_floor1_isiTrue == true) {
				// Matches the denki_circle1 handler in Update, which destroys the circle once the
				// stone is used on it.
				Destroy (GameObject.Find ("denki_circle1").gameObject);
			}

			//hose(kake)
			if(ES2.Exists("Global.hasigo_floor2_hose_UseTrue")) Global.hasigo_floor2_hose_UseTrue = ES2.Load<bool>("Global.hasigo_floor2_hose_UseTrue");

			if (Global.hasigo_floor2_hose_UseTrue == true) {
				// Same pose as hanging the hose in Update; the clone hose_kake(Clone) is what the
				// ending handler matches. It has no parent, so localPosition is also its world
				// position.
				GameObject hose_kake = (GameObject) Instantiate(Resources.Load("prefab/hose_kake"),transform.position,Quaternion.identity);
				hose_kake.transform.localPosition = new Vector3 (4.448f,2.777f,3.071f);
				hose_kake.transform.rotation = Quaternion.Euler (0,0,0);
			}


		}	

	}


	//広告表示
	private void RequestBanner()
	{
		// The banner is kept in bannerView so the ending branch of Update can hide it; one is
		// created, positioned at the bottom and loaded on each Awake.
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";

		// Create a 320x50 banner at the bottom of the screen.
		bannerView = new GoogleMobileAds.Api.BannerView(
			adUnitId,
			GoogleMobileAds.Api.AdSize.Banner,
			GoogleMobileAds.Api.AdPosition.Bottom);

		// Create an empty ad request.
		GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();

		// Load the banner with the request.
		bannerView.LoadAd(request);
	}




	// Use this for initialization
	void Start () {
		

		// cameraf must be assigned before cameraChange, since cameraRotate writes its fieldOfView;
		// cameraChange then places the camera for the spot and facing Awake may have restored, and
		// saves both back.
		cameraf = gameObject.GetComponent<Camera>();
		cameraChange();

		//rightbuttonの参照
		rightbutton = GameObject.Find ("rightButton").gameObject;
		// GameObject.Find only sees active objects, so all three buttons must be active when Start
		// runs; the kept references then allow SetActive to toggle them even while hidden.
		rightbutton.SetActive (true);
		//leftbuttonの参照
		leftbutton = GameObject.Find ("leftButton").gameObject;
		leftbutton.SetActive (true);

		//modorubuttonの参照
		modorubutton = GameObject.Find ("modoruButton").gameObject;
		// Hidden until a close-up handler in Update shows it.
		modorubutton.SetActive (false);


	}


	/// <summary>
	/// Clears hintbutton 0.2 s later instead of at once; until then Update, the arrow buttons and
	/// the camera restore in modoruButton still treat the hint as open, so the click that closes it
	/// is not also raycast into the room.
	/// </summary>
	public void hintCloseButtonTrue(){

		Invoke ("hintDestroy", 0.2f);
	}

	/// <summary>
	/// Called by name through Invoke, so renaming it breaks the delayed call without a compile
	/// error.
	/// </summary>
	private void hintDestroy(){

		Global.hintbutton = false;
	}


	//元のシーンに戻る
	public void modoruButton(){

		//行動不可のとき,end後は不可
		if (Global.koudouFuka == false && Global.end == false) {

			// Only the camera restore waits for no hint being open; the puzzle resets further down
			// run whenever the outer gate passes.
			if (Global.hintbutton == false) {

				// Puts back the pose stored on the click that started the close-up: position,
				// field of view, then angles.
				transform.position =  bigSceneBeforePosition_save;
				cameraf.fieldOfView = cameraf_save;
				transform.eulerAngles = bigSceneBeforeRotate_save;


				rightbutton.SetActive (true);
				leftbutton.SetActive (true);
				modorubutton.SetActive (false);
				Global.kakudaiTrue = false;

				// hokanObj is the collider a close-up hid so the ray could reach what lay behind
				// it; it is reactivated here. It is not cleared, so after a close-up that hid
				// nothing the last hidden object is set active again, leaving it as it was.
				if (hokanObj) {
					//非表示になっているobjを戻すほかん
					hokanObj.SetActive (true);
				}
					
				// kakudaiTrue was cleared just above, so only dengenHako_switch_atari decides:
				// while that puzzle is unsolved, leaving a close-up sets every entry of
				// dengenHako_switch back to false.
				if (Global.dengenHako_switch_atari == false && Global.kakudaiTrue == false) {
					for (int i = 0; i < Global.dengenHako_switch.Length; i++) {
						Global.dengenHako_switch [i] = false;
					}
				}
					
			}


			//red_green_blue_switchButton_count元のシーンにもどったときリセット
			if (Global.red_green_blue_switchButton_atari == false) {
				// An unsolved red/green/blue puzzle restarts on each return: the counter goes back
				// to 1 and every button value to 0.
				Global.red_green_blue_switchButton_count = 1;
				for (int i = 0; i < Global.red_green_blue_switchButton.Length; i++) {
					Global.red_green_blue_switchButton [i] = 0;
					Debug.Log ("初期化 [" + i + "]" + Global.red_green_blue_switchButton [i]);

				}
			}

			// An unsolved dial box has every digit set back to 1 on each return.
			if (Global.hose_dialBox_atari == false) {
				//Dialkeypss関連 hose_dialBoxNum
				for (int i = 0; i < Global.hose_dialBoxNum.Length; i++) {
					Global.hose_dialBoxNum [i] = 1;
					Debug.Log ("初期化 [" + i + "]" + Global.hose_dialBoxNum [i]);

				}
			}

		}//静止中のみ
	}


	// Update is called once per frame
	void Update () {


		//拡大中は動かさない
		if (Global.kakudaiTrue) {
			// The arrows are hidden every frame while a close-up lasts; only modoruButton shows
			// them again.
			rightbutton.SetActive (false);
			leftbutton.SetActive (false);
		}

		//クリックされたら…
		if (Global.hintbutton == false) {
			// Only the frame of the press counts, and only while no hint is open.
			if (Input.GetMouseButtonDown (0)) {
				// The ray comes from Camera.main, not cameraf; the two are the same only while
				// this object's camera is the one tagged MainCamera.
				Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
				RaycastHit hit = new RaycastHit ();
			
				//Rayの当たったオブジェクトの情報をhitに代入
				if (Physics.Raycast (ray, out hit, distance)) {

					//あたっているオブジェクトのgameObject
					GameObject targetObj = hit.collider.gameObject;


					//スイッチに触れた時の処理
					//ほかのスクリプトから引っ張ってくるやつ
					if (targetObj.GetComponent<dengen_switch> ()) {
						// The four puzzle components are checked one after another without else,
						// so an object carrying several gets tapdown from each, with the hit
						// passed by ref; the name handlers below still run for the same object
						// afterwards.
						var targetScript = targetObj.GetComponent (typeof(dengen_switch)) as dengen_switch;
						if (targetScript != null){
							targetScript.tapdown(ref hit);
						}
					}

					//暗号スイッチ
					if (targetObj.GetComponent<red_green_blue_switchButton> ()) {
						var targetScript = targetObj.GetComponent (typeof(red_green_blue_switchButton)) as red_green_blue_switchButton;
						if (targetScript != null){
							targetScript.tapdown(ref hit);
						}
					}

					//図形の回転(図形board)
					if (targetObj.GetComponent<mark_col> ()) {
						var targetScript = targetObj.GetComponent (typeof(mark_col)) as mark_col;
						if (targetScript != null){
							targetScript.tapdown(ref hit);
						}
					}

					//DialKeypass(数字が2つ出てくるスイッチ)
					if (targetObj.GetComponent<DialKeyPass> ()) {
						var targetScript = targetObj.GetComponent (typeof(DialKeyPass)) as DialKeyPass;
						if (targetScript != null){
							targetScript.tapdown(ref hit);
						}
					}



					//top_switch trueで消す処理
					//ベースメントに行くから1がtop
					//ベースメントから次の部屋へ行くなら0がtop
					if (targetObj.name == "top_switch") {
				
						// From here each handler matches targetObj.name and then spot and facing,
						// and most require kakudaiTrue. They run before the non-close-up block at
						// the end, so a first tap on makura_room1 skips the flip (kakudaiTrue
						// false) and zooms in, and the next tap flips it.
						if (Global.nowPositonNum == 7 && Global.rotateNum == 1) {
							if (Global.kakudaiTrue == true) {
								// Toggles rather than sets, so each tap flips the switch; the new
								// value is saved at once so a reload keeps it.
								Global.top_switch = !Global.top_switch;
								topBottomSwitchSE.Play();
								ES2.Save(Global.top_switch, "Global.top_switch");

							}
						}

					}
				
					//bottom_switch trueで消す処理
					//ベースメントから次の部屋へ行くなら0がBottom
					if (targetObj.name == "bottom_switch") {

						// Same toggle as top_switch, at the same spot and facing.
						if (Global.nowPositonNum == 7 && Global.rotateNum == 1) {
							if (Global.kakudaiTrue == true) {
								Global.bottom_switch = !Global.bottom_switch;
								topBottomSwitchSE.Play();
								ES2.Save(Global.bottom_switch, "Global.bottom_switch");
							}

						}

					}
				



					//hose_dialKeyTrue trueで処理
					if (targetObj.name == "key_ana") {

						if (Global.nowPositonNum == 1 && Global.rotateNum == 0) {
							// Acts once: hose_dialKeyTrue blocks repeats, and item 14 must be the
							// selected item (nowitemNum).
							if (Global.kakudaiTrue == true && Global.nowitemNum == 14 && Global.hose_dialKeyTrue == false) {

								Global.hose_dialKeyTrue = true;
								ES2.Save (Global.hose_dialKeyTrue, "Global.hose_dialKeyTrue");



								// Clears only the first slot holding 14, then resets the selection
								// to 0.
								for (int k = 1; k < Global.globalButtonItemNum.Length; k++) {

									if (Global.globalButtonItemNum [k] == 14) {
										Global.globalButtonItemNum [k] = 0;
										ES2.Save (Global.globalButtonItemNum [k], "Global.globalButtonItemNum[" + k + "]");
										break;
									}
								}

								Global.nowitemNum = 0;


								// The key is spawned at a fixed pose in front of the dial box.
								GameObject dia_keySpawn = (GameObject)Instantiate (Resources.Load ("prefab/dia_Key"), transform.position, Quaternion.identity);

								dia_keySpawn.transform.localPosition = new Vector3 (2.676f, -2.23f, 1.713f);

								dia_keySpawn.transform.rotation = Quaternion.Euler (0, 180, -90);

								// The prefab must carry an AudioSource; GetComponent returns null
								// otherwise and Play would throw.
								AudioSource sound = dia_keySpawn.GetComponent<AudioSource> ();
								sound.Play ();

								// Turns the tapped key_ana object itself a quarter turn about z.
								targetObj.transform.localRotation = Quaternion.Euler (0, 0, 90);

							}
						}
					}
				


					//枕ひっくり返す処理 makura_room1
					if (targetObj.name == "makura_room1") {

						if (Global.nowPositonNum == 1 && Global.rotateNum == 2) {
							if (Global.kakudaiTrue == true) {

								// Only ever set to true, so later taps on the same pillow change
								// nothing.
								if (Global.makura_room [1] == false) {
									Global.makura_room [1] = true;
									ES2.Save (Global.makura_room [1], "Global.makura_room[1]");
								}
							}
						}
					}



				
					//SankakuMarkGet処理
					if (targetObj.name == "sankaku_mark") {
						if (Global.nowPositonNum == 1 && Global.rotateNum == 2) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [8] = true;
								// Pickup pattern shared by the handlers below: set the item flag
								// and save it, put the item id in the first empty inventory slot
								// from index 1 and save that slot, add the item's UI prefab under
								// Canvas, then destroy the scene object. With no slot at 0 the id
								// is not stored, while flag, UI prefab and Destroy still happen.
								ES2.Save (Global.itemGetNum [8], "Global.itemGetNum[8]");

								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 8;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}

								// The UI prefab is created at the camera position and then moved
								// under the Canvas.
								GameObject sankakuMark = (GameObject) Instantiate (Resources.Load ("prefab/sankakuMark_prefab"), transform.position, Quaternion.identity);
								// SetParent keeps the world transform by default, which changes
								// localScale under the Canvas; the next line sets it back to 1 so
								// the prefab keeps its own size. Canvas must exist by that name.
								sankakuMark.transform.SetParent (GameObject.Find ("Canvas").transform);
								sankakuMark.transform.localScale = new Vector3 (1, 1, 1);


								//破壊
								Destroy (targetObj);
							}
						}
					}

					//itoGet処理
					if (targetObj.name == "ito_item") {

						if (Global.nowPositonNum == 1 && Global.rotateNum == 2) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [1] = true;
								// ito is stored in inventory as id 1.
								ES2.Save (Global.itemGetNum [1], "Global.itemGetNum[1]");


								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 1;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}

								GameObject ito_prefab = (GameObject) Instantiate (Resources.Load ("prefab/ito_prefab"), transform.position, Quaternion.identity);
								ito_prefab.transform.SetParent (GameObject.Find ("Canvas").transform);
								ito_prefab.transform.localScale = new Vector3 (1, 1, 1);


								//破壊
								Destroy (targetObj);
							}
						}
					}

					//harigane処理
					if (targetObj.name == "harigane(Clone)") {
						// Matches the harigane clone dropped by the rousoku_1 pickup or rebuilt by
						// Awake, stored as id 2.
						if (Global.nowPositonNum == 1 && Global.rotateNum == 3) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [2] = true;
								ES2.Save (Global.itemGetNum [2], "Global.itemGetNum[2]");


								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 2;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}

								GameObject harigane_prefab = (GameObject) Instantiate (Resources.Load ("prefab/harigane_prefab"), transform.position, Quaternion.identity);
								harigane_prefab.transform.SetParent (GameObject.Find ("Canvas").transform);
								harigane_prefab.transform.localScale = new Vector3 (1, 1, 1);

								//破壊
								Destroy (targetObj);
							}
						}
					}

					//2つ目のろうそくget
					if (targetObj.name == "rousoku_1") {

						if (Global.nowPositonNum == 1 && Global.rotateNum == 3) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [3] = true;
								ES2.Save (Global.itemGetNum [3], "Global.itemGetNum[3]");


								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 3;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}

								GameObject rousoku_prefab = (GameObject) Instantiate (Resources.Load ("prefab/rousoku_prefab"), transform.position, Quaternion.identity);
								rousoku_prefab.transform.SetParent (GameObject.Find ("Canvas").transform);
								rousoku_prefab.transform.localScale = new Vector3 (1, 1, 1);


								//針金を置いておく
								GameObject harigane = (GameObject) Instantiate (Resources.Load ("prefab/harigane"), transform.position, Quaternion.identity);
								harigane.transform.position = new Vector3 (4.319f, -1.636f, 2.56f);
								harigane.transform.rotation = Quaternion.Euler (1.456f, -104.263f, 5.711f);
								harigane.transform.localScale = new Vector3 (1, 1, 1);
								//破壊
								Destroy (targetObj);
							}
						}
					}
				



					//kuchi_room1処理
					if (targetObj.name == "kuchi_room1") {

						if (Global.nowPositonNum == 1 && Global.rotateNum == 1) {
							if (Global.kakudaiTrue == true) {

								//もし持っているアイテムがRouya(4)だったら
								if (Global.nowitemNum == 4) {
									// Item 4 is consumed: the selection is cleared and id 5 is
									// given in its place.
									Global.nowitemNum = 0;
					
									//ITEMGET処理
									Global.itemGetNum [5] = true;
									ES2.Save (Global.itemGetNum [5], "Global.itemGetNum[5]");

									//アイテム管理UIにもそれを生成する
									bool flag = false;
									// Swaps 4 for 5 in one pass without stopping: a slot holding 4
									// is emptied, and the first empty slot seen so far receives 5.
									// Example: slots 1..3 = {1,4,0} gives {1,5,0}; {0,4,x} gives
									// {5,0,x}. Every slot is saved on each pass.
									for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
										//RouyaをDisplayから取り除く処理
										if (Global.globalButtonItemNum [i] == 4) {
					
											Global.globalButtonItemNum [i] = 0;
					


										}
										//0の場所にuiスポーン処理
										if (flag == false && Global.globalButtonItemNum [i] == 0) {
											flag = true;
											Global.globalButtonItemNum [i] = 5;
					
					
										}
								
								
										//Rouyaを持っていたらsetで取り除く処理 ROUYAの置き換え
										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");

									}

									//隠しを有効
									Global.hintTrue [2] = true;
									// Marks hint 2 as open, then the loop sets hintNum to the
									// first index from 1 still false.
									ES2.Save (Global.hintTrue [2], "Global.hintTrue[2]");
									// Example: hintTrue[1] and [2] true and [3] false gives
									// hintNum 3; if every hint is true, no index is found and
									// hintNum keeps its value.
									for (int i = 1; i < Global.hintTrue.Length; i++) {
										if(Global.hintTrue[i] == false){
											Global.hintNum = i;
											ES2.Save (Global.hintNum, "Global.hintNum");
											break;
										}
									}

									//Prefabの生成処理
									GameObject rouyaPrefab = (GameObject) Instantiate (Resources.Load ("prefab/rouyaKey_prefab"), transform.position, Quaternion.identity);
									rouyaPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
									rouyaPrefab.transform.localScale = new Vector3 (1, 1, 1);
					
								}else if (Global.itemGetNum [5] == false && Global.hyoujiTextTrue == false) {

									// Reached when item 4 is not selected and item 5 was never
									// obtained. Setting hyoujiTextTrue here blocks every text
									// prefab in this class until it is cleared.
									Global.hyoujiTextTrue = true;
									GameObject suidou_textGuiPrefab = (GameObject) Instantiate (Resources.Load ("prefab/suidou_textGUI"), transform.position, Quaternion.identity);
									suidou_textGuiPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
									suidou_textGuiPrefab.transform.localScale = new Vector3 (1, 1, 1);
								}
					
							}
						}
					}
					//makura_room2
					if (targetObj.name == "makura_room2") {

						if (Global.nowPositonNum == 2 && Global.rotateNum == 0) {
							if (Global.kakudaiTrue == true) {

								if (Global.makura_room [2] == false) {
									Global.makura_room [2] = true;
									ES2.Save (Global.makura_room [2], "Global.makura_room[2]");
								}
							}
						}
					}


					//マルMark処理
					if (targetObj.name == "maru_mark") {
						if (Global.nowPositonNum == 2 && Global.rotateNum == 1) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [7] = true;
								ES2.Save (Global.itemGetNum [7], "Global.itemGetNum[7]");

								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 7;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}

								GameObject circleMark = (GameObject) Instantiate (Resources.Load ("prefab/circleMark_prefab"), transform.position, Quaternion.identity);
								circleMark.transform.SetParent (GameObject.Find ("Canvas").transform);
								circleMark.transform.localScale = new Vector3 (1, 1, 1);


								//破壊
								Destroy (targetObj);
							}
						}
					}
				
					//SikakuMarkGet処理
					if (targetObj.name == "sikaku_mark") {
						if (Global.nowPositonNum == 2 && Global.rotateNum == 3) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [9] = true;
								ES2.Save (Global.itemGetNum [9], "Global.itemGetNum[9]");


								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 9;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}

								GameObject sikakuMark = (GameObject) Instantiate (Resources.Load ("prefab/sikakuMark_prefab"), transform.position, Quaternion.identity);
								sikakuMark.transform.SetParent (GameObject.Find ("Canvas").transform);
								sikakuMark.transform.localScale = new Vector3 (1, 1, 1);


								//破壊
								Destroy (targetObj);
							}
						}
					}


					//南京錠箱にBaiserKeyを挿す処理　挿した後bearl  南京錠を取る処理あててnanakinjyou_key_spawn
					if (targetObj.name == "nankinjyou_hako") {




						if (Global.nowPositonNum == 2 && Global.rotateNum == 0) {

							if (Global.kakudaiTrue == true) {
								// Needs a close-up at spot 2 facing 0 with item 12 selected.
								if (Global.nowitemNum == 12) {

									// Item 13 is flagged while 12 is swapped for 13 in the loop
									// below, in the same way as the kuchi_room1 swap.
									Global.itemGetNum [13] = true;
									ES2.Save (Global.itemGetNum [13], "Global.itemGetNum[13]");



									//アイテム管理UIにもそれを生成する spawn
									bool flag = false;
									// Any slot holding 12 is emptied, and the first empty slot
									// seen receives 13; every slot is saved.
									for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
										//BaiserKeyをDisplayから取り除く処理
										if (Global.globalButtonItemNum [i] == 12) {

											Global.globalButtonItemNum [i] = 0;



										}
										//もしflagのフラグを立てつつ0の場所にuiスポーン処理
										if (flag == false && Global.globalButtonItemNum [i] == 0) {
											flag = true;
											Global.globalButtonItemNum [i] = 13;
										}
										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
									}




									GameObject bearlPrefab = (GameObject) Instantiate (Resources.Load ("prefab/bearl_prefab"), transform.position, Quaternion.identity);
									bearlPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
									bearlPrefab.transform.localScale = new Vector3 (1, 1, 1);


									// The same lid and key poses Awake applies when
									// nankinjyou_hako_openTrue is restored.
									GameObject nankinjyou_top = GameObject.Find ("nankinjyou_top").gameObject;
									nankinjyou_top.transform.rotation = Quaternion.Euler (-70, 0, -180);

									GameObject nankinjyou_key = GameObject.Find ("nankinjyou_key").gameObject;
									nankinjyou_key.transform.localPosition = new Vector3 (0, -0.1f, 0.247f);
									nankinjyou_key.transform.rotation = Quaternion.Euler (-91, 81, 0);



									Global.nankinjyou_hako_openTrue = true;
									ES2.Save (Global.nankinjyou_hako_openTrue, "Global.nankinjyou_hako_openTrue");

									Global.nowitemNum = 0;


								}

							}
						}
					}


					//ろうそく２本目を置く処理
					if (targetObj.name == "rousoku_set_room2") {
						if (Global.nowPositonNum == 2 && Global.rotateNum == 1) {

							if (Global.kakudaiTrue == true) {
								// Removes the first slot holding 3, flags the candle as placed,
								// and spawns the candle clone that the match handler and Awake
								// both use.
								if (Global.nowitemNum == 3) {
									//アイテム管理UIにもそれを生成する
									for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {

										//roisokuをDisplayから取り除く処理
										if (Global.globalButtonItemNum [i] == 3) {

											Global.globalButtonItemNum [i] = 0;
											ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
											break;
										}

									}

									//実態化処理
									Global.room2_rousokuTrue = true;
									ES2.Save (Global.room2_rousokuTrue, "Global.room2_rousokuTrue");

									//set
									GameObject rousoku_kasegi_spawn = (GameObject) Instantiate (Resources.Load ("prefab/rousoku_2"), transform.position, Quaternion.identity);
									// Same position Awake uses, so a reload rebuilds the candle in
									// place.
									rousoku_kasegi_spawn.transform.position = new Vector3 (2.081f, -1.614f, -4.259f);


								}

							}
						}
					}

					//マッチをすって火をつける処理
					if (targetObj.name == "rousoku_2(Clone)") {



						if (Global.nowPositonNum == 2 && Global.rotateNum == 1) {

							if (Global.kakudaiTrue == true) {
								// With the match (6) selected, the candle is lit: the first 6 is
								// removed, hint 4 is opened and hintNum moved to the next unopened
								// hint.
								if (Global.nowitemNum == 6) {

									//アイテム管理UIにもそれを生成する　spawn
									for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {

										//matchをDisplayから取り除く処理
										if (Global.globalButtonItemNum [i] == 6) {

											Global.globalButtonItemNum [i] = 0;
											ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
											break;
										}

									}

									//matchチキン　Trueにして火を灯す
									Global.hintTrue [4] = true;
									ES2.Save (Global.hintTrue [4], "Global.hintTrue[4]");
									for (int i = 1; i < Global.hintTrue.Length; i++) {
										if(Global.hintTrue[i] == false){
											Global.hintNum = i;
											ES2.Save (Global.hintNum, "Global.hintNum");
											break;
										}
									}



									//Prefabの生成処理
									Global.room2_machiTrue = true;
									// The selection is cleared along with lighting;
									// room2_machiTrue lets Awake rebuild the flame on reload.
									Global.nowitemNum = 0;
									ES2.Save (Global.room2_machiTrue, "Global.room2_machiTrue");
									GameObject room2_fire_ribingu = (GameObject)Instantiate (Resources.Load ("prefab/fireParticle System"), transform.position, Quaternion.identity);
									room2_fire_ribingu.transform.position = new Vector3 (2.0845f, -1.53f, -4.2629f);
									// The flame prefab must carry an AudioSource; its sound is
									// played only here, not on restore.
									AudioSource sound_2 = room2_fire_ribingu.GetComponent<AudioSource> ();
									sound_2.Play ();

								}
							
							}
						}
					}


					//枕ひっくり返す処理
					if (targetObj.name == "makura_room3") {

						if (Global.nowPositonNum == 3 && Global.rotateNum == 2) {
							if (Global.kakudaiTrue == true) {

								if (Global.makura_room [3] == false) {
									Global.makura_room [3] = true;
									ES2.Save (Global.makura_room [3], "Global.makura_room[3]");

								}
							}
						}
					}

					//隠し 赤の三角が変なとこに置いてある
					if (targetObj.name == "sankaku_mark(Clone)") {
						// Taking a placed mark back works only before the marks are solved. It
						// returns the id to inventory without touching itemGetNum, then empties
						// the clone's slot (mark_NowNum 0, mark_SeikaiSwitch false) so Awake will
						// not rebuild it.
						if (Global.mark_atari == false) {
							if (Global.nowPositonNum == 3 && Global.rotateNum == 1) {
								if (Global.kakudaiTrue == true) {

									//アイテム管理UIにもそれを生成する
									for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
										//0の場所にuiスポーン処理
										if (Global.globalButtonItemNum [i] == 0) {
											Global.globalButtonItemNum [i] = 8;

											ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
											break;
										}
									}

									GameObject sankakuMark = (GameObject) Instantiate (Resources.Load ("prefab/sankakuMark_prefab"), transform.position, Quaternion.identity);
									sankakuMark.transform.SetParent (GameObject.Find ("Canvas").transform);
									sankakuMark.transform.localScale = new Vector3 (1, 1, 1);

									// The clone must carry mark_dodaiNum; its markhaichiNum was
									// written when the clone was placed, and indexes mark_NowNum
									// and mark_SeikaiSwitch here.
									mark_dodaiNum mark_dodaiNum_9 = targetObj.GetComponent<mark_dodaiNum> ();
									Global.mark_NowNum [mark_dodaiNum_9.markhaichiNum] = 0;
									Global.mark_SeikaiSwitch [mark_dodaiNum_9.markhaichiNum] = false;

									ES2.Save (Global.mark_NowNum [mark_dodaiNum_9.markhaichiNum], "Global.mark_NowNum[" + mark_dodaiNum_9.markhaichiNum + "]");
									ES2.Save (Global.mark_SeikaiSwitch [mark_dodaiNum_9.markhaichiNum], "Global.mark_SeikaiSwitch[" + mark_dodaiNum_9.markhaichiNum + "]");
									//破壊
									Destroy (targetObj);


								}
							}
						}			
					}



					//隠し 青の四角が変なとこに置いてある
					if (targetObj.name == "sikaku_mark(Clone)") {
						// Same take-back as sankaku_mark(Clone), returning id 9.
						if (Global.mark_atari == false) {
							if (Global.nowPositonNum == 3 && Global.rotateNum == 1) {
								if (Global.kakudaiTrue == true) {

									//アイテム管理UIにもそれを生成する
									for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
										//0の場所にuiスポーン処理
										if (Global.globalButtonItemNum [i] == 0) {
											Global.globalButtonItemNum [i] = 9;

											ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
											break;
										}
									}

									GameObject sikakuMark = (GameObject) Instantiate (Resources.Load ("prefab/sikakuMark_prefab"), transform.position, Quaternion.identity);
									sikakuMark.transform.SetParent (GameObject.Find ("Canvas").transform);
									sikakuMark.transform.localScale = new Vector3 (1, 1, 1);


									mark_dodaiNum mark_dodaiNum_10 = targetObj.GetComponent<mark_dodaiNum> ();

									Global.mark_NowNum [mark_dodaiNum_10.markhaichiNum] = 0;
									Global.mark_SeikaiSwitch [mark_dodaiNum_10.markhaichiNum] = false;

									ES2.Save (Global.mark_NowNum [mark_dodaiNum_10.markhaichiNum], "Global.mark_NowNum[" + mark_dodaiNum_10.markhaichiNum + "]");
									ES2.Save (Global.mark_SeikaiSwitch [mark_dodaiNum_10.markhaichiNum], "Global.mark_SeikaiSwitch[" + mark_dodaiNum_10.markhaichiNum + "]");
									//破壊
									Destroy (targetObj);

								}
							}
						}			
					}
				
				
					//隠し 赤の丸が変なとこに置いてある
					if (targetObj.name == "maru_mark(Clone)") {
						// Same take-back, returning id 7.
						if (Global.mark_atari == false) {
							if (Global.nowPositonNum == 3 && Global.rotateNum == 1) {
								if (Global.kakudaiTrue == true) {


									//アイテム管理UIにもそれを生成する
									for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
										//0の場所にuiスポーン処理
										if (Global.globalButtonItemNum [i] == 0) {
											Global.globalButtonItemNum [i] = 7;

											ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
											break;
										}
									}

									GameObject circleMark = (GameObject) Instantiate (Resources.Load ("prefab/circleMark_prefab"), transform.position, Quaternion.identity);
									circleMark.transform.SetParent (GameObject.Find ("Canvas").transform);
									circleMark.transform.localScale = new Vector3 (1, 1, 1);



									mark_dodaiNum mark_dodaiNum_11 = targetObj.GetComponent<mark_dodaiNum> ();

									Global.mark_NowNum [mark_dodaiNum_11.markhaichiNum] = 0;
									Global.mark_SeikaiSwitch [mark_dodaiNum_11.markhaichiNum] = false;

									ES2.Save (Global.mark_NowNum [mark_dodaiNum_11.markhaichiNum], "Global.mark_NowNum[" + mark_dodaiNum_11.markhaichiNum + "]");
									ES2.Save (Global.mark_SeikaiSwitch [mark_dodaiNum_11.markhaichiNum], "Global.mark_SeikaiSwitch[" + mark_dodaiNum_11.markhaichiNum + "]");
									//破壊
									Destroy (targetObj);

								}
							}
						}			
					}
				



					//ベイザル鍵処理SPAWN
					if (targetObj.name == "nankinjyou_key(Clone)") {

						// Gives id 12 and sets nankinjyou_key_get, which keeps Awake from
						// respawning the key once the marks are solved.
						if (Global.nowPositonNum == 3 && Global.rotateNum == 1) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [12] = true;
								ES2.Save (Global.itemGetNum [12], "Global.itemGetNum[12]");


								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 12;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}


								// Saved at once so the key stays taken after a reload.
								Global.nankinjyou_key_get = true;
								ES2.Save (Global.nankinjyou_key_get, "Global.nankinjyou_key_get");
								GameObject nankinjyouKeyPrefab = (GameObject) Instantiate (Resources.Load ("prefab/nannkinjyouKey_prefab"), transform.position, Quaternion.identity);
								nankinjyouKeyPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
								nankinjyouKeyPrefab.transform.localScale = new Vector3 (1, 1, 1);

								Destroy (targetObj);
							}
						}			
					}

					//makura_room4
					if (targetObj.name == "makura_room4") {

						if (Global.nowPositonNum == 4 && Global.rotateNum == 0) {
							if (Global.kakudaiTrue == true) {

								if (Global.makura_room [4] == false) {
									Global.makura_room [4] = true;
									ES2.Save (Global.makura_room [4], "Global.makura_room[4]");
								}
							}
						}
					}

					//隠し Diakey処理
					if (targetObj.name == "dia_Key") {

						// dia_Key gives id 14 and opens hint 11, then hintNum moves to the first
						// unopened hint.
						if (Global.nowPositonNum == 4 && Global.rotateNum == 0) {
							if (Global.kakudaiTrue == true) {

								//ITEMGET処理
								Global.itemGetNum [14] = true;
								ES2.Save (Global.itemGetNum [14], "Global.itemGetNum[14]");
							
								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 14;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}
										
								//Hintの表示条件
								Global.hintTrue [11] = true;
								// Hint 11 is opened, then the next unopened hint from index 1
								// becomes hintNum.
								ES2.Save (Global.hintTrue [11], "Global.hintTrue[11]");
								for (int i = 1; i < Global.hintTrue.Length; i++) {
									if(Global.hintTrue[i] == false){
										Global.hintNum = i;
										ES2.Save (Global.hintNum, "Global.hintNum");

										break;
									}
								}

								//Prefabの生成処理追加
								GameObject dia_key_prefab = (GameObject) Instantiate (Resources.Load ("prefab/dia_key_prefab"), transform.position, Quaternion.identity);
								dia_key_prefab.transform.SetParent (GameObject.Find ("Canvas").transform);
								dia_key_prefab.transform.localScale = new Vector3 (1, 1, 1);


								Destroy (targetObj);
							}
						}
					}

					//isi
					if (targetObj.name == "isi") {

						// Unlike most pickups this one needs no close-up, so a tap from the normal
						// view takes the stone; the click then reaches the lower block, which
						// saves the pose but has no handler named isi.
						if (Global.nowPositonNum == 4 && Global.rotateNum == 2) {
							
								//ITEMGET処理
								Global.itemGetNum [11] = true;
								ES2.Save (Global.itemGetNum [11], "Global.itemGetNum[11]");
							
								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 11;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}

								//Hintの表示条件
								Global.hintTrue [9] = true;
								ES2.Save (Global.hintTrue [9], "Global.hintTrue[9]");
								for (int i = 1; i < Global.hintTrue.Length; i++) {
									if(Global.hintTrue[i] == false){
										Global.hintNum = i;
										ES2.Save (Global.hintNum, "Global.hintNum");
										break;
									}
								}

								//Prefabの生成処理追加
								GameObject isi_prefab = (GameObject) Instantiate (Resources.Load ("prefab/isi_prefab"), transform.position, Quaternion.identity);
								isi_prefab.transform.SetParent (GameObject.Find ("Canvas").transform);
								isi_prefab.transform.localScale = new Vector3 (1, 1, 1);


								// Destroy takes effect only after this frame's updates, so later
								// name checks in the same click still read targetObj.
								Destroy (targetObj);

						}
					}

					//match
					if (targetObj.name == "match") {

						// Also needs no close-up; the match gives id 6 and opens hint 3.
						if (Global.nowPositonNum == 5 && Global.rotateNum == 3) {
							
								//ITEMGET処理
								Global.itemGetNum [6] = true;
								ES2.Save (Global.itemGetNum [6], "Global.itemGetNum[6]");
							
								//アイテム管理UIにもそれを生成する
								for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
									//0の場所にuiスポーン処理
									if (Global.globalButtonItemNum [i] == 0) {
										Global.globalButtonItemNum [i] = 6;

										ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
										break;
									}
								}


								//Hintの表示条件
								Global.hintTrue [3] = true;
								ES2.Save (Global.hintTrue [3], "Global.hintTrue[3]");
								for (int i = 1; i < Global.hintTrue.Length; i++) {
									if(Global.hintTrue[i] == false){
										Global.hintNum = i;
										ES2.Save (Global.hintNum, "Global.hintNum");
										break;
									}
								}
									
								//Prefabの生成処理追加
								GameObject match_prefab = (GameObject) Instantiate (Resources.Load ("prefab/match_prefab"), transform.position, Quaternion.identity);
								match_prefab.transform.SetParent (GameObject.Find ("Canvas").transform);
								match_prefab.transform.localScale = new Vector3 (1, 1, 1);


								Destroy (targetObj);

						}
					}

					//黄色のマークの処理
					if (targetObj.name == "sun_mark(Clone)" ) {
						if (Global.mark_atari == false) {
							// Four spot and facing pairs pass: spot 5 or 3 with facing 1 or 3.
							if (Global.nowPositonNum == 5 || Global.nowPositonNum == 3 ) {
								if (Global.rotateNum == 3 || Global.rotateNum == 1) {
									if (Global.kakudaiTrue == true) {

										//ITEMGET処理

										Global.red_green_blue_Button_ItemGet = true;
										// This mark sets red_green_blue_Button_ItemGet instead of
										// an itemGetNum entry; its inventory id is 10.
										ES2.Save (Global.red_green_blue_Button_ItemGet, "Global.red_green_blue_Button_ItemGet");



										//アイテム管理UIにもそれを生成する
										for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
											//0の場所にuiスポーン処理
											if (Global.globalButtonItemNum [i] == 0) {
												// Same first-empty-slot placement as the other
												// pickups.
												Global.globalButtonItemNum [i] = 10;

												ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
												break;
											}
										}


										//Prefabの生成処理追加
										GameObject sunMarkPrefab = (GameObject) Instantiate (Resources.Load ("prefab/sunMark_prefab"), transform.position, Quaternion.identity);
										sunMarkPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
										sunMarkPrefab.transform.localScale = new Vector3 (1, 1, 1);


										mark_dodaiNum mark_dodaiNum_9 = targetObj.GetComponent<mark_dodaiNum> ();

										// Only a stone taken from the pedestal (spot 3) frees a slot; the wall's stone (spot 5) sat in none.
										if (Global.nowPositonNum == 3) {
											Global.mark_NowNum [mark_dodaiNum_9.markhaichiNum] = 0;
											Global.mark_SeikaiSwitch [mark_dodaiNum_9.markhaichiNum] = false;

											ES2.Save (Global.mark_NowNum [mark_dodaiNum_9.markhaichiNum], "Global.mark_NowNum[" + mark_dodaiNum_9.markhaichiNum + "]");
											ES2.Save (Global.mark_SeikaiSwitch [mark_dodaiNum_9.markhaichiNum], "Global.mark_SeikaiSwitch[" + mark_dodaiNum_9.markhaichiNum + "]");
										}


										//破壊
										Destroy (targetObj);
									}
								}

							}
						}


					}





					//denki_circle1にisiを使う処理
					if (targetObj.name == "denki_circle1"  ) {


						if (Global.nowPositonNum == 5 ) {
							if (Global.rotateNum == 1) {
								if (Global.kakudaiTrue == true) {
									// With item 11 selected in a close-up at spot 5 facing 1, the
									// stone breaks denki_circle1.
									if (Global.nowitemNum == 11) {



										// The sound object was found in Awake; the first slot
										// holding 11 is then emptied and hint 10 opened.
										denkiBreakSE.Play();
										
										for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {

											//isiを消す
											if (Global.globalButtonItemNum [i] == 11) {

												Global.globalButtonItemNum [i] = 0;
												ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
												break;
											}
										}
										Global.hintTrue [10] = true;
										ES2.Save (Global.hintTrue [10], "Global.hintTrue[10]");
										for (int i = 1; i < Global.hintTrue.Length; i++) {
											if(Global.hintTrue[i] == false){
												Global.hintNum = i;
												ES2.Save (Global.hintNum, "Global.hintNum");
												break;
											}
										}


										Global.nowitemNum = 0;




										//実態化処理
										Global.center_floor1_isiTrue = true;
										// Saved so Awake destroys denki_circle1 again on reload.
										ES2.Save (Global.center_floor1_isiTrue, "Global.center_floor1_isiTrue");

										//set
										GameObject isi_kasegi_spawn = (GameObject) Instantiate (Resources.Load ("prefab/koisi_textGUI"), transform.position, Quaternion.identity);
										isi_kasegi_spawn.transform.SetParent (GameObject.Find ("Canvas").transform);
										isi_kasegi_spawn.transform.localScale = new Vector3 (1, 1, 1);



										Destroy (targetObj);

									}
								}
							}
						}


					}



					//拡大中でなければ元の視点を保存してから場所移動・拡大処理
					if (Global.kakudaiTrue == false) {

						// Stored before any handler below runs, on each click outside a close-up,
						// so modoruButton returns to the pose from which the close-up began; it is
						// overwritten even when the click does nothing.
						bigSceneBeforePosition_save = transform.position;
						cameraf_save = cameraf.fieldOfView;
						bigSceneBeforeRotate_save = transform.eulerAngles;


						//door_room1_col
						//シーンチェンジdoorO
						if (targetObj.name == "door_room1_col") {
				
							// Several handlers below share a name across spots, and within each
							// pair the facings differ; cameraChange leaves rotateNum as it is, so
							// a move made earlier in this click cannot also match the return
							// handler. Here spot 1 facing 0 becomes spot 5, whose door_room1_col
							// handler needs facing 2.
							if (Global.nowPositonNum == 1 && Global.rotateNum == 0) {

								//0：ドア開いてない
								if (Global.room1_opendoorTrue == true) {
									// The open check comes before the unlock, so the click that
									// unlocks does not also move; the next tap goes to spot 5.
									Global.nowPositonNum = 5;
									cameraChange ();
						
								}
						
								//部屋のドアが閉まっている解除処理
								if (Global.room1_opendoorTrue == false) {
									//ロウヤキーが手元に有ったら
									if (Global.nowitemNum == 5) {
										// Key 5 unlocks the door: the sound plays, a prison_bgm
										// object is spawned, the first slot holding 5 is emptied
										// and the open flag saved.
										Global.room1_opendoorTrue = true;
										room1OpenSE.Play();

									
										//プリズンの発動
										Instantiate (Resources.Load ("prefab/prison_bgm"),transform.position,Quaternion.identity);
								
										//アイテム管理UIにもそれを生成する
										for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
											//Rouyaを持っていたら取り除く処理
											if (Global.globalButtonItemNum [i] == 5) {
									
												Global.globalButtonItemNum [i] = 0;
												ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
												break;
											}
										}
								
										ES2.Save (Global.room1_opendoorTrue, "Global.room1_opendoorTrue");
								
										// hintNum is set straight to 3 here rather than through
										// the first-unopened search.
										Global.hintNum = 3;
										ES2.Save (Global.hintNum, "Global.hintNum");
									}


									//ロウヤキーを持たずやってきた場合
									//テキスト表示画面を表示する
									if(Global.room1_opendoorTrue == false && Global.hyoujiTextTrue == false){

										// Only reached while the door is still shut and no text is
										// showing.
										Global.hyoujiTextTrue = true;
										GameObject room1_door_textGuiPrefab = (GameObject) Instantiate (Resources.Load ("prefab/room1door_textGUI"), transform.position, Quaternion.identity);
										room1_door_textGuiPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
										room1_door_textGuiPrefab.transform.localScale = new Vector3 (1, 1, 1);



									}
								}

							}
						}



						//DialBox_col
						//拡大処理
						if (targetObj.name == "DialBox_col") {
				
							if (Global.nowPositonNum == 1 && Global.rotateNum == 0) {
					
								// Close-ups set a fixed pose and field of view, set kakudaiTrue
								// and show the return button.
								transform.position = new Vector3 (2.68f, -2.21f, 1.77f);
								transform.rotation = Quaternion.Euler (0, -180, 0);
								cameraf.fieldOfView = 120;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
					
								//非表示
								hokanObj = targetObj;
								// A disabled collider no longer stops the ray, so the parts behind
								// it can be tapped in the close-up; hokanObj lets modoruButton
								// reactivate it.
								targetObj.SetActive (false);

							}
						}
				
						//suidou_room1_col
						//拡大処理
						if (targetObj.name == "suidou_room1_col") {
				
							if (Global.nowPositonNum == 1 && Global.rotateNum == 1) {
					
								transform.position = new Vector3 (2.56f, -1.07f, 2.76f);
								transform.rotation = Quaternion.Euler (55, -90, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);


								hokanObj = targetObj;
								targetObj.SetActive (false);
					
							}
						}
				

				
						//makura_room1
						//拡大処理
						if (targetObj.name == "makura_room1") {
				
							if (Global.nowPositonNum == 1 && Global.rotateNum == 2) {
					
								// makura_room1 is not hidden, so in the close-up the same object
								// can be hit again and the flip handler above acts on it.
								transform.position = new Vector3 (2.44f, -1.28f, 3.54f);
								transform.rotation = Quaternion.Euler (55, 0, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
								Debug.Log ("makura_room1 + fasle側");
							}
						}


						//window
						//拡大処理
						if (targetObj.name == "window_room1") {

							if (Global.nowPositonNum == 1 && Global.rotateNum == 2) {

								transform.position = new Vector3 (3.57f, -0.11f, 4.33f);
								transform.rotation = Quaternion.Euler (0, -40, 0);
								cameraf.fieldOfView = 74;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							}
						}

						//betbottom
						//拡大処理
						if (targetObj.name == "bet_bottom_room1") {

							if (Global.nowPositonNum == 1 && Global.rotateNum == 2) {

								transform.position = new Vector3 (2.565f, -1.8f, 2.58f);
								transform.rotation = Quaternion.Euler (21.9f, 22.6f, 0);
								cameraf.fieldOfView = 55;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);


								//非表示
								hokanObj = targetObj;
								targetObj.SetActive (false);
							}
						}
				
						//拡大処理
						if (targetObj.name == "desk_room1") {

							if (Global.nowPositonNum == 1 && Global.rotateNum == 3) {

								transform.position = new Vector3 (3.96f, -1.28f, 2.56f);
								transform.rotation = Quaternion.Euler (66, 48, 0);
								cameraf.fieldOfView = 119;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							}
						}





						//フロア2左上
						//door_room2_col
						if (targetObj.name == "door_room2_col") {
							if (Global.nowPositonNum == 2 && Global.rotateNum == 2) {
					
								// Leaves room 2 for spot 5; the spot-5 door_room2_col handler
								// further down needs facing 0, so this facing-2 move does not
								// bounce back.
								Global.nowPositonNum = 5;
								cameraChange ();
							}
						}
						//bet_bottom_room2
						//拡大処理
						if (targetObj.name == "bet_bottom_room2") {

							if (Global.nowPositonNum == 2 && Global.rotateNum == 0) {

								transform.position = new Vector3 (3.91f, -2.04f, -4.54f);
								transform.rotation = Quaternion.Euler (0, 206.8f, 0);
								cameraf.fieldOfView = 81;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

								//非表示
								hokanObj = targetObj;
								targetObj.SetActive (false);
							}
						}

						//window_room2
						//拡大処理
						//ゾンビが窓を開けるホラー
						if (targetObj.name == "window_room2") {

							if (Global.nowPositonNum == 2 && Global.rotateNum == 0) {

								// Window close-up; the scare below runs only the first time.
								transform.position = new Vector3 (3.179f, -0.179f, -5.884f);
								transform.rotation = Quaternion.Euler (-15.831f, 180f, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

								//2重に発動しないように注意
								if(Global.monster_Trigger[0] == false){
									// The saved flag keeps the zombie from spawning again, in this
									// session or after a reload; the close-up itself happens on
									// every tap.
									Global.monster_Trigger[0] = true;
									ES2.Save (Global.monster_Trigger[0], "Global.monster_Trigger[0]");

									GameObject zombieWindow = (GameObject)Instantiate (Resources.Load ("prefab/Zombie_window"),transform.position,Quaternion.identity);
									zombieWindow.transform.position = new Vector3 (3.443f ,-15.271f,-7.289f);
									zombieWindow.transform.rotation = Quaternion.Euler (0, 0, 0);
									zombieWindow.transform.localScale = new Vector3 (3, 3, 3);

								}
							}
						}

						//makura_room2
						//拡大処理
						if (targetObj.name == "makura_room2") {

							if (Global.nowPositonNum == 2 && Global.rotateNum == 0) {

								transform.position = new Vector3 (3.83f, -0.87f, -5f);
								transform.rotation = Quaternion.Euler (50.3f, 180f, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

							}
						}
				
						//desk_room2
						//拡大処理
						if (targetObj.name == "desk_room2") {

							if (Global.nowPositonNum == 2 && Global.rotateNum == 1) {

								transform.position = new Vector3 (2.52f, -1.38f, -3.89f);
								transform.rotation = Quaternion.Euler (39.3f, -137, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							}
						}

						//suidou_room2_col
						//拡大処理
						if (targetObj.name == "suidou_room2_col") {

							if (Global.nowPositonNum == 2 && Global.rotateNum == 3) {

								transform.position = new Vector3 (3.87f, -0.96f, -4.41f);
								transform.rotation = Quaternion.Euler (60, 90, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

								//非表示
								hokanObj = targetObj;
								targetObj.SetActive (false);
							}
						}





						//フロア3右上
						//door_roo3_col
						//Player 回転したらnowPositonNum変数を変更する
						if (targetObj.name == "door_room3_col") {
							if (Global.nowPositonNum == 3 && Global.rotateNum == 0) {

								// Leaves room 3 for spot 6; the spot-6 door_room3_col handler
								// needs facing 2, so this facing-0 move does not chain.
								Global.nowPositonNum = 6;
								cameraChange ();
							}
						}

						//suidou_room3_col
						//拡大処理
						if (targetObj.name == "suidou_room3_col") {
				
							if (Global.nowPositonNum == 3 && Global.rotateNum == 1) {
					
								// Close-up that hides the collider, like the other hidden ones,
								// for modoruButton to restore.
								transform.position = new Vector3 (-0.1f, -1.07f, 2.83f);
								transform.rotation = Quaternion.Euler (55, -90, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
								hokanObj = targetObj;
								targetObj.SetActive (false);

							}
						}




						//moyou_dai_col
						//拡大処理
						if (targetObj.name == "moyou_dai_col") {

							if (Global.nowPositonNum == 3 && Global.rotateNum == 1) {

								transform.position = new Vector3 (-0.43f, -0.95f, 2.364f);
								transform.rotation = Quaternion.Euler (57, -90, 0);
								cameraf.fieldOfView = 90;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

								//非表示
								hokanObj = targetObj;
								targetObj.SetActive (false);

							}
						}




						//window_room3
						//拡大処理
						if (targetObj.name == "window_room3") {

							if (Global.nowPositonNum == 3 && Global.rotateNum == 2) {

								transform.position = new Vector3 (0.59f, -0.22f, 4.34f);
								transform.rotation = Quaternion.Euler (-11.6f, 0, 0);
								cameraf.fieldOfView = 74;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							}
						}
				
						//bet_bottom_room3
						//拡大処理
						if (targetObj.name == "bet_bottom_room3") {
				
							if (Global.nowPositonNum == 3 && Global.rotateNum == 2) {
					
								transform.position = new Vector3 (0.08f, -1.99f, 2.91f);
								transform.rotation = Quaternion.Euler (17.79f, 22.6f, 0);
								cameraf.fieldOfView = 58;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							
								// One-shot scare on the first bed close-up in room 3, saved so it
								// does not repeat.
								if(Global.monster_Trigger[1] == false){
									Global.monster_Trigger[1] = true;
									ES2.Save (Global.monster_Trigger[1], "Global.monster_Trigger[1]");

									GameObject crawler_small = (GameObject)Instantiate (Resources.Load ("prefab/crawler_small_room3"),transform.position,Quaternion.identity);
									crawler_small.transform.position = new Vector3 (0.456f,-2.356f,3.739f);
									crawler_small.transform.rotation = Quaternion.Euler (0, -66f, 0);
									crawler_small.transform.localScale = new Vector3 (0.06f, 0.06f, 0.06f);
								}

	
							}
						}

						//makura_room3
						//拡大処理
						if (targetObj.name == "makura_room3") {

							if (Global.nowPositonNum == 3 && Global.rotateNum == 2) {

								transform.position = new Vector3 (-0.19f, -1.18f, 3.88f);
								transform.rotation = Quaternion.Euler (55, 0, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

							}
						}


						//desk_room3
						//拡大処理
						if (targetObj.name == "desk_room3") {

							if (Global.nowPositonNum == 3 && Global.rotateNum == 3) {

								transform.position = new Vector3 (1.36f, -1.32f, 2.57f);
								transform.rotation = Quaternion.Euler (66, 48, 0);
								cameraf.fieldOfView = 119;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							}
						}





						//フロア4右下
						//window_room4
						//拡大処理
						if (targetObj.name == "window_room4") {

							if (Global.nowPositonNum == 4 && Global.rotateNum == 0) {

								transform.position = new Vector3 (0.594f, -0.22f, -5.827f);
								transform.rotation = Quaternion.Euler (-25.5f, -180, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

							}
						}

						//makura_room4
						//拡大処理
						if (targetObj.name == "makura_room4") {
							if (Global.nowPositonNum == 4 && Global.rotateNum == 0) {

								transform.position = new Vector3 (1.25f, -0.81f, -4.93f);
								transform.rotation = Quaternion.Euler (50.3f, 180f, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

							}
						}

						//bet_bottom_room4
						//拡大処理
						if (targetObj.name == "bet_bottom_room4") {

							if (Global.nowPositonNum == 4 && Global.rotateNum == 0) {

								transform.position = new Vector3 (1.23f, -2.04f, -4.54f);
								transform.rotation = Quaternion.Euler (0, 206.8f, 0);
								cameraf.fieldOfView = 81;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							}
						}


						//desk_room4
						//拡大処理
						if (targetObj.name == "desk_room4") {

							if (Global.nowPositonNum == 4 && Global.rotateNum == 1) {

								transform.position = new Vector3 (-0.03f, -1.25f, -3.75f);
								transform.rotation = Quaternion.Euler (43.5f, -137, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
							}
						}



						//door_room4_col
						//シーンチェンジdoor01
						if (targetObj.name == "door_room4_col") {
							if (Global.nowPositonNum == 4 && Global.rotateNum == 2) {

								// Leaves room 4 facing 2 for spot 6, whose door_room4_col handler
								// needs facing 0.
								Global.nowPositonNum = 6;
								cameraChange ();
							}
						}
				
				
						//suidou_room4_col
						//拡大処理
						if (targetObj.name == "suidou_room4_col") {

							if (Global.nowPositonNum == 4 && Global.rotateNum == 3) {

								transform.position = new Vector3 (1.32f, -0.96f, -4.38f);
								transform.rotation = Quaternion.Euler (60, 90, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

								//非表示
								hokanObj = targetObj;
								targetObj.SetActive (false);
							}
						}
				





						//フロア5   中央階1
						//door_room2_col
						if (targetObj.name == "door_room2_col") {
							if (Global.nowPositonNum == 5 && Global.rotateNum == 0) {
					
								Global.nowPositonNum = 2;
								cameraChange ();
							}
						}



						//centerfloor1_2
						//シーンチェンジ
						if (Global.koudouFuka == false) {
							// Moving from spot 5 to spot 6 is blocked while koudouFuka is set.
							if (targetObj.name == "centerfloor1_2") {
								if (Global.nowPositonNum == 5 && Global.rotateNum == 1) {

									Global.nowPositonNum = 6;
									cameraChange ();


								}
							}
						}

						//denki_center
						//拡大処理
						if (targetObj.name == "denki_col") {
				
							if (Global.nowPositonNum == 5 && Global.rotateNum == 1) {

						
									// Zooms only once the power box is solved and top_switch is
									// on; otherwise the tap only stores the pose.
									if (Global.dengenHako_switch_atari == true && Global.top_switch == true) {
									transform.position = new Vector3 (-1f, 3.28f, -0.69f);
										transform.rotation = Quaternion.Euler (-41.1f, -90f, 0);
										cameraf.fieldOfView = 100;
										Global.kakudaiTrue = true;
										modorubutton.SetActive (true);

										//非表示
										hokanObj = targetObj;
										targetObj.SetActive (false);
									}
							}
						}
				
						//door_room1_col
						//シーンチェンジ
						if (targetObj.name == "door_room1_col") {
				
							if (Global.nowPositonNum == 5 && Global.rotateNum == 2) {
					
								Global.nowPositonNum = 1;
								cameraChange ();
							}
						}


						//拡大処理
						if (targetObj.name == "wall_switch_trigger") {
				
							if (Global.nowPositonNum == 5 && Global.rotateNum == 3) {
					
								transform.position = new Vector3 (4.2f, -1.11f, -0.64f);
								transform.rotation = Quaternion.Euler (0, 90, 0);
								cameraf.fieldOfView = 100;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);

								//非表示
								hokanObj = targetObj;
								targetObj.SetActive (false);
							}
						}







						//フロア6   中央階2
						//door_room4_col
						if (targetObj.name == "door_room4_col") {

							if (Global.nowPositonNum == 6 && Global.rotateNum == 0) {

								// The open check comes first, so unlocking and entering take two
								// taps, as with room 1.
								if (Global.room4_opendoorTrue == true) {

									Global.nowPositonNum = 4;
									cameraChange ();

								}

								//部屋のドアが閉まっている解除処理
								if (Global.room4_opendoorTrue == false) {
									//nankin鍵が手元に有ったら
									if (Global.nowitemNum == 13) {
										// Same unlock as room 1 but with item 13 and the room 1
										// door sound; this one also clears the selection.
										Global.room4_opendoorTrue = true;

										room1OpenSE.Play();

										ES2.Save (Global.room4_opendoorTrue, "Global.room4_opendoorTrue");


										//アイテム管理UIにもそれを生成する
										for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
											//nankin鍵を持っていたら取り除く処理
											if (Global.globalButtonItemNum [i] == 13) {

												Global.globalButtonItemNum [i] = 0;
												ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
												break;

											}
										}

										Global.nowitemNum = 0;


									}


									//nankin鍵を持たずやってきた場合
									//テキスト表示画面を表示する
									if(Global.room4_opendoorTrue == false && Global.hyoujiTextTrue == false){

										Global.hyoujiTextTrue = true;
										GameObject room4_door_textGuiPrefab = (GameObject) Instantiate (Resources.Load ("prefab/room4door_textGUI"), transform.position, Quaternion.identity);
										room4_door_textGuiPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
										room4_door_textGuiPrefab.transform.localScale = new Vector3 (1, 1, 1);



									}




								}


							}
						}
				
				
						//centerfloor2_3
						//移行
						if (targetObj.name == "centerfloor2_3") {
							if (Global.nowPositonNum == 6 && Global.rotateNum == 1) {
					
								// Going down to spot 7 plays the knock once; the flag is saved so
								// it does not play again.
								Global.nowPositonNum = 7;
								cameraChange ();


								//ベースメントのドアを開けた時だったら
								if(Global.monster_Trigger[6] == false){
									// Set before the knock object is spawned, so a second arrival
									// finds it true.
									Global.monster_Trigger[6] = true;
									ES2.Save (Global.monster_Trigger[6], "Global.monster_Trigger[6]");

							
							
									Instantiate (Resources.Load ("prefab/door_nockSE_Obj"),transform.position,Quaternion.identity);

								}

							}
						}
				
						//door_room3_col
						if (targetObj.name == "door_room3_col") {
				
							if (Global.nowPositonNum == 6 && Global.rotateNum == 2) {
					
								Global.nowPositonNum = 3;
								cameraChange ();
							}
						}

						//centerfloor1_2
						if (targetObj.name == "centerfloor1_2") {
							if (Global.nowPositonNum == 6 && Global.rotateNum == 3) {
					
								Global.nowPositonNum = 5;
								cameraChange ();
							}
						}

						////
						//
						//ベースメント
						//
						////
						


						//フロア7   基礎階1
						//denki_floor
						//シーンチェンジdoor01
						if (targetObj.name == "denki_floor") {

							if (Global.nowPositonNum == 7 && Global.rotateNum == 0) {

								Global.nowPositonNum = 8;
								cameraChange ();
							}
						}
				
						//out_switch
						//拡大処理
						if (targetObj.name == "out_switch") {

							if (Global.nowPositonNum == 7 && Global.rotateNum == 1) {
								// The close-up on out_switch is blocked while koudouFuka is set.
								if (Global.koudouFuka== false) {

									transform.position = new Vector3 (-2.98f, -0.97f, -1.2f);
									transform.rotation = Quaternion.Euler (29, -116, -0.6f);
									cameraf.fieldOfView = 49;
									Global.kakudaiTrue = true;
									modorubutton.SetActive (true);


									//非表示
									hokanObj = targetObj;
									targetObj.SetActive (false);
						
								}
							}
						}
				


				
				
						//deguchi_door_col
						if (targetObj.name == "deguchi_door_col") {

							if (Global.nowPositonNum == 7 && Global.rotateNum == 1) {

								//テキスト表示画面を表示する
								if (Global.hyoujiTextTrue == false) {

									// Only shows a text; this door leads nowhere in this class.
									Global.hyoujiTextTrue = true;
									GameObject deguchiDoor_textGuiPrefab = (GameObject) Instantiate (Resources.Load ("prefab/deguchiDoor_textGUI"), transform.position, Quaternion.identity);
									deguchiDoor_textGuiPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
									deguchiDoor_textGuiPrefab.transform.localScale = new Vector3 (1, 1, 1);



								}

							}
						}


						//hasigo_floor
						//シーンチェンジdoor01
						if (targetObj.name == "hasigo_floor") {

							if (Global.nowPositonNum == 7 && Global.rotateNum == 2) {

								Global.nowPositonNum = 9;
								cameraChange ();
							}
						}

						//centerfloor2_3
						//シーンチェンジdoor01
						if (targetObj.name == "centerfloor2_3") {

							if (Global.nowPositonNum == 7 && Global.rotateNum == 3) {

								Global.nowPositonNum = 6;
								cameraChange ();
							}
						}


						////
						//
						//ベースメント内の地下
						//
						////


						//フロア8   地下1
						//dengen_back_col
						//拡大処理
						if (targetObj.name == "dengen_back_col") {
				
							if (Global.nowPositonNum == 8 && Global.rotateNum == 0) {
					
								transform.position = new Vector3 (-2.21f, -1.25f, -5.66f);
								transform.rotation = Quaternion.Euler (0, -180f, 0);
								cameraf.fieldOfView = 81;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
					
								//非表示
								hokanObj = targetObj;
								targetObj.SetActive (false);
							}
						}
			

				
						//denki_floor
						//シーンチェンジdoor01
						if (targetObj.name == "denki_floor") {

							if (Global.nowPositonNum == 8 && Global.rotateNum == 2) {
								if (Global.koudouFuka == false) {
									Global.nowPositonNum = 7;
									cameraChange ();
								}
							}
						}
				





						////
						//
						//ベース内の地下  2 
						//
						////
				
						//フロア9   地下2
						//hasigo_floor
						//シーンチェンジdoor01
						if (targetObj.name == "hasigo_floor") {
				
							if (Global.nowPositonNum == 9 && Global.rotateNum == 0) {
					
								Global.nowPositonNum = 7;
								cameraChange ();
							}
						}
				



						//hasigo_button_back
						//拡大処理
						if (targetObj.name == "hasigo_button_back") {
				
							if (Global.nowPositonNum == 9 && Global.rotateNum == 1) {
					
								transform.position = new Vector3 (-3.077f, -1.18f, 2.88f);
								transform.rotation = Quaternion.Euler (0, -90, 0);
								cameraf.fieldOfView = 49;
								Global.kakudaiTrue = true;
								modorubutton.SetActive (true);
					
								//置いてある場合
								if (Global.dengenHako_switch_atari == true) {
									// Adds a hasigo_number UI under Canvas on each such close-up
									// while the power box is solved.
									GameObject hasigo_number = (GameObject) Instantiate (Resources.Load ("prefab/hasigo_number"), transform.position, Quaternion.identity);
									hasigo_number.transform.SetParent (GameObject.Find ("Canvas").transform);
									hasigo_number.transform.localScale = new Vector3 (1, 1, 1);
								}

								//置いてないならテキスト表示画面を表示する
								else if (Global.hyoujiTextTrue == false) {

									// Without the power box solved a text shows instead, once
									// hyoujiTextTrue allows it.
									Global.hyoujiTextTrue = true;
									GameObject hasigo_notdengen_textGuiPrefab = (GameObject) Instantiate (Resources.Load ("prefab/hasigo_notdengen_textGUI"), transform.position, Quaternion.identity);
									hasigo_notdengen_textGuiPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
									hasigo_notdengen_textGuiPrefab.transform.localScale = new Vector3 (1, 1, 1);



								}
							}
						}

						//hadigo_floor2
						//シーンチェンジ
						if (targetObj.name == "hadigo_floor2") {
				
							if (Global.nowPositonNum == 9 && Global.rotateNum == 3) {

								if (Global.koudouFuka == false) {
									// The way down to spot 10 opens only when hasigo_number is
									// exactly 54 and koudouFuka is clear.
									if (Global.hasigo_number == 54) {

										Global.nowPositonNum = 10;
										cameraChange ();
									}
								}
							}
						}

						////
						//
						//地下　3 
						//
						////


						//フロア10   地下3
						//hadigo_floor2
						//シーンチェンジdoor01
						if (targetObj.name == "hadigo_floor2") {

							if (Global.nowPositonNum == 10 && Global.rotateNum == 1) {

								Global.nowPositonNum = 9;
								cameraChange ();
							}
						}

						//hose_kake_hari
						//ホースを掛ける処理
						if (targetObj.name == "hose_kake_hari") {

							if (Global.nowPositonNum == 10 && Global.rotateNum == 3) {



								// No close-up is needed here; with item 15 selected the hose is
								// hung.
								if (Global.nowitemNum == 15) {
								
									
									
										// The loop does not stop at the first match, so every slot
										// holding 15 is emptied and saved.
										for (int i = 1; i < Global.globalButtonItemNum.Length; i++) {
										
											//ホースをDisplayから取り除く処理
											if (Global.globalButtonItemNum [i] == 15) {
											
												Global.globalButtonItemNum [i] = 0;
												ES2.Save (Global.globalButtonItemNum [i], "Global.globalButtonItemNum[" + i + "]");
											
											}
										
										}
										Global.nowitemNum = 0;
									
										//使用済み
										Global.hasigo_floor2_hose_UseTrue = true;
										ES2.Save (Global.hasigo_floor2_hose_UseTrue, "Global.hasigo_floor2_hose_UseTrue");
									
										//ホース設置
										GameObject hose_kake = (GameObject) Instantiate (Resources.Load ("prefab/hose_kake"), transform.position, Quaternion.identity);
										hose_kake.transform.localPosition = new Vector3 (4.448f, 2.777f, 3.071f);
										hose_kake.transform.rotation = Quaternion.Euler (0, 0, 0);
									
									}else if(Global.hyoujiTextTrue == false){
										// Without the hose selected a text shows, unless one is
										// already showing.
										Global.hyoujiTextTrue = true;
									
									
									
									
										GameObject hasigo_kake_hari_kakenai_textGuiPrefab = (GameObject) Instantiate (Resources.Load ("prefab/hasigo_kake_hari_textGUI"), transform.position, Quaternion.identity);
										hasigo_kake_hari_kakenai_textGuiPrefab.transform.SetParent (GameObject.Find ("Canvas").transform);
										hasigo_kake_hari_kakenai_textGuiPrefab.transform.localScale = new Vector3 (1, 1, 1);
									}
							



							}
						}


						if (targetObj.name == "hose_kake(Clone)") {

							if (Global.nowPositonNum == 10 && Global.rotateNum == 3) {

								//end 判定
								if (Global.end == false) {
									// The end flag makes this run once and also blocks the arrow
									// and return buttons from then on.
									Global.end = true;

									// Nendバナー広告の非表示

									nendBannerTop.Hide();
									// Both banners are hidden before the fade prefab is added
									// under the Canvas.
									bannerView.Hide();

									//game終了ui
									GameObject feedInFeedOut = (GameObject) Instantiate (Resources.Load ("prefab/feedIn_Black"), transform.position, Quaternion.identity);
									feedInFeedOut.transform.SetParent (GameObject.Find ("Canvas").transform);
									feedInFeedOut.transform.localScale = new Vector3 (1, 1, 1);


									// endScene is called by name after 3 s, giving the fade time
									// to play.
									Invoke ("endScene", 3.0f);


								}
							}

						}

					}

				}

			}

		}

	}

	//toitle sceneに戻る
	private void endScene(){

		// Loads the scene after this one in build order, e.g. build index 2 loads 3; that index
		// must exist in the build settings.
		int nowScenenum = SceneManager.GetActiveScene().buildIndex;

		//title
		SceneManager.LoadScene (nowScenenum + 1);




	}





	//『右ボタンが押された』場合のメソッド
	public void rightButton()
	{

		if (Global.koudouFuka == false && Global.end == false && Global.hintbutton == false) {

			// Facing steps 0, 1, 2, 3 and wraps: from 3 the increment gives 4, which becomes 0.
			Global.rotateNum++;

			if (Global.rotateNum >= 4) {
				Global.rotateNum = 0;
			}
			cameraRotate (Global.rotateNum);
		}


	}

	//『左ボタンが押された』場合のメソッド
	public void leftButton()
	{

		if (Global.koudouFuka == false && Global.end == false && Global.hintbutton == false) {

			// From 0 the decrement gives -1, which wraps to 3.
			Global.rotateNum--;

			if (Global.rotateNum <= -1) {
				Global.rotateNum = 3;
			}

			cameraRotate (Global.rotateNum);

		}
	}


	//場所変更を行うときにここを通してから　beforeNumにnowNumを入れる
	public void cameraChange(){

		// Spots 1 to 10 each have a base position; any other value matches no case, so the camera
		// stays where it is, yet that value is still saved below.
		switch (Global.nowPositonNum) {
		case 1: 
			// cameraRotate sets the spot 1 position again for every facing (y -1.3 facing 0, -1.1
			// otherwise), so this value is replaced at once; spot 1 facing 2 ends at (3.2, -1.1,
			// 2.85) pitched 15°.
			transform.position = new Vector3(3.2f,-1.3f,2.85f);

			// Each case keeps the current facing, so arriving at a spot faces the same way the
			// camera faced before the move.
			cameraRotate(Global.rotateNum);

			break;

		case 2: 
			transform.position = new Vector3(3.2f,-1.1f,-4.42f);

			cameraRotate (Global.rotateNum);
			break;

		case 3: 
			transform.position = new Vector3(0.57f,-1.1f,2.85f);

			cameraRotate (Global.rotateNum);
			break;

		case 4: 
			transform.position = new Vector3(0.57f,-1.1f,-4.42f);

			cameraRotate (Global.rotateNum);
			break;

		case 5: 
			transform.position = new Vector3(2.88f,-1.1f,-0.7f);

			cameraRotate (Global.rotateNum);
			break;

		case 6: 
			transform.position = new Vector3(0.6f,-1.1f,-0.7f);

			cameraRotate (Global.rotateNum);
			break;

		case 7: 
			transform.position = new Vector3(-2.08f,-1.1f,-0.7f);

			cameraRotate (Global.rotateNum);
			break;

		case 8: 
			transform.position = new Vector3(-2.08f,-1.1f,-4.5f);

			cameraRotate (Global.rotateNum);
			break;

		case 9: 
			transform.position = new Vector3(-2.08f,-1.1f,2.86f);

			cameraRotate (Global.rotateNum);
			break;
				
		case 10: 
			transform.position = new Vector3(2.83f,1.33f,3f);

			cameraRotate (Global.rotateNum);
			break;

		}



		// beforePositionNum is made equal to the new spot after the move; both are saved so Awake
		// can restore the spot.
		Global.beforePositionNum = Global.nowPositonNum;
		ES2.Save (Global.nowPositonNum, "Global.nowPositonNum");
		ES2.Save (Global.beforePositionNum, "Global.beforePositionNum");
	}



	/// <summary>
	/// Saves the facing first, then sets rotation and field of view for the spot and facing; only
	/// spot 1 also sets position, other spots keep what cameraChange gave them. It runs both on
	/// turning and on every arrival through cameraChange, so the scare checks at spots 5, 8 and 9
	/// fire either way.
	/// </summary>
	private void cameraRotate(int rotateNum){

		//rotateNum プレイヤー格納処理
		ES2.Save (Global.rotateNum, "Global.rotateNum");


		// A spot or facing outside the cases leaves rotation and field of view unchanged.
		switch (Global.nowPositonNum) {
		case 1: 
			switch (Global.rotateNum) {
			case 0: 
				// Facing 0 at spot 1 sits 0.2 lower than the other three facings.
				transform.position = new Vector3(3.2f,-1.3f,2.85f);
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;

				break;
			case 1: 
				transform.position = new Vector3(3.2f,-1.1f,2.85f);
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.position = new Vector3(3.2f,-1.1f,2.85f);
				transform.rotation = Quaternion.Euler (15, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				transform.position = new Vector3(3.2f,-1.1f,2.85f);
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;
				break;
			}
			break;
		case 2: 
			switch (Global.rotateNum) {
			case 0: 
				// Spot 2 facing 0 is pitched 20° with a wider field of view of 125.
				transform.rotation = Quaternion.Euler (20, -180, 0);
				cameraf.fieldOfView = 125;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;
				break;
			}
			break;
		case 3: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (18, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;
				break;
			}
			break;
		case 4: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (21, -180, 0);
				cameraf.fieldOfView = 124;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;
				break;
			}
			break;
		case 5: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 110;


				//無題の小人蜘蛛を呼ぶ
				if(Global.monster_Trigger[2] == false){
					// Runs once, the first time spot 5 facing 1 is shown while any inventory slot
					// holds item 13; the loop stops at the first match.
					for(int i = 1; i < Global.globalButtonItemNum.Length; i++){

						//nankin鍵を持っていたら
						if (Global.globalButtonItemNum [i] == 13) {
							Global.monster_Trigger[2] = true;
							ES2.Save (Global.monster_Trigger[2], "Global.monster_Trigger[2]");

							GameObject crawler_small = (GameObject)Instantiate (Resources.Load ("prefab/crawler_small_center_floor1"),transform.position,Quaternion.identity);
							crawler_small.transform.position = new Vector3 (-2.19f,-2.38f,-0.71f);
							crawler_small.transform.rotation = Quaternion.Euler (0, -180, 0);
							crawler_small.transform.localScale = new Vector3 (0.1f, 0.1f, 0.1f);

							break;
						}


					}
				}


				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;
				break;
			}
			break;
		case 6: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;

				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;
				break;
			}
			break;
		case 7: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;
				break;
			}
			break;
		case 8: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;

				//電源 check
				if (Global.dengenHako_switch_atari == true && Global.monster_Trigger [4] == false) {
					// Runs once, on facing 2 at spot 8 after the power box is solved; the flag is
					// saved first.
					Global.monster_Trigger [4] = true;
					ES2.Save (Global.monster_Trigger [4], "Global.monster_Trigger[4]");

					GameObject zombieBig = (GameObject)Instantiate (Resources.Load ("prefab/Zombie_big"), transform.position, Quaternion.identity);
					zombieBig.transform.position = new Vector3 (-2.06f, -26.21f, -0.34f);

					zombieBig.transform.rotation = Quaternion.Euler (0, 180, 0);
					zombieBig.transform.localScale = new Vector3 (5, 5, 5);
				}
				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;



				break;
			}
			break;
		case 9: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				transform.rotation = Quaternion.Euler (0, 90, 0);
				cameraf.fieldOfView = 120;

				//はしご check 人体模型
				if (Global.hasigo_number == 54 && Global.monster_Trigger [5] == false) {
					// Runs once, on facing 3 at spot 9 after hasigo_number reaches 54.
					Global.monster_Trigger [5] = true;
					ES2.Save (Global.monster_Trigger [5], "Global.monster_Trigger[5]");

					GameObject schaufensterpuppenHead = (GameObject)Instantiate (Resources.Load ("prefab/schaufensterpuppen_head"), transform.position, Quaternion.identity);
					schaufensterpuppenHead.transform.position = new Vector3 (-2.05f, -4.67f, 2.98f);
					schaufensterpuppenHead.transform.rotation = Quaternion.Euler (0, -90, 0);
					schaufensterpuppenHead.transform.localScale = new Vector3 (5, 5, 5);
				}
				break;
			}
			break;
		case 10: 
			switch (Global.rotateNum) {
			case 0: 
				transform.rotation = Quaternion.Euler (0, -180, 0);
				cameraf.fieldOfView = 120;
				break;
			case 1: 
				transform.rotation = Quaternion.Euler (0, -90, 0);
				cameraf.fieldOfView = 120;
				break;
			case 2: 
				transform.rotation = Quaternion.Euler (0, 0, 0);
				cameraf.fieldOfView = 120;
				break;
			case 3: 
				// Spot 10 facing 3, where the hose handlers act, is tilted 7° upward with a
				// narrower field of view of 100.
				transform.rotation = Quaternion.Euler (-7, 90, 0);
				cameraf.fieldOfView = 100;
				break;
			}
			break;
		}
	}
	



}
