/*
 * Lays out five square items in a horizontal strip each frame: every item is sized to the
 * slideshow's height, the content rect is made five items wide, and while istouch is true each
 * item is placed one item-width further right.
 */
using UnityEngine;

public class MetalGelim : MonoBehaviour {

	public RectTransform slideshow;
	public RectTransform contect;
	public bool istouch;
	public RectTransform[] carpets;

	void Start () {

		istouch = true;

	}

	void Update () {

		// Uses carpets[0]'s height from before this frame's resize below, so the content width
		// follows a slideshow height change one frame later.
		contect.sizeDelta = new Vector2 (carpets[0].sizeDelta.y*5,slideshow.sizeDelta.y);
		
		carpets[0].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[1].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[2].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[3].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[4].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		
		
		if (istouch) {
			
			
			
			carpets [0].position = new Vector2 (0, slideshow.sizeDelta.y / 2);
			carpets [1].position = new Vector2 (carpets [0].sizeDelta.y, slideshow.sizeDelta.y / 2);
			carpets [2].position = new Vector2 (carpets [0].sizeDelta.y * 2, slideshow.sizeDelta.y / 2);
			carpets [3].position = new Vector2 (carpets [0].sizeDelta.y * 3, slideshow.sizeDelta.y / 2);
			carpets [4].position = new Vector2 (carpets [0].sizeDelta.y * 4, slideshow.sizeDelta.y / 2);
			
		}
		
		
	
	}
}
