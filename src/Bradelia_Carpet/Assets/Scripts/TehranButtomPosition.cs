/*
 * Eases three RectTransforms into a row near the top of the screen once SelectTerhan is true.
 * doObtania sets that flag and also clears the linked menu's InMenu flag. While the flag is false,
 * the elements move toward targets above the screen, each shifted one column to the right.
 */
using UnityEngine;

public class TehranButtomPosition : MonoBehaviour
{



    public RectTransform _700;

    public RectTransform _1200;

    public RectTransform _Gelim;

   





    [Space]
    public bool SelectTerhan;





    public float speed;



    public MenuButtomPosition menu;
   


    public BrandButtomPosition brand;

    public void doObtania()
    {
        SelectTerhan = true;
      
        menu.InMenu = false;
    }



    void Update()
    {
        if (SelectTerhan == true)
        {
            _700.position = Vector2.Lerp(_700.position , new Vector2(10, Screen.height / 12 * 11) , speed * Time.deltaTime);
            _1200.position = Vector2.Lerp(_1200.position, new Vector2((Screen.width / 3), Screen.height / 12 * 11), speed * Time.deltaTime);
            _Gelim.position = Vector2.Lerp(_Gelim.position, new Vector2((Screen.width / 3)*2, Screen.height / 12 * 11), speed * Time.deltaTime);

         
        }
        else {
            // The hidden height, height / 12 * 16, is about 1.33 screen heights, e.g. 1440 at
            // height 1080. Each x moves one step of width / 3 to the right of its shown column.
            _700.position = Vector2.Lerp(_700.position, new Vector2(Screen.width / 3, Screen.height / 12 * 16), speed * Time.deltaTime);
            _1200.position = Vector2.Lerp(_1200.position, new Vector2((Screen.width / 3)*2, Screen.height / 12 * 16), speed * Time.deltaTime);
            _Gelim.position = Vector2.Lerp(_Gelim.position, new Vector2((Screen.width / 3)*3, Screen.height / 12 * 16), speed * Time.deltaTime);
        }
    }
}
