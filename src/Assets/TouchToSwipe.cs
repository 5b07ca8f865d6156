/*
 * Drives a three-image horizontal carousel from the first touch. TouchStatus reads the touch phase
 * each frame and locks a swipe direction once the finger has moved more than 10 pixels. ImageSwipe
 * then eases the middle image and the incoming neighbour toward targets built from the drag
 * offset. After release, Update keeps pushing the targets toward the screen edge and snaps the
 * images back to their start positions once the edge is reached, while hasan counts pages and a
 * CanvasGroup fades back in.
 */
using UnityEngine;

public class TouchToSwipe : MonoBehaviour {
   public bool isTouch;
   public Vector2 startPos;
   public Vector2 CurrentPos;
   public bool directionChoosen;
   public Vector2 direction;
   [Space]
   public Vector2 LeftImageStartPos;
   public Vector2 RightImagePos;
   [Space]
   public CanvasGroup canvasss;
   public float alphaN=0f;
   [Space]
   public bool SwiftLeft;
   public bool SwiftRight;
   [Space]
   public int hasan;
   /// <summary>
   /// Targets for the middle image (xx), the left image (yy) and the right image (zz); only their x
   /// values drive movement.
   /// </summary>
   public Vector2 xx;
   public Vector2 yy;
   public Vector2 zz;
   [Space]
   public RectTransform imageMiddle;
   public RectTransform ImageLeft;
   public RectTransform ImageRight;
   public Vector2 LeftImagePos;
   public  Vector2 imagePos;
   public Vector2 imageLocalpos;
    void Start () {
        CurrentPos = new Vector2(Screen.width / 2, 0);
        // Side-image start positions are captured once so they can be restored after each
        // completed swipe.
        LeftImageStartPos = ImageLeft.localPosition;
        RightImagePos = ImageRight.localPosition;
    }
	
	// Update is called once per frame
	void Update () {
        // The fade starts again from 0 after each page change and rises by 0.8 per second, so it
        // takes about 1.25 seconds to return to full opacity.
        alphaN = Mathf.Clamp(alphaN, 0f, 1f);
        alphaN += 0.8f * Time.deltaTime;
        canvasss.alpha = alphaN;       
        // Touch is read before the images move, so this frame's offsets are used right away.
        TouchStatus();
        ImageSwipe();
        if (!isTouch && !directionChoosen)
        {
            // After release, a right swipe of more than 10 pixels keeps going: xx eases toward the
            // full screen width and yy toward 0, which slides the left image into the centre.
            if (xx.x > 10 && SwiftRight)
            {
                xx.x = Mathf.Lerp(xx.x, Screen.width , 10f * Time.deltaTime);
                yy.x= Mathf.Lerp(yy.x, 0 , 10f* Time.deltaTime);
                    // Within a pixel of the edge, both images snap back to their start positions,
                    // ready for the next page.
                    if (xx.x > Screen.width - 1)
                    {
                        imageMiddle.localPosition = new Vector2(0, imageMiddle.localPosition.y);                        
                        ImageLeft.localPosition = new Vector2(LeftImageStartPos.x,ImageLeft.localPosition.y );
                      
                    }
           }
            // Mirror of the right case: xx heads to -Screen.width and zz toward 0, bringing the
            // right image in.
            if (!isTouch && !directionChoosen && xx.x < -10 && SwiftLeft)
            {

                zz.x=Mathf.Lerp(zz.x, 0, 10f* Time.deltaTime);
                xx.x = Mathf.Lerp(xx.x,-Screen.width,10f*Time.deltaTime);
                if (xx.x < -Screen.width + 1)
                {
                    imageMiddle.localPosition = new Vector2(0, imageMiddle.localPosition.y);
                    ImageRight.localPosition = new Vector2(RightImagePos.x, ImageRight.localPosition.y);
                    
                }
              
            }
        }
	}
    void ImageSwipe()
    {
        if (SwiftRight )
        {
            // The clamps keep the middle image within one screen width to the right and the left
            // image between its start and the centre; a 300-pixel drag with the left image
            // starting at -1080 gives targets 300 and -780.
            float xPos = Mathf.Clamp(xx.x, 0, Screen.width);
            float xPos2 = Mathf.Clamp(yy.x, LeftImageStartPos.x, 0);
            // Easing at 4 per second makes the images trail the finger smoothly instead of
            // tracking it exactly.
            imageMiddle.localPosition = Vector2.Lerp(imageMiddle.localPosition, new Vector2(xPos, imageMiddle.localPosition.y), 4*Time.deltaTime);
            ImageLeft.localPosition = Vector2.Lerp(ImageLeft.localPosition, new Vector2(xPos2, ImageLeft.localPosition.y), 4 * Time.deltaTime);
            
        }
        if (SwiftLeft)
        {
            float xPos = Mathf.Clamp(xx.x, -Screen.width, 0);
            float xPos2 = Mathf.Clamp(zz.x, 0, RightImagePos.x);
            imageMiddle.localPosition = Vector2.Lerp(imageMiddle.localPosition, new Vector2(xPos, imageMiddle.localPosition.y), 4 * Time.deltaTime);
            ImageRight.localPosition = Vector2.Lerp(ImageRight.localPosition, new Vector2(xPos2, ImageRight.localPosition.y), 4 * Time.deltaTime);
        }
        LeftImagePos = ImageLeft.localPosition;
        imagePos = imageMiddle.position;
        imageLocalpos = imageMiddle.localPosition;   
    }
    void TouchStatus()
    {
        if (Input.touchCount > 0)
        {
            isTouch = true;
            // Only the first touch is read; any other fingers are ignored.
            Touch touch = Input.GetTouch(0);

            switch (touch.phase)
            {
                // A new touch clears the previous direction, so each gesture chooses its own.
                case TouchPhase.Began:
                    SwiftRight = false;
                    SwiftLeft = false;
                    startPos = touch.position;
                    directionChoosen = false;

                    break;
                case TouchPhase.Moved:
                    // The offset is measured from where the touch began, not from the previous
                    // frame.
                    direction = touch.position - startPos;
                    // Targets refresh only when a direction is already set, so the Moved frame
                    // that first sets the direction just records it and the images follow from the
                    // next frame.
                    if (SwiftRight)
                    {

                        xx = new Vector2(direction.x, imageMiddle.position.y + direction.y);
                        yy = new Vector2(LeftImageStartPos.x + direction.x, ImageLeft.position.y + direction.y);
                        
                    }
                    if (SwiftLeft)
                    {
                        xx = new Vector2(direction.x, imageMiddle.position.y + direction.y);
                        zz = new Vector2(RightImagePos.x + direction.x, ImageRight.position.y + direction.y);
                    }
                    CurrentPos = touch.position;
                    //if y or x is great then choos their direction
                    directionChoosen = true;

                    // The !SwiftLeft and !SwiftRight guards keep whichever direction first passes
                    // 10 pixels for the rest of the gesture, so dragging back does not switch it.
                    if (direction.x > 10 && !SwiftLeft)
                    {
                        SwiftRight = true;
                    }

                    if (direction.x < -10 && !SwiftRight)
                    {
                        SwiftLeft = true;
                    }
                    break;


                case TouchPhase.Ended:
                    // Releasing after a right swipe goes to the previous page, after a left swipe
                    // to the next, and restarts the fade.
                    if (SwiftRight)
                    {
                        hasan--;
                        alphaN = 0;
                    }
                    if (SwiftLeft)
                    {
                        hasan++;
                        alphaN = 0;

                    }
                    directionChoosen = false;
                    isTouch = false;
                    // Only direction.x is zeroed; xx, yy and zz keep the last drag so Update can
                    // finish the slide.
                    direction.x = 0;


                    break;

            }
        }
    }
}
