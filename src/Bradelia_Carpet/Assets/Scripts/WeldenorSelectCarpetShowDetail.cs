/*
 * Updates the labels each frame: it picks esmeFarsh's texture from neveshteha by number.number on
 * the linked WeldenorCarpetChanger, and reassigns three fixed textures to the other labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeldenorSelectCarpetShowDetail : MonoBehaviour
{


    public RectTransform detailBG;

    public RectTransform Detail01;
    public RectTransform Detail02;
    public RectTransform Detail03;
    public RectTransform Detail04;

    public RectTransform Detail001;
    public RectTransform Detail002;
    public RectTransform Detail003;
    public RectTransform Detail004;





    [Space]
    public RawImage shooneh;

    public RawImage tarakom;
    public RawImage kalekshen;
    public RawImage esmeFarsh;


    [Space]
    public Texture[] neveshteha;


    [Space]

    public WeldenorCarpetChanger number;







    void Start()
    {
        
    }


    void Update()
    {


        // Only values 0 to 11 change esmeFarsh. Any other number leaves the previous texture in
        // place.
        if (number.number == 0) { esmeFarsh.texture = neveshteha[0]; }
        if (number.number == 1) { esmeFarsh.texture = neveshteha[1]; }
        if (number.number == 2) { esmeFarsh.texture = neveshteha[2]; }
        if (number.number == 3) { esmeFarsh.texture = neveshteha[3]; }
        if (number.number == 4) { esmeFarsh.texture = neveshteha[4]; }
        if (number.number == 5) { esmeFarsh.texture = neveshteha[5]; }
        if (number.number == 6) { esmeFarsh.texture = neveshteha[6]; }
        if (number.number == 7) { esmeFarsh.texture = neveshteha[7]; }
        if (number.number == 8) { esmeFarsh.texture = neveshteha[8]; }
        if (number.number == 9) { esmeFarsh.texture = neveshteha[9]; }
        if (number.number == 10) { esmeFarsh.texture = neveshteha[10]; }
        if (number.number == 11) { esmeFarsh.texture = neveshteha[11]; }



        // Indexes 12 to 14 are fixed, so neveshteha needs at least 15 entries or this throws
        // IndexOutOfRangeException every frame.
        shooneh.texture = neveshteha[13];
        tarakom.texture = neveshteha[14];
        kalekshen.texture = neveshteha[12];
        
    }
}
