using UnityEngine;

/// <summary>
/// Tap cycles 0 to 1 to 2 to 1: play with pause icon, stop with play icon, play again with pause
/// icon; 0 is only the state before the first tap.
/// </summary>
public class playMusic : MonoBehaviour {

	/// <summary>
	/// Only 0, 1 and 2 respond; a value set outside that range in the Inspector makes taps do
	/// nothing.
	/// </summary>
	public int textureID;
	public Texture normaltexture;
	public  Texture Playtexture;
	public  Texture Pausetexture;
	MeshRenderer meshRenderer;
	GameObject go;
	public GameObject baseObject;
	public Plane imagePlane;
	string obj_name;

	// Use this for initialization
	void Start () {
        // All child audio is stopped at start so nothing plays before the first tap, even if a
        // source has Play On Awake set.
        stopAudio();
	}

	void OnMouseDown () {

        if (textureID == 0) {
            textureID = 1;
            playAudio();
            // baseObject must be assigned; the icon shows the action the next tap performs, not
            // the current state.
            baseObject.GetComponent<Renderer> ().material.mainTexture = Pausetexture;
        }
	    else if (textureID == 1) {
            textureID = 2;
            stopAudio();
            baseObject.GetComponent<Renderer>().material.mainTexture = Playtexture;
        }
	    else if (textureID == 2) {
            textureID = 1;
            playAudio();
            baseObject.GetComponent<Renderer>().material.mainTexture = Pausetexture;
	    }
	}

    void stopAudio () {

        // Searches this object and its children; including inactive ones is off by default, so
        // inactive children's sources are skipped.
        AudioSource[] allaudio = this.GetComponentsInChildren<AudioSource>();
        
        foreach (AudioSource audio in allaudio) {
            audio.GetComponent<AudioSource>().Stop();
        }
    }

    void playAudio () {
        AudioSource[] allaudio = this.GetComponentsInChildren<AudioSource>();
        foreach (AudioSource audio in allaudio)
        {
            Debug.Log("AudioPlay PlayAudio");
            audio.GetComponent<AudioSource>().Play();
        }
    }
}
