/*
 * Sizes and places a two-carpet strip each frame: both tiles become squares of the slideshow
 * height, content becomes two tile heights wide, and while istouch holds, tile 1 is placed one
 * tile height right of tile 0 at x = 0.
 */
using UnityEngine;
public class Rizmahi : MonoBehaviour
{
    public RectTransform slideshow;
    public RectTransform contect;
    public bool istouch;
    public RectTransform[] carpets;
// Use this for initialization
void Start()
{
    istouch = true;
}
// Update is called once per frame
void Update()
{
    contect.sizeDelta = new Vector2(carpets[0].sizeDelta.y * 2, slideshow.sizeDelta.y);
    carpets[0].sizeDelta = new Vector2(slideshow.sizeDelta.y, slideshow.sizeDelta.y);
    carpets[1].sizeDelta = new Vector2(slideshow.sizeDelta.y, slideshow.sizeDelta.y);
        if (istouch)
        {
            carpets[0].position = new Vector2(0,slideshow.sizeDelta.y / 2);
            carpets[1].position = new Vector2(carpets[0].sizeDelta.y, slideshow.sizeDelta.y / 2);
         }
            }
}
