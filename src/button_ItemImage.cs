using UnityEngine;
using UnityEngine.UI;

public class button_ItemImage : MonoBehaviour
{
	private Image image;
	public Sprite[] sprite1;
	public int itemButtonNum = 1;

	// Start is called before the first frame update
	void Start()
	{

		image = this.gameObject.GetComponent<Image>();

	}

	// Update is called once per frame
	void Update()
	{
			if (sprite1[Global.globalButtonItemNum[itemButtonNum]] != null)
			{
				image.color = new Color(1, 1, 1, 1);
				image.sprite = sprite1[Global.globalButtonItemNum[itemButtonNum]];
			}
			else
			{
				image.sprite = null;
				image.color = new Color(1, 1, 1, 0);
			}
		
	}
}
