using UnityEngine;

/// <summary>
/// Opens webURL in the system browser when the object's collider is tapped.
/// </summary>
public class webObjectSelector : MonoBehaviour
{
    public string webURL;
	bool isHighlighted;
	string obj_name;
	// Use this for initialization
	void Start () {

		obj_name = gameObject.name + "Base";
	}

	// Update is called once per frame
	void Update () {

      
	}

	void OnMouseDown () {
       
		Debug.Log ("OMD " + obj_name);
        Debug.Log(webURL);
		// No check on webURL; an empty or malformed value is passed straight to OpenURL.
		Application.OpenURL (webURL);
	}
}
