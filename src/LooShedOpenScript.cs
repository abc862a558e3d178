/*
 * Toggles the loo, shed and cellar doors and locks without saving. Each call flips one flag, plays
 * a sound and swaps the objects that show that state. Start sets the doors and the cellar lock
 * closed, hides the snow, and marks the loo lock as open. The loo and shed locks are single
 * objects turned a quarter turn each way, so their flags must stay in step with the rotation.
 */
using UnityEngine;

public class LooShedOpenScript : MonoBehaviour {

    public UseScript usescript;
    public AudioScript audioscript;

    public GameObject loolock, loodoorclosed, loodooropened, shedlock, sheddoorclosed, sheddooropened;
    public GameObject loosnow, shedsnow, cellarsnow, cellardoorclosed, cellardooropened, insidecellar, cellaropenlock, cellarclosedlock;
    public bool loodooropen, loolockopen, sheddooropen, shedlockopen, cellardooropen, cellarlockopen;

    // Use this for initialization
    void Start ()
    {
        loodooropen = false;
        // The loo lock flag starts open while the lock keeps its scene rotation, so the first
        // toggle rotates it by -90 degrees.
        loolockopen = true;
        sheddooropen = false;
        shedlockopen = false;
        cellardooropen = false;

        loolock.SetActive(true);
        loodooropened.SetActive(false);
        loodoorclosed.SetActive(true);

        shedlock.SetActive(true);
        sheddooropened.SetActive(false);
        sheddoorclosed.SetActive(true);

        loosnow.SetActive(false);
        shedsnow.SetActive(false);
        cellarsnow.SetActive(false);

        cellardooropened.SetActive(false);
        cellardoorclosed.SetActive(true);
        insidecellar.SetActive(false);

        cellaropenlock.SetActive(false);
        cellarclosedlock.SetActive(true);
    }

    // Update is called once per frame
    void Update () {

    }

    /// <summary>
    /// whatisit picks the object and the call reverses its current state; ids outside 1 to 6 do
    /// nothing and play no sound.
    /// </summary>
    public void openclosesomething(int whatisit)
    {
        if (whatisit == 1)
        {
            audioscript.playsfx("woodsqueak");
            if (loolockopen == false)
            {
                loolockopen = true;
                // Rotations add up, so the flag makes sure each +90 is followed by a -90 and the
                // lock returns to its starting angle.
                loolock.transform.Rotate(0, 0, 90);
            }
            else
            {
                loolockopen = false;
                loolock.transform.Rotate(0, 0, -90);
            }
        }
        else if (whatisit == 2)
        {
            audioscript.playsfx("smalldoor");
            // Snow is switched on whenever the loo door is used and never turned off here.
            loosnow.SetActive(true);
            if (loodooropen == false)
            {
                loodooropen = true;
                loodooropened.SetActive(true);
                loodoorclosed.SetActive(false);
                // The lock is hidden while the door stands open and shown again when it closes.
                loolock.SetActive(false);
            }
            else
            {
                loodooropen = false;
                loodooropened.SetActive(false);
                loodoorclosed.SetActive(true);
                loolock.SetActive(true);
            }
        }
        else if (whatisit == 3)
        {
            audioscript.playsfx("woodsqueak");
            if (shedlockopen == false)
            {
                shedlockopen = true;
                shedlock.transform.Rotate(0, 0, 90);
            }
            else
            {
                shedlockopen = false;
                shedlock.transform.Rotate(0, 0, -90);
            }
        }
        else if (whatisit == 4)
        {
            audioscript.playsfx("smalldoor");
            shedsnow.SetActive(true);
            if (sheddooropen == false)
            {
                sheddooropen = true;
                sheddooropened.SetActive(true);
                sheddoorclosed.SetActive(false);
                shedlock.SetActive(false);
            }
            else
            {
                sheddooropen = false;
                sheddooropened.SetActive(false);
                sheddoorclosed.SetActive(true);
                shedlock.SetActive(true);
            }
        }
        else if (whatisit == 5)
        {
            audioscript.playsfx("smalldoor");
            // Opening the cellar door also shows the cellar interior; closing hides it.
            cellarsnow.SetActive(true);
            if (cellardooropen == false)
            {
                cellardooropen = true;
                cellardooropened.SetActive(true);
                cellardoorclosed.SetActive(false);
                insidecellar.SetActive(true);
            }
            else
            {
                cellardooropen = false;
                cellardooropened.SetActive(false);
                cellardoorclosed.SetActive(true);
                insidecellar.SetActive(false);
            }
        }
        else if (whatisit == 6)
        {
            audioscript.playsfx("metalrattle");
            // Unlike the other two locks, the cellar lock swaps between two objects instead of
            // rotating one.
            if (cellarlockopen == false)
            {
                cellarlockopen = true;
                cellaropenlock.SetActive(true);
                cellarclosedlock.SetActive(false);
            }
            else if (cellarlockopen == true)
            {
                cellarlockopen = false;
                cellaropenlock.SetActive(false);
                cellarclosedlock.SetActive(true);
            }
        }
    }
}
