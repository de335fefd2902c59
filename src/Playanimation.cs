/*
 * Plays animations by cross-fading: a click on this object's collider fades another object, found
 * by name, to OnTouchAnimationName, and OnGUI draws a column of buttons that each fade this
 * object's own Animation.
 */
using UnityEngine;

public class Playanimation: MonoBehaviour {

    public string animatedCharactername;
    public int noofanimations;
    public string[] ButtonNames;
    public string[] AnimationEventNames;
    public string OnTouchAnimationName;
    // Use this for initialization
    void Start () {
     
    }
	
    // Update is called once per frame
    void Update () {
	}

    void OnMouseDown() {
        GameObject animatedchar = GameObject.Find(animatedCharactername);
        animatedchar.GetComponent<Animation>().CrossFade(OnTouchAnimationName);
    }

    public void OnGUI() {
        if (noofanimations > 0) {
            float x =50;
            float y = 50;
            for (int i = 0; i < noofanimations; i++) {
                // ButtonNames and AnimationEventNames need at least noofanimations entries,
                // matched by index.
                if (GUI.Button(new Rect(x, y, 80, 50), ButtonNames[i])) {
                    GetComponent<Animation>().CrossFade(AnimationEventNames[i]);
                }
                // Each button is 50 high and steps 60 down, so three buttons sit at y 50, 110 and
                // 170.
                y = y +60;
            }
        }
        
    }
}
