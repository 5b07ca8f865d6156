/*
 * Tracks how long the brand screen has had neither isObtania nor isTehran set, and lets Exit quit
 * the application only once that time reaches counter. disableObtania needs number set first by
 * BrandObtaniaNumber (1) or BrandTehranNumber (2); it then clears that one selection and turns the
 * brand and menu states back on.
 */
using UnityEngine;

public class ExitAndBack : MonoBehaviour {
    public ObtaniaCategoruButtomPosition obtania;
    public TehranButtomPosition tehran;
    public BrandButtomPosition brand;
    public MenuButtomPosition menu;
    public int number;
    public float timer;
    public float counter;
    public bool CanQuite;
    void Update()
    {
        if(!brand.isObtania && !brand.isTehran)
        {
            timer += 1*Time.deltaTime;
        }
      
        if(brand.isObtania)
        {
            timer = 0;
        }

        if(brand.isTehran)
        {
            timer = 0;
        }

        // With counter at 2, quitting is allowed two seconds after both flags drop; any frame with
        // either flag set zeroes timer and blocks Exit again.
        if(timer >= counter)
        {
            CanQuite = true;
        }
        else
        {
            CanQuite = false;
        }


    }




    public void disableObtania()
    {
        if(number == 1)
        {
            obtania.SelectObtania = false;
            brand.isObtania = false;
            brand.IsBrand = true;
            menu.InMenu = true;
        }
        if (number == 2)
        {
            brand.isTehran = false;
            menu.InMenu = true;
            tehran.SelectTerhan = false;
            brand.IsBrand = true;
        }
    }

    public void BrandObtaniaNumber()
    {
        number = 1;
    }

    public void BrandTehranNumber()
    {
        number = 2;
    }

    public void Exit()
    {
        if (CanQuite)
        {
            Application.Quit();
            Debug.Log("Exited");
        }
    }
}
