using UnityEngine;

/// <summary>
/// The farm puzzles and the porridge. Each puzzle call shows the state in the scene and saves it;
/// when loading is false it is the player's act, which also moves the bag and the gauges.
/// </summary>
public class PuzzleScript : MonoBehaviour {
	public CounterScript counterscript;
	public SaveScript savescript;
	public InventoryScript inventoryscript;
	public GameObject tanglewool, untanglewool, spiderweb1, emptyhanger, shovelonhanger, wellrope, mendedwellrope, ropewithbucket, keyhanger, keyonhanger, porridge;
	public bool yarnclearedbool, ropemendedbool, näckendonebool;
	private bool bucketmendedbool, porridgeactivebool;
	/// <summary>
	/// True only while the key hangs there by Nisse's own hand; a key that the humans hung, or one
	/// brought back by a load, leaves it false.
	/// </summary>
	public bool returnedkeybool;
	public bool porridgeeatenbool;

	public void setyarncleared (bool done, bool loading) {
		yarnclearedbool = done;
		tanglewool.SetActive (!done);
		untanglewool.SetActive (done);
		savescript.savepuzzle (1, done);
		farmgains (done, loading);
	}

	public void setwebcleared (bool done, bool loading) {
		spiderweb1.SetActive (!done);
		savescript.savepuzzle (2, done);
		farmgains (done, loading);
	}

	public void returnedshovel (bool done, bool loading) {
		emptyhanger.SetActive (!done);
		shovelonhanger.SetActive (done);
		savescript.savepuzzle (3, done);
		farmgains (done, loading);
	}

	public void mendrope (bool done, bool loading) {
		ropemendedbool = done;
		showwell ();
		savescript.savepuzzle (4, done);
		farmgains (done, loading);
	}

	public void mendbucket (bool done, bool loading) {
		bucketmendedbool = done;
		showwell ();
		savescript.savepuzzle (5, done);
		farmgains (done, loading);
	}

	/// <summary>
	/// Hung by Nisse, the key leaves his bag and the farm gains; taken back, it returns to the bag
	/// and the farm loses, as with the scissors.
	/// </summary>
	public void returnedkey (bool done, bool loading) {
		returnedkeybool = done && !loading;
		keyhanger.SetActive (!done);
		keyonhanger.SetActive (done);
		savescript.savepuzzle (7, done);
		if (loading == false) {
			if (done == true) {
				inventoryscript.pickupdrop ("Key", false);
				counterscript.addpreference ("human", 1);
			} else {
				inventoryscript.pickupdrop ("Key", true);
				counterscript.addpreference ("human", -1);
			}
		}
	}

	/// <summary>
	/// Näcken's bargain: the horsehair for the song.
	/// </summary>
	public void näckendone (bool done, bool loading) {
		näckendonebool = done;
		savescript.savepuzzle (6, done);
		if (done == true && loading == false) {
			inventoryscript.pickupdrop ("HorseHair", false);
			inventoryscript.pickupdrop ("Song", true);
			counterscript.addpreference ("forest", 1);
		}
	}

	/// <summary>
	/// Whether the humans have set porridge out; eaten porridge stays hidden.
	/// </summary>
	public void porridgeactive (bool truefalse) {
		porridgeactivebool = truefalse;
		porridge.SetActive (porridgeactivebool && !porridgeeatenbool);
		savescript.saveinteractrion (4, truefalse);
	}

	public void haseatenporridge (bool truefalse) {
		porridgeeatenbool = truefalse;
		porridge.SetActive (porridgeactivebool && !porridgeeatenbool);
		savescript.saveinteractrion (3, truefalse);
	}

	/// <summary>
	/// A puzzle solved by the player, not by a load, gives the farm one more.
	/// </summary>
	private void farmgains (bool done, bool loading) {
		if (done == true && loading == false) {
			counterscript.addpreference ("human", 1);
		}
	}

	private void showwell () {
		wellrope.SetActive (!ropemendedbool);
		mendedwellrope.SetActive (ropemendedbool && !bucketmendedbool);
		ropewithbucket.SetActive (bucketmendedbool);
	}
}
