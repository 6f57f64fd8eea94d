/*
 * Runs the title screen. Awake shows a nend banner, requests an AdMob banner, and restores the
 * saved language and hajimekara flags from ES2 before caching the UI references. Update rewrites
 * every button label from Global.language each frame, so a language change shows at once. Start
 * and load fade to black and change scene after three seconds. The shared buttonPressTrue flag
 * blocks any later button once one of them has been used.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using UnityEngine.UI;
using System.IO;
using GoogleMobileAds.Api;
using SocialConnector;
using NendUnityPlugin.AD;

public class title_button_kanri : MonoBehaviour {
	/// <summary>
	/// This is set to true by start or load and is never cleared in this class, so all buttons stay
	/// disabled afterwards.
	/// </summary>
	public bool buttonPressTrue = false;
	private Text starttext;
	private Text loadtext;
	private Text languagetext;
	private Text tweettext;
	private Text hyoukatext;
	private Image loadButtonImage;
	private BannerView bannerView;
	private NendAdBanner nendBannerTop;
	private AudioSource selectSE;
	private AudioSource titleEnterSE;

	void Awake()
	{
		nendBannerTop = GameObject.Find("nend_banner_Top").GetComponent<NendAdBanner>();
		nendBannerTop.Show ();
		RequestBanner();
		// On a first run these keys are missing, and the Global defaults are kept.
		if (ES2.Exists ("Global.language")) {
			Global.language = ES2.Load<int> ("Global.language");
		}
		if (ES2.Exists ("Global.hajimekara")) {
			Global.hajimekara = ES2.Load<bool> ("Global.hajimekara");
		}
		starttext = GameObject.Find ("startText").GetComponent<Text> ();

		loadtext = GameObject.Find ("loadText").GetComponent<Text> ();
		languagetext = GameObject.Find ("langeuageText").GetComponent<Text> ();
		tweettext = GameObject.Find ("tweetText").GetComponent<Text> ();
		hyoukatext = GameObject.Find ("hyoukaText").GetComponent<Text> ();
		loadButtonImage = GameObject.Find ("loadButton").GetComponent<Image> ();
		selectSE = gameObject.GetComponent<AudioSource> ();
		titleEnterSE = GameObject.Find ("startButton").GetComponent<AudioSource> ();

		// A saved game (hajimekara true) turns the load button red to show it is usable.
		if (Global.hajimekara == true) {
			loadButtonImage.color = new Color (1.0f, 0.0f, 0.0f, 1.0f);
		}

	}

	void RequestBanner()
	{
		string adUnitId="ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		// The AdMob banner is anchored at the bottom of the screen, with a default request built
		// without targeting.
		bannerView = new BannerView(adUnitId , AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	void Start () {
	}//Start()			
	
	/// <summary>
	/// Labels are reassigned every frame rather than on change; a language outside 0 to 2 leaves
	/// the last text in place.
	/// </summary>
	void Update () {
		
		if (Global.language == 0) {
			starttext.text = "初めから";
		} else if (Global.language == 1) {
			starttext.text = "Start";
		} else if (Global.language == 2) {
			starttext.text = "从一开始";
		}
		if (Global.language == 0) {
			loadtext.text = "続きから";
		} else if (Global.language == 1) {
			loadtext.text = "Load";
		} else if (Global.language == 2) {
			loadtext.text = "从继续";
		}
		if (Global.language == 0) {
			languagetext.text = "Language(日本)";
			
		} else if (Global.language == 1) {
			languagetext.text = "Language(English)";
		} else if (Global.language == 2) {
			languagetext.text = "Language(中国)";
		}
		if (Global.language == 0) {
			tweettext.text = "ツイート";
		} else if (Global.language == 1) {
			tweettext.text = "Tweet";
		} else if (Global.language == 2) {
			// Languages 1 and 2 share the same "Tweet" label.
			tweettext.text = "Tweet";
		}
		if (Global.language == 0) {
			hyoukatext.text = "評 価";
		} else if (Global.language == 1) {
			hyoukatext.text = "Evaluate";
		} else if (Global.language == 2) {
			hyoukatext.text = "评 价";
		}
	}//Update()

	public void startbutton(){
		if (buttonPressTrue == false) {
			buttonPressTrue = true;
			nendBannerTop.Hide ();
			bannerView.Hide();
			// Without a save, the game starts straight away. With a save, the
			// hajimekara_saveDelete_GUI prefab is shown instead, and buttonPressTrue stays true
			// here.
			if (Global.hajimekara == false) {
				Global.loadTrue = false;
				titleEnterSE.Play ();
				GameObject getObject = (GameObject)Instantiate (Resources.Load ("prefab/feedIn_Black"), transform.position, Quaternion.identity);
				// SetParent keeps the world scale by default, so the local scale is reset to 1
				// after parenting to the Canvas.
				getObject.transform.SetParent (GameObject.Find ("Canvas").transform);
				getObject.transform.localScale = new Vector3 (1, 1, 1);
				// Invoke looks the method up by its string name, so renaming hajimekaraScene would
				// stop the call without a compile error.
				Invoke ("hajimekaraScene", 3.0f);
			} else {
				GameObject getObject = (GameObject)Instantiate (Resources.Load ("prefab/hajimekara_saveDelete_GUI"), transform.position, Quaternion.identity);
				getObject.transform.SetParent (GameObject.Find ("Canvas").transform);
				getObject.transform.localScale = new Vector3 (1, 1, 1);
			}
		}
	}
	void hajimekaraScene(){
		// This loads the scene that follows the title in build order.
		SceneManager.LoadScene (SceneManager.GetActiveScene().buildIndex+1);
	}

	public void loadbutton(){
		// Loading works only when a save exists; Global.loadTrue tells later scenes to restore the
		// saved state.
		if (Global.hajimekara == true && buttonPressTrue == false) {
				
			buttonPressTrue = true;
			titleEnterSE.Play ();
			Global.loadTrue = true;
			nendBannerTop.Hide ();
			bannerView.Hide();
			
			GameObject getObject = (GameObject)Instantiate (Resources.Load ("prefab/feedIn_Black"), transform.position, 	Quaternion.identity);
			getObject.transform.SetParent (GameObject.Find ("Canvas").transform);
			getObject.transform.localScale = new Vector3 (1, 1, 1);
			Invoke ("loadScene", 3.0f);
		}
	}
	void loadScene(){
		// This loads by name, so it does not depend on build order.
		SceneManager.LoadScene ("scene1");		
	}
	
	public void languagebutton(){
		if (buttonPressTrue == false) {
			selectSE.Play ();
			// The language cycles 0 → 1 → 2 → 0 and is saved on each press.
			Global.language = Global.language + 1;
			if (Global.language >= 3) {
				Global.language = 0;
			}
			ES2.Save (Global.language, "Global.language");
		}
	}//languagebutton()
	
	public void tweetButton(){
		if (buttonPressTrue == false) {
			selectSE.Play ();
			StartCoroutine(Share("謎解きホラー脱出ゲームをリリースしてます。牢屋から脱出するゲームとなっております。好きな方は是非プレイしてみて下さい。"+ " #Prison プリズン","http://share.example/prison", Application.streamingAssetsPath + "/srcimage.png"));
		}
	}//tweetButton()

	//ソーシャルコネクター ここから
	IEnumerator Share (string text, string url, string streamAssetsImagePath)
	{
		// The image is read through WWW because the streaming assets path is not always a plain
		// file path.
		WWW www = new WWW(streamAssetsImagePath);
		yield return www;
		
		// 共有用の画像をアプリ内キャッシュに保存
		string imagePath = Application.temporaryCachePath + "/shareimage.png";
		// The bytes are copied to the temporary cache so the sharing call gets a normal file path.
		System.IO.File.WriteAllBytes(imagePath, www.bytes);
		www.Dispose ();
		
		// 共有するテキストとアプリ内キャッシュの画像のパスを渡して呼び出し
		SocialConnector.SocialConnector.Share(text, url, imagePath);
	}
	//ソーシャルコネクター ここまで

	public void hyoukabutton(){
		// Rating opens the store page, but only while no start or load is in progress.
		if (buttonPressTrue == false) {

			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dravilor.prison");
		}
	}//hyoukabutton()
}//title_button_kanri		
