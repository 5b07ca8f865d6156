/*
 * Slides groups of UI RectTransforms into and out of view according to a selected group number,
 * and can size them all to a common square. Each frame, Update compares Number with the fixed ids
 * 1 to 8. The group whose id matches is eased toward rows inside the screen height, and every
 * other group is eased toward rows at 15/12 or 16/12 of Screen.height, beyond the screen's height.
 * Number is the only input: doback clears it to 0, which matches no group. SizeDokme is a separate
 * call that changes sizes but not positions.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectColection : MonoBehaviour
{
	/// <summary>
	/// Id of the group to bring into view; 0, or any value outside 1 to 8, brings none. Update
	/// reads it every frame, so a change takes effect on the next frame with no further call.
	/// </summary>
	public int Number;
	/// <summary>
	/// Each frame the lerp factor is speed * Time.deltaTime. With speed 5 and a deltaTime of 0.02,
	/// an element covers 10% of its remaining distance per frame, so it slows as it nears the
	/// target. Vector2.Lerp clamps the factor to 1, so a large speed or a long frame jumps straight
	/// to the target, and 0 stops all motion.
	/// </summary>
	public float speed;
	[Space]
	public RectTransform Weldenor;
	/// <summary>
	/// Update reads all of these every frame, so each must be assigned or the access throws there.
	/// </summary>
	public RectTransform
		MetalGelim,
		Baby,
		Golestan,
		Paradise,
		Pazirik,
		Sadaf,
		Silver,
		mahor,
		mod,
		Modern,
		Patineh,
		Zarin,
		Pars1,
		Pars2,
		Hailbalk1,
		Oranos,
		RizMahi,
		Sheyda,
		Kerman,
		Naghshine,
		Tandis,
		Victoria,
		Afsaneh,
		Haibalk2,
		Iran;

	/// <summary>
	/// Selects no group, so on the following frames every group drifts back to its row beyond the
	/// screen's height.
	/// </summary>
	public void doback ()
	{
		Number = 0;
	}
    /// <summary>
    /// Gives each listed element a square side of a quarter of the screen width in integer pixels.
    /// A 1080-wide screen gives 270 x 270, and 1082 also gives 270 because the division truncates.
    /// Screen.width is read only when this is called, so a later resolution change needs another
    /// call.
    /// </summary>
    public void SizeDokme ()
    {
		Weldenor.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		MetalGelim.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Baby.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Golestan.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Paradise.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Pazirik.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Sadaf.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Silver.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		mahor.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		mod.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Modern.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Patineh.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Zarin.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Pars1.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Pars2.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Hailbalk1.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Oranos.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Kerman.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Naghshine.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Tandis.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Victoria.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Afsaneh.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Haibalk2.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
		Iran.sizeDelta = new Vector2(Screen.width / 4, Screen.width / 4);
	}
	/// <summary>
	/// For a Number of 1 to 8, exactly one region takes its first branch and the other seven take
	/// their else branch. Targets are recomputed from Screen every frame. Screen.height / 12 is
	/// integer division done before the multiply, so with a height of 1000 the rows sit at 83 * 6 =
	/// 498 and 83 * 15 = 1245, not 500 and 1250. The columns are x = 10, Screen.width / 3 and
	/// Screen.width / 3 * 2, which are 10, 360 and 720 on a 1080-wide screen.
	/// </summary>
	void Update ()
	{
		#region 1
		if (Number == 1)
		{
			// The Vector2 target is written into the Vector3 position, so z becomes 0.
			Weldenor.position = Vector2.Lerp (Weldenor.position, new Vector2 (10, Screen.height / 12 * 6), speed * Time.deltaTime);
			MetalGelim.position = Vector2.Lerp (MetalGelim.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 6), speed * Time.deltaTime);
		}
		else
		{
			// Away, the pair keeps its columns and only changes row, so it slides vertically.
			Weldenor.position = Vector2.Lerp (Weldenor.position, new Vector2 (10, Screen.height / 12 * 15), speed * Time.deltaTime);
			MetalGelim.position = Vector2.Lerp (MetalGelim.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 15), speed * Time.deltaTime);
		}
		#endregion
		#region 2
		// Group 2 fills a 3 x 2 grid: the first three elements at 7/12 of the height and the last
		// three at 5/12.
		if (Number == 2)
		{
			Baby.position = Vector2.Lerp (Baby.position, new Vector2 (10, Screen.height / 12 * 7), speed * Time.deltaTime);
		    	Golestan.position = Vector2.Lerp (Golestan.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 7), speed * Time.deltaTime);
		    	Paradise.position = Vector2.Lerp (Paradise.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 7), speed * Time.deltaTime);
		    	Pazirik.position = Vector2.Lerp (Pazirik.position, new Vector2 (10, Screen.height / 12 * 5), speed * Time.deltaTime);
		    	Sadaf.position = Vector2.Lerp (Sadaf.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 5), speed * Time.deltaTime);
		    	Silver.position = Vector2.Lerp (Silver.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 5), speed * Time.deltaTime);
		}
		else
		{
			// Away, all six share the 16/12 row, so the two rows merge out of view and separate
			// again on the way in.
			Baby.position = Vector2.Lerp (Baby.position, new Vector2 (10, Screen.height / 12 * 16), speed * Time.deltaTime);
			Golestan.position = Vector2.Lerp (Golestan.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 16), speed * Time.deltaTime);
			Paradise.position = Vector2.Lerp (Paradise.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 16), speed * Time.deltaTime);
			Pazirik.position = Vector2.Lerp (Pazirik.position, new Vector2 (10, Screen.height / 12 * 16), speed * Time.deltaTime);
			Sadaf.position = Vector2.Lerp (Sadaf.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 16), speed * Time.deltaTime);
			Silver.position = Vector2.Lerp (Silver.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 16), speed * Time.deltaTime);
		}
		#endregion
		#region 3
		// Groups 3, 5 and 6 repeat group 1's pattern on their own pairs: the first two columns of
		// the 6/12 row when selected, and the 15/12 row when away. Group 4 adds the third column.
		if (Number == 3)
		{
			mahor.position = Vector2.Lerp (mahor.position, new Vector2 (10, Screen.height / 12 * 6), speed * Time.deltaTime);
		    	mod.position = Vector2.Lerp (mod.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 6), speed * Time.deltaTime);
		}
		else
		{
			mahor.position = Vector2.Lerp (mahor.position, new Vector2 (10, Screen.height / 12 * 15), speed * Time.deltaTime);
			mod.position = Vector2.Lerp (mod.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 15), speed * Time.deltaTime);
		}
		#endregion
		#region 4
		if (Number == 4)
		{
			Modern.position = Vector2.Lerp (Modern.position, new Vector2 (10, Screen.height / 12 * 6), speed * Time.deltaTime);
		    	Patineh.position = Vector2.Lerp (Patineh.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 6), speed * Time.deltaTime);
		    	Zarin.position = Vector2.Lerp (Zarin.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 6), speed * Time.deltaTime);
		}
		else
		{
			Modern.position = Vector2.Lerp (Modern.position, new Vector2 (10, Screen.height / 12 * 15), speed * Time.deltaTime);
			Patineh.position = Vector2.Lerp (Patineh.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 15), speed * Time.deltaTime);
			Zarin.position = Vector2.Lerp (Zarin.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 15), speed * Time.deltaTime);
		}
		#endregion
		#region 5
		if (Number == 5)
		{
			Pars1.position = Vector2.Lerp (Pars1.position, new Vector2 (10, Screen.height / 12 * 6), speed * Time.deltaTime);
		    	Pars2.position = Vector2.Lerp (Pars2.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 6), speed * Time.deltaTime);
		}
		else
		{
			Pars1.position = Vector2.Lerp (Pars1.position, new Vector2 (10, Screen.height / 12 * 15), speed * Time.deltaTime);
			Pars2.position = Vector2.Lerp (Pars2.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 15), speed * Time.deltaTime);
		}
		#endregion
		#region 6
		if (Number == 6)
		{
			Hailbalk1.position = Vector2.Lerp (Hailbalk1.position, new Vector2 (10, Screen.height / 12 * 6), speed * Time.deltaTime);
		    	Oranos.position = Vector2.Lerp (Oranos.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 6), speed * Time.deltaTime);
		}
		else
		{
			Hailbalk1.position = Vector2.Lerp (Hailbalk1.position, new Vector2 (10, Screen.height / 12 * 15), speed * Time.deltaTime);
			Oranos.position = Vector2.Lerp (Oranos.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 15), speed * Time.deltaTime);
		}
		#endregion
		#region 7
		if (Number == 7)
		{
			// Group 7's three elements take the 8/12 row, listed here in column order third,
			// first, second.
			Kerman.position = Vector2.Lerp (Kerman.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 8), speed * Time.deltaTime);
		    Naghshine.position = Vector2.Lerp (Naghshine.position, new Vector2 (10, Screen.height / 12 * 8), speed * Time.deltaTime);
			Tandis.position = Vector2.Lerp (Tandis.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 8), speed * Time.deltaTime);
		}
		else
		{
			RizMahi.position = Vector2.Lerp (RizMahi.position, new Vector2 (10, Screen.height / 12 * 16), speed * Time.deltaTime);
			Sheyda.position = Vector2.Lerp (Sheyda.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 16), speed * Time.deltaTime);
			Kerman.position = Vector2.Lerp (Kerman.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 16), speed * Time.deltaTime);
		    Naghshine.position = Vector2.Lerp (Naghshine.position, new Vector2 (10, Screen.height / 12 * 16), speed * Time.deltaTime);
			Tandis.position = Vector2.Lerp (Tandis.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 16), speed * Time.deltaTime);
		}
		#endregion
		#region 8
		if (Number == 8)
		{
			// Group 8 uses two rows: three elements across the 8/12 row and Victoria at 6/12 in
			// the third column.
			Afsaneh.position = Vector2.Lerp (Afsaneh.position, new Vector2 (10, Screen.height / 12 * 8), speed * Time.deltaTime);
		    	Haibalk2.position = Vector2.Lerp (Haibalk2.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 8), speed * Time.deltaTime);
			Iran.position = Vector2.Lerp (Iran.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 8), speed * Time.deltaTime);
			Victoria.position = Vector2.Lerp (Victoria.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 6), speed * Time.deltaTime);
		}
		else
		{
			Afsaneh.position = Vector2.Lerp (Afsaneh.position, new Vector2 (10, Screen.height / 12 * 16), speed * Time.deltaTime);
			Haibalk2.position = Vector2.Lerp (Haibalk2.position, new Vector2 (Screen.width / 3, Screen.height / 12 * 16), speed * Time.deltaTime);
			// Away, Iran and Victoria share the same target, in the third column of the 16/12 row.
			Iran.position = Vector2.Lerp (Iran.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 16), speed * Time.deltaTime);
			Victoria.position = Vector2.Lerp (Victoria.position, new Vector2 (Screen.width / 3 * 2, Screen.height / 12 * 16), speed * Time.deltaTime);
		}
		#endregion
	}
}
