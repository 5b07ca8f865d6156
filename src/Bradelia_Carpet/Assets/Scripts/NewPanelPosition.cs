/*
 * Slides groups of UI elements between on-screen and off-screen targets every frame, choosing the
 * targets from five public flags: news, store, contact-us, update and developer. Donewss and each
 * Do* method raise one flag and lower the other four, and they also clear the isObtania, isTehran
 * and IsBrand flags on the linked brand component, so callers switch sections by calling one of
 * them rather than by setting flags. Update reads the flags and eases each RectTransform toward
 * its target, so a switch plays out over the following frames. Targets are recomputed from Screen
 * size each frame, so they follow resolution changes.
 */
using UnityEngine;

public class NewPanelPosition : MonoBehaviour
{


    public float _height;
    public float _Width;
    /// <summary>
    /// Refreshed in Update as height divided by width, e.g. 1920 / 1080 ≈ 1.78 on a 1080x1920
    /// portrait screen.
    /// </summary>
    public float aspect;


    [Space]

    public BrandButtomPosition brand;

    [Space]

    public bool IsNews;
    public RectTransform Panel_01;
    public RectTransform Panel_02;
    public RectTransform Panel_03;


    [Space]
    public bool IsStore;
    public RectTransform StorePanel;

    [Space]
    public bool IsContactUs;
    public RectTransform ContactUsPanel;

    [Space]
    public bool IsUpdate;
    public RectTransform googleLogo;
    public RectTransform appleLogo;

    [Space]
    public bool IsDeveloper;
    public RectTransform Quad_Logo;
    public RectTransform Instagram_Logo;
    public RectTransform Telegram_Logo;
    public RectTransform WebSite_Logo;
    public RectTransform Email_Logo;
    public RectTransform Number_Logo;
    public RectTransform Dev_Bg;


    /// <summary>
    /// Both branches of every if write all of their RectTransforms, so each RectTransform field
    /// must be assigned, or the first access throws NullReferenceException.
    /// </summary>
    void Update()
    {

        _Width = Screen.width;
        _height = Screen.height;



        aspect = _height / _Width;


        // Used as the Lerp factor per second: at 60 fps, t ≈ 7 / 60 ≈ 0.117, so each frame closes
        // about 12% of the remaining gap. If a frame takes longer than 1/7 s, Lerp clamps t to 1
        // and the element jumps straight to its target.
        float performance = 7f;



        if (IsDeveloper == true)
        {
            // Targets use integer division on Screen sizes: at height 1920, Screen.height / 7 * 6
            // is 274 * 6 = 1644, not 1645.7, so rows land on whole multiples of height / 7.
            Quad_Logo.position = Vector2.Lerp(Quad_Logo.position ,new Vector2(Screen.width / 3, Screen.height/7*6) , performance * Time.deltaTime);
            Instagram_Logo.position = Vector2.Lerp(Instagram_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 4), performance * Time.deltaTime);
            Telegram_Logo.position = Vector2.Lerp(Telegram_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 4), performance * Time.deltaTime);
            WebSite_Logo.position = Vector2.Lerp(WebSite_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 2), performance * Time.deltaTime);
            Email_Logo.position = Vector2.Lerp(Email_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 2), performance * Time.deltaTime);
            Number_Logo.position = Vector2.Lerp(Number_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7), performance * Time.deltaTime);
            Dev_Bg.position = Vector2.Lerp(Dev_Bg.position, new Vector2(Screen.width / 3, Screen.height), performance * Time.deltaTime);
        }
        else
        {
            // Hidden targets use height / 7 * 12, about 1.7 screen heights. Dev_Bg instead keeps
            // full height and moves to width / 3 * 7, about 2.3 widths along x.
            Quad_Logo.position = Vector2.Lerp(Quad_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 12), performance * Time.deltaTime);
            Instagram_Logo.position = Vector2.Lerp(Instagram_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 12), performance * Time.deltaTime);
            Telegram_Logo.position = Vector2.Lerp(Telegram_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 12), performance * Time.deltaTime);
            WebSite_Logo.position = Vector2.Lerp(WebSite_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 12), performance * Time.deltaTime);
            Email_Logo.position = Vector2.Lerp(Email_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 12), performance * Time.deltaTime);
            Number_Logo.position = Vector2.Lerp(Number_Logo.position, new Vector2(Screen.width / 3, Screen.height / 7 * 12), performance * Time.deltaTime);
            Dev_Bg.position = Vector2.Lerp(Dev_Bg.position, new Vector2(Screen.width / 3 * 7, Screen.height), performance * Time.deltaTime);

        }


        // Shown at x = width / 3, with googleLogo at 7/12 and appleLogo at 5/12 of the height. The
        // hidden branch keeps those heights and moves x to width / 3 * 4, past Screen.width.
        if (IsUpdate == true)
        {
            googleLogo.position = Vector2.Lerp(googleLogo.position, new Vector2(Screen.width / 3, Screen.height / 12 * 7), performance * Time.deltaTime);
            appleLogo.position = Vector2.Lerp(appleLogo.position, new Vector2(Screen.width / 3, Screen.height / 12 * 5), performance * Time.deltaTime);
        }
        else
        {
            googleLogo.position = Vector2.Lerp(googleLogo.position, new Vector2(Screen.width / 3 * 4, Screen.height / 12 * 7), performance * Time.deltaTime);
            appleLogo.position = Vector2.Lerp(appleLogo.position, new Vector2(Screen.width / 3 * 4, Screen.height / 12 * 5), performance * Time.deltaTime);
        }


        // The shown and hidden targets differ only in x, width versus 3 * width, so the panel
        // slides horizontally at fixed height.
        if (IsContactUs == true)
        {
            ContactUsPanel.position = Vector2.Lerp(ContactUsPanel.position, new Vector2(Screen.width, Screen.height), performance * Time.deltaTime);
        }
        else
        {
            ContactUsPanel.position = Vector2.Lerp(ContactUsPanel.position, new Vector2(Screen.width * 3, Screen.height), performance * Time.deltaTime);
        }

        // Uses the same shown and hidden target pair as ContactUsPanel.
        if (IsStore == true)
        {
            StorePanel.position = Vector2.Lerp(StorePanel.position, new Vector2(Screen.width, Screen.height), performance * Time.deltaTime);
        }
        else
        {
            StorePanel.position = Vector2.Lerp(StorePanel.position, new Vector2(Screen.width * 3, Screen.height), performance * Time.deltaTime);
        }



        // The Vector2 targets convert to Vector3 with z = 0, so these calls ease z toward 0. The
        // Vector2.Lerp calls above drop z, which sets it to 0 on assignment.
        if (IsNews == true)
        {
            Panel_01.position = Vector3.Lerp(Panel_01.position, new Vector2(Screen.width / 3, Screen.height), performance * Time.deltaTime);
            Panel_02.position = Vector3.Lerp(Panel_02.position, new Vector2(Screen.width / 3, Screen.height / 3 * 2), performance * Time.deltaTime);
            Panel_03.position = Vector3.Lerp(Panel_03.position, new Vector2(Screen.width / 3, Screen.height / 3), performance * Time.deltaTime);

        }
        else
        {
            // Hidden x is width / 3 * 6, about two widths. The heights switch to an eighths grid
            // and are offset down by 40 pixels.
            Panel_01.position = Vector3.Lerp(Panel_01.position, new Vector2(Screen.width / 3 * 6, Screen.height - 40), performance * Time.deltaTime);
            Panel_02.position = Vector3.Lerp(Panel_02.position, new Vector2(Screen.width / 3 * 6, Screen.height / 8 * 6 - 40), performance * Time.deltaTime);
            Panel_03.position = Vector3.Lerp(Panel_03.position, new Vector2(Screen.width / 3 * 6, Screen.height / 8 * 4 - 40), performance * Time.deltaTime);
        }





    }



    /// <summary>
    /// Shows the news panels by raising IsNews and lowering the other four flags, then clearing the
    /// brand's three flags. This needs brand to be assigned.
    /// </summary>
    public void Donewss()
    {
        brand.isObtania = false;
        brand.isTehran = false;
        brand.IsBrand = false;

        IsStore = false;

        IsNews = true;
        IsContactUs = false;
        IsUpdate = false;


        IsDeveloper = false;
    }



    /// <summary>
    /// Lowers all five flags, so every group eases off-screen. Unlike the other switch methods, it
    /// leaves the brand flags untouched.
    /// </summary>
    public void falseNews()
    {
        IsStore = false;
        IsNews = false;
        IsContactUs = false;
        IsDeveloper = false;
        IsUpdate = false;
    }






    /// <summary>
    /// Raises only IsStore, after clearing the other four flags and the brand flags.
    /// </summary>
    public void DoStore()
    {
        IsDeveloper = false;
        IsUpdate = false;

        brand.isObtania = false;
        brand.isTehran = false;
        brand.IsBrand = false;

       

        IsNews = false;
        IsContactUs = false;
        IsStore = true;
    }

    /// <summary>
    /// Raises only IsContactUs and clears everything else, including the brand flags.
    /// </summary>
    public void DoContactUs()
    {
        IsUpdate = false;
        brand.isObtania = false;
        brand.isTehran = false;
        brand.IsBrand = false;
   
        IsNews = false;
        IsStore = false;
        IsDeveloper = false;
        IsContactUs = true;
    }


    /// <summary>
    /// Raises only IsUpdate and clears everything else, including the brand flags.
    /// </summary>
    public void DoUpdate()
    {
        IsDeveloper = false;
        IsUpdate = true;
        brand.isObtania = false;
        brand.isTehran = false;
        brand.IsBrand = false;

        IsNews = false;
        IsStore = false;
        IsContactUs = false;
    }



    /// <summary>
    /// Raises only IsDeveloper and clears everything else, including the brand flags.
    /// </summary>
    public void DoDev()
    {
        IsUpdate = false;


        brand.isObtania = false;
        brand.isTehran = false;
        brand.IsBrand = false;

        IsNews = false;
        IsStore = false;
        IsContactUs = false;
        IsDeveloper = true;
    }

   


   


}
