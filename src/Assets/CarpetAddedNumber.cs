/*
 * Each frame, copies the page counter from a TouchTofade into CurrentNumber and shows the texture
 * at that index, with the next texture on the second image during a right swipe.
 */
using UnityEngine;

public class CarpetAddedNumber : MonoBehaviour {
    public TouchTofade number;
    public int CurrentNumber;
    [Space]
    public UnityEngine.UI.RawImage MainTexture;
    public UnityEngine.UI.RawImage SwtichableImage;
    [Space]
    public Texture[] WeldenorCollection;
    [Space]
    public bool Weldenor;
    void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
        CurrentNumber = number.hasan;
        MainTexture.texture= WeldenorCollection[number.hasan];
        if (number.SwiftRight)
        {
            SwtichableImage.texture = WeldenorCollection[number.hasan+1];
        }
	}
}
