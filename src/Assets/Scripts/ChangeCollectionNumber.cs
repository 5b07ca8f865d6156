/*
 * Writes a fixed value from 1 to 8 into Number on the referenced SelectColection, with one
 * parameterless public method per value. The number in each method's name is not the value it
 * stores.
 */
using UnityEngine;

public class ChangeCollectionNumber : MonoBehaviour
{
    public SelectColection Collect;
    void Update()
    {

    }
    public void _315()
    {
        Collect.Number = 1;
    }
    public void _320()
    {
        Collect.Number = 2;
    }
    public void _500()
    {
        Collect.Number = 3;
    }
    public void _700()
    {
        Collect.Number = 4;
    }
    public void _1000()
    {
        Collect.Number = 5;
    }
    public void _1200()
    {
        Collect.Number = 6;
    }
    public void _700_tehran()
    {
        Collect.Number = 7;
    }
    public void _1200_tehran()
    {
        Collect.Number = 8;
    }
}
