/*
 * Holds shared UI flags that other scripts read before acting on a click: interactopen,
 * talkordialogopened, gohomenow and the dialogue stop-close flags. Update turns clicks into
 * closing the talk text or going home to room 1. It also keeps interactopen true while the bag is
 * up and mirrors the two stop-close flags into dialogstopclose each frame. startingagame opens a
 * short startup window counted in frames.
 */
using UnityEngine;
using UnityEngine.Serialization;

public class GeneralScript : MonoBehaviour
{

    public GameObject itempanel;
    public GameObject interfaceitems;
    public GameObject closebutton;
    private int currentroom;
    public RoomScript roomscript;
    public ActiveDialogScript adialogscript;
    public MainMenu mainmenu;
    public AudioScript audioscript;
    public VOScript voscript;
    public ClickItemScript clickscript;
    public CounterScript counter;
    public Sleepscript sleepscript;
    public TalkScript talkscript;
    public InventoryScript inventoryscript;
    public GameObject backbag;
    public GameObject troll;


    float menupositionX, menupositionY;
    public bool gohomenow, talkordialogopened, interactopen, adialogstopclose, pdialogstopclose, dialogstopclose;
    public bool startinggame;
    private int startuptime;

// Start is called before the first frame update
    void Start()
    {
        currentroom = roomscript.tellroom();
        itempanel.SetActive(false);
        backbag.SetActive(false);
        interactopen = false;
        talkordialogopened = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Counts frames: starting from 0, startinggame stays set for 51 updates and is cleared on
        // the next one.
        if (startinggame&&startuptime<=50)
        {
            startuptime += 1;
        }
        else
        {
            startinggame = false;
        }
        
        // Only ever sets interactopen to true; putting the bag down does not clear it here.
        if (inventoryscript.bagup)
        {
            interactopen = inventoryscript.bagup;
        }
        
        if (talkordialogopened&&Input.GetMouseButtonDown(0))
        {
            // The text is removed unless both stop-close flags are set.
            if (adialogstopclose == false || pdialogstopclose == false)
            {
                removetextnow();
            }
        }

        if (gohomenow&&Input.GetMouseButtonDown(0))
        {
            roomscript.move(1);
            gohomenow = false;
            removetextnow();
        }

        // dialogstopclose is recomputed every frame, so it is true exactly when either flag is.
        if (pdialogstopclose||adialogstopclose)
        {
            dialogstopclose = true;
        }
        else
        {
            dialogstopclose = false;
        }

    }

    public void removetextnow()
    {
        talkscript.goaway();
        talkordialogopened = false;
    }

    public void close() //used to close pop up window in first scene
    {
        if (itempanel.activeSelf)
        {
            // Moves the panel back by the offset stored in setmenuposition; the activeSelf check
            // stops the offset from being reversed twice.
            itempanel.transform.Translate(-menupositionX, -menupositionY, 0);
            itempanel.SetActive(false);
            closebutton.SetActive(false);
        }

        setinteractopened(false);
    }

    public void setmenuposition(float x, float y) //used to position the menu/itempanel in relation to the given object
    {
        menupositionX = x;
        menupositionY = y;
    }

    public void openinteractmenu()
    {
        setinteractopened(true);
        removetextnow();
    }

    public void setinteractopened(bool newvalue)
    {
        interactopen = newvalue;
    }

    public void hideinterface(bool trueorfalse)
    {
        if (trueorfalse == true)
        {
            interfaceitems.SetActive(false);
        }
        else
        {
            interfaceitems.SetActive(true);
        }
    }

    public void setgnometalktoggle(bool value)
    {
        talkordialogopened = value;
    }

    public void gohome(bool truefalse)
    {
        gohomenow = truefalse;
    }

    public void startingagame()
    {
        startinggame = true;
        startuptime = 0;
    }
}
