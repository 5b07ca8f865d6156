/*
 * Lays out twelve square RectTransforms in a horizontal strip whose height follows the slideshow
 * rect, and widens the content rect to hold them. All of this runs in Update every frame, so
 * changes to the slideshow size are followed without any call. istouch is set true in Start and
 * decides whether positions are reset each frame or left as they are.
 */
using UnityEngine;

public class Weldenor : MonoBehaviour
{
	public RectTransform slideshow;
	public RectTransform contect;
	public bool istouch;
	/// <summary>
	/// Must hold at least twelve entries, because indexes 0 to 11 are read every frame and a
	/// shorter array throws.
	/// </summary>
	public RectTransform[] carpets;
	public int[] numbers;
	void Start ()
	{
		istouch = true;
	}
	void Update ()
	{
		// This uses carpets[0]'s size from before the resize below, so after the slideshow height
		// changes, the content width catches up one frame later. It is twelve sides wide, one side
		// per carpet.
		contect.sizeDelta = new Vector2 (carpets[0].sizeDelta.y * 12, slideshow.sizeDelta.y);
		carpets[0].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[1].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[2].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[3].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[4].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[5].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[6].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[7].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[8].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[9].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[10].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		carpets[11].sizeDelta = new Vector2 (slideshow.sizeDelta.y, slideshow.sizeDelta.y);
		// When istouch is false the sizes are still updated, but positions keep whatever other
		// code last set.
		if (istouch)
		{
			// Carpet k goes to x = k * side and y = half the slideshow height. With a 200-high
			// slideshow that gives x = 0, 200, … 2200 at y = 100.
			carpets[0].position = new Vector2 (0, slideshow.sizeDelta.y / 2);
			carpets[1].position = new Vector2 (carpets[0].sizeDelta.y, slideshow.sizeDelta.y / 2);
			carpets[2].position = new Vector2 (carpets[0].sizeDelta.y * 2, slideshow.sizeDelta.y / 2);
			carpets[3].position = new Vector2 (carpets[0].sizeDelta.y * 3, slideshow.sizeDelta.y / 2);
			carpets[4].position = new Vector2 (carpets[0].sizeDelta.y * 4, slideshow.sizeDelta.y / 2);
			carpets[5].position = new Vector2 (carpets[0].sizeDelta.y * 5, slideshow.sizeDelta.y / 2);
			carpets[6].position = new Vector2 (carpets[0].sizeDelta.y * 6, slideshow.sizeDelta.y / 2);
			carpets[7].position = new Vector2 (carpets[0].sizeDelta.y * 7, slideshow.sizeDelta.y / 2);
			carpets[8].position = new Vector2 (carpets[0].sizeDelta.y * 8, slideshow.sizeDelta.y / 2);
			carpets[9].position = new Vector2 (carpets[0].sizeDelta.y * 9, slideshow.sizeDelta.y / 2);
			carpets[10].position = new Vector2 (carpets[0].sizeDelta.y * 10, slideshow.sizeDelta.y / 2);
			carpets[11].position = new Vector2 (carpets[0].sizeDelta.y * 11, slideshow.sizeDelta.y / 2);
		}
	}
}
