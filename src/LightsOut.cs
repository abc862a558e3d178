/*
 * Switches a light and its glow, refreshes the screen overlay and saves the lights-out state.
 */
using UnityEngine;

public class LightsOut : MonoBehaviour {

    public ScreenOverlayScript screenoverlay;
    public CounterScript counterscript;
    public GameObject lightsource, glow;
    public bool lightsout;
    public SaveScript savescript;
	
	/// <summary>
	/// The light objects change only when whichone equals CounterScript's current day, but
	/// lightsout, the overlay and the save update on every call; only ids 0 and 1 are saved.
	/// </summary>
	public void turnonoff(int whichone, bool off)
    {
        if(whichone == counterscript.day)
        {
            if(off == true)
            {
                lightsource.SetActive(false);
                glow.SetActive(false);
            }
            else
            {
                lightsource.SetActive(true);
                glow.SetActive(true);
            }
        }
        lightsout = off;
        screenoverlay.setoverlaycolor();
        if (whichone == 0)
        {
            savescript.saveinteractrion(2, off);
        }
        else if (whichone == 1)
        {
            savescript.saveinteractrion(17, off);
        }
        
    }
}
