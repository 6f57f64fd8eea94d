/*
 * Moves this UI element to the local x, y set in the inspector, once at start.
 */
using UnityEngine;

public class rectTransform : MonoBehaviour {
	private RectTransform rect;
	public float x;
	public float y;

	void Start () {
		rect = GetComponent<RectTransform> ();
		rect.transform.localPosition = new Vector2 (x, y);
	}

	void Update () {
		
	}
}
