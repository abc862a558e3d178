/*
 * Tints every body-part sprite of the gnome with one of six inspector colours, so a single call
 * recolours the whole figure.
 */
using UnityEngine;

public class GnomeOverlayManager : MonoBehaviour
{

    public SpriteRenderer head, torso, belly, rarmupper, rarmulower, rhand, larmpper, larmlower, lhand, rlegupper, rleglower, rfoot, llegupper, lleglower, lfoot, rscarf, lscarf, bagon, nose, lip, eyes;
    private Color overlaycolor;
    public Color color00,color01,color02,color03, color04, color05;
    
// Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// 1 to 5 pick color01 to color05; 0, negative values and anything above 5 fall back to
    /// color00. Example: 7 gives color00.
    /// </summary>
    public void Setoverlaycolor(int whichone)
    {
        if (whichone == 1)
        {
            overlaycolor = color01;
        }
        else if (whichone == 2)
        {
            overlaycolor = color02;
        }
        else if (whichone == 3)
        {
            overlaycolor = color03;
        }
        else if (whichone == 4)
        {
            overlaycolor = color04;
        }else if (whichone == 5)
        {
            overlaycolor = color05;
        }
        else
        {
            overlaycolor = color00;
        }
        
        // The same colour goes to all 21 renderers; SpriteRenderer.color multiplies the sprite's
        // pixels, so white leaves them unchanged.
        head.color = overlaycolor;
        torso.color = overlaycolor;
        belly.color=overlaycolor;
        rarmupper.color=overlaycolor;
        rarmulower.color=overlaycolor;
        rhand.color=overlaycolor;
        larmpper.color=overlaycolor;
        larmlower.color=overlaycolor;
        lhand.color=overlaycolor;
        rlegupper.color=overlaycolor;
        rleglower.color=overlaycolor;
        rfoot.color=overlaycolor;
        llegupper.color=overlaycolor;
        lleglower.color=overlaycolor;
        lfoot.color=overlaycolor;
        rscarf.color=overlaycolor;
        lscarf.color=overlaycolor;
        bagon.color=overlaycolor;
        nose.color=overlaycolor;
        lip.color=overlaycolor;
        eyes.color=overlaycolor;
    }
}
