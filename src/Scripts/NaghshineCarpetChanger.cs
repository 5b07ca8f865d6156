/*
 * Shows one of 27 carpets: Update draws texture[number] into the carpets image every frame, and
 * each changenumberNN handler sets number to NN and swaps the esmefarsh caption to esmefarshha[NN]
 * at the same moment. The other three images are reassigned fixed textures each frame, so anything
 * else writing to them is overwritten on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;

public class NaghshineCarpetChanger : MonoBehaviour
{
    public RawImage carpets;
    /// <summary>
    /// Indexed by number each frame; it must have an entry for every index a handler can set, 0 to
    /// 26, or Update throws.
    /// </summary>
    public Texture[] texture;
    /// <summary>
    /// Defaults to 0, matching the caption Start shows; an out-of-range value set from outside
    /// makes every Update throw.
    /// </summary>
    public int number;
    public RawImage esmefarsh;
    public RawImage esmekalekshen;
    public RawImage shoneh;
    public RawImage tarakom;
    /// <summary>
    /// Parallel to texture: caption NN belongs with picture NN, so both arrays need the same order
    /// and at least 27 entries.
    /// </summary>
    public Texture[] esmefarshha;
    public Texture esmekalk;
    public Texture tarakomneveshte;
    public Texture shonehneeshte;
    void Start()
    {
        // Sets only the caption; the picture for index 0 appears on the first Update because
        // number starts at 0.
        esmefarsh.texture = esmefarshha[0];
        }
    void Update () {
        tarakom.texture = tarakomneveshte;
        shoneh.texture = shonehneeshte;
        // A handler's change to number shows here on the next frame, while its caption change is
        // immediate.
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
    public void changenumber08()
    {
        esmefarsh.texture = esmefarshha[8];
        number = 8;
    }
    public void changenumber09()
    {
        esmefarsh.texture = esmefarshha[9];
        number = 9;
    }
    public void changenumber10()
    {
        esmefarsh.texture = esmefarshha[10];
        number = 10;
    }
    public void changenumber11()
    {
        esmefarsh.texture = esmefarshha[11];
        number = 11;
    }
    public void changenumber12()
    {
        esmefarsh.texture = esmefarshha[12];
        number = 12;
    }
    public void changenumber13()
    {
        esmefarsh.texture = esmefarshha[13];
        number = 13;
    }
    public void changenumber14()
    {
        esmefarsh.texture = esmefarshha[14];
        number = 14;
    }
    public void changenumber15()
    {
        esmefarsh.texture = esmefarshha[15];
        number = 15;
    }
    public void changenumber16()
    {
        esmefarsh.texture = esmefarshha[16];
        number = 16;
    }
    public void changenumber17()
    {
        esmefarsh.texture = esmefarshha[17];
        number = 17;
    }
    public void changenumber18()
    {
        esmefarsh.texture = esmefarshha[18];
        number = 18;
    }
    public void changenumber19()
    {
        esmefarsh.texture = esmefarshha[19];
        number = 19;
    }
    public void changenumber20()
    {
        esmefarsh.texture = esmefarshha[20];
        number = 20;
    }
    public void changenumber21()
    {
        esmefarsh.texture = esmefarshha[21];
        number = 21;
    }
    public void changenumber22()
    {
        esmefarsh.texture = esmefarshha[22];
        number = 22;
    }
    public void changenumber23()
    {
        esmefarsh.texture = esmefarshha[23];
        number = 23;
    }
    public void changenumber24()
    {
        esmefarsh.texture = esmefarshha[24];
        number = 24;
    }
    public void changenumber25()
    {
        esmefarsh.texture = esmefarshha[25];
        number = 25;
    }
    /// <summary>
    /// Highest index used; esmefarshha[26] and texture[26] must both exist.
    /// </summary>
    public void changenumber26()
    {
        esmefarsh.texture = esmefarshha[26];
        number = 26;
    }
}
