/*
 * Button handlers that switch between three brand views by setting exactly one flag on
 * BrandButtomPosition. Picking Obtania or Tehran also closes the menu.
 */
using UnityEngine;

public class ShowDetail : MonoBehaviour {


    public BrandButtomPosition brand;
    public MenuButtomPosition menu;
    
	void Start () {
	   
	}
    //brand call function
     public void DoBrand()
    {
        brand.IsBrand=true;
        brand.isObtania = false;
        brand.isTehran = false;
    }
    public void SelectObtania()
    {
        menu.InMenu = false;
        brand.isObtania = true;
        brand.IsBrand = false;
        brand.isTehran = false;
    }
    
    //select tehran
    public void SelectTehran()
    {
        menu.InMenu = false;
        brand.isObtania = false;
        brand.IsBrand = false;
        brand.isTehran= true;   
    }
}
