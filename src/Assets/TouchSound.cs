using UnityEngine;

public class TouchSound : MonoBehaviour {
    public AudioSource seda;
	// Use this for initialization
	void Start () {
	
	}
	
    /// <summary>
    /// Play restarts the clip if it is already playing.
    /// </summary>
    public void doSound() 
    { 
     seda.Play();
    }
}
