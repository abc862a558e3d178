/*
 * Carries out the "use" action on an item after the player has walked to it. use does nothing
 * while the player is moving; otherwise it asks currentitemsctipt for the current item, starts the
 * move, opens the interact state and sets wantstouse. Update waits until movescript.moving is
 * false, then calls dothething once. dothething matches item, the name last passed to
 * usegetcurrent, against a chain of names and reacts with dialog, sounds, room changes, inventory
 * changes or puzzle and interaction state.
 */
using UnityEngine;
using UnityEngine.UI;

public class UseScript : MonoBehaviour {
	public RoomScript roomscript;
	public GetSetCurrent currentitemsctipt;
	public GeneralScript generalscript;
	public ActiveDialogScript adialogscript;
	public AudioScript audioscript;
	public InteractionsScript interactionsscript;
	public InventoryScript inventorysctipt;
	public PuzzleScript puzzlescript;
	public MoveScript movescript;
	public CounterScript counterscript;
	public SaveScript savescript;
	public Sleepscript sleepscript;
	public TalkScript talkscript;
	public TrollScript trollscript;
	public Text inspecttext;
	public GameObject spiderweb1, porridge, tanglewool, untanglewool, snowpiles, mushrooms, holes, hay, movedhay, key, snowpile, oldbucket;
	private string item;
	private GameObject theitem;
	private bool wantstouse;
	/// <summary>
	/// Counts Cat uses; Start sets it to 0 and nothing here lowers it.
	/// </summary>
	private int catclick;

	void Start () {
		tanglewool.SetActive (true);
		untanglewool.SetActive (false);
		hay.SetActive (true);
		movedhay.SetActive (false);
		oldbucket.SetActive (false);
		mushrooms.SetActive (false);
		snowpiles.SetActive (true);
		catclick = 0;
	}

	// Update is called once per frame
	void Update () {
		// Polled each frame so the action waits for the walk started in use to end; clearing
		// wantstouse afterwards means each use call leads to at most one dothething.
		if (wantstouse == true && movescript.moving == false) {
			dothething ();
			wantstouse = false;
		}
	}

	public void use () {
		// Calls made while the player is still moving are ignored entirely.
		if (movescript.moving == false) {
			currentitemsctipt.getcurrent ();
			movescript.move ();
			wantstouse = true;
			generalscript.setinteractopened (true);
		}
	}

	/// <summary>
	/// Only the first matching name runs, and the comparisons are exact and case-sensitive, so "Go
	/// back" and "Go Back Outside" are separate branches.
	/// </summary>
	public void dothething () {
		// Checked in order: day 2 always gives dialog 3; day 1 without the map and before sleep
		// time gives 303; otherwise before sleep time the sleep panel opens, and at sleep time
		// newday runs. For example day 1, hasmap true, timetosleep false opens the panel.
		if (item == "Bed") {
			if (counterscript.day == 2) {
				audioscript.playsfx("use");
				talkscript.talk (3);
			} else if (inventorysctipt.hasmap == false && counterscript.timetosleep == false && counterscript.day == 1) {
				audioscript.playsfx("use");
				talkscript.talk (303);
			} else if (counterscript.timetosleep == false) {
				counterscript.opensleeppanel (true);
			} else {
				sleepscript.newday ();
			}
		} else if (item == "Go outside") {
			// On day 2 this always moves to room 13 whatever the listening flags are; on other
			// days each listening flag only blocks its own day, so day 0 with haslistenedtohumans
			// false gives dialog 147.
			if (counterscript.day != 2) {
				if (savescript.haslistenedtohumans == false && counterscript.day == 0) {
					audioscript.playsfx("use");
					talkscript.talk (147);
				} else if (savescript.haslistenedtohumans2 == false && counterscript.day == 1) {
					audioscript.playsfx("use");
					talkscript.talk (304);
				}else if (counterscript.timetosleep == false) {
					roomscript.move (2);
				} else {
					audioscript.playsfx("use");
					talkscript.talk (2);
				}
			} else {
				roomscript.move (13);
			}
		} else if (item == "Crack") {
			// Days other than 0 and 1 match this branch but do nothing, with no sound or dialog.
			if(counterscript.day == 0) {
				adialogscript.humantalk01 ();
			} else if (counterscript.day == 1) {
				adialogscript.humantalk02 ();
			}
		} else if (item == "Bag") {
			inventorysctipt.pickupdrop("Bag", true);
			audioscript.playsfx("fabric");
			audioscript.playsfx("inspect");
			talkscript.talk (255);
		} else if (item == "Stamp") {
			talkscript.talk (91);
			audioscript.playsfx("use");
		} else if (item == "Candle") {
			talkscript.talk (93);
			audioscript.playsfx("use");
		} else if (item == "Plate") {
			talkscript.talk (95);
			audioscript.playsfx("use");
		} else if (item == "Go home") {
			roomscript.move (1);
		} else if (item == "Piece of Paper") {
			// This pickup, like Rope, Key, Bucket, Mushrooms and Shovel below, needs hasbag;
			// without it dialog 23 plays (Potatoes uses 112 instead).
			if (inventorysctipt.hasbag == true) {
				inventorysctipt.pickupdrop("Map", true);
				audioscript.playsfx("fabric");
			} else {
				talkscript.talk (23);
				audioscript.playsfx("use");
			}
		} else if(item == "To farm") {
			roomscript.move (0);
		} else if(item == "Go inside") {
			roomscript.move (3);
			audioscript.playsfx("largedoor");
		} else if(item == "Bush") {
			talkscript.talk (313);
			audioscript.playsfx("use");
		} else if(item == "Porridge Bowl") {
			if(porridge.activeSelf == true) {
				puzzlescript.haseatenporridge (true);
				audioscript.playsfx("eat");
				interactionsscript.openclosesomething (11, true);
			} else {
				talkscript.talk (4);
				audioscript.playsfx("use");
			}
		} else if(item == "Go back out") {
			roomscript.move (2);
			audioscript.playsfx("largedoor");
		} else if(item == "Spider webs") {
			talkscript.talk (5);
			audioscript.playsfx("use");
			puzzlescript.setwebcleared (true, false);
		} else if(item == "To kitchen") {
			// SendMessage calls every method named move on the components of roomscript's
			// GameObject, unlike the direct roomscript.move calls used elsewhere.
			roomscript.SendMessage ("move", 4);
		audioscript.playsfx("smalldoor");
		} else if(item == "Painting") {
			talkscript.talk (6);
			audioscript.playsfx("use");
		} else if(item == "Luggage") {
			talkscript.talk (7);
			audioscript.playsfx("use");
		} else if(item == "Shoes") {
			talkscript.talk (8);
			audioscript.playsfx("use");
		} else if(item == "To bedroom") {
			talkscript.talk (9);
			audioscript.playsfx("use");
		} else if(item == "Map and letter") {
			talkscript.talk (10);
			audioscript.playsfx("use");
		} else if(item == "Key hanger") {
			if(inventorysctipt.checkhasitem(8) == true) {
				puzzlescript.returnedkey (true, false);
			} else {
				talkscript.talk (297);
				audioscript.playsfx("use");
			}
		} else if(item == "Returned Key") {
			puzzlescript.returnedkey (false, false);
		} else if(item == "Bench") {
			talkscript.talk (11);
			audioscript.playsfx("use");
		} else if(item == "Go back") {
			roomscript.SendMessage ("move", 3);
		audioscript.playsfx("smalldoor");
		} else if(item == "Window") {
			talkscript.talk (12);
			audioscript.playsfx("use");
		} else if(item == "Tangled Yarn") {
			if(inventorysctipt.checkhasitem(1) == true) {
				talkscript.talk (13);
				audioscript.playsfx("scissors");
				puzzlescript.setyarncleared (true, false);
			} else {
				talkscript.talk (14);
				audioscript.playsfx("use");
			}
		} else if(item == "Untangled Yarn") {
			talkscript.talk (275);
			audioscript.playsfx("use");
		} else if(item == "Knit") {
			talkscript.talk (15);
			audioscript.playsfx("use");
		} else if(item == "Wooden Doll") {
			talkscript.talk (16);
			audioscript.playsfx("use");
		} else if(item == "Plates") {
			talkscript.talk (17);
			audioscript.playsfx("use");
		} else if(item == "Pan") {
			talkscript.talk (18);
			audioscript.playsfx("use");
		} else if(item == "Mortar") {
			talkscript.talk (19);
			audioscript.playsfx("use");
		} else if(item == "Loo Latch") {
			audioscript.playsfx("woodsqueak");
			// Passing the negation of loolockopen makes each use toggle the latch; Shed Latch does
			// the same with shedlockopen.
			interactionsscript.openclosesomething (1, !interactionsscript.loolockopen);
		} else if(item == "Loo Door") {
			audioscript.playsfx("smalldoor");
			interactionsscript.openclosesomething (2, false);
		} else if(item == "Open Lid") {
			audioscript.playsfx("woodsqueak");
			interactionsscript.openclosesomething (10, false);
		} else if(item == "Closed Lid") {
			audioscript.playsfx("woodsqueak");
			interactionsscript.openclosesomething (10, true);
		} else if(item == "Loo") {
			// The door opens only while the latch is open; otherwise dialog 20 plays, the same
			// line the tool shed uses.
			if(interactionsscript.loolockopen == false) {
				talkscript.talk (20);
				audioscript.playsfx("use");
			} else {
				audioscript.playsfx("smalldoor");
				interactionsscript.openclosesomething (2, true);
			}
		} else if(item == "Shed Latch") {
			audioscript.playsfx("woodsqueak");
			interactionsscript.openclosesomething (3, !interactionsscript.shedlockopen);
		} else if(item == "Tool Shed") {
			if(interactionsscript.shedlockopen == false) {
				talkscript.talk (20);
				audioscript.playsfx("use");
			} else {
				audioscript.playsfx("smalldoor");
				interactionsscript.openclosesomething (4, true);
			}
		} else if(item == "Shed Door") {
			audioscript.playsfx("smalldoor");
			interactionsscript.openclosesomething (4, false);
		} else if(item == "Firewood") {
			talkscript.talk (21);
			audioscript.playsfx("use");
		} else if(item == "Returned Shovel") {
			talkscript.talk (277);
			audioscript.playsfx("use");
		} else if(item == "Hanger") {
			// After returnedshovel the Shovel is removed from the inventory.
			if(inventorysctipt.checkhasitem(5) == true) {
				puzzlescript.returnedshovel (true, false);
				inventorysctipt.pickupdrop("Shovel", false);
			} else {
				talkscript.talk (22);
				audioscript.playsfx("use");
			}
		} else if(item == "Scissors") {
			// Taking the scissors subtracts one human preference point when checkhashaditem(1) is
			// already true, and hanging them back adds one, so a retake followed by a hang nets
			// zero.
			if(inventorysctipt.checkhashaditem(1) == true) {
				counterscript.addpreference("human", -1);
			}
			inventorysctipt.pickupdrop("Scissors", true);
			audioscript.playsfx("metalrattle");
			talkscript.talk (307);
			audioscript.playsfx("inspect");
		} else if(item == "Scissor Hanger") {
			inventorysctipt.pickupdrop("Scissors", false);
			audioscript.playsfx("metalrattle");
			counterscript.addpreference("human", 1);
		} else if(item == "Skogsrå") {
			if(adialogscript.hastalkedtoskogsrå1 == false) {
				adialogscript.skogsrå01 ();
			} else {
				adialogscript.skogsrå02 ();
			}
		} else if(item == "Näcken") {
			if(adialogscript.hastalkedtonäcken1 == false) {
				adialogscript.näcken01 ();
			} else {
				adialogscript.näcken02 ();
			}
		} else if(item == "Leave Stream") {
			roomscript.move (0);
		} else if(item == "Horse") {
			// Order matters: before the first Näcken talk dialog 288 plays whatever the inventory
			// holds; after it, checkhashaditem(3) is tested before checkhasitem(1), and horsetalk
			// runs only when the first is false and the second true.
			if(adialogscript.hastalkedtonäcken1 == false) {
				talkscript.talk (288);
				audioscript.playsfx("use");
			} else if(inventorysctipt.checkhashaditem(3) == true) {
				talkscript.talk (25);
				audioscript.playsfx("use");
			} else if(inventorysctipt.checkhasitem(1) == true) {
				adialogscript.horsetalk ();
			} else {
				talkscript.talk (24);
				audioscript.playsfx("use");
			}
		} else if(item == "Go Back Outside") {
			roomscript.move (0);
		} else if(item == "Pile of Hay") {
			audioscript.playsfx("fabric");
			interactionsscript.openclosesomething (7, true);
		} else if(item == "Rope") {
			if(inventorysctipt.hasbag == true) {
				audioscript.playsfx("fabric");
				inventorysctipt.pickupdrop("Rope", true);
			} else {
				talkscript.talk (23);
				audioscript.playsfx("use");
			}
		} else if(item == "Key") {
			if(inventorysctipt.hasbag == true) {
				audioscript.playsfx("metalrattle");
				inventorysctipt.pickupdrop("Key", true);
			} else {
				talkscript.talk (23);
				audioscript.playsfx("use");
			}
		} else if(item == "Vättar") {
			// Talking to the Vättar needs the first Skogsrå talk; after that hastalkedtovättar1
			// picks the first or the later talk.
			if(adialogscript.hastalkedtoskogsrå1 == false) {
				talkscript.talk (287);
				audioscript.playsfx("use");
			} else if(adialogscript.hastalkedtovättar1 == false) {
				adialogscript.vattetalkfirst ();
			} else {
				adialogscript.vattetalksecond ();
			}
		} else if(item == "Pitchfork") {
			talkscript.talk (88);
			audioscript.playsfx("use");
		} else if(item == "Ladder") {
			talkscript.talk (101);
			audioscript.playsfx("use");
		} else if(item == "Hay") {
			talkscript.talk (98);
			audioscript.playsfx("use");
		} else if(item == "Cat") {
			audioscript.playsfx("purr");
			// catclick rises before the checks, so the 5th use gives dialog 305, the 10th gives
			// 306 and saves achievement 4, and every other use, including all after the 10th,
			// gives 279.
			catclick++;
			if(catclick == 5) {
				audioscript.playsfx("use");
				talkscript.talk (305);
			} else if (catclick == 10) {
				audioscript.playsfx("use");
				talkscript.talk (306);
				savescript.saveachievement (4);
			} else {
				talkscript.talk (279);
				audioscript.playsfx("use");
			}
		} else if(item == "Mushrooms & Potatoes") {
			talkscript.talk (281);
			audioscript.playsfx("use");
		} else if(item == "Wagon") {
			talkscript.talk (211);
			audioscript.playsfx("use");
		} else if(item == "Wheat") {
			if(inventorysctipt.checkhasitem(7) == false) {
				talkscript.talk (109);
				audioscript.playsfx("use");
			} else {
				talkscript.talk (110);
				audioscript.playsfx("use");
			}
		} else if(item == "Bucket") {
			if(inventorysctipt.hasbag == true) {
				inventorysctipt.pickupdrop("Bucket", true);
				audioscript.playsfx("fabric");
			} else {
				talkscript.talk (23);
				audioscript.playsfx("use");
			}
		} else if(item == "Piles of Snow") {
			interactionsscript.openclosesomething (8, true);
		} else if(item == "Mushrooms") {
			if(inventorysctipt.hasbag == true) {
				audioscript.playsfx("fabric");
				inventorysctipt.pickupdrop("Mushrooms", true);
			} else {
				talkscript.talk (23);
				audioscript.playsfx("use");
			}
		} else if(item == "Shovel") {
			if(inventorysctipt.hasbag == true) {
				audioscript.playsfx("metalrattle");
				inventorysctipt.pickupdrop("Shovel", true);
			} else {
				talkscript.talk (23);
				audioscript.playsfx("use");
			}
		} else if(item == "Moon") {
			talkscript.talk (283);
			audioscript.playsfx("use");
		} else if(item == "Pine") {
			talkscript.talk (290);
			audioscript.playsfx("use");
		} else if(item == "Bridge") {
			talkscript.talk (292);
			audioscript.playsfx("use");
		} else if(item == "Cellar Door") {
			if(interactionsscript.cellarlockopen == false) {
				talkscript.talk (133);
				audioscript.playsfx("use");
			} else {
				interactionsscript.openclosesomething (5, true);
				audioscript.playsfx("smalldoor");
			}
		} else if(item == "Open Cellar Door") {
			interactionsscript.openclosesomething (5, false);
			audioscript.playsfx("smalldoor");
		} else if(item == "Padlock") {
			// Opening the padlock takes Key out of the inventory; Unlocked Padlock below hands it
			// back.
			if(inventorysctipt.checkhasitem(8) == true) {
				interactionsscript.openclosesomething (6, true);
				inventorysctipt.pickupdrop("Key", false);
				audioscript.playsfx("metalrattle");
			} else {
				talkscript.talk (128);
				audioscript.playsfx("use");
			}
		} else if(item == "Unlocked Padlock") {
			// The padlock can be relocked only while the cellar door is closed; otherwise dialog
			// 134 plays and nothing changes.
			if(interactionsscript.cellardooropen == true) {
				talkscript.talk (134);
				audioscript.playsfx("use");
			} else {
				interactionsscript.openclosesomething (6, false);
				audioscript.playsfx("metalrattle");
				inventorysctipt.pickupdrop("Key", true);
			}
		} else if(item == "Potato Sacks") {
			talkscript.talk (111);
			audioscript.playsfx("use");
		} else if(item == "Oak Stump") {
			talkscript.talk (294);
			audioscript.playsfx("use");
		} else if(item == "Roots") {
			talkscript.talk (296);
			audioscript.playsfx("use");
		} else if(item == "Large Bottle") {
			talkscript.talk (117);
			audioscript.playsfx("use");
		} else if(item == "Potatoes") {
			if(inventorysctipt.hasbag == true) {
				audioscript.playsfx("fabric");
				inventorysctipt.pickupdrop("Potatoes", true);
			} else {
				talkscript.talk (112);
				audioscript.playsfx("use");
			}
		} else if(item == "Well Rope") {
			// Mending uses up Rope; Mended Well Rope then uses up Bucket when checkhasitem(9),
			// otherwise repeating dialog 136.
			if(inventorysctipt.checkhasitem(2) == true) {
				puzzlescript.mendrope (true, false);
				talkscript.talk (136);
				audioscript.playsfx("inspect");
				inventorysctipt.pickupdrop("Rope", false);
			} else {
				talkscript.talk (135);
				audioscript.playsfx("use");
			}
		} else if(item == "Mended Well Rope") {
			if(inventorysctipt.checkhasitem(9) == true) {
				puzzlescript.mendbucket (true, false);
				inventorysctipt.pickupdrop("Bucket", false);
			} else {
				talkscript.talk (136);
				audioscript.playsfx("inspect");
			}
		} else if(item == "Snow Pile") {
			interactionsscript.openclosesomething (9, true);
		} else if(item == "Old Bucket") {
			talkscript.talk (140);
			audioscript.playsfx("use");
		} else if(item == "Rope with Bucket") {
			talkscript.talk (145);
			audioscript.playsfx("use");
		} else {
			// Fallback for any name not listed above, including a null item.
			talkscript.talk (0);
			audioscript.playsfx ("use");
		}
	}

	/// <summary>
	/// The only assignment to item, so dothething acts on whatever name was passed here last.
	/// </summary>
	public void usegetcurrent(string current) {
		item = current;
	}

}
