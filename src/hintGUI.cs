/*
 * Fills in the hint panel when item_Button.hintButton spawns it. Awake may first start a rewarded
 * video ad, then finds the panel's title and body Text objects. It writes the title and the hint
 * for Global.hintNum in the language chosen by Global.language. Global.nowhintNum gates the ad, so
 * each new hint number gets at most one ad attempt. Closing runs through closebutton, which
 * notifies camera_kanri and then destroys the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Advertisements;

public class hintGUI : MonoBehaviour
{
    /// <summary>
    /// Title label, found by name in Awake, that receives the word for hint in the chosen language.
    /// </summary>
    Text hintmoji;
    /// <summary>
    /// Body label for the hint sentence itself; it keeps the prefab's text when hintNum or language
    /// matches no case below.
    /// </summary>
    Text hinttext;
    /// <summary>
    /// AudioSource on the Canvas, shared with item_Button, so the click sound is not cut off when
    /// this panel is destroyed.
    /// </summary>
    AudioSource selectSE;

    void Awake()
    {
        // Initialization is asynchronous, so on an early panel the readiness check in
        // ShowRewardedAd can still report false and no ad plays.
        Advertisement.Initialize("YOUR_GAME_ID");
        // Global.nowhintNum remembers which hint already had an ad attempt. Example: hintNum 3 and
        // nowhintNum 2 give one attempt and store 3. Reopening the panel while hintNum is still 3
        // shows no ad until a puzzle step advances hintNum.
        if (Global.nowhintNum != Global.hintNum)
        {
            Global.nowhintNum = Global.hintNum;
            // nowhintNum is updated before this call, so even when no ad is ready, this hint
            // number will not try again.
            ShowRewardedAd();
        }
        // GameObject.Find only searches active objects, so hint_moji, hint_text and Canvas must be
        // active when this panel wakes.
        hintmoji = GameObject.Find("hint_moji").GetComponent<Text>();
        hinttext = GameObject.Find("hint_text").GetComponent<Text>();
        selectSE = GameObject.Find("Canvas").GetComponent<AudioSource>();
        // 0, 1 and 2 select Japanese, English and Chinese; any other value leaves the title as
        // authored in the prefab.
        switch (Global.language)
        {
            case 0:
                hintmoji.text = "ヒント";
                break;
            case 1:
                hintmoji.text = "Tips";
                break;
            case 2:
                hintmoji.text = "提示";
                break;
        }

        // Hints run from 1 to 13 in puzzle order. item_Button sets 2 after the first combination,
        // and mark_trigger jumps to the first unsolved entry of Global.hintTrue, so hintNum can
        // skip ahead.
        switch (Global.hintNum)
        {
            // Hint 1 covers the item combination that item_Button.itemButton resolves; after it,
            // hintTrue[1] is set and hintNum becomes 2.
            case 1:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "特定のアイテムを合成しましょう。";
                        break;
                    case 1:
                        hinttext.text = "Combine specific items.";
                        break;
                    case 2:
                        hinttext.text = "合成特定的条款。";
                        break;
                }
                break;
            case 2:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "この牢屋内のどこかに扉を開く鍵が隠れています。";
                        break;
                    case 1:
                        hinttext.text = "The key to open the door somewhere in this prison is hidden.";
                        break;
                    case 2:
                        hinttext.text = "打开门的钥匙隐藏是在这个牢狱内的哪里。";
                        break;
                }
                break;
            case 3:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "赤緑青のボタンがある場所の周辺をよく確認しましょう。";
                        break;
                    case 1:
                        hinttext.text = "Check the area around the red, green and blue buttons.";
                        break;
                    case 2:
                        hinttext.text = "确认有红铜绿的按钮的地方附近。";
                        break;
                }
                break;
            case 4:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "赤緑青のボタンを解決するヒントは緑の丸が書かれている牢屋内にあります。";
                        break;
                    case 1:
                        hinttext.text = "Hints for solving red, green and blue buttons are in the prison where the green circle is written.";
                        break;
                    case 2:
                        hinttext.text = "对绿的丸被写的牢狱内有解决红铜绿的按钮的暗示。";
                        break;
                }
                break;
            case 5:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "４つの石を集めます。１つの石を取るには丸色=数字と関係しています。";
                        break;
                    case 1:
                        hinttext.text = "I will collect 4 stones. To take one stone is related to round color = number.";
                        break;
                    case 2:
                        hinttext.text = "聚集4个石头。要取1个石头与丸颜色=数字有关系着。";
                        break;
                }
                break;
            // Hint 6 is the one mark_trigger marks done, through hintTrue[6], once all four
            // pedestal marks are correct.
            case 6:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "石の形を確認して机に書かれたヒントを確認しましょう。 ";
                        break;
                    case 1:
                        hinttext.text = "Confirm the shape of the stone and check the hints written on the desk.";
                        break;
                    case 2:
                        hinttext.text = "确认石头的形式确认在桌子上被写的暗示。 ";
                        break;
                }
                break;
            case 7:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "電源を入れましょう。ヒントは水道側にあります。";
                        break;
                    case 1:
                        hinttext.text = "Turn on the power. Hints are on the water side.";
                        break;
                    case 2:
                        hinttext.text = "打开电源吧。对自来水方面有暗示。";
                        break;
                }
                break;
            case 8:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "X と ♢ はボタンです。";
                        break;
                    case 1:
                        hinttext.text = "X and ♢ are buttons.";
                        break;
                    case 2:
                        hinttext.text = "X = ♢ = 按鈕";
                        break;
                }
                break;
            case 9:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "牢屋の中からドア周辺をよく確認しましょう。";
                        break;
                    case 1:
                        hinttext.text = "check the door area from the inside of the prison.";
                        break;
                    case 2:
                        hinttext.text = "從牢獄中確認門附近。";
                        break;
                }
                break;
            case 10:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "電気をつけて電気を調べましょう。";
                        break;
                    case 1:
                        hinttext.text = "turn on the light and check the electricity.";
                        break;
                    case 2:
                        hinttext.text = "弄上電調查電。";
                        break;
                }
                break;
            case 11:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "ベット側の周辺を確認しましょう。";
                        break;
                    case 1:
                        hinttext.text = "check the area around the bed.";
                        break;
                    case 2:
                        hinttext.text = "確認床附近。";
                        break;
                }
                break;
            case 12:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "各場所にある数字がヒントです。";
                        break;
                    case 1:
                        hinttext.text = "The numbers in each place are hints.";
                        break;
                    case 2:
                        hinttext.text = "各地方有的數位是暗示。";
                        break;
                }
                break;
            case 13:
                switch (Global.language)
                {
                    case 0:
                        hinttext.text = "牢屋の上を確認しましょう。";
                        break;
                    case 1:
                        hinttext.text = "check the upper side of the prison.";
                        break;
                    case 2:
                        hinttext.text = "確認牢獄上面。";
                        break;
                }
                break;
        }

    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Shows the rewardedVideo placement only when Unity Ads reports it loaded; otherwise it
    /// returns silently and nothing retries it.
    /// </summary>
    public void ShowRewardedAd()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // The result arrives later through HandleShowResult, after Awake has already written
            // the hint text.
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    /// <summary>
    /// Only logs the outcome. The hint is displayed whatever happens, so a skipped or failed ad
    /// withholds nothing.
    /// </summary>
    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    /// <summary>
    /// Close-button handler: plays the click, lets camera_kanri react through hintCloseButtonTrue,
    /// then removes the panel.
    /// </summary>
    public void closebutton()
    {
        selectSE.Play();
        // The Main Camera object must carry a camera_kanri component, or this call throws before
        // the panel is destroyed.
        camera_kanri kanri = GameObject.Find("Main Camera").GetComponent<camera_kanri>();
        kanri.hintCloseButtonTrue();
        // Destroys the whole panel object, not just this component. The next hintButton press
        // spawns a fresh panel, whose Awake runs again.
        Destroy(this.gameObject);
    }
}
