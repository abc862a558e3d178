/*
 * Tracks the day, the time within a day and two preference scores, and shows them on rotating
 * gauge needles. Each preference point turns its needle 9 degrees, and each unit of time turns the
 * time needle 17 degrees. Near maxtime, time brightens the overlay, warns the player and sends
 * them home. Every change is passed to SaveScript. GeneralScript's startinggame flag silences
 * alerts and makes the time needle jump instead of easing.
 */
using UnityEngine;
using UnityEngine.UI;

public class CounterScript : MonoBehaviour {
	public TrollScript trollscript;
	public SaveScript savescript;
	public TalkScript talkscript;
	public AlertScript alertscript;
	public GeneralScript general;
	public AudioScript audioscript;
	public RoomScript roomscript;
	public PuzzleScript puzzlescript;
	public ScreenOverlayScript screenoverlay;
	public LightsOut lightsout;
	public InteractionsScript interactionscript;
	public SettingsScript settingsscript;

	public GameObject porridge;
	public GameObject porridgeupper;
	public GameObject sleeppanel;
	public GameObject sleeppanel1080;
	public GameObject sleeppanel800;
	public GameObject sleeppanel600;
	public GameObject sleeppanel400;

	public Text buttonyes;
	public Text buttonno;

	public Text buttonyes1080;
	public Text buttonno1080;

	public Text buttonyes800;
	public Text buttonno800;

	public Text buttonyes600;
	public Text buttonno600;

	public Text buttonyes400;
	public Text buttonno400;
	
	public Image humanouterpointer;
	public Image forestouterpointer;
	public Image innerpointer;

    public Image humanouterpointer1080;
	public Image forestouterpointer1080;
	public Image innerpointer1080;

    public Image humanouterpointer800;
	public Image forestouterpointer800;
	public Image innerpointer800;

    public Image humanouterpointer600;
	public Image forestouterpointer600;
	public Image innerpointer600;

    public Image humanouterpointer400;
	public Image forestouterpointer400;
	public Image innerpointer400;

	public GameObject pointerend;

	/// <summary>
	/// The reset and max angles are mirrored for the two needles. Seven 9-degree steps from -10
	/// reach -73, and the eighth point snaps to -80.
	/// </summary>
	Vector3 humanresetangle = new Vector3(0, 0, -10);
	Vector3 forestresetangle = new Vector3(0, 0, 10);
	Vector3 humanmaxangle = new Vector3(0, 0, -80);
	Vector3 forestmaxangle = new Vector3(0, 0, 80);

	Vector3 timeresetangle = new Vector3(0, 0, 0);

	public int humanpreference;
	public int forestpreference;
	public int requiredhumanpref;
	public int requiredforestpref;
	public int maxhumanpref;
	public int maxforestpref;
	public int time;
	public int day;
	public int maxtime;
	bool movetimepointer;
	public bool timetosleep;

	int angle;

	// Use this for initialization
	void Start () {
		// maxforestpref copies maxhumanpref, so both scores share the range 0 to 8.
		maxtime = 10;
		maxhumanpref = 8;
		maxforestpref = maxhumanpref;
		timetosleep = false;
		requiredhumanpref = 5;
		requiredforestpref = 5;
		sleeppanel.SetActive(false);
		pointerend.transform.eulerAngles = innerpointer.transform.eulerAngles;
	}
	
	// Update is called once per frame
	void Update () {
		if(movetimepointer == true){
			// Each frame the needle moves a Time.deltaTime*2 fraction of the remaining gap toward
			// pointerend, so it slows near the target. The flag stays set, so the needle follows
			// later targets too.
			innerpointer.transform.eulerAngles = Vector3.Lerp(innerpointer.transform.eulerAngles, pointerend.transform.eulerAngles, Time.deltaTime*2);
		}else{
			movetimepointer = false;
		}
	}

	public void resetpreference(){
		humanpreference = 0;
		forestpreference = 0;
		humanouterpointer.transform.eulerAngles = humanresetangle;
		forestouterpointer.transform.eulerAngles = forestresetangle;

		savepreference();
	}

	public void setspecificpreference(int humanpref, int forestpref){
		humanouterpointer.transform.eulerAngles = humanresetangle;
		forestouterpointer.transform.eulerAngles = forestresetangle;
		humanpreference = 0;
		forestpreference = 0;
		// When both values are zero, the combined alert flashes once before the reset; otherwise
		// each side is added from zero with its own alert.
		if(humanpref == 0 && forestpref == 0){
			addpreference("both", 0);
			resetpreference();
		}else{
			addpreference("human", humanpref);
			addpreference("forest", forestpref);
		}
	}

	public void addpreference(string whichone, int newpref){
		// Adding 3 from 0 turns the human needle from -10 by -27 to -37.
		int stepangle = 9*newpref;
		// The alert color is chosen even when newpref is 0.
		if(general.startinggame == false){
				if(whichone == "human"){
					alertscript.alert(1);
				}else if(whichone == "forest"){
					alertscript.alert(2);
				}else if(whichone == "both"){
					alertscript.alert(3);
				}
		}

		if(whichone == "human"){
			 // From 1 to below max, the gauge turns by the step. Reaching the max or falling to 0
			 // snaps to the fixed angle.
			 if(humanpreference+newpref < maxhumanpref && humanpreference+newpref >= 1){
				humanpreference = humanpreference+newpref;
					humanouterpointer.transform.Rotate(0,0,-stepangle);
					
			}else if(humanpreference+newpref >= maxhumanpref){
				humanpreference = maxhumanpref;
				humanouterpointer.transform.eulerAngles = humanmaxangle;
				
			}else if(humanpreference+newpref <= 0){
				humanpreference = 0;
				humanouterpointer.transform.eulerAngles = humanresetangle;
			}
			// Achievement 7 is saved whenever a human change leaves the score at its max and a
			// save exists; forest has no such check.
			if(humanpreference == maxhumanpref){
				if(savescript.hasasave == true){
					savescript.saveachievement(7);
				}
			}
		}else if(whichone == "forest"){
			if(forestpreference+newpref < maxforestpref && forestpreference+newpref >= 1){
				forestpreference = forestpreference+newpref;
					forestouterpointer.transform.Rotate(0,0,stepangle);
			}else if(forestpreference+newpref >= maxforestpref){
				forestpreference = maxforestpref;
				forestouterpointer.transform.eulerAngles = forestmaxangle;
				
			}else if(forestpreference+newpref <= 0){
				forestpreference = 0;
				forestouterpointer.transform.eulerAngles = forestresetangle;
			}
		}
		// Every call saves both scores, including the both case, which changes neither.
		savepreference();
	}

	public void savepreference(){
		savescript.setpreference(humanpreference, forestpreference);
	}

	public void opensleeppanel(bool truefalse){
		sleeppanel.SetActive(truefalse);

		if(truefalse == true){
			// Labels exist for languages 0 to 3; other values keep the previous labels.
			if(settingsscript.talklanguage == 0){
				buttonyes.text = "Yes";
				buttonno.text = "No";
			}else if(settingsscript.talklanguage == 1){
				buttonyes.text = "Ja";
				buttonno.text = "Nej";
			}else if(settingsscript.talklanguage == 2){
				buttonyes.text = "Да";
				buttonno.text = "Нет";
			}else if(settingsscript.talklanguage == 3){
				buttonyes.text = "Так";
				buttonno.text = "Ні";
			}

			talkscript.talk(309);
			audioscript.playsfx("inspect");
		}
				// The dialog-close flag follows the panel: set while it is open, cleared when it
				// closes.
				general.adialogstopclose = truefalse;
	}

	public void resetday(){
		day = 0;
		saveday();
		timetosleep = false;
		// Only resetday activates the porridge; addday deactivates it, and both mark it as not
		// eaten.
		puzzlescript.porridgeactive(true);
		puzzlescript.haseatenporridge(false);
	}

	public void setspecificday(int newday){
		day = newday;
		saveday();
		timetosleep = false;
		// Day 2 also switches the lights; other days leave them as they are.
		if(newday == 2){
			lightsout.turnonoff(2, true);
		}
	}
	public void addday(){
		day++;
		resettime();
		saveday();
		timetosleep = false;
		// Day 1 in normal play takes the snore and newday path. Any other day, or day 1 while
		// loading, plays the baby sound and dialog 210.
		if(day == 1 && general.startinggame != true){
			lightsout.turnonoff(day, false);
			audioscript.playsfx("snore");
			interactionscript.newday();
		}
		else{
			lightsout.turnonoff(day, true);
			audioscript.playsfx("baby");
			talkscript.talk(210);
		}
		puzzlescript.porridgeactive(false);
		puzzlescript.haseatenporridge(false);
	}

	public void resettime(){
		time = 0;
		innerpointer.transform.eulerAngles = timeresetangle;
		pointerend.transform.eulerAngles = timeresetangle;
		savetime();
		timetosleep = false;
		screenoverlay.setstandardlight();
	}

	public void addtime(int newtime){
		angle = newtime*17; 
		// In play the needle eases toward a target set from its current angle. While loading, or
		// once time is past maxtime, it rotates at once.
		if(time <= maxtime && general.startinggame != true){
			pointerend.transform.eulerAngles = innerpointer.transform.eulerAngles;
			pointerend.transform.Rotate(0, 0, angle);
			movetimepointer = true;
			counttime(newtime);
			audioscript.playsfx("ticktock");
		}else{
			innerpointer.transform.Rotate(0, 0, angle);
			counttime(newtime);
		}
		// These checks run after counting: reaching 10 sets timetosleep and calls gohome, and
		// exactly 8 gives the early warning.
		if(time >= maxtime){
			timetosleep = true;
			gohome();
		}
		if(time == maxtime-2){
			gohomesoon();
		}
		// The lighter calls stack on each addtime call: one runs at time 5, three at 7, and six at
		// 10 or more.
		if(time >= maxtime-5){
			screenoverlay.lighter();
		}
		if(time >= maxtime-4){
			screenoverlay.lighter();
		}
		if(time >= maxtime-3){
			screenoverlay.lighter();
		}
		if(time >= maxtime-2){
			screenoverlay.lighter();
		}
		if(time >= maxtime-1){
			screenoverlay.lighter();
		}
		if(time >= maxtime){
			screenoverlay.lighter();
		}
	}

	public void counttime(int whattoadd){
			// Time only grows while it is at most maxtime+1 (11). Adding 1 at 11 gives 12, and
			// later adds are ignored.
			if(time <= (maxtime+1)){
				time = time+whattoadd;
			savetime();
		}
	}

	public void setspecifictime(int newtime){
		time = 0;
		// Only the needle resets here. addtime then counts from 0 and eases or jumps as usual,
		// saving both inside the call and after it.
		innerpointer.transform.eulerAngles = timeresetangle;
		addtime(newtime);
		savetime();
	}

	public void savetime(){
		savescript.settime(time);
	}

	public void saveday(){
		savescript.setday(day);
	}

	void gohomesoon(){
		audioscript.playsfx("use");
		// In room 1 the sound plays without the warning line.
		if(roomscript.room != 1){
			talkscript.talk(284);	
		}
	}

	public void gohome(){
		audioscript.playsfx("use");
		// Outside room 1 the player is also sent home through the general script; in room 1 only a
		// different line plays.
		if(roomscript.room != 1){
			talkscript.talk(1);
			general.gohome(true);
		}else{
			talkscript.talk(2);
		}
	}
}
