using UnityEngine;
using PersianSupportForSilverlight;
using UnityEngine.UI;

[ExecuteInEditMode]
public class TextEditor : MonoBehaviour
{

    public string hasn;
    public string mogan;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // ExecuteInEditMode runs this in the editor too, so any edit to hasn is replaced by mogan
        // on the next update.
        hasn = mogan;
    }
}
