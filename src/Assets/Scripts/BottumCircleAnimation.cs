/*
 * Sizes a fixed set of UI RectTransforms as squares proportional to the current screen width. It
 * does this again every frame from Update, so the sizes follow any change of Screen.width, such as
 * a rotation or a window resize. Three of the inspector-filled lists and Shaneh_Circle use a
 * quarter of the width. Shaneh_Scale and Collection_Names divide the width by the inspector
 * integers ShaneScale and NameScale. Only sizeDelta is written, so positions and anchors set
 * elsewhere are left as they are.
 */
using UnityEngine;
using System.Collections.Generic;

public class BottumCircleAnimation : MonoBehaviour
{

    /// <summary>
    /// Divisor for the Collection_Names side length, applied with integer division. With
    /// Screen.width 1080 and NameScale 5 each side is 216, and with NameScale 7 it is 154 (1080/7
    /// truncated). It must be non-zero, because an int divided by zero throws DivideByZeroException
    /// on every frame.
    /// </summary>
    public int NameScale;
    /// <summary>
    /// Divisor for the Shaneh_Scale side length, used the same way as NameScale. A value of 4 makes
    /// those items the same size as the quarter-width groups. It must be non-zero.
    /// </summary>
    public int ShaneScale;  
    /// <summary>
    /// Must hold at least 25 entries, since indices 0 through 24 are read directly. A shorter list
    /// throws ArgumentOutOfRangeException and stops the rest of the method for that frame. Entries
    /// past index 24 are not resized.
    /// </summary>
    public List<RectTransform> GradiantImage;
    /// <summary>
    /// Has the same 25-entry requirement as GradiantImage and is also sized to a quarter of the
    /// screen width.
    /// </summary>
    public List<RectTransform> LogoImage;
    /// <summary>
    /// Needs at least 25 entries (indices 0 to 24) and is sized by NameScale instead of the fixed
    /// quarter.
    /// </summary>
    public List<RectTransform> Collection_Names;
    /// <summary>
    /// Needs at least 8 entries (indices 0 to 7) and is sized by ShaneScale.
    /// </summary>
    public List<RectTransform> Shaneh_Scale;
    /// <summary>
    /// Needs at least 8 entries (indices 0 to 7) and is sized to a quarter of the screen width.
    /// </summary>
    public List<RectTransform> Shaneh_Circle;

    /// <summary>
    /// Writes a square sizeDelta to every listed RectTransform, taking both width and height from
    /// Screen.width so the squares stay square on any aspect ratio. Screen.width / 4 is integer
    /// division done before the int-to-float conversion, so 1080 gives 270 and 1081 also gives 270.
    /// The groups run in a fixed order. An exception in one group (a null entry, a short list or a
    /// zero divisor) leaves the later groups unchanged for that frame.
    /// </summary>
    private void delbekhah()
    {
        GradiantImage[0].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[1].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[2].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[3].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[4].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[5].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[6].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[7].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[8].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[9].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[10].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[11].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[12].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[13].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[14].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[15].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[16].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[17].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[18].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[19].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[20].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[21].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[22].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[23].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        GradiantImage[24].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);


        // Uses the same quarter-width size as the GradiantImage group, so a logo and a gradient
        // entry with the same index get equal sides.
        LogoImage[0].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[1].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[2].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[3].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[4].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[5].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[6].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[7].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[8].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[9].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[10].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[11].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[12].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[13].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[14].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[15].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[16].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[17].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[18].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[19].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[20].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[21].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[22].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[23].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        LogoImage[24].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);

        // For example, Screen.width 1080 with ShaneScale 6 gives sides of 180. A negative
        // ShaneScale yields a negative sizeDelta.
        Shaneh_Scale[0].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);
        Shaneh_Scale[1].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);
        Shaneh_Scale[2].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);
        Shaneh_Scale[3].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);
        Shaneh_Scale[4].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);
        Shaneh_Scale[5].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);
        Shaneh_Scale[6].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);
        Shaneh_Scale[7].sizeDelta = new Vector2(Screen.width / ShaneScale, Screen.width / ShaneScale);

        Shaneh_Circle[0].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        Shaneh_Circle[1].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        Shaneh_Circle[2].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        Shaneh_Circle[3].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        Shaneh_Circle[4].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        Shaneh_Circle[5].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        Shaneh_Circle[6].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
        Shaneh_Circle[7].sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);

        // Collection_Names is resized last, so any exception in an earlier group skips these 25
        // entries for that frame.
        Collection_Names[0].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[1].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[2].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[3].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[4].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[5].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[6].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[7].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[8].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[9].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[10].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[11].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[12].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[13].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[14].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[15].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[16].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[17].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[18].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[19].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[20].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[21].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[22].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[23].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
        Collection_Names[24].sizeDelta = new Vector2(Screen.width / NameScale, Screen.width / NameScale);
    }

    // Update is called once per frame
    void Update()
    {
        // Called every frame rather than once in Start, so the sizes are recomputed whenever
        // Screen.width or the inspector divisors change at runtime.
        delbekhah();
    }
}
