/*
 * Shows one texture from the texture array in a RawImage, chosen by number, which the twelve
 * changenumber methods set to a value from 0 to 11.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeldenorCarpetChanger : MonoBehaviour
{
	public RawImage carpets;
	public Texture[] texture;
	public int number;

	void Start ()
	{

	}
	void Update ()
	{
		// This is reassigned every frame, so number must stay below texture's length or this line
		// throws on each Update.
		carpets.texture = texture[number];
	}
	public void changenumber00 ()
	{
		number = 0;
	}
	public void changenumber01 ()
	{
		number = 1;
	}
	public void changenumber02 ()
	{
		number = 2;
	}
	public void changenumber03 ()
	{
		number = 3;
	}
	public void changenumber04 ()
	{
		number = 4;
	}
	public void changenumber05 ()
	{
		number = 5;
	}
	public void changenumber06 ()
	{
		number = 6;
	}
	public void changenumber07 ()
	{
		number = 7;
	}
	public void changenumber08 ()
	{
		number = 8;
	}
	public void changenumber09 ()
	{
		number = 9;
	}
	public void changenumber10 ()
	{
		number = 10;
	}
	public void changenumber11 ()
	{
		number = 11;
	}
}
