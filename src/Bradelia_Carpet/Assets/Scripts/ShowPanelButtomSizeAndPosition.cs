/*
 * Lays out a detail screen from the current Screen size every frame, assigning sizes and positions
 * directly rather than easing them. It places the Carpet square, a full-screen Panel, the
 * CarpetDetail band, a back button below it, and seven slideshow slots that fill the space left
 * underneath.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ShowPanelButtomSizeAndPosition : MonoBehaviour
{



    public RectTransform Panel;

    
   

    public RectTransform Carpet;
    public RectTransform CarpetDetail;
    public RectTransform BackBut;


    [Space]

    public List<RectTransform> SlideShowPosition;






    
    void Start()
    {
            


    }



    /// <summary>
    /// SlideShowPosition must hold at least seven entries, indexes 0 to 6, or the indexer throws
    /// ArgumentOutOfRangeException every frame.
    /// </summary>
    void Update()
    {


        // The carpet is a square with side height / 2, centred on x at the top edge.
        Carpet.sizeDelta = new Vector2(Screen.height / 2, Screen.height / 2);
        Carpet.position = new Vector2((Screen.width / 2), Screen.height);

        Panel.sizeDelta = new Vector2(Screen.width, Screen.height);
        Panel.position = new Vector2(0, Screen.height);
        
        CarpetDetail.sizeDelta = new Vector2(Screen.width, Screen.height / 12 * 3);
        CarpetDetail.position = new Vector2((Screen.width / 2), (Screen.height / 2));

        BackBut.sizeDelta = new Vector2(Screen.width, Screen.height / 12 );
        // This reads CarpetDetail.sizeDelta.y, which is set above, so it must stay after that
        // assignment. At height 1920, y = 960 - 480 = 480.
        BackBut.position = new Vector2((Screen.width/2), (Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y);


        // Slot height is the lower half of the screen minus the detail band and the back button:
        // at height 1920, 960 - 480 - 160 = 320. Writing H - H / 2 keeps the odd pixel, e.g. 541
        // for height 1081.
        SlideShowPosition[0].sizeDelta = new Vector2(Screen.width,(Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y- BackBut.sizeDelta.y);
        SlideShowPosition[0].position = new Vector2((Screen.width / 2), 0);

        SlideShowPosition[1].sizeDelta = new Vector2(Screen.width, (Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y - BackBut.sizeDelta.y);
        SlideShowPosition[1].position = new Vector2((Screen.width / 2), 0);

        SlideShowPosition[2].sizeDelta = new Vector2(Screen.width, (Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y - BackBut.sizeDelta.y);
        SlideShowPosition[2].position = new Vector2((Screen.width / 2), 0);

        SlideShowPosition[3].sizeDelta = new Vector2(Screen.width, (Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y - BackBut.sizeDelta.y);
        SlideShowPosition[3].position = new Vector2((Screen.width / 2), 0);

        SlideShowPosition[4].sizeDelta = new Vector2(Screen.width, (Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y - BackBut.sizeDelta.y);
        SlideShowPosition[4].position = new Vector2((Screen.width / 2), 0);

        SlideShowPosition[5].sizeDelta = new Vector2(Screen.width, (Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y - BackBut.sizeDelta.y);
        SlideShowPosition[5].position = new Vector2((Screen.width / 2), 0);


        SlideShowPosition[6].sizeDelta = new Vector2(Screen.width, (Screen.height - Screen.height / 2) - CarpetDetail.sizeDelta.y - BackBut.sizeDelta.y);
        SlideShowPosition[6].position = new Vector2((Screen.width / 2), 0);



    }
}
