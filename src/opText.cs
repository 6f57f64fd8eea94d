/*
 * Shows the opening narration in the selected language while a top Nend banner and a bottom AdMob
 * banner are displayed, then moves on to "scene1". Awake sets up both ads and the text. Start then
 * runs a coroutine that relies on the fields Awake filled in. After 28 seconds the coroutine
 * removes the text and hides both banners, and 2 seconds later it loads the next scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;

public class opText : MonoBehaviour {
	GameObject optextObj;
	Text optext;
	private BannerView bannerView;
	NendUnityPlugin.AD.NendAdBanner nendBannerTop;
    // Use this for initialization
    void Awake () {
        // The scene must contain an object named "nend_banner_Top", or Find returns null and this
        // line throws before the text is set.
        nendBannerTop = GameObject.Find("nend_banner_Top").GetComponent<NendUnityPlugin.AD.NendAdBanner>();
        nendBannerTop.Show();
        RequestBanner();
        optextObj = GameObject.Find ("opTextobj").gameObject;
		optext = GameObject.Find ("opTextobj").GetComponent<Text>();
		// Only the values 0, 1 and 2 are handled; any other language value leaves the Text with
		// its existing content.
		if(Global.language == 0){
			optext.text = "ここに入ってから１ヶ月が過ぎた。\n\n最初は何ともなかったんだ...\n\n" +
				"だが少しずつ何かがおかしくなってきて酷くなっていた。\n\n巡回人の奴らは化け物の話をしても信じねえ。\n\n" +
				"ここにいると俺はいつか殺されてしまう！\n\nとにかくあの化け物から逃げねえと...\n\n" + "脱出しなければ...\n";
		}else if(Global.language == 1){
			optext.text = "month has passed since I entered here.\n\nfirst there was nothing....\n\n" +
				"But little by little the situation was getting worse." +
				"\n\nThe patrol person does not believe it even when talking about the monster.\n\n" +
				"Fuck! When I am here I will be killed someday!\n\nI have to get away from that monster right now ...\n\n" +
                "I must escape ...\n";
		}else if(Global.language == 2){
			optext.text = "进入这里之后30日过去了。\n\n最初没什么。\n\n" +
				"但是一点点是什么变得奇怪起来变得厉害。\n\n巡回人的人们说妖怪也相信。" +
				"\n\n在这里的话我不知不觉被杀死！\n\n马上从那个妖怪与逃跑...\n\n" + "如果不逃出...\n";
		}
	
	}

    //バナー広告
    void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        // Create a 320x50 banner at the bottom of the screen.
        this.bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the banner with the request.
        this.bannerView.LoadAd(request);
    }

    void Start () {
		// The coroutine is started by its string name, so renaming optextdestroy breaks this call.
		StartCoroutine ("optextdestroy");
	}
	// Update is called once per frame
	void Update () {
	}
		
	IEnumerator optextdestroy(){
		// The scene changes 30 seconds in: 28 seconds of reading, then 2 seconds with the text
		// gone and the ads hidden.
		yield return new WaitForSeconds (28f);
		Destroy (optextObj);
        nendBannerTop.Hide();
        bannerView.Hide();
        yield return new WaitForSeconds (2f);
		SceneManager.LoadScene ("scene1");
	}
}
