using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class feedInOut : MonoBehaviour {

    Image image;
    float time;

    public float fadetime;//トータル時間
    public bool fadeIn;//フェードINかどうか

    // Use this for initialization
    void Start()
    {
        if (!fadeIn)
        {
            time = fadetime;
        }
        
        this.image = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        //フェードイン
        if (!fadeIn)//Startで最大にしたので、０に足しながらじゃなく引きながらやる。
        {
        time -= Time.deltaTime;
        }else
        {
            time += Time.deltaTime;
        }//アウトの場合はスタートでtime 0

        //カウント
        
        
        float n =time / fadetime;//0.01〜1　
        Color constColor = image.color;//ここが新たな発見。colorってけっこうブラックホールだった。変更するには別名で宣言して戻さないといけない。
        constColor.a = n;

        image.color = constColor;

    }
}
