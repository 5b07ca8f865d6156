/*
 * Shows texture[number] on carpets and the caption esmefarshha[number] on esmefarsh, and holds
 * three other RawImages on fixed textures. Each changenumber method sets number and the caption
 * together, and Update applies the main image on its next run. Start shows caption 0 only.
 */
using UnityEngine;
using UnityEngine.UI;

public class ZarinCarpetChanger : MonoBehaviour
{
    public RawImage carpets;
    public Texture[] texture;
    /// <summary>
    /// Update reads this every frame, so a value outside texture throws each frame. The methods set
    /// 0 to 4, so both arrays need at least 5 entries.
    /// </summary>
    public int number;

    public RawImage esmefarsh;
    public RawImage esmekalekshen;
    public RawImage shoneh;
    public RawImage tarakom;

    public Texture[] esmefarshha;
    public Texture esmekalk;
    public Texture tarakomneveshte;
    public Texture shonehneeshte;
    // Start is called before the first frame update
    void Start()
    {
        this.esmefarsh.texture = esmefarshha[0];
    }

    // Update is called once per frame
    void Update()
    {
        // These are reassigned every frame, so changes made elsewhere do not last.
        this.tarakom.texture = tarakomneveshte;
        this.shoneh.texture = shonehneeshte;
        this.carpets.texture = texture[number];
        this.esmekalekshen.texture = esmekalk;
    }

    public void changenumber00()
    {
        number = 0;
        this.esmefarsh.texture = esmefarshha[0];
    }
    public void changenumber01()
    {
        this.esmefarsh.texture = esmefarshha[1];
        number = 1;


    }
    public void changenumber02()
    {
        this.esmefarsh.texture = esmefarshha[2];
        number = 2;


    }
    public void changenumber03()
    {
        this.esmefarsh.texture = esmefarshha[3];
        number = 3;

    }
    public void changenumber04()
    {
        this.esmefarsh.texture = esmefarshha[4];
        number = 4;


    }

}
