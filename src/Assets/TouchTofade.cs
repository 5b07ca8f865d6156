/*
 * Swipe-to-change-page control that only reacts to touches inside TouchArea. TouchStatus locks a
 * horizontal direction from the first touch. changeImage then slides MainImage toward an
 * off-screen point one and a half screen widths away in that direction while raising a fade value.
 * When the image comes within 20 units of either off-screen point, hasan steps by one, the image
 * returns to its start and the fade resets. CarpetAddedNumber reads hasan and SwiftRight to pick
 * its textures.
 */
using UnityEngine;

public class TouchTofade : MonoBehaviour {
   
   public bool isTouch;
   public Vector2 startPos;
   public Vector2 CurrentPos;
   public bool directionChoosen;
   public Vector2 direction;

   [Space]
   public bool allowToSwipRight = false;
   public bool alliwToSwipLeft = false;
   [Space]
   public bool SwiftLeft;
   public bool SwiftRight;
   [Space]
   public Vector2 MainImageStartPos;
   public Vector2 RightImagePos;
   public Vector2 LeftImagePos;
   /// <summary>
   /// Page index that a right swipe increases and a left swipe decreases, with no bounds applied
   /// here.
   /// </summary>
   public int hasan;

   [Space]
   public RectTransform MainImage;
   public RectTransform SwtichImage;
   public float MoveSpeed;
   public float distance,distance2;
   public CanvasGroup canvasG;
   public float canvasNumb;
   /// <summary>
   /// Fade value copied into canvasG.alpha on each FixedUpdate; it grows by 1 per second while
   /// sliding and drops to 0 when a page change completes.
   /// </summary>
   public float tine;

   public RectTransform TouchArea;
   public Rect areaRect;
    // Use this for initialization
	void Start () {
        MainImageStartPos = MainImage.localPosition;
	}
	
	// Update is called once per frame
	void Update () {
        TouchStatus();
        changeImage();
        // The off-screen targets are recomputed each frame from the screen width; at 1080 pixels
        // wide they are x = 1620 and x = -1620.
        RightImagePos = new Vector2( Screen.width + Screen.width / 2, 0);
        LeftImagePos =new Vector2( -1 * Screen.width - Screen.width / 2, 0);
    }
    void FixedUpdate()
    {
        canvasG.alpha =  tine;
    }
    void changeImage()
    {
        distance = Vector2.Distance(MainImage.localPosition, RightImagePos);
        distance2 = Vector2.Distance(MainImage.localPosition, LeftImagePos);

     
        // Sliding continues after release because direction and the Swift flags persist until the
        // page change completes; drags of 20 pixels or less do not move the image.
        if (direction.x > 20  && SwiftRight)
        {
            tine += 1*Time.deltaTime;
            //move to the location of next image
            MainImage.localPosition = Vector2.Lerp(MainImage.localPosition, RightImagePos, MoveSpeed * Time.deltaTime);
        }
        if (direction.x < - 20  && SwiftLeft)
        { 
                tine += 1*Time.deltaTime;
            MainImage.localPosition = Vector2.Lerp(MainImage.localPosition, LeftImagePos, MoveSpeed * Time.deltaTime);
            
        }
        // Reaching either target ends the swipe: the counter changes once, the image snaps back,
        // and direction is cleared so the sliding stops.
        if (distance < 20 || distance2 < 20)
        {
            
            tine = 0;
            if (SwiftRight)
            {
                AddNumber();

            }
            if (SwiftLeft)
            {
                LessNumber();

            }
            MainImage.localPosition = MainImageStartPos;
            direction = new Vector2(0, 0);
            canvasG.alpha = 1;
        }
        
    }
    void AddNumber()
    {
        // The loop body runs once, so each completed swipe changes hasan by exactly 1.
        for(int i=0;i<1;i++)
        {
            hasan++;
            Debug.Log(i);
        }
    }
    void LessNumber()
    {
        for (int i = 0; i < 1; i++)
        {
           hasan--;
        }
    }
    void OnGUI()
    {
    }
    void TouchStatus()
    {
        //detecting touch
        //area rec position
        areaRect = TouchArea.rect;
        // Only the first touch is read, and its phases are handled only while it lies inside
        // TouchArea.
        if (Input.touchCount >0)
        {
            isTouch = true;
            Touch touch = Input.GetTouch(0);
            //a condition to specify the area to go on touch controllar
            if (RectTransformUtility.RectangleContainsScreenPoint(TouchArea, touch.position))
            {
                Debug.Log("inside");
                switch (touch.phase)
                {
                    //if start touching
                    case TouchPhase.Began:
                        SwiftRight = false;
                        SwiftLeft = false;
                        startPos = touch.position;
                        directionChoosen = false;
                        break;
                    case TouchPhase.Moved:
                        CurrentPos = touch.position;
                        //if y or x is great then choos their direction
                        direction = touch.position - startPos;
                        directionChoosen = true;

                        // Direction locks at 10 pixels and the first direction wins for the
                        // gesture; the slide itself waits until changeImage sees more than 20.
                        if (direction.x > 10 && !SwiftLeft)
                        {
                            SwiftRight = true;
                        }

                        if (direction.x < -10 && !SwiftRight)
                        {
                            SwiftLeft = true;
                        }

                        break;
                    // Ended only clears isTouch, so a locked swipe keeps sliding after the finger
                    // lifts.
                    case TouchPhase.Ended:
                        //after touching finished
                        isTouch = false;



                        break;

                }
            }
        }
    }

    public void touchRetangle()
    {
       
    }

}
