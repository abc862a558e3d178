/*
 * Fades a full-screen image's alpha over a set duration. Awake makes the image opaque black.
 * fadeto records the current alpha as the start, and Update then blends toward the target along
 * animationcurve, read at the elapsed fraction of duration.
 */
using UnityEngine;
using UnityEngine.UI;

public class CameraFade : MonoBehaviour {
    public Image image;
    public GraphicRaycaster raycaster;
	public float duration;
    public AnimationCurve animationcurve;
    public bool fading = false;
    
    float fadetime = 0.0f;

    float startalpha;
    float endalpha;

    public bool Fading
    {
        get
        {
            return fading;
        }
    }

    void Awake()
    {
        fading = false;

        image.color = new Color(0.0f, 0.0f, 0.0f, 1.0f);
    }

    void Update()
    {
        if (this.fading)
        {
            this.fadetime += Time.deltaTime;

            // With duration 2 and 1 second elapsed, the curve is read at 0.5. A duration of 0 or
            // less skips blending and snaps to the target on the first frame.
            if (this.fadetime < this.duration)
            {

                Color a = image.color;
                    a.a = Mathf.Lerp(this.startalpha, this.endalpha, this.animationcurve.Evaluate(this.fadetime / this.duration));

                    image.color = a; 
            }
            else
            {
                            // The last frame sets the final alpha.
                            image.color = new Color(image.color.r, image.color.g, image.color.b, this.endalpha);
                            this.fading = false;
            this.fadetime = 0.0f;
            }

        }
    }

    public void fadeto(float alpha)
    {
        this.endalpha = alpha;
        // A fade started during another fade begins from the alpha reached so far.
        this.startalpha = image.color.a;
        this.fadetime = 0.0f;
        this.fading = true;
    }

    public void setduration(float newduration){
		this.duration = newduration;
	}

	public void changecolor(string whichcolor){
		if(whichcolor == "black"){
			// Color.black also sets alpha to 1; any other name changes nothing.
			this.image.color = Color.black;
		}
	}
}
