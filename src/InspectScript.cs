/*
 * Answers an inspect action by playing a sound, switching on a talk toggle and starting the
 * dialogue line that matches the object last stored as current. inspect first calls the
 * current-item component, then saythething maps the stored key to a dialogue number. For some keys
 * it chooses between numbers by the day counter, puzzle flags or inventory contents.
 * inspectgetcurrent is the only place in this class that stores that key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class InspectScript : MonoBehaviour
{
    public Text inspecttext;
    public GetSetCurrent currentitemsctipt;
    public GeneralScript generalscript;
    public AudioScript audioscript;
    public MoveScript movescript;
    public CounterScript counterscript;
    public TalkScript talkscript;
    public ActiveDialogScript adialogscript;
    public PuzzleScript puzzlescript;
    public InventoryScript inventoryscript;

    
    /// <summary>
    /// The key compared against the object names in saythething. It starts null, so until
    /// inspectgetcurrent stores a value every lookup falls through to the last else.
    /// </summary>
    private string item;

    public bool wantstoinspect;
    bool moving;

    

    /// <summary>
    /// Refresh, then speak: saythething reads item at the moment it runs, so anything getcurrent
    /// does to the stored key must finish first.
    /// </summary>
    public void inspect()
    {
        currentitemsctipt.getcurrent();

        saythething();
    }


    public void saythething()
    {
        // The toggle and the sound run for every key, including unknown ones that end at the 9999
        // line, before the chain is examined.
        generalscript.setgnometalktoggle(true);
        audioscript.playsfx("inspect");


        // Each key picks one talk number; the first match wins, and every key is checked with an
        // exact, case-sensitive comparison. Keys that depend on state read it at call time, so the
        // same object can give different lines on later calls. 'Well Rope' is the one key that
        // hands off to adialogscript.welldialog instead of a talk number.
        if (item == "Bag")
            { talkscript.talk(87); }

        else if (item == "Bed")
            { talkscript.talk(96); }

        else if (item == "Crack")
            {   if (counterscript.day == 0)
                    { talkscript.talk(80); }
                else
                    { talkscript.talk(252); }
            }

        else if (item == "Go outside")
        {
            // Example: while timetosleep is false the line is 26; once it becomes true, inspecting
            // the same exit gives 27.
            if (counterscript.timetosleep == false)
            {
                talkscript.talk(26);
            }

            else
            { talkscript.talk(27); }
        }

        else if (item == "Stamp")
            { talkscript.talk(90); }

        else if (item == "Candle")
            { talkscript.talk(92); }

        else if (item == "Plate")
            { talkscript.talk(94); }

        else if (item == "Porridge Bowl")
        {
            // Eaten porridge wins over the day: porridgeeatenbool true gives 253 on any day. If it
            // is false, day 0 gives 28 and any other day gives 254.
            if (puzzlescript.porridgeeatenbool == false)
            {
                if (counterscript.day == 0)
                    { talkscript.talk(28); }
                else { talkscript.talk(254); }
            }
            else
            {talkscript.talk(253); }
        }

        else if (item == "Go home")
            { talkscript.talk(29); }

        else if (item == "Go inside")
            { talkscript.talk(30); }

        else if (item == "Piece of Paper")
            { talkscript.talk(146); }

        else if (item == "Bush")
            { talkscript.talk(312); }

        else if (item == "Go back out")
            { talkscript.talk(31); }

        else if (item == "Spider webs")
            { talkscript.talk(32); }

        else if (item == "Shoes")
            { talkscript.talk(33); }

        else if (item == "To kitchen")
            { talkscript.talk(34); }

        else if (item == "To bedroom")
            { talkscript.talk(35); }

        else if (item == "Painting")
            { talkscript.talk(36); }

        else if (item == "Luggage")
            { talkscript.talk(37); }

        else if (item == "Map and letter")
            { talkscript.talk(38); }

        else if (item == "Key hanger")
        {
            // Holding inventory item 8 gives 300, otherwise 298; only current possession is
            // checked here, unlike the padlock case.
            if (inventoryscript.checkhasitem(8))
            { talkscript.talk(300); }
            else { talkscript.talk(298); }
        }

        else if (item == "Returned Key")
        {
            if (puzzlescript.returnedkeybool == false)
            {
                talkscript.talk(301);
            }
            else
            { talkscript.talk(299); }
        }

        else if (item == "Bench")
            { talkscript.talk(39); }

        else if (item == "Go back")
            { talkscript.talk(40); }

        else if (item == "Window")
            { talkscript.talk(41); }

        else if (item == "Tangled Yarn")
            { talkscript.talk(42); }

        else if (item == "Untangled Yarn")
            { talkscript.talk(274); }

        else if (item == "Knit")
            { talkscript.talk(43); }

        else if (item == "Wooden Doll")
            { talkscript.talk(44); }

        else if (item == "Plates")
            { talkscript.talk(45); }

        else if (item == "Pan")
            { talkscript.talk(46); }

        else if (item == "Mortar")
            { talkscript.talk(47); }

        else if (item == "Loo")
            { talkscript.talk(48); }

        else if (item == "Loo Latch")
            { talkscript.talk(49); }

        else if (item == "Loo Door")
            { talkscript.talk(50); }

        else if (item == "Open Lid")
            { talkscript.talk(310); }

        else if (item == "Closed Lid")
            { talkscript.talk(311); }

        else if (item == "Tool Shed")
            { talkscript.talk(51); }

        else if (item == "Shed Latch")
            { talkscript.talk(52); }

        else if (item == "Shed Door")
            { talkscript.talk(53); }

        else if (item == "Firewood")
            { talkscript.talk(54); }

        else if (item == "Hanger")
        {
            // Same pattern with item 5: held gives 272, not held gives 55.
            if(inventoryscript.checkhasitem(5))
            { talkscript.talk(272); }
            else { talkscript.talk(55); }
        }

        else if (item == "Returned Shovel")
            { talkscript.talk(276); }

        else if (item == "Scissors")
            { talkscript.talk(56); }

        else if (item == "Scissor Hanger")
            { talkscript.talk(316); }

        else if (item == "Skogsrå")
            { talkscript.talk(191); }

        else if (item == "Näcken")
            { talkscript.talk(57); }

        else if (item == "Horse")
            { talkscript.talk(58); }

        else if (item == "Go Back Outside")
            { talkscript.talk(59); }

        else if (item == "Rope")
            { talkscript.talk(60); }

        else if (item == "Pile of Hay")
            { talkscript.talk(129); }

        else if (item == "Pitchfork")
            { talkscript.talk(89); }

        else if (item == "Ladder")
            { talkscript.talk(100); }

        else if (item == "Hay")
            { talkscript.talk(97); }

        else if (item == "Wheat")
            { talkscript.talk(103); }

        else if (item == "Vättar")
            { talkscript.talk(102); }

        else if (item == "Bucket")
            { talkscript.talk(143); }

        else if (item == "Wagon")
            { talkscript.talk(212); }

        else if (item == "Cat")
            { talkscript.talk(278); }

        else if (item == "Mushrooms & Potatoes")
            { talkscript.talk(280); }

        else if (item == "Piles of Snow")
            { talkscript.talk(61); }

        else if (item == "Mushrooms")
            { talkscript.talk(62); }

        else if (item == "Shovel")
            { talkscript.talk(63); }

        else if (item == "Moon")
            { talkscript.talk(282); }

        else if (item == "Pine")
            { talkscript.talk(289); }

        else if (item == "Bridge")
            { talkscript.talk(291); }

        else if (item == "Cellar Door")
            { talkscript.talk(113); }

        else if (item == "Open Cellar Door")
            { talkscript.talk(114); }

        else if (item == "Potato Sacks")
            { talkscript.talk(115); }

        else if (item == "Potatoes")
            { talkscript.talk(116); }

        else if (item == "Oak Stump")
            { talkscript.talk(293); }

        else if (item == "Roots")
            { talkscript.talk(295); }

        else if (item == "Large Bottle")
            { talkscript.talk(118); }

        else if (item == "Padlock")
        {
            // Current possession is tested before past possession, so holding item 8 gives 285
            // even when checkhashaditem would also be true. 286 needs checkhasitem false and
            // checkhashaditem true; both false gives 130.
            if (inventoryscript.checkhasitem(8))
            {
                talkscript.talk(285);
            }

            else if (inventoryscript.checkhashaditem(8))
            {
                talkscript.talk(286);
            }

            else { talkscript.talk(130); }
        }

        else if (item == "Unlocked Padlock")
            { talkscript.talk(131); }

        else if (item == "Key")
            { talkscript.talk(132); }

        else if (item == "Well Rope")
            { adialogscript.welldialog(); }

        else if (item == "Snow Pile")
            { talkscript.talk(142); }

        else if (item == "Old Bucket")
            { talkscript.talk(141); }

        else if (item == "Mended Well Rope")
            { talkscript.talk(136); }

        else if (item == "Rope with Bucket")
            { talkscript.talk(144); }

        else { talkscript.talk(9999); }


    }

    /// <summary>
    /// Stores the key that saythething will look up. The key is kept until the next call, so
    /// repeated inspects without a new key repeat the same line, apart from the state checks.
    /// </summary>
    public void inspectgetcurrent (string current)
    {
        item = current;

    }

  
}
