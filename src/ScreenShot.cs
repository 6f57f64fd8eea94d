using UnityEngine;

public class ScreenShot : MonoBehaviour
{
	// Start is called before the first frame update
	void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
		if (Input.GetKeyDown(KeyCode.S))
		{
			Application.CaptureScreenshot("image.png", 3);
		}
		if (Input.GetKeyDown(KeyCode.D))
		{
			Application.CaptureScreenshot("image.png", 4);
		}
	}
}
