/*
 * Opens the device's on-screen keyboard, empty and with masked secure input, when
 * oninputfieldclicked is called.
 */
using UnityEngine;
using UnityEngine.UI;
public class touchscreen : MonoBehaviour {
    private void Start() {
	    
	}
	
	private void Update () {
	
	}

    public void oninputfieldclicked() {
        TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false, false, true, true);
    }

}
