/*
 * Tracks the player's carried items as ten integer slots, where 0 means empty and 1 to 10 are item
 * ids, plus a second list of every id ever picked up. pickupdrop receives item names and
 * workwitharray turns them into ids. A pickup fills the first free slot, a drop shifts the later
 * slots left, and each change is saved through SaveScript. Slot images are redrawn from the ids.
 * World objects are shown or hidden from both lists, so fixed items stay gone once taken. The bag
 * panel opens and closes as a toggle that is blocked during a camera fade.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public class InventoryScript : MonoBehaviour {

    //0 is empty

    public GameObject scissors, scissorhanger, backbag, roombag, rope, mushrooms, snowbumps, shovel, potatoes, inventorypanel, mushroompotatoes, wheatfull, wheattaken, key, bucket, roommap;
    /// <summary>
    /// One bag animator per screen size; only baganimator is played here.
    /// </summary>
    public Animator baganimator, baganimator1080, baganimator800, baganimator600, baganimator400;
    public UseScript usescript;
    public SaveScript savescript;
    public PuzzleScript puzzlescript;
    public TrollScript trollscript;
    public HoverTextScript hovertext;
    public GeneralScript generalscript;
    public AudioScript audioscript;
    public TalkScript talkscript;
    public HoverTextScript hovertextscript;
    public CameraFade camerafade;
    public MainMenu mainmenu;
    /// <summary>
    /// The bag and map sit outside the slot arrays as plain flags and are saved through specialitem
    /// instead.
    /// </summary>
    public bool hasbag, hasmap;
    public Sprite scissorsprite, ropesprite, horsehairsprite, mushroomsprite, shovelsprite, potatosprite, wheatsprite, keysprite, bucketsprite, songsprite;
    /// <summary>
    /// Ten slot images per screen size; addthesprites and rearrange update only this first set.
    /// </summary>
    public Image item01, item02, item03, item04, item05, item06, item07, item08, item09, item10;
    public Image item011080, item021080, item031080, item041080, item051080, item061080, item071080, item081080, item091080, item101080;
    public Image item01800, item02800, item03800, item04800, item05800, item06800, item07800, item08800, item09800, item10800;
    public Image item01600, item02600, item03600, item04600, item05600, item06600, item07600, item08600, item09600, item10600;
    public Image item01400, item02400, item03400, item04400, item05400, item06400, item07400, item08400, item09400, item10400;
    public GameObject mapbutton;
    public Image tempimage;
    public GameObject itempanel;
    public Animator overlayanimator;
    public GameObject overlay;
    /// <summary>
    /// Held item id per slot, 0 for empty; filled from the front and kept packed by rearrange.
    /// </summary>
    private int[] inventoryitems = new int[10];
    /// <summary>
    /// Every id ever picked up, appended once at the first zero; drops never remove entries, only
    /// clearinventory or loading replaces them.
    /// </summary>
    private int[] itemseverhad = new int[10];
    /// <summary>
    /// True while the bag panel is open.
    /// </summary>
    public bool bagup;


    /// <summary>
    /// Built by addthesprites, so rearrange relies on addthesprites having run at least once before
    /// it.
    /// </summary>
    private Image[] inventorysprites;
    /// <summary>
    /// Slot index last hovered, set by hoverinventoryitem.
    /// </summary>
    private int place;

    // Use this for initialization
    void Start () {
        // Starts with the bag lying in the room and no map, then matches world objects to the
        // current arrays.
        backbag.SetActive(false);
        roombag.SetActive(true);
        hasbag = false;
        hasmap = false;
        mushroompotatoes.SetActive(false);
        mapbutton.SetActive(false);
        turningameitemsonoff();
        overlay.SetActive(true);
    }

    public void clickinterfacebag()
    {
        // Clicks are ignored during a camera fade. Opening plays the slide sound only once the
        // game has started. Closing always plays it and tells GeneralScript the interaction view
        // is closed.
        if (camerafade.fading == false){
            if (bagup == false)
            {
                overlayanimator.Play("overlayfadein");
                baganimator.Play("bagopen");
                if (mainmenu.gamehasbeenstarted == true) { audioscript.playsfx("woodslide"); }
				bagup = true;
            }
            else if (bagup == true)
            {
                overlayanimator.Play("overlayfadeout");
                baganimator.Play("bagclose");
                audioscript.playsfx("woodslide");
                bagup = false;
                generalscript.setinteractopened(false);
            }
        }
    }

    public void showinterfacebag()
    {
        baganimator.Play("bagshow");
    }

    public void hoverinventoryitem(int me)
    {
        // Stores the hovered slot in the field; addthesprites has a parameter of the same name and
        // does not read this field.
        place = me;
    }

    public void pickupdrop(string whichitem, bool truefalse)
    {
        // An open bag is closed first and any hover text cleared, so the pickup or drop happens
        // with the panel down.
        if (bagup == true) { clickinterfacebag(); }
        hovertext.hoverexit();
        // Bag and Map change flags and scene objects directly. Every other name maps to an item id
        // from 1 to 10 and goes through the slot array. An unknown name changes nothing except the
        // final world refresh.
        if (whichitem == "Bag")
        {
            backbag.SetActive(truefalse);
            roombag.SetActive(!truefalse);
            hasbag = truefalse;
            inventorypanel.SetActive(truefalse);
            savescript.specialitem(whichitem, truefalse);
        }
        else if (whichitem == "Map")
        {
            mapbutton.SetActive(truefalse);
            hasmap = truefalse;
            // On a drop, the room map reappears only after the troll has been spoken to; otherwise
            // it stays hidden.
            if (trollscript.hastalkedtotroll == true)
            {
                roommap.SetActive(!truefalse);
            }
            else
            {
                roommap.SetActive(false);
            }
            savescript.specialitem(whichitem, truefalse);
        }
        else if (whichitem == "Scissors")
        {
            workwitharray(1, truefalse);
        }
        else if (whichitem == "Rope")
        {
            workwitharray(2, truefalse);
        }
        else if (whichitem == "HorseHair")
        {
            workwitharray(3, truefalse);
        }
        else if (whichitem == "Mushrooms")
        {
            workwitharray(4, truefalse);
            // Taking mushrooms hides the world mushrooms object; a drop leaves it as it is.
            if (truefalse == true)
            {
                mushrooms.SetActive(!truefalse);
            }
        }
        else if (whichitem == "Shovel")
        {
            workwitharray(5, truefalse);
        }
        else if (whichitem == "Potatoes")
        {
            workwitharray(6, truefalse);
        }
        else if (whichitem == "Wheat")
        {
            workwitharray(7, truefalse);
        }
        else if (whichitem == "Key")
        {
            workwitharray(8, truefalse);
        }
        else if (whichitem == "Bucket")
        {
            workwitharray(9, truefalse);
        }
        else if (whichitem == "Song")
        {
            workwitharray(10, truefalse);
        }
        // Runs after every branch so fixed world items follow the updated lists.
        turningameitemsonoff();
    }

    /// <summary>
    /// Uses Linq Contains on the slot array, so checkhasitem(0) is true whenever any slot is empty.
    /// </summary>
    public bool checkhasitem(int whichitem)
    {
        if (inventoryitems.Contains(whichitem) == true)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Same test on the ever-had list, which drops do not clear, so it stays true after the item
    /// leaves the bag.
    /// </summary>
    public bool checkhashaditem(int whichitem)
    {
        if (itemseverhad.Contains(whichitem) == true)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Adding puts the id in the first 0 slot, draws its sprite and records it in the ever-had
    /// list. Example: slots [1,2,0,...] with id 5 become [1,2,5,...]. When all ten slots are full,
    /// slot 0 is overwritten. Removing zeroes the slot that holds the id and shifts the rest left.
    /// </summary>
    private void workwitharray(int whichone, bool onoff)
    {
        if (onoff == true){
            //find first empty slot
            int firstempty = System.Array.IndexOf(inventoryitems, 0);
            if (firstempty < 0) { firstempty = 0; }
            //put
            inventoryitems[firstempty] = whichone;
            addthesprites(firstempty, whichone);
            //put in has ever had, once
            int firstzero = System.Array.IndexOf(itemseverhad, 0);
            if (firstzero < 0) { firstzero = 0; }
            // The id is appended only when absent, so picking the same item up twice leaves one
            // entry.
            if (!checkhashaditem(whichone)) { itemseverhad[firstzero] = whichone; }
            savescript.saveitemseverhad(itemseverhad);
        }
        else
        {
            //get index
            int whichindex = System.Array.IndexOf(inventoryitems, whichone);
            //remove
            inventoryitems[whichindex] = 0;
            //rearrange
            rearrange(whichindex);
        }
        // Saved on both add and remove, then the bag show animation replays.
        savescript.saveitemarray(inventoryitems);
        baganimator.Play("bagshow");
    }

    /// <summary>
    /// The foreach only supplies ten passes. i walks from startint to 9, copying each next id and
    /// sprite one slot left, and the remaining passes keep clearing slot 9. Example: [1,2,3,0,...]
    /// with slot 1 removed becomes [1,3,0,...].
    /// </summary>
    private void rearrange(int startint)
    {
        int i = startint;
        foreach (int j in inventoryitems)
        {
            if (i < 9)
            {
                inventoryitems[i] = inventoryitems[i + 1];
                // A null sprite in the next slot marks it empty, so this slot is cleared and made
                // transparent instead; a copied sprite keeps this slot's existing colour.
                if (inventorysprites[i + 1].sprite != null)
                {
                    inventorysprites[i].sprite = inventorysprites[i + 1].sprite;
                }
                else
                {
                    inventorysprites[i].sprite = null;
                    inventorysprites[i].color = new Color(0, 0, 0, 0);
                }
            }
            else if (i == 9)
            {
                //put empty
                inventoryitems[i] = 0;
                inventorysprites[i].sprite = null;
                inventorysprites[i].color = new Color(0, 0, 0, 0);
            }
            // i stops at 9 so the copy never reads past the last slot.
            if (i < 9)
            {
                i = i + 1;
            }
        }
    }

    private void addthesprites(int place, int item)
    {
        // Rebuilt on each call from the first set of slot images.
        inventorysprites = new Image[10] { item01, item02, item03, item04, item05, item06, item07, item08, item09, item10 };
        // Id 0 clears the slot and makes it transparent. Ids 1 to 10 get their sprite and take
        // tempimage's colour so they show. Any other id keeps the old sprite but still takes that
        // colour.
        if (item == 0)
        {
            inventorysprites[place].sprite = null;
            inventorysprites[place].color = new Color(0, 0, 0, 0);
        }
        else
        {
            if (item == 1)
            {
                inventorysprites[place].sprite = scissorsprite;
            }
            else if (item == 2)
            {
                inventorysprites[place].sprite = ropesprite;
            }
            else if (item == 3)
            {
                inventorysprites[place].sprite = horsehairsprite;
            }
            else if (item == 4)
            {
                inventorysprites[place].sprite = mushroomsprite;
            }
            else if (item == 5)
            {
                inventorysprites[place].sprite = shovelsprite;
            }
            else if (item == 6)
            {
                inventorysprites[place].sprite = potatosprite;
            }
            else if (item == 7)
            {
                inventorysprites[place].sprite = wheatsprite;
            }
            else if (item == 8)
            {
                inventorysprites[place].sprite = keysprite;
            }
            else if (item == 9)
            {
                inventorysprites[place].sprite = bucketsprite;
            }
            else if (item == 10)
            {
                inventorysprites[place].sprite = songsprite;
            }
            inventorysprites[place].color = tempimage.color;
        }
    }

    /// <summary>
    /// Uses the passed arrays themselves, since arrays are references, so later edits change those
    /// same arrays. It then refreshes world objects and redraws every slot. Both arrays are
    /// expected to hold ten entries, one per slot image.
    /// </summary>
    public void getsavedarrays(int[] savedarray, int[] savedhadarray)
    {
        inventoryitems = savedarray;
        itemseverhad = savedhadarray;
        turningameitemsonoff();
        int tempcounter = 0;
        foreach (int invitem in inventoryitems)
        {
            addthesprites(tempcounter, invitem);
            tempcounter += 1;
        }
    }

    /// <summary>
    /// Zeroes both lists in one loop, clears every slot image, saves both and refreshes the world,
    /// so taken items reappear.
    /// </summary>
    public void clearinventory()
    {
        int tempcounter = 0;
        foreach (int invitem in inventoryitems)
        {
            inventoryitems[tempcounter] = 0;
            itemseverhad[tempcounter] = 0;
            addthesprites(tempcounter, 0);
            tempcounter += 1;
        }
        savescript.saveitemarray(inventoryitems);
        savescript.saveitemseverhad(itemseverhad);
        turningameitemsonoff();
    }

    /// <summary>
    /// The scissors reappear as soon as they are not held, and the hanger object shows only while
    /// they are. Rope, shovel, potatoes, key and bucket follow the ever-had list, so they stay gone
    /// once taken. Taking wheat (id 7) swaps the full wheat for the taken version and shows the
    /// mushroom potatoes.
    /// </summary>
    private void turningameitemsonoff()
    { 
        //look to see array for preset items (items that cannot be taken and replaced)
        scissors.SetActive(!checkhasitem(1));
        scissorhanger.SetActive(checkhasitem(1));
        rope.SetActive(!checkhashaditem(2));
		shovel.SetActive(!checkhashaditem(5));
        potatoes.SetActive(!checkhashaditem(6));
        key.SetActive(!checkhashaditem(8));
        bucket.SetActive(!checkhashaditem(9));
        mushroompotatoes.SetActive(checkhashaditem(7));
		wheattaken.SetActive(checkhashaditem(7));
        wheatfull.SetActive(!checkhashaditem(7));
    }
}
