/*
 * Tints a full-screen Image blue outdoors and brown indoors, with an alpha that Update resets to
 * standardlight every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScreenOverlayScript : MonoBehaviour {

    public RoomScript roomscript;
    public LightsOut lightsout;
    public Image overlay;

    public float lightfactor, standardlight;
    private float currentr, currentg, currentb, currenta;

    public Color colorblue, colorbrown;
    private float torchx, torchy;

    void Update () {
        setstandardlight();
	}

    public void setoverlaycolor() {
        if (roomscript.currentroom != null) {
            // In room 1 with the lights on, the colour from the previous call is kept and only the
            // alpha is reapplied; tags other than the two listed also keep it.
            if (roomscript.room == 1 && !lightsout.lightsout) {
                //do nothing
            } else {
                if (roomscript.currentroom.tag == "outdoors") {
                    currentr = colorblue.r;
                    currentg = colorblue.g;
                    currentb = colorblue.b;
                } else if (roomscript.currentroom.tag == "indoors") {
                    currentr = colorbrown.r;
                    currentg = colorbrown.g;
                    currentb = colorbrown.b;
                }
            }
            overlay.color = new Color(currentr, currentg, currentb, currenta);
        }
    }

    /// <summary>
    /// Example: standardlight 0.5 and lightfactor 0.2 give the overlay alpha 0.3. Update resets
    /// only the field, so the overlay stays at 0.3 until setoverlaycolor runs again.
    /// </summary>
    public void lighter() {
        currenta -= lightfactor;
        setoverlaycolor();
    }

    public void setstandardlight() {
        currenta = standardlight;
    }

    public void enlarge(bool truefalse) {
        if (truefalse == false) {
        }
    }
}
