/*
 * Each frame, calls OnTouchMovedAnywhere or OnTouchStayedAnywhere once for every touch in that
 * phase, with currTouch set to the touch's index so an overriding handler can read it through
 * Input.GetTouch.
 */
using UnityEngine;

public class TouchLogicV2 : MonoBehaviour
{

    public int currTouch;


    public virtual void OnTouchMovedAnywhere()
    {
    }

    public virtual void OnTouchStayedAnywhere()
    {
    }

    void Update()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            currTouch = i;
            if (Input.GetTouch(i).phase == TouchPhase.Moved)
            {
                OnTouchMovedAnywhere();
            }
            if (Input.GetTouch(i).phase == TouchPhase.Stationary)
            {
                OnTouchStayedAnywhere();
            }
        }
    }
}
