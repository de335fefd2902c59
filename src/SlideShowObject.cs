using UnityEngine;

/// <summary>
/// Slides are written to the Renderer's material, so the object needs a Renderer.
/// </summary>
[RequireComponent(typeof(Renderer))]
public class SlideShowObject : MonoBehaviour
{

    int currentSlide = 0;
    /// <summary>
    /// Slides appear in array order; Start shows slide 0 at once and the rest follow every
    /// changeTime seconds, wrapping to 0.
    /// </summary>
    public Texture2D[] slides = new Texture2D[1];

    // Change picture automatically

    public float changeTime = 3.0f;
    /// <summary>
    /// Starting at 1 rather than 0 shortens the first wait, so slide 1 shows after about 2 seconds
    /// with the default changeTime of 3.
    /// </summary>
    private float timeSinceLast = 1.0f;


    // Initialisation
    void Start () {
        GetComponent<Renderer>().material.mainTexture = slides[currentSlide];
        currentSlide++;
    }


    // Called every frame
    void Update () {
        //  Change to next image automatically
        if (timeSinceLast > changeTime  &&  currentSlide < slides.Length) {
            //  Update image
            GetComponent<Renderer>().material.mainTexture = slides[currentSlide];
            timeSinceLast = 0.0f;

            //  Move to next slide
            currentSlide++;
        }

        // Wrapping here keeps currentSlide in range before the next Update indexes slides.
        if (currentSlide == slides.Length) {
            currentSlide = 0;
        }

        timeSinceLast = timeSinceLast + Time.deltaTime;
    }
}
