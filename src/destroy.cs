/*
 * Removes its object after time seconds, 3 by default. When koudoufukaFalseSwitch is set,
 * Global.koudouFuka is raised for that span and cleared at the end. Global.hyoujiTextTrue is
 * cleared on removal.
 */
using UnityEngine;

public class destroy : MonoBehaviour {

    public float time = 3;//残存時間

    public bool koudoufukaFalseSwitch;//行動封印を解除する場合はtrueにする

    // Use this for initialization
    void Start()
    {
        if (koudoufukaFalseSwitch)
        {
            Global.koudouFuka = true;
        }
        //行動禁止解除後、文字を消す
        Invoke("destroyTrue", time);
    }
	void destroyTrue () {
        if (koudoufukaFalseSwitch)
        {
            Global.koudouFuka = false;
        }
        Global.hyoujiTextTrue = false;
        Destroy(this.gameObject);
    }
}
