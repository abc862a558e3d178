/*
 * Handles a click on one scene object and records the object's name as the current item. If no
 * menu, dialogue, walk or home prompt is blocking, it opens the interaction menu and sets where
 * the gnome should walk. For objects tagged mapitem it moves instead to the room matching the
 * name.
 */
using UnityEngine;

public class HoverScript : MonoBehaviour
{

  public GameObject  item ;
  public RoomScript roomscript;
  public AudioScript audioscript;
  public HoverTextScript hovertext;
  public GetSetCurrent currentitem;
  public MoveScript movescript;
  public GeneralScript generalscript;
  public ClickItemScript clickscript;
  private string current;
  bool interactopened, talkordialogopened, ismoving, dialogstopclose;
  
  public Transform gotoanchor; //transform where gnome should go


// Start is called before the first frame update
  void Start()
  {
  }

  /// <summary>
  /// Unity calls this when this object's collider is clicked; the blocking flags are read from the
  /// other scripts at that moment.
  /// </summary>
  void OnMouseDown()
    {
        interactopened=generalscript.interactopen;
        talkordialogopened = generalscript.talkordialogopened;
        ismoving = movescript.moving;
        dialogstopclose = generalscript.dialogstopclose;

        // current is only refreshed while no interact menu is open, and the action branch below
        // needs that same condition, so it always sees this click's name.
        if (interactopened == false)
        {
            current = item.name;
            currentitem.setcurrent(current);
        }
       
        
        if (interactopened==false&&talkordialogopened==false&&ismoving==false&&generalscript.adialogstopclose==false&&dialogstopclose==false&&generalscript.gohomenow==false)
        {
            if (item.tag!="mapitem"&&movescript.moving==false)
            {
                hovertext.hovertext(current);
                clickscript.openmenu();
                audioscript.playsfx("click");
                // Only stores the anchor; this method does not start the walk.
                movescript.setgotoanchor(gotoanchor.position);
            }
            else
            {
                // Rooms are keyed by the object's name, and a name not listed does nothing. This
                // branch is only reached for mapitem objects, since moving was already checked
                // false above.
                if (current=="Loo & Shed")
                {
                    roomscript.move(5);
                }
                else if(current=="House")
                {
                    roomscript.move(2);
                    roomscript.SetPositionExt(2);
                }else if(current=="North Forest")
                {
                    roomscript.move(6);
                }else if (current=="Stream")
                {
                    roomscript.move(7);
                }else if (current=="Cow Barn")
                {
                    roomscript.move(8);
                }else if (current=="Seed Barn")
                {
                    roomscript.move(9);
                }else if (current=="Field")
                {
                    roomscript.move(10);
                }else if (current=="Earth Cellar")
                {
                    roomscript.move(11);
                }else if (current=="Water Well")
                {
                    roomscript.move(12);
                }else if (current=="South Forest")
                {
                    roomscript.move(13);
                }else if (current=="Close Map")
                {
                    roomscript.moveback();
                }
            }
        }
    }

 
}
