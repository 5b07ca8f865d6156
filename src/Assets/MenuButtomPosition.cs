/*
 * Slides a menu panel and its buttons between an open layout and an off-screen layout, easing each
 * RectTransform toward a target computed from the current screen size every frame. InMenu picks
 * the layout, and ShowDetail clears it when a brand is chosen. Because targets are recomputed
 * every frame, a change in screen size moves the elements too.
 */
using UnityEngine;

public class MenuButtomPosition : MonoBehaviour {

    public RectTransform BgImage;
    [Space]
    public RectTransform exit;
    [Space]
    public RectTransform Panel;
    public RectTransform Category;
    public RectTransform Newewst;
    public RectTransform Store;
    public RectTransform ContactUs;
    public RectTransform Updates;
    public RectTransform Developers;
 
    [Space]
    public int ScreenSplitNumber;
    [Space]
    public bool InMenu;


    /// <summary>
    /// Multiplied by Time.deltaTime to give the Lerp fraction; for example, speed 5 at 60 fps moves
    /// each element about 8% of its remaining distance per frame, so larger values settle faster.
    /// </summary>
    public float speed;

    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (InMenu)
        {
            // The exit button is placed directly each frame instead of easing like the rest.
            exit.position = new Vector2(Screen.width / 3, 0);
            BgImage.position = Vector2.Lerp(BgImage.position, new Vector2(Screen.height / 6, Screen.height / 2), speed * Time.deltaTime);
            Panel.position = Vector2.Lerp(Panel.position, new Vector2(0, Screen.height / 2), speed * Time.deltaTime);
            Category.position = Vector2.Lerp(Category.position, new Vector2(0, Screen.height), speed * Time.deltaTime);
            // Buttons stack downward in sixths of screen height; on a 1200-pixel-high screen
            // Category sits at y 1200, Newewst at 1000, Store at 800, Updates at 600 and
            // Developers at 400.
            Newewst.position = Vector2.Lerp(Newewst.position, new Vector2(0, (Screen.height / 6) * 5), speed * Time.deltaTime);
            Store.position = Vector2.Lerp(Store.position, new Vector2(0, (Screen.height / 6) * 4), speed * Time.deltaTime);
            Updates.position = Vector2.Lerp(Updates.position, new Vector2(0, (Screen.height / 6) * 3), speed * Time.deltaTime);
            Developers.position = Vector2.Lerp(Developers.position, new Vector2(0, (Screen.height / 6) * 2), speed * Time.deltaTime);
        
        }
      if(InMenu==false)
       {


          BgImage.position = Vector2.Lerp(BgImage.position, new Vector2(0, Screen.height / 2f), speed * Time.deltaTime);
          // Only the closed layout resizes the background, to twice the screen width and ten
          // twelfths of the height; the open layout keeps whatever size it has.
          BgImage.sizeDelta = new Vector2(Screen.width*2, (Screen.height/12)*10);
          // Closed targets sit at x = -3 sixths of screen height, so a 1200-pixel-high screen
          // pushes them to x = -600.
          Panel.position = Vector2.Lerp(Panel.position, new Vector2(Screen.height / 6f * -3f, Screen.height / 2f), speed * Time.deltaTime);
          Category.position = Vector2.Lerp(Category.position, new Vector2((Screen.height/6)*-3, (Screen.height /6)* 6), speed * Time.deltaTime);

          Newewst.position = Vector2.Lerp(Newewst.position, new Vector2( Screen.height/6*-3,(Screen.height / 6) * 5), speed * Time.deltaTime);
         Store.position = Vector2.Lerp(Store.position, new Vector2(( Screen.height / 6) * -3, (Screen.height / 6) * 4), speed * Time.deltaTime);
          Updates.position = Vector2.Lerp(Updates.position, new Vector2((Screen.height /6) * -3, (Screen.height / 6) * 3), speed * Time.deltaTime);
          Developers.position = Vector2.Lerp(Developers.position, new Vector2((Screen.height/6) * -3, (Screen.height / 6) * 2), speed * Time.deltaTime);
        }
	}
}
