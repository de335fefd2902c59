using UnityEngine;

/// <summary>
/// Holds a URL and a derived name; tapping the object's collider opens webURL in the system browser.
/// </summary>
public class vccard : MonoBehaviour {

    public string webURL;
    bool isHighlighted;
    string obj_name;
    // Use this for initialization
    void Start () {

        // The derived name is this object's name plus "Base".
        obj_name = gameObject.name + "Base";
    }

    // Update is called once per frame
    void Update () {

      
    }

    void OnMouseDown () {
        Application.OpenURL (webURL);
    }
}
