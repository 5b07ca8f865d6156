/*
 * Slides two RectTransforms toward screen positions chosen by three flags, easing each frame with
 * Vector2.Lerp so they move fast at first and slow down near the target. IsBrand stacks both in a
 * column at two thirds of the width. Clearing it sends them to about twice the width. isObtania or
 * isTehran centres one of them horizontally.
 */
using UnityEngine;

public class BrandButtomPosition : MonoBehaviour
{

    public RectTransform Obtania;
    public RectTransform Tehran;
    public RectTransform ObtaniaCircleAnimation;
    public RectTransform TehranCircleAnimation;
    public bool IsBrand;
    public float speed;
    public bool isObtania;
    public bool isTehran;
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

        if (IsBrand && !isObtania)
        {
            // Integer division comes first: on a 1080x1920 screen the targets are (720, 640) and
            // (720, 1280). If speed*deltaTime reaches 1, Lerp clamps and the item snaps to its
            // target.
            Obtania.position = Vector2.Lerp(Obtania.position, new Vector2(Screen.width / 3 * 2, Screen.height / 6 * 2),speed * Time.deltaTime);
            Tehran.position = Vector2.Lerp(Tehran.position, new Vector2(Screen.width / 3 * 2, Screen.height / 6 * 4), speed * Time.deltaTime);
        }
        if (!IsBrand && !isObtania)
        {
            Obtania.position = Vector2.Lerp(Obtania.position, new Vector2(Screen.width / 3 * 6, Screen.height / 6 * 2), speed * Time.deltaTime);
        }
        if (!isTehran && !IsBrand)
        {
            Tehran.position = Vector2.Lerp(Tehran.position, new Vector2(Screen.width / 3 * 6, Screen.height / 6 * 4), speed * Time.deltaTime);
        }

        if(isObtania)
        {
            Obtania.position = Vector2.Lerp(Obtania.position, new Vector2(Screen.width / 2, Screen.height / 12 * 3), speed * Time.deltaTime);
        }
        if(isTehran)
        {
            Obtania.position = Vector2.Lerp(Obtania.position, new Vector2(Screen.width / 2*4, Screen.height / 12 * 3), speed * Time.deltaTime);
            Tehran.position = Vector2.Lerp(Tehran.position, new Vector2(Screen.width / 2, Screen.height / 12 * 3), speed * Time.deltaTime);
        }
    }
}
