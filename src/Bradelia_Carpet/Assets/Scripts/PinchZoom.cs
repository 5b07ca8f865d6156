/*
 * Tracks the distance between two fingers from the touch callbacks of the TouchLogicV2 base. Each
 * moved or stayed touch calls Zoom, which stores the current and previous-frame position of touch
 * 0 or touch 1 according to the inherited currTouch, then measures both distances.
 */
using UnityEngine;

public class PinchZoom : TouchLogicV2
{

    private float currDist;
    private float lastDist;

    private Vector2 currTouch1 = Vector2.zero;
    private Vector2 lastTouch1 = Vector2.zero;
    private Vector2 currTouch2 = Vector2.zero;
    private Vector2 lastTouch2 = Vector2.zero;

    private float zoomFactor;


    public float hasan;
    public float hossein;

    public float korosh;

    public float parham;

    public float zoomSpeed = 5f;


    public Transform Image;


    public override void OnTouchMovedAnywhere()
    {
        Zoom();
    }

    public override void OnTouchStayedAnywhere()
    {
        Zoom();
    }

    private void Zoom()
    {
        switch (currTouch)
        {
            case 0:
                currTouch1 = Input.GetTouch(0).position;
                // The previous position is rebuilt as the current position minus deltaPosition,
                // the movement since the last frame.
                lastTouch1 = currTouch1 - Input.GetTouch(0).deltaPosition ;
                break;
            case 1:
                currTouch2 = Input.GetTouch(1).position;
                lastTouch2 = currTouch2 - Input.GetTouch(1).deltaPosition;
                break;
        }

        // Each touch's points persist across calls, so when currTouch is 1 the touch 0 values come
        // from the latest call made with currTouch 0. hasan and hossein expose the two distances.
        if (currTouch >= 1)
        {
            currDist = Vector2.Distance(currTouch1, currTouch2);
            lastDist = Vector2.Distance(lastTouch1, lastTouch2);
            hasan = currDist;
            hossein = lastDist;
        }
        else {
            currDist = 0;
            lastDist = 0;
        }

    }
}
