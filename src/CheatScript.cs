/*
 * Keyboard shortcuts for testing, read each frame. F12 toggles cheaton, and every other key acts
 * only while it is on: moving between rooms, granting items and story flags, setting day and time,
 * shifting preferences, or wiping saved preferences.
 */
using UnityEngine;

public class CheatScript : MonoBehaviour {

	public bool cheaton;

	public RoomScript roomscript;
	public CounterScript counter;
	public InventoryScript inventoryscript;
	public TrollScript trollscript;
	public SaveScript savescript;

	// Use this for initialization
	void Start () {
	   
	}
	
	// Update is called once per frame
	void Update () {

        // Both checks read the same press, but the else makes one press flip the flag only once.
        if (Input.GetKeyDown(KeyCode.F12) && !cheaton)
        {
			cheaton = true;
		}else if (Input.GetKeyDown(KeyCode.F12) && cheaton){
			cheaton = false;
		}

        if (Input.GetKeyDown(KeyCode.F11) && cheaton)
        {
			// F11 adds the bag and map to the inventory and sets three story flags directly.
			inventoryscript.pickupdrop("Bag", true);
			inventoryscript.pickupdrop("Map", true);
			trollscript.hastalkedtotroll = true;
			savescript.haslistenedtohumans = true; 
			roomscript.hasbeeninside = true;
		}

        if (Input.GetKeyDown(KeyCode.Keypad0) && cheaton)
        {
			// Keypad 0 to 5 move to the room with the same number.
			roomscript.move(0);
		}

        if (Input.GetKeyDown(KeyCode.Keypad1) && cheaton)
        {
			roomscript.move(1);
		}

        if (Input.GetKeyDown(KeyCode.Keypad2) && cheaton)
        {
			roomscript.move(2);
		}
		if (Input.GetKeyDown(KeyCode.Keypad3) && cheaton)
        {
			roomscript.move(3);
		}
		if (Input.GetKeyDown(KeyCode.Keypad4) && cheaton)
        {
			roomscript.move(4);
		}
		if (Input.GetKeyDown(KeyCode.Keypad5) && cheaton)
        {
			roomscript.move(5);
		}

        if (Input.GetKeyDown(KeyCode.E) && cheaton)
        {
			// E writes the day field alone, without saving and without the lights and porridge
			// changes the counter's day methods make.
			counter.day = 3;
		}

        if (Input.GetKeyDown(KeyCode.Space) && cheaton)
        {
			// Space deletes every key stored in PlayerPrefs.
			PlayerPrefs.DeleteAll();
		}



        if (Input.GetKeyDown(KeyCode.Q) && cheaton)
        {
			// The preference keys go through addpreference, so they also flash the alert, turn the
			// gauge and save.
			counter.addpreference("human", 1);
		}

        if (Input.GetKeyDown(KeyCode.A) && cheaton)
        {
			counter.addpreference("human", -1);
		}

        if (Input.GetKeyDown(KeyCode.W) && cheaton)
        {
			counter.addpreference("forest", 1);
		}

        if (Input.GetKeyDown(KeyCode.S) && cheaton)
        {
			counter.addpreference("forest", -1);
		}

        if (Input.GetKeyDown(KeyCode.RightArrow) && cheaton)
        {
			counter.addtime(1);
		}

        if (Input.GetKeyDown(KeyCode.Alpha1) && cheaton)
        {
			// Keys 1 to 3 set days 0 to 2 through setspecificday, which saves the day.
			counter.setspecificday(0);
		}
        if (Input.GetKeyDown(KeyCode.Alpha2) && cheaton)
        {
			counter.setspecificday(1);
		}
        if (Input.GetKeyDown(KeyCode.Alpha3) && cheaton)
        {
			counter.setspecificday(2);
		}
	}
}
