/*
 * Runs the closing screen that invites the player to tweet or rate the game. Awake shows both ad
 * banners and fills the labels from Global.language. The title button removes the back panel at
 * once and, two seconds later, spawns an error_ending_Text prefab. Update watches for that prefab
 * and localizes it once.
 */
using UnityEngine;
using System.Collections;
using GoogleMobileAds.Api;
using UnityEngine.UI;
using SocialConnector;
using NendUnityPlugin.AD;

public class tweetScene : MonoBehaviour {
	/// <summary>
	/// This is never assigned in this class, so it stays false and the button checks always pass.
	/// </summary>
	private bool buttonPressTrue;
	private Text comentText;
	private Text tweetText;
	private Text hyoukaText;
	private Text modoruText;
	private Text errorText;
	/// <summary>
	/// Becomes true once the error text has been found, which stops the per-frame search.
	/// </summary>
	private bool textGet;
	private BannerView bannerView;
	private NendAdBanner nendBannerTop;

	void Awake () {
		nendBannerTop = GameObject.Find("nend_banner_Top").GetComponent<NendAdBanner>();
		nendBannerTop.Show ();
		RequestBanner();
		comentText = GameObject.Find ("comentText").GetComponent<Text> ();
		tweetText = GameObject.Find ("tweetText").GetComponent<Text> ();
		hyoukaText = GameObject.Find ("hyoukaText").GetComponent<Text> ();
		modoruText = GameObject.Find ("modoruText").GetComponent<Text> ();
		// Only languages 0 to 2 are handled; any other value leaves the scene's authored text.
		switch (Global.language) {
		case 0:
			comentText.text="プレイして頂きありがとうございました。\n良ければツイートか評価\rをお願いします。";
			tweetText.text="ツイート";
			hyoukaText.text="評 価";
			modoruText.text="結構です";
			break;
		case 1:
			comentText.text="Thank you for playing.\nTweet or app evaluation please.";
			tweetText.text="Tweet";
			hyoukaText.text="Evaluate";
			modoruText.text="No thank you";
			break;
		case 2:
			comentText.text="玩儿谢谢。\ntweet吗应用软件的评价拜托。";
			tweetText.text="Tweet";
			hyoukaText.text="评 价";
			modoruText.text="No";
			break;
		}
	}//Awake ()
	void RequestBanner()
	{
		string adUnitId="ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		bannerView = new BannerView(adUnitId , AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request);
	}

	
	void Update () {
		if (textGet==false) {
			// Instantiate names the copy with a "(Clone)" suffix, which is why the search uses
			// that full name.
			if (GameObject.Find ("error_ending_Text(Clone)") != null) {
				textGet=true;
				errorText = GameObject.Find ("error_ending_Text(Clone)").GetComponent<Text> ();
				switch (Global.language) {
				case 0:
					errorText.text="不明なエラーが発生しました。";
					break;
				case 1:
					errorText.text="unknown error occurred.";
					break;
				case 2:
					errorText.text="不明的错误发生了。";
					break;
				}
			}
		}
	}
	public void tweetButton(){
		if (buttonPressTrue == false) {
			StartCoroutine(Share("謎解きホラー脱出ゲームをリリースしてます。牢屋から脱出するゲームとなっております！好きな方は是非プレイしてみて下さい。"+ " #Prison プリズン","http://share.example/prison", Application.streamingAssetsPath + "/srcimage.png"));
		}
	}
	//ソーシャルコネクター ここから
	IEnumerator Share (string text, string url, string streamAssetsImagePath)
	{
		// The image is read through WWW and then written to the temporary cache so the sharing
		// call gets a plain file path.
		WWW www = new WWW(streamAssetsImagePath);
		yield return www;
		
		// 共有用の画像をアプリ内キャッシュに保存
		string imagePath = Application.temporaryCachePath + "/shareimage.png";
		System.IO.File.WriteAllBytes(imagePath, www.bytes);
		www.Dispose ();
		
		// 共有するテキストとアプリ内キャッシュの画像のパスを渡して呼び出し
		SocialConnector.SocialConnector.Share(text, url, imagePath);
	}
	//ソーシャルコネクター ここまで
	public void hyoukabutton(){
		if (buttonPressTrue == false) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dravilor.prison");
		}
	}

	public void titlebutton(){
		if (buttonPressTrue == false) {
			// The back panel is destroyed now, and sceneChange runs two seconds later.
			Invoke ("sceneChange", 2f);
			Destroy (GameObject.Find ("Tweet_ending_backGUI").gameObject);
		}
	}

	/// <summary>
	/// Despite its name, this changes no scene; it only spawns the error text under the Canvas,
	/// where Update then localizes it.
	/// </summary>
	void sceneChange(){
		GameObject getObject = (GameObject)Instantiate (Resources.Load ("prefab/error_ending_Text"), transform.position, Quaternion.identity);
		getObject.transform.SetParent (GameObject.Find ("Canvas").transform);
		// SetParent keeps the world scale by default, so the local scale is reset to 1 afterwards.
		getObject.transform.localScale = new Vector3(1, 1, 1);
	}
}
