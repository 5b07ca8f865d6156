/*
 * Slides six RectTransforms into a grid of two rows and three columns while SelectObtania is true,
 * and parks them above the screen otherwise. doObtania is the only shown code that sets the flag.
 * Update eases every element toward its target each frame.
 */
using UnityEngine;

public class ObtaniaCategoruButtomPosition : MonoBehaviour
{


    public RectTransform _315;


    public RectTransform _320;

    public RectTransform _500;

    public RectTransform _700;

    public RectTransform _1000;

    public RectTransform _1200;




    [Space]
    public bool SelectObtania;





    /// <summary>
    /// Lerp factor per second. A value of 0 freezes the elements, and a value at or above 1 /
    /// Time.deltaTime makes them jump to their targets because Lerp clamps t to 1.
    /// </summary>
    public float speed;






    public void doObtania()
    {
        SelectObtania = true;

    }



    void Update()
    {
        if (SelectObtania == true)
        {
            // Rows sit at height / 12 * 11 and height / 12 * 9 using integer division, e.g. 990
            // and 810 at height 1080. Columns start at x = 10, width / 3 and two-thirds of the
            // width.
            _315.position = Vector2.Lerp(_315.position, new Vector2(10, Screen.height / 12 * 11), speed * Time.deltaTime);
            _320.position = Vector2.Lerp(_320.position, new Vector2((Screen.width / 3), Screen.height / 12 * 11), speed * Time.deltaTime);
            _500.position = Vector2.Lerp(_500.position, new Vector2((Screen.width / 3) * 2, Screen.height / 12 * 11), speed * Time.deltaTime);
            _700.position = Vector2.Lerp(_700.position, new Vector2(10, (Screen.height / 12) * 9), speed * Time.deltaTime);
           _1000.position = Vector2.Lerp(_1000.position, new Vector2((Screen.width / 3), (Screen.height / 12) * 9), speed * Time.deltaTime);
            _1200.position = Vector2.Lerp(_1200.position, new Vector2((Screen.width / 3) * 2, (Screen.height / 12) * 9), speed * Time.deltaTime);



        }
        else
        {
            // Hidden targets use height / 9 * 12, e.g. 1440 at height 1080, and keep each column's
            // x.
            _315.position = Vector2.Lerp(_315.position, new Vector2(10, Screen.height / 9 * 12), speed * Time.deltaTime);
            _320.position = Vector2.Lerp(_320.position, new Vector2((Screen.width / 3), Screen.height / 9 * 12), speed * Time.deltaTime);
            _500.position = Vector2.Lerp(_500.position, new Vector2((Screen.width / 3) * 2, Screen.height / 9 * 12), speed * Time.deltaTime);
            _700.position = Vector2.Lerp(_700.position, new Vector2(10, (Screen.height / 9) * 12), speed * Time.deltaTime);
            _1000.position = Vector2.Lerp(_1000.position, new Vector2((Screen.width / 3), (Screen.height / 9) * 12), speed * Time.deltaTime);
            _1200.position = Vector2.Lerp(_1200.position, new Vector2((Screen.width / 3) * 2, (Screen.height / 9) * 12), speed * Time.deltaTime);
        }
    }
}
