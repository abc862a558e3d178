/*
 * Opens the interaction menu and shows its close button ten frames later. openmenu does nothing
 * while the general script reports a menu already open. close hides both and notifies the general
 * and hover scripts.
 */
using UnityEngine;

public class ClickItemScript : MonoBehaviour {
	public GameObject interactmenu;
	public GameObject closebutton;
	public GeneralScript general;
	public MainMenu mainmenu;
	public HoverTextScript hover;

	float mousepositionX;
	float actualpositionX;
	float mousepositionY;
	float actualpositionY;
	bool interactopened;
	int height;
	int width;
	public int widthfactor;
	public int heightfactor;
	
	public bool makeitemsmall;

	bool wait;
	int waittick;
	
	// Use this for initialization
	void Start () {
		interactmenu.SetActive(false);
		closebutton.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		if(wait == true){
			waittick++;
			// The delay is counted in frames, so its length in seconds depends on the frame rate.
			if(waittick >= 10){
				wait = false;
				waittick = 0;
				closebutton.SetActive(true);
			}
		}
	}

	public void openmenu (){
		 closebutton.SetActive(false);
		interactopened = general.interactopen;
		if(interactopened == false){
    		interactmenu.SetActive(true);
    		wait = true;
		}
	}

	public void close(){
		closebutton.SetActive(false);
		interactmenu.SetActive(false);
		general.close();
		hover.hoverexit();
	}

}
