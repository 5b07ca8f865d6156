/*
 * Switches between eight carpet textures. A changenumber method picks the index and updates
 * esmefarsh immediately. Update applies texture[number] to carpets and reapplies the three fixed
 * textures on every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pars2CarpetChanger : MonoBehaviour {

    public RawImage carpets;
    public Texture[] texture;
    /// <summary>
    /// Read on each frame as an index into texture, so it must lie between 0 and texture.Length
    /// minus 1; changenumber07 needs at least eight entries.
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
	// Use this for initialization
	void Start () {
        esmefarsh.texture = esmefarshha[0];

    }
	
	// Update is called once per frame
	void Update () {

        tarakom.texture = tarakomneveshte;
        shoneh.texture = shonehneeshte;
        // Applied on every frame, so the carpet changes on the Update after a selector call rather
        // than inside the call.
        carpets.texture = texture[number];
        esmekalekshen.texture = esmekalk;

    }

    public void changenumber00()
    {
        number = 0;
        esmefarsh.texture = esmefarshha[0];
    }
    public void changenumber01()
    {
        esmefarsh.texture = esmefarshha[1];
        number = 1;
    }
    public void changenumber02()
    {
        esmefarsh.texture = esmefarshha[2];
        number = 2;
    }
    public void changenumber03()
    {
        esmefarsh.texture = esmefarshha[3];
        number = 3;
    }
    public void changenumber04()
    {
        esmefarsh.texture = esmefarshha[4];
        number = 4;
    }
    public void changenumber05()
    {
        esmefarsh.texture = esmefarshha[5];
        number = 5;
    }
    public void changenumber06()
    {
        esmefarsh.texture = esmefarshha[6];
        number = 6;
    }
    public void changenumber07()
    {
        esmefarsh.texture = esmefarshha[7];
        number = 7;
    }

}
