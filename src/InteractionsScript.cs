/*
 * Applies and saves the state of doors, locks, a lid, hay, snow piles and an eating counter
 * through one method keyed by an integer id. Each call sets the matching flag, swaps which paired
 * open or closed object is active, and passes the new state with a fixed index to SaveScript. Id 8
 * is the exception: it only changes scenery and consults InventoryScript. newday calls the same
 * method in a set order to reset the scene, and asks PuzzleScript to return the key when needed.
 */
using UnityEngine;
using UnityEngine.UI;

public class InteractionsScript : MonoBehaviour {

    public UseScript usescript;
    public AudioScript audioscript;
    public SaveScript savescript;
    public InventoryScript inventoryscript;
    public PuzzleScript puzzlescript;

    public GameObject loolockopened, loolockclosed, loodoorclosed, loodooropened, shedlockclosed, shedlockopened, sheddoorclosed, sheddooropened;
    public GameObject loosnow, shedsnow, cellarsnow, cellardoorclosed, cellardooropened, insidecellar, cellaropenlock, cellarclosedlock;
    public GameObject movedhay, originalhay, mushrooms, mushroomholes, snowpiles, snowpile, oldbucket, openlid, closedlid;
    /// <summary>
    /// Mirror the state of each door, lock and lid as last set through openclosesomething; newday
    /// resets them.
    /// </summary>
    public bool loodooropen, loolockopen, sheddooropen, shedlockopen, cellardooropen, cellarlockopen, lidopen;
    /// <summary>
    /// Counts consecutive id 11 calls made with true; a false call resets it to zero.
    /// </summary>
    public int nrofeats;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// whatisit picks the object and truefalse is its new state, true for open, moved or taken. Ids
    /// outside 1 to 11 do nothing.
    /// </summary>
    public void openclosesomething(int whatisit, bool truefalse)
    {
        if (whatisit == 1)
        {
            loolockopen = truefalse;
            loolockclosed.SetActive(!truefalse);
            loolockopened.SetActive(truefalse);
            savescript.saveinteractrion(13, truefalse);
        }
        else if (whatisit == 2)
        {
			// The snow object is turned on whether the door opens or closes; only newday turns the
			// shed and cellar snow off again.
			loosnow.SetActive (true);
            loodooropen = truefalse;
            loodooropened.SetActive(truefalse);
            loodoorclosed.SetActive(!truefalse);
            // An open door hides the opened-lock object and a closed door shows it, which is why
            // newday closes doors before it sets their locks.
            loolockopened.SetActive(!truefalse);
            savescript.saveinteractrion(12, truefalse);
        }
        else if (whatisit == 10)
        {
            lidopen = truefalse;
            closedlid.SetActive(!truefalse);
            openlid.SetActive(truefalse);
            savescript.saveinteractrion(18, truefalse);
        }
        else if (whatisit == 3)
        {
            shedlockopen = truefalse;
            shedlockclosed.SetActive(!truefalse);
            shedlockopened.SetActive(truefalse);
            savescript.saveinteractrion(11, truefalse);
        }
        else if (whatisit == 4)
        {
			shedsnow.SetActive (true);
            sheddooropen = truefalse;
            sheddooropened.SetActive(truefalse);
            sheddoorclosed.SetActive(!truefalse);
            shedlockopened.SetActive(!truefalse);
            savescript.saveinteractrion(10, truefalse);
        }
        else if (whatisit == 5)
        {
			cellarsnow.SetActive (true);
            cellardooropen = truefalse;
            cellardooropened.SetActive(truefalse);
            cellardoorclosed.SetActive(!truefalse);
            insidecellar.SetActive(truefalse);
            savescript.saveinteractrion(8, truefalse);
        }
        else if (whatisit == 6)
        {
            cellarlockopen = truefalse;
            cellaropenlock.SetActive(truefalse);
            cellarclosedlock.SetActive(!truefalse);
            savescript.saveinteractrion(9, truefalse);
        }
        else if (whatisit == 7)
        {
            savescript.saveinteractrion(7, truefalse);
            originalhay.SetActive(!truefalse);
            movedhay.SetActive(truefalse);
        }
        else if (whatisit == 8)
        {
            // Id 8 saves nothing. True swaps the snow piles for mushrooms. False brings the piles
            // back only if item 4 was never picked up; otherwise all three stay hidden.
            if (truefalse == true)
            {
				snowpiles.SetActive(false);
				mushrooms.SetActive (true);
				mushroomholes.SetActive (true);
            }
			else if(truefalse == false && inventoryscript.checkhashaditem(4) == false)
            {
				snowpiles.SetActive(true);
				mushrooms.SetActive (false);
				mushroomholes.SetActive (false);
            }
			else if (truefalse == false && inventoryscript.checkhashaditem (4) == true) {
				snowpiles.SetActive(false);
				mushrooms.SetActive (false);
				mushroomholes.SetActive (false);
			}
			
        }
        else if (whatisit == 9)
        {
            savescript.saveinteractrion(14, truefalse);
            snowpile.SetActive(!truefalse);
            oldbucket.SetActive(truefalse);
        }
        else if (whatisit == 11)
        {
            // Example: two true calls take nrofeats from 0 to 1 to 2 and save achievement 8 once.
            // A third makes 3 and saves nothing. Any false call resets it to 0.
            if (truefalse == true)
            {
                nrofeats += 1;
                if (nrofeats == 2)
                {
                    savescript.saveachievement(8);
                }
            }
            else
            {
                nrofeats = 0;
            }
            savescript.saveinteractrion(19, truefalse);
        }
    }

    /// <summary>
    /// Doors 4 and 5 close before locks 6 and 3 because closing the shed door reactivates its
    /// opened-lock object, which case 3 then hides again. In the other order, the shed would show
    /// an open lock while shedlockopen is false.
    /// </summary>
    public void newday()
    {
        openclosesomething(4, false);
        openclosesomething(5, false);
        openclosesomething(6, false);
        // The key (item 8) is returned only if it was once picked up, is not held now, and has not
        // already been returned.
        if (inventoryscript.checkhasitem(8) == false && inventoryscript.checkhashaditem(8) == true && puzzlescript.returnedkeybool == false)
        {
            puzzlescript.returnedkey(true, true);
        }
        openclosesomething(3, false);
        openclosesomething(10, true);
        openclosesomething(8, false);
        openclosesomething(9, false);
        // Closing doors 4 and 5 above turned these snow objects on, so they are switched off
        // afterwards.
        cellarsnow.SetActive(false);
		shedsnow.SetActive (false);
        // The loo lock opens before the loo door closes; closing the door leaves the opened-lock
        // object showing, which matches the open lock.
        openclosesomething(1, true);
        openclosesomething(2, false);
    }
}
