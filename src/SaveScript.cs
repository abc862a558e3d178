/*
 * Keeps game progress and settings in Unity PlayerPrefs and replays them into the other game
 * scripts. Each setter writes one key as play changes. loadsave reads the keys back, pushes them
 * into the counter, inventory, puzzle, dialog and interaction scripts, and then moves to the saved
 * room. newgame marks a save as present and resets those scripts. Most yes/no progress flags are
 * stored as 2 for true and 1 for false, so the 0 that PlayerPrefs.GetInt returns for a missing key
 * means never written. Start only checks whether the save and settings flags exist.
 */
using UnityEngine;

public class SaveScript : MonoBehaviour {

    /// <summary>
    /// Cached copies of the saved room, preferences, time and day; each setter assigns its field
    /// and then writes it under its own key.
    /// </summary>
    private int room, bag, map, humanpref, forestpref, time, day;
    /// <summary>
    /// Raw puzzle values read in loadsave: 2 means solved, 1 means saved as unsolved, and 0 means
    /// the key is missing.
    /// </summary>
    private int puzzleyarn, puzzleweb, puzzleshovel, puzzlerope, puzzlebucket, puzzlenäcken, puzzlekey;
    private float positionx, positiony;
    /// <summary>
    /// hasasave and hassettings mirror the HasASave and HasSettings keys; saveinteractrion and
    /// loadsave keep the troll and human dialog flags in step with their keys.
    /// </summary>
    public bool hasasave, hassettings, hastalkedtotroll, haslistenedtohumans, haslistenedtohumans2, haseatenporridge;
    public float mastervolume, musicvolume, sfxvolume, ambiencevolume, vovolume;
    /// <summary>
    /// Language indices last loaded by getsettings or set by savelanguage, plus the LeftToggle
    /// value read by getfastwalk.
    /// </summary>
    public int volanguage, textlanguage, fastwalk;
    public MainMenu mainmenu;
    public RoomScript roomscript;
    public InventoryScript inventoryscript;
    public CounterScript counterscript;
    public PuzzleScript puzzlescript;
    public TrollScript trollscript;
    public LightsOut activatehumandialog;
    public GeneralScript generalscript;
    public SettingsScript settingsscript;
    public ActiveDialogScript adialogscript;
    public InteractionsScript interactionsscript;
    public MoveScript movescript;
    public VOScript voscript;
    public SteamScript steam;
    /// <summary>
    /// Refreshed from steam in saveachievement before each achievement attempt.
    /// </summary>
    public bool hassteam;

    void Start() {
        // Only the two presence flags are read at startup; settings and progress load later
        // through getsettings and loadsave.
        lookforsave();
    }

	public void saveachievement(int whichone) {
        // A missing SteamScript and one that reports no Steam both skip the achievement with no
        // error.
        if (steam != null) {
            hassteam = steam.hassteam;
            if (hassteam == true) {
                steam.setachivement(whichone);
            }
        }
    }

    public void resetach() {
        steam.resetachievements();
    }

    public void getsteamlanguage() {
        // Steam picks the language only on a first run with Steam available. Otherwise the indices
        // in volanguage and textlanguage go to the settings script, so getsettings or savelanguage
        // must have filled them first or both arrive as 0.
        if (hasasave == false && steam != null && steam.hassteam == true) {
            steam.setlanguage();
        } else {
            settingsscript.volanguage = volanguage;
            settingsscript.talklanguage = textlanguage;
        }   
    }

    public void setsettings() {
        // Settings are reset before HasSettings is set to 1, so lookforsave on the next start
        // reports settings present.
        settingsscript.resetsettings();
        hassettings = true;
        PlayerPrefs.SetInt("HasSettings", 1);
    }

    public void clearsave() {
        // Only the presence flag is cleared; the progress keys stay in PlayerPrefs until they are
        // overwritten.
        PlayerPrefs.SetInt("HasASave", 0);
        hasasave = false;
    }

    public void lookforsave() {
        if (PlayerPrefs.GetInt("HasASave") == 1) {
            hasasave = true;
        } else {
            hasasave = false;
        }

        if (PlayerPrefs.GetInt("HasSettings") == 1) {
            hassettings = true;
        } else {
            hassettings = false;
        }
    }

    public void savevolumes(string whichone, float volume) {
        // The key is the caller's string; getsettings reads back only Master, Music, SFX, Ambience
        // and VO, so other names are stored but never loaded here.
        PlayerPrefs.SetFloat(whichone, volume);
    }

    public void savelanguage(string whichone, int value) {
        // Any selector string other than VO or Text stores nothing.
        if (whichone == "VO") {
            volanguage = value;
            PlayerPrefs.SetInt("VOLanguage", volanguage);
        } else if (whichone == "Text") {
            textlanguage = value;
            PlayerPrefs.SetInt("TextLanguage", textlanguage);
        }
    }

    public void getsettings() {
        //fetches volume settings and sets them
        mastervolume = PlayerPrefs.GetFloat("Master");
        musicvolume = PlayerPrefs.GetFloat("Music");
        sfxvolume = PlayerPrefs.GetFloat("SFX");
        ambiencevolume = PlayerPrefs.GetFloat("Ambience");
        vovolume = PlayerPrefs.GetFloat("VO");

        // GetFloat and GetInt return 0 for keys never written, so a first run gives zero volumes
        // and language index 0.
        volanguage = PlayerPrefs.GetInt("VOLanguage");
        textlanguage = PlayerPrefs.GetInt("TextLanguage");

        // The LeftToggle value is loaded last and pushed to the settings script through
        // getfastwalk.
        getfastwalk();
    }

    public void setlefttoggle(bool truefalse) {
        // Stored as 1 or 0, the encoding getfastwalk expects.
        if (truefalse) {
            PlayerPrefs.SetInt("LeftToggle", 1);
        } else {
            PlayerPrefs.SetInt("LeftToggle", 0);
        }       
    }

    public void getfastwalk() {
        fastwalk = PlayerPrefs.GetInt("LeftToggle");
        // A missing key reads as 0 and turns the toggle off; any value other than 0 or 1 leaves
        // the settings script untouched.
        if (fastwalk == 0) {
            settingsscript.setlefttoggle(false);
        } else if (fastwalk == 1) {
            settingsscript.setlefttoggle(true);
        }
    }

    #region ///Saveloadstuff
    public void setroom(int whichroom) {
        room = whichroom;
        PlayerPrefs.SetInt("Room", room);
    }

    /// <summary>
    /// Writes exactly the first ten entries under Item01 to Item10. The array needs at least ten
    /// elements, and any entries past the tenth are not saved.
    /// </summary>
    public void saveitemarray(int[] itemarray) {
        PlayerPrefs.SetInt("Item01", itemarray[0]);
        PlayerPrefs.SetInt("Item02", itemarray[1]);
        PlayerPrefs.SetInt("Item03", itemarray[2]);
        PlayerPrefs.SetInt("Item04", itemarray[3]);
        PlayerPrefs.SetInt("Item05", itemarray[4]);
        PlayerPrefs.SetInt("Item06", itemarray[5]);
        PlayerPrefs.SetInt("Item07", itemarray[6]);
        PlayerPrefs.SetInt("Item08", itemarray[7]);
        PlayerPrefs.SetInt("Item09", itemarray[8]);
        PlayerPrefs.SetInt("Item10", itemarray[9]);
    }

    /// <summary>
    /// Same layout as saveitemarray under the Itemhad prefix; loaditemarrays reads it back into its
    /// second array.
    /// </summary>
    public void saveitemseverhad(int[] itemarray) {
        PlayerPrefs.SetInt("Itemhad01", itemarray[0]);
        PlayerPrefs.SetInt("Itemhad02", itemarray[1]);
        PlayerPrefs.SetInt("Itemhad03", itemarray[2]);
        PlayerPrefs.SetInt("Itemhad04", itemarray[3]);
        PlayerPrefs.SetInt("Itemhad05", itemarray[4]);
        PlayerPrefs.SetInt("Itemhad06", itemarray[5]);
        PlayerPrefs.SetInt("Itemhad07", itemarray[6]);
        PlayerPrefs.SetInt("Itemhad08", itemarray[7]);
        PlayerPrefs.SetInt("Itemhad09", itemarray[8]);
        PlayerPrefs.SetInt("Itemhad10", itemarray[9]);
    }

    /// <summary>
    /// Uses 1 and 0, unlike the 2 and 1 of the progress flags; loadsave tests the Bag and Map keys
    /// against 1, the same encoding.
    /// </summary>
    public void specialitem(string whichone, bool onoff) {
            if (onoff == true) {
                PlayerPrefs.SetInt(whichone, 1);
            } else if (onoff == false) {
                PlayerPrefs.SetInt(whichone, 0);
            }
        }
    

    public void loaditemarrays() {
        int[] itemarray = new int[10];
        int teller = 0;
        // The loop value is unused: the array starts zeroed, and teller supplies the index for
        // each of the ten passes.
        foreach (int i in itemarray) {
            int t = teller + 1;
            // The number is padded to two digits, so teller 0 reads Item01 and teller 9 reads
            // Item10, matching saveitemarray.
            string str = "Item" + t.ToString("00");
            // A slot whose key was never saved loads as 0.
            itemarray[teller] = PlayerPrefs.GetInt(str);
            teller += 1;
        }

        //itemarray has all the items the player has along with where they are

        int[] hadarray = new int[10];
        int teller2 = 0;
        foreach (int i in hadarray) {
            int t = teller2 + 1;
            string str = "Itemhad" + t.ToString("00");
            hadarray[teller2] = PlayerPrefs.GetInt(str);
            teller2 += 1;
        }

        // Both arrays reach the inventory together, after all twenty keys are read.
        inventoryscript.getsavedarrays(itemarray, hadarray);
    }

    public void setposition(float x, float y) {
        positionx = x;
        positiony = y;

        // getposition reads these two keys back; before any save both load as 0.
        PlayerPrefs.SetFloat("PositionX", positionx);
        PlayerPrefs.SetFloat("PositionY", positiony);
    }

    /// <summary>
    /// Both counts are saved together, and loadsave passes them as a pair to
    /// counterscript.setspecificpreference.
    /// </summary>
    public void setpreference(int howmuchhuman, int howmuchforest) {
        humanpref = howmuchhuman;
        forestpref = howmuchforest;

        PlayerPrefs.SetInt("Humanpref", humanpref);
        PlayerPrefs.SetInt("Forestpref", forestpref);
    }

    public void settime(int howmuchtime) {
        time = howmuchtime;
        PlayerPrefs.SetInt("Time", time);
    }

    public void setday(int whichday) {
        day = whichday;
        PlayerPrefs.SetInt("Day", day);
    }

    /// <summary>
    /// Selectors 1 to 7 each map to one key, written as 2 for cleared and 1 for not; any other
    /// number writes nothing. For example, savepuzzle(6, true) writes 2 under Näcken. loadsave
    /// reads the same key names, so a renamed key here stops loading.
    /// </summary>
    public void savepuzzle(int whichone, bool truefalse) {
        if (whichone == 1) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("PuzzleYarn", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("PuzzleYarn", 1);
            }
        } else if (whichone == 2) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("PuzzleWeb", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("PuzzleWeb", 1);
            }
        } else if (whichone == 3) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("PuzzleShovel", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("PuzzleShovel", 1);
            }
        } else if (whichone == 4) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("PuzzleRope", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("PuzzleRope", 1);
            }
        } else if (whichone == 5) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("PuzzleBucket", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("PuzzleBucket", 1);
            }
        } else if (whichone == 6) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("Näcken", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Näcken", 1);
            }
        } else if (whichone == 7) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("KeyReturn", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("KeyReturn", 1);
            }
        }
    }

    /// <summary>
    /// Selectors 1 to 19 each write one key, 2 for true and 1 for false, except 19, which stores
    /// the porridge eat count. Selectors 1, 2 and 17 also set this class's flags, and 5 and 6 set
    /// adialogscript's flags. These selector numbers are not the ids loadsave passes to
    /// openclosesomething.
    /// </summary>
    public void saveinteractrion(int whichone, bool truefalse) {
        //saves dialog conversation states

        if (whichone == 1) {
            hastalkedtotroll = truefalse;
            if (truefalse == true) {
                PlayerPrefs.SetInt("Talkedtotroll", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Talkedtotroll", 1);
            }
        }

        else if (whichone == 2) {
            haslistenedtohumans = truefalse;
            if (truefalse == true) {
                PlayerPrefs.SetInt("Humandialog1", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Humandialog1", 1);
            }
        } else if (whichone == 17) {
            haslistenedtohumans2 = truefalse;
            if (truefalse == true) {
                PlayerPrefs.SetInt("Humandialog2", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Humandialog2", 1);
            }
        } else if (whichone == 3) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("PorridgeUpper", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("PorridgeUpper", 1);
            }
        } else if (whichone == 4) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("Porridge", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Porridge", 1);
            }
        }

        else if (whichone == 5) {
            // Keeps the dialog script in step with the saved key, as loadsave does for the same
            // key.
            adialogscript.hastalkedtovättar1 = truefalse;
            if (truefalse == true) {
                PlayerPrefs.SetInt("Vättar01", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Vättar01", 1);
            }
        } else if (whichone == 6) {
            adialogscript.hastalkedtovättar2 = truefalse;
            if (truefalse == true) {
                PlayerPrefs.SetInt("Vättar02", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Vättar02", 1);
            }
        } else if (whichone == 7) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("Hay", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Hay", 1);
            }
        } else if (whichone == 8) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("CellarDoor", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("CellarDoor", 1);
            }
        } else if (whichone == 9) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("CellarLock", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("CellarLock", 1);
            }
        } else if (whichone == 10) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("ShedDoor", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("ShedDoor", 1);
            }
        } else if (whichone == 11) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("ShedLock", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("ShedLock", 1);
            }
        } else if (whichone == 12) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("LooDoor", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("LooDoor", 1);
            }
        } else if (whichone == 13) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("LooLock", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("LooLock", 1);
            }
        } else if (whichone == 18) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("LooLid", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("LooLid", 1);
            }
        } else if (whichone == 14) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("OldBucketSnow", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("OldBucketSnow", 1);
            }
        } else if (whichone == 15) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("Näcken1", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Näcken1", 1);
            }
        }
        else if (whichone == 16) {
            if (truefalse == true) {
                PlayerPrefs.SetInt("Skogsrå1", 2);
            } else if (truefalse == false) {
                PlayerPrefs.SetInt("Skogsrå1", 1);
            }     
        }
        else if (whichone == 19) {
            // Stores a count, not a flag; loadsave replays only the values 0, 1 and 2.
            PlayerPrefs.SetInt("Porridgeeat", interactionsscript.nrofeats);
        }
    }

    public void getposition() {
        positionx = PlayerPrefs.GetFloat("PositionX");
        positiony = PlayerPrefs.GetFloat("PositionY");
        // Loaded coordinates go straight to movescript; the fields keep a copy.
        movescript.setposition(positionx, positiony);
    }
    #endregion

    public void loadsave() {
     
        // When mainmenu.hasbeeningame is true the whole progress block is skipped, and only the
        // room move at the end runs.
        if (mainmenu.hasbeeningame == false) {//load this only if no value in running game

            // Example: a Talkedtotroll value of 2 sets both this flag and the troll script's flag
            // to true; 1 or a missing key (0) sets both to false.
            if (PlayerPrefs.GetInt("Talkedtotroll") == 2) {
                hastalkedtotroll = true;
                trollscript.hastalkedtotroll = true;
            } else {
                hastalkedtotroll = false;
                trollscript.hastalkedtotroll = false;
            }

            //checking for every value that has changed from start
            #region ///////////////SAVE STUFF
            //load shit and set it!
            humanpref = PlayerPrefs.GetInt("Humanpref");
            forestpref = PlayerPrefs.GetInt("Forestpref");
            //set all preferences with those numbers
            counterscript.setspecificpreference(humanpref, forestpref);

            time = PlayerPrefs.GetInt("Time");
            counterscript.setspecifictime(time);

            day = PlayerPrefs.GetInt("Day");
            counterscript.setspecificday(day);


            //get and set arrays
            loaditemarrays();

            //bag and map and drops
            if (PlayerPrefs.GetInt("Bag") == 1) {
                // Bag and Map are read with the 1/0 encoding, so only a stored 1 picks them up; 0
                // or a missing key drops them.
                inventoryscript.pickupdrop("Bag", true);
            } else {
                inventoryscript.pickupdrop("Bag", false);
            }

            if (PlayerPrefs.GetInt("Map") == 1) {
                inventoryscript.pickupdrop("Map", true);
            } else {
                inventoryscript.pickupdrop("Map", false);
            }

            //Dialog Humans
            if (PlayerPrefs.GetInt("Humandialog1") == 2) {
                haslistenedtohumans = true;
            } else {
                haslistenedtohumans = false;
            }

            // Writing the flag straight back turns a missing key into an explicit 1; turnonoff(0,
            // ...) then receives the same flag.
            saveinteractrion(2, haslistenedtohumans);
            activatehumandialog.turnonoff(0, haslistenedtohumans);

            if (PlayerPrefs.GetInt("Humandialog2") == 2) {
                haslistenedtohumans2 = true;
            } else {
                haslistenedtohumans2 = false;
            }

            // Same round trip for the second human dialog, which feeds turnonoff(1, ...).
            saveinteractrion(17, haslistenedtohumans2);
            activatehumandialog.turnonoff(1, haslistenedtohumans2);

            //Porridge 

            if (PlayerPrefs.GetInt("PorridgeUpper") == 2) {
                // PorridgeUpper and Porridge drive two separate puzzle script calls; 2 means true
                // and any other value false.
                puzzlescript.haseatenporridge(true);
            } else {
                puzzlescript.haseatenporridge(false);
            }

            if (PlayerPrefs.GetInt("Porridge") == 2) {
                puzzlescript.porridgeactive(true);
            } else{
                puzzlescript.porridgeactive(false);
            }

            //adialog stuff
            if (PlayerPrefs.GetInt("Vättar01") == 2) {
                adialogscript.hastalkedtovättar1 = true;
            } else {
                adialogscript.hastalkedtovättar1 = false;
            }

            if (PlayerPrefs.GetInt("Vättar02") == 2) {
                adialogscript.hastalkedtovättar2 = true;
            } else {
                adialogscript.hastalkedtovättar2 = false;
            }

            // The ids given to openclosesomething differ from the saveinteractrion selectors. Hay
            // is 7 in both, but CellarDoor is 5, CellarLock 6, ShedDoor 4, ShedLock 3, LooDoor 2,
            // LooLock 1, LooLid 10 and OldBucketSnow 9.
            if (PlayerPrefs.GetInt("Hay") == 2) {
                interactionsscript.openclosesomething(7, true);
            } else {
                interactionsscript.openclosesomething(7, false);
            }

            if (PlayerPrefs.GetInt("CellarDoor") == 2) {
                interactionsscript.openclosesomething(5, true);
            } else {
                interactionsscript.openclosesomething(5, false);
            }

            if (PlayerPrefs.GetInt("CellarLock") == 2) {
                interactionsscript.openclosesomething(6, true);
            } else {
                interactionsscript.openclosesomething(6, false);
            }

            if (PlayerPrefs.GetInt("ShedDoor") == 2) {
                interactionsscript.openclosesomething(4, true);
            } else {
                interactionsscript.openclosesomething(4, false);
            }

            if (PlayerPrefs.GetInt("ShedLock") == 2) {
                interactionsscript.openclosesomething(3, true);
            } else {
                interactionsscript.openclosesomething(3, false);
            }

            if (PlayerPrefs.GetInt("LooDoor") == 2) {
                interactionsscript.openclosesomething(2, true);
            } else {
                interactionsscript.openclosesomething(2, false);
            }

            if (PlayerPrefs.GetInt("LooLock") == 2) {
                interactionsscript.openclosesomething(1, true);
            } else {
                interactionsscript.openclosesomething(1, false);
            }

            if (PlayerPrefs.GetInt("LooLid") == 2) {
                interactionsscript.openclosesomething(10, true);
            } else {
                interactionsscript.openclosesomething(10, false);
            }


            if (PlayerPrefs.GetInt("OldBucketSnow") == 2) {
                interactionsscript.openclosesomething(9, true);
            } else {
                interactionsscript.openclosesomething(9, false);
            }

            if (PlayerPrefs.GetInt("Näcken1") == 2) {
                adialogscript.hastalkedtonäcken1 = true;
            } else {
                adialogscript.hastalkedtonäcken1 = false;
            }

            if (PlayerPrefs.GetInt("Skogsrå1") == 2) {
                adialogscript.hastalkedtoskogsrå1 = true;
            } else {
                adialogscript.hastalkedtoskogsrå1 = false;
            }

            // Id 8 has no saved key here and is always set to false on load.
            interactionsscript.openclosesomething(8, false);

            // The eat count is replayed by repeating the open call: 1 calls openclosesomething(11,
            // true) once, 2 calls it twice, and 0 closes it. Any other count leaves id 11
            // untouched.
            if (PlayerPrefs.GetInt("Porridgeeat") == 1) {
                interactionsscript.openclosesomething(11, true);
            } else if (PlayerPrefs.GetInt("Porridgeeat") == 2) {
                interactionsscript.openclosesomething(11, true);
                interactionsscript.openclosesomething(11, true);
            } else if (PlayerPrefs.GetInt("Porridgeeat") == 0) {
                interactionsscript.openclosesomething(11, false);
            }
            ///////////////PUZZLES!!
            puzzleyarn = PlayerPrefs.GetInt("PuzzleYarn");
            // Puzzle keys have three states: 2 restores cleared, 1 restores not cleared, and 0
            // (never saved) makes no call, leaving the puzzle script as it is. Every load call
            // here and in newgame passes true as the second argument.
            if (puzzleyarn == 2) {
                puzzlescript.setyarncleared(true, true);
            } else if (puzzleyarn == 1) {
                puzzlescript.setyarncleared(false, true);
            }

            puzzleweb = PlayerPrefs.GetInt("PuzzleWeb");
            if (puzzleweb == 2) {
                puzzlescript.setwebcleared(true, true);
            } else if (puzzleweb == 1) {
                puzzlescript.setwebcleared(false, true);
            }

            puzzleshovel = PlayerPrefs.GetInt("PuzzleShovel");
            if (puzzleshovel == 2) {
                puzzlescript.returnedshovel(true, true);
            } else if (puzzleshovel == 1) {
                puzzlescript.returnedshovel(false, true);
            }

            puzzlerope = PlayerPrefs.GetInt("PuzzleRope");
            if (puzzlerope == 2) {
                puzzlescript.mendrope(true, true);
            } else if (puzzlerope == 1) {
                puzzlescript.mendrope(false, true);
            }

            puzzlebucket = PlayerPrefs.GetInt("PuzzleBucket");
            if (puzzlebucket == 2) {
                puzzlescript.mendbucket(true, true);
            } else if (puzzlebucket == 1) {
                puzzlescript.mendbucket(false, true);
            }

            puzzlenäcken = PlayerPrefs.GetInt("Näcken");
            if (puzzlenäcken == 2) {
                puzzlescript.näckendone(true, true);
            } else if (puzzlenäcken == 1) {
                puzzlescript.näckendone(false, true);
            }

            puzzlekey = PlayerPrefs.GetInt("KeyReturn");
            if (puzzlekey == 2) {
                puzzlescript.returnedkey(true, true);
            } else if (puzzlekey == 1) {
                puzzlescript.returnedkey(false, true);
            }
        }
        #endregion
        // fromcontinue is set before move so the room script sees it during the move. This runs
        // even when the progress block was skipped, and a missing Room key moves to room 0.
        roomscript.fromcontinue = true;
        room = PlayerPrefs.GetInt("Room");
        roomscript.move(room);
    }

    public void newgame() {
        // HasASave is written first so a save counts as present once a new game starts; every
        // script is then reset.
        PlayerPrefs.SetInt("HasASave", 1);
        hasasave = true;
        generalscript.startingagame();
        //////can reset everything
        ///reset all puzzles
        puzzlescript.setwebcleared(false, true);
        puzzlescript.setyarncleared(false, true);
        puzzlescript.haseatenporridge(false);
        puzzlescript.returnedshovel(false, true);
        puzzlescript.mendbucket(false, true);
        puzzlescript.mendrope(false, true);
        puzzlescript.näckendone(false, true);
        puzzlescript.returnedkey(false, true);
        //reset all values
        counterscript.resetpreference();
        counterscript.resettime();
        counterscript.resetday();
        //////reset someother stuff here
        roomscript.hasbeeninside = false;
        roomscript.newgame = true;
        //set inventory to clear
        inventoryscript.clearinventory();
        inventoryscript.pickupdrop("Bag", false);
        inventoryscript.pickupdrop("Map", false);
        //set all interactions to false
        saveinteractrion(1, false);
        roomscript.hasbeeninside = false;
        trollscript.hastalkedtotroll = false;
        saveinteractrion(2, false);
        saveinteractrion(3, false);
        // Porridge alone is saved as true, so a later loadsave calls porridgeactive(true) for a
        // fresh game.
        saveinteractrion(4, true);
        saveinteractrion(5, false);
        saveinteractrion(6, false);
        saveinteractrion(7, false);
        saveinteractrion(15, false);
        saveinteractrion(16, false);
        saveinteractrion(17, false);
        // The door, lock, lid, bucket, hay and porridge-eat keys (7 to 14, 18 and 19) are
        // rewritten by newday() and the calls below.
        interactionsscript.newday();
        interactionsscript.openclosesomething(8, false);
        interactionsscript.openclosesomething(7, false);
        interactionsscript.openclosesomething(11, false);
        activatehumandialog.turnonoff(0, false);
        adialogscript.resetdialogs();
        voscript.stopvo();
        // The troll script's Start is called directly to rerun its setup after hastalkedtotroll
        // was cleared above.
        trollscript.Start();
        generalscript.adialogstopclose = false;
    }
}
