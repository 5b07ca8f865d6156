/*
 * Holds a single selected collection index in the public field numberOfCollection. Each of the 28
 * parameterless public methods, Makeit00 through Makeit27, overwrites it with the number in its
 * name, from 0 to 27. Because they take no argument, each can be wired on its own to a UI Button
 * OnClick event in the inspector. Nothing here checks or clamps the value, and when several
 * setters are called in one frame the last one wins.
 */
using UnityEngine;

public class ChangeCollection : MonoBehaviour
{
    /// <summary>
    /// Public and serialized, so its starting value comes from the inspector until one of the
    /// setters runs. No setter reads the previous value.
    /// </summary>
    public int numberOfCollection;

    // Use this for initialization
    void Start()
    {

    }
    public void Makeit00()
    {
        numberOfCollection = 0;
    }
    public void Makeit01()
    {
        numberOfCollection = 1;
    }
    public void Makeit02()
    {
        numberOfCollection = 2;
    }
    public void Makeit03()
    {
        numberOfCollection = 3;
    }
    public void Makeit04()
    {
        numberOfCollection = 4;
    }
    public void Makeit05()
    {
        numberOfCollection = 5;
    }
    public void Makeit06()
    {
        numberOfCollection = 6;
    }
    public void Makeit07()
    {
        numberOfCollection = 7;
    }
    public void Makeit08()
    {
        numberOfCollection = 8;
    }
    public void Makeit09()
    {
        numberOfCollection = 9;
    }
    public void Makeit10()
    {
        numberOfCollection = 10;
    }
    public void Makeit11()
    {
        numberOfCollection = 11;
    }
    public void Makeit12()
    {
        numberOfCollection = 12;
    }
    public void Makeit13()
    {
        numberOfCollection = 13;
    }
    public void Makeit14()
    {
        numberOfCollection = 14;
    }
    public void Makeit15()
    {
        numberOfCollection = 15;
    }
    public void Makeit16()
    {
        numberOfCollection = 16;
    }
    public void Makeit17()
    {
        numberOfCollection = 17;
    }
    public void Makeit18()
    {
        numberOfCollection = 18;
    }
    public void Makeit19()
    {
        numberOfCollection = 19;
    }
    public void Makeit20()
    {
        numberOfCollection = 20;
    }
    public void Makeit21()
    {
        numberOfCollection = 21;
    }
    public void Makeit22()
    {
        numberOfCollection = 22;
    }
    public void Makeit23()
    {
        numberOfCollection = 23;
    }
    public void Makeit24()
    {
        numberOfCollection = 24;
    }
    public void Makeit25()
    {
        numberOfCollection = 25;
    }
    public void Makeit26()
    {
        numberOfCollection = 26;
    }
    public void Makeit27()
    {
        numberOfCollection = 27;
    }
}
