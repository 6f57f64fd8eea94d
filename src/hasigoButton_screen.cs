using UnityEngine;

public class hasigoButton_screen : MonoBehaviour {

    Renderer rend;
    public Material green;

    // Use this for initialization
    void Start () {
        rend = gameObject.GetComponent<Renderer>();
    }
	
	// Update is called once per frame
	void Update () {
	
        if (Global.dengenHako_switch_atari)
        {
            rend.material = green;
        }

    }
}
