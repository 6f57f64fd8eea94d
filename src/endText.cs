/*
 * Shows the ending narration and then leaves the scene. Awake finds the endTextobj Text and fills
 * it with the story for Global.language 0, 1 or 2; any other value leaves the text as it was.
 * Start runs a single coroutine that removes the text and spawns an enlarged head model. The
 * coroutine then plays this object's scream clip, covers the Canvas with a black image and finally
 * loads tweetScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class endText : MonoBehaviour
{
    GameObject endtextObj;
    Text endtext;

    AudioSource sakebiSE;


    void Awake()
    {
        // The scream clip comes from an AudioSource on this same object, so the object must carry
        // one.
        sakebiSE = gameObject.GetComponent<AudioSource>();

        // The GameObject is kept separately so the coroutine can destroy the whole text object,
        // not only its Text component.
        endtextObj = GameObject.Find("endTextobj").gameObject;
        endtext = GameObject.Find("endTextobj").GetComponent<Text>();
        if (Global.language == 0)
        {
            endtext.text = "俺はホースをフックに引っ掛けて壁によじ登り窓から飛び降りて脱出した。" + "\n\n" + "巡回人が遠くにいるのが見えて俺はとっさに身を隠して、" + "巡回人の目を避けて反対方向に逃げた。" + "\n\n" + "雨と雷が鳴り響く中、まだ叫び声がどこからか聞こえる。" + "\n\n" + "あいつらはいつか殺される。" + "\n\n" + "俺の話を信じない罰さ。" + "\n\n" + "そんな奴らはどうでもいい。" + "\n\n" + "俺は殺されるのはごめんだ。" + "\n\n" + "二度とこんな所に戻るか。" + "\n\n";
        }
        else if (Global.language == 1)
        {
            endtext.text = "I hooked the hose on the hook, climbed the wall, jumped out of the window and escaped." + "\n\n" + "I could see the patrol in the distance " + "I hid myself quickly, avoided the patrol 's eyes and fled in the opposite direction." + "\n\n" + "Rain and thunder are ringing, I hear the scream still." + "\n\n" + "They are killed someday." + "\n\n" + "Punishment not to believe my story." + "\n\n" + "These guys do not care." + "\n\n" + "I do not want to be killed." + "\n\n" + "I'll never return to a prison." + "\n\n";
        }
        else if(Global.language == 2)
        {
            endtext.text = "我给挂钩上，登上墙从窗跳下逃出了软管。" + "\n\n" + "巡回人在远方能看见我马上遮住身体，" + "避开巡回人的眼向反对方向逃跑了。" + "\n\n" + "雨和雷回响中，还喊叫声是哪里听见。" + "\n\n" + "巡回人们不知不觉被杀死。" + "\n\n" + "不相信我的话的报应。" + "\n\n" + "那样的东西们是无所谓。" + "\n\n" + "我被杀讨厌。" + "\n\n" + "再不返回这样的地方。" + "\n\n";
        }
    }

    // Use this for initialization
    void Start()
    {
        
        StartCoroutine("endtextdestroy");
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Timeline from Start: the text goes at 25 s, the head appears at 27 s, the scream plays at
    /// 27.2 s, the black image appears at 27.8 s and tweetScene loads at 30.8 s.
    /// </summary>
    IEnumerator endtextdestroy() {

        yield return new WaitForSeconds(25f);
        Destroy(this.endtextObj);

        yield return new WaitForSeconds(2f);

        GameObject clone1 = (GameObject)Instantiate(Resources.Load("prefab/schaufensterpuppen_head_ending"), transform.position, Quaternion.identity);
        clone1.transform.position = new Vector3(4.32f, 1.94f, -0.66f);
        clone1.transform.rotation = Quaternion.Euler(0, -90, 0);
        clone1.transform.localScale = (new Vector3(2f, 2f, 2f));

        yield return new WaitForSeconds(0.2f);
        sakebiSE.Play();
        yield return new WaitForSeconds(0.6f);

        // The black image is parented to the Canvas with its scale reset to 1, so it draws as a UI
        // layer over the scene until the load.
        GameObject clone2 = (GameObject)Instantiate(Resources.Load("prefab/Black_image"), transform.position, Quaternion.identity);
        clone2.transform.SetParent(GameObject.Find("Canvas").transform);
        clone2.transform.localScale = (new Vector3(1, 1, 1));

        yield return new WaitForSeconds(3f);



        SceneManager.LoadScene("tweetScene");
    }
}
