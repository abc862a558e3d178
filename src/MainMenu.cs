/*
 * Runs the title flow of the game: a frame-counted splash screen on first launch, then the main
 * menu with continue, new game, credits, settings and quit. Button handlers do not switch screens
 * themselves; they start a camera fade and raise a pending flag, and Update waits until
 * camerafade.Fading is false before doing the switch and fading back. setmmsize must run before
 * anything touches the menu texts or the continue button, because it picks one of four UI sets by
 * screen height and binds it into this class and into the settings, inventory, counter, alert,
 * hover, talk and click-item scripts. On a first launch Start runs twice: once from Unity, and
 * again from splash when the splash ends.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenu : MonoBehaviour {

	/// <summary>
	/// Bound by setmmsize to the continue button of the chosen resolution set, so it is null until
	/// setmmsize has run.
	/// </summary>
	private GameObject continuebutton;
	/// <summary>
	/// Pending-action flags: each is raised by a button handler after starting a fade, and Update
	/// clears it and carries out the screen change on the first frame the fade is no longer
	/// running.
	/// </summary>
	private bool movenew;
	private bool movecredits;
	private bool movetocontinue;
	/// <summary>
	/// True while the credits are shown; in that state any left click starts the return to the main
	/// menu.
	/// </summary>
	private bool creditsopened;
	private bool movemenu;
	/// <summary>
	/// Frame counter for the splash screen, compared with splashtime in Update; it counts frames,
	/// not seconds.
	/// </summary>
	private int time;
	/// <summary>
	/// Chooses the branch in Start: false shows the splash, true goes straight to the main menu.
	/// splash sets it to true before calling Start again.
	/// </summary>
	public bool gamehasbeenstarted;
	public bool hasbeeningame;
	/// <summary>
	/// Set to true just before a menu-driven room change; this class only writes it.
	/// </summary>
	public bool thisisamenufade;
	public bool openmenu;
	/// <summary>
	/// Tracks whether the currently bound settingsmenu is shown, so opensettings can toggle it.
	/// </summary>
	private bool isopened;
	/// <summary>
	/// Passed to camerafade.setduration for the slower fades of the splash and of a new game, while
	/// other transitions use 1.
	/// </summary>
	public int dramaticfade = 2;
	/// <summary>
	/// Number of frames the splash stays up; with splashtime 120 the counter climbs from 0 to 121
	/// and the splash ends on the following frame.
	/// </summary>
	public int splashtime;
	public float screenheight;
	public GameObject themanager;
	public GameObject gui1;
	public GameObject wholemm;
	public GameObject mainmenu;
	public GameObject closebutton1080;
	public GameObject closebutton800;
	public GameObject closebutton600;
	public GameObject closebutton400;
	public Text dialogtext1080;
	public Text dialogtext800;
	public Text dialogtext600;
	public Text dialogtext400;
	public Text hovertext1080;
	public Text hovertext800;
	public Text hovertext600;
	public Text hovertext400;
	public GameObject mainpanel1080;
	public GameObject mainpanel800;
	public GameObject mainpanel600;
	public GameObject mainpanel400;
	/// <summary>
	/// Overwritten by setmmsize with one of the four size-specific settings menus; opensettings
	/// toggles whichever one is bound.
	/// </summary>
	public GameObject settingsmenu;
	public GameObject settingsmenu1080;
	public GameObject settingsmenu800;
	public GameObject settingsmenu600;
	public GameObject settingsmenu400;
	/// <summary>
	/// Overwritten by setmmsize with the general interface of the chosen resolution, which is then
	/// the only one of the four left active.
	/// </summary>
	public GameObject generalinterface;
	public GameObject generalinterface1080;
	public GameObject generalinterface800;
	public GameObject generalinterface600;
	public GameObject generalinterface400;
	public GameObject leftgui1080;
	public GameObject rightgui1080;
	public GameObject leftgui800;
	public GameObject rightgui800;
	public GameObject leftgui600;
	public GameObject rightgui600;
	public GameObject leftgui400;
	public GameObject rightgui400;
	public GameObject continuebutton1080;
	public GameObject continuebutton800;
	public GameObject continuebutton600;
	public GameObject continuebutton400;	
	public GameObject newgameprompt;
	public GameObject credits;
	public GameObject splashscreen;
	public GameObject resultscreen;
	public GameObject interfacepanels;
	public GameObject background;

	public RoomScript roomscript;
	public SaveScript savescript;
	public InventoryScript inventoryscript;
	public AudioScript audioscript;
	public CameraFade camerafade;
	public CounterScript counterscript;
	public SettingsScript settingsscript;
	public GeneralScript generalscript;
	public GameObject fadecanvas;
	public ChatBubbleScript chatbubble;
	public ClickItemScript clickitemscript;
	public HoverTextScript hovertextscript;
	public TalkScript talkscript;
	public AlertScript alertscript;

	public Text masternr1080;
	public Text masternr800;
	public Text masternr600;
	public Text masternr400;
	public Text musicnr1080;
	public Text musicnr800;
	public Text musicnr600;
	public Text musicnr400;
	public Text sfxnr1080;
	public Text sfxnr800;
	public Text sfxnr600;
	public Text sfxnr400;
	public Text ambiencenr1080;
	public Text ambiencenr800;
	public Text ambiencenr600;
	public Text ambiencenr400;
	public Text vonr1080;
	public Text vonr800;
	public Text vonr600;
	public Text vonr400;
	public Text continuetext1080;
	public Text newtext1080;
	public Text settingstext1080;
	public Text creditstext1080;
	public Text quitgametext1080;
	public Text lefthandtext1080;
	public Text spokenlangtext1080;
	public Text textlangtext1080;
	public Text mastertext1080;
	public Text musictext1080;
	public Text soundstext1080;
	public Text votext1080;
	public Text ambiencetext1080;
	public Text continuetext800;
	public Text newtext800;
	public Text settingstext800;
	public Text creditstext800;
	public Text quitgametext800;
	public Text lefthandtext800;
	public Text spokenlangtext800;
	public Text textlangtext800;
	public Text mastertext800;
	public Text musictext800;
	public Text soundstext800;
	public Text votext800;
	public Text ambiencetext800;
	public Text continuetext600;
	public Text newtext600;
	public Text settingstext600;
	public Text creditstext600;
	public Text quitgametext600;
	public Text lefthandtext600;
	public Text spokenlangtext600;
	public Text textlangtext600;
	public Text mastertext600;
	public Text musictext600;
	public Text soundstext600;
	public Text votext600;
	public Text ambiencetext600;
	public Text continuetext400;
	public Text newtext400;
	public Text settingstext400;
	public Text creditstext400;
	public Text quitgametext400;
	public Text lefthandtext400;
	public Text spokenlangtext400;
	public Text textlangtext400;
	public Text mastertext400;
	public Text musictext400;
	public Text soundstext400;
	public Text votext400;
	public Text ambiencetext400;
	/// <summary>
	/// These generic labels are rebound by setmmsize to the size-specific Text objects, and
	/// languageselect writes into whatever they point to at that moment. newgametext, notext and
	/// yestext are never rebound, so one set of them serves all resolutions.
	/// </summary>
	public Text continuetext;
	public Text newtext;
	public Text settingstext;
	public Text creditstext;
	public Text quitgametext;
	public Text lefthandtext;
	public Text spokenlangtext;
	public Text textlangtext;
	public Text mastertext;
	public Text musictext;
	public Text soundstext;
	public Text votext;
	public Text ambiencetext;
	public Text newgametext;
	public Text notext;
	public Text yestext;

	/// <summary>
	/// Text shown on the credits screen; movetocredits copies into it one of the four per-language
	/// credit texts below.
	/// </summary>
	public Text orgcreditstext;
	public Text swecredits;
	public Text engcredits;
	public Text ruscredits;
	public Text ukrcredits;

	public Slider masterslider1080;
	public Slider masterslider800;
	public Slider masterslider600;
	public Slider masterslider400;
	public Slider musicslider1080;
	public Slider musicslider800;
	public Slider musicslider600;
	public Slider musicslider400;
	public Slider sfxslider1080;
	public Slider sfxslider800;
	public Slider sfxslider600;
	public Slider sfxslider400;
	public Slider ambienceslider1080;
	public Slider ambienceslider800;
	public Slider ambienceslider600;
	public Slider ambienceslider400;
	public Slider voslider1080;
	public Slider voslider800;
	public Slider voslider600;
	public Slider voslider400;

	public Toggle lefthandtoggle1080;
	public Toggle lefthandtoggle800;
	public Toggle lefthandtoggle600;
	public Toggle lefthandtoggle400;
	public Dropdown voicelanguage1080;
	public Dropdown voicelanguage800;
	public Dropdown voicelanguage600;
	public Dropdown voicelanguage400;
	public Dropdown textlanguage1080;
	public Dropdown textlanguage800;
	public Dropdown textlanguage600;
	public Dropdown textlanguage400;
	
	/// <summary>
	/// setmmsize comes first so that continuebutton and the label fields are bound before
	/// showmainmenu and languageselect use them. time is reset here, which also restarts the splash
	/// counter when splash calls Start again.
	/// </summary>
	public void Start(){
		setmmsize();
		fadecanvas.SetActive(true);
		background.SetActive(true);
		gui1.SetActive(false);
		themanager.transform.position = new Vector3(10f, 5f, -10f);
		time = 0;
		hasbeeningame = false;
		// Second pass, after the splash: only the menu is shown. First pass: default settings are
		// created if none were saved, volumes are loaded and the splash starts with time at 0.
		if(gamehasbeenstarted){
			showmainmenu();
		}else{
			if(!savescript.hassettings){
				savescript.setsettings();	
			}
			settingsscript.loadvolumes();
			splash();	
			audioscript.musicplay ("standard");
		}
		// Runs in both passes, so rooms are closed and the labels refreshed for the current
		// language each time Start is called.
		roomscript.closerooms();
		openmenu = false;
		languageselect();
	}

	/// <summary>
	/// Each pending flag follows the same pattern: do nothing while the fade runs, then perform the
	/// change once, clear the flag, and fade back toward 0.
	/// </summary>
	void Update(){
		if(movenew){
			if(!camerafade.Fading){
				// After moveroom, the fade back in uses dramaticfade rather than the 1 used by
				// fadeinout, matching the slower fade-out started by New and Yes.
				thisisamenufade = true;
				moveroom();
				movenew = false;
				camerafade.setduration(dramaticfade);
				camerafade.fadeto(0f);
			}
		}
		if(movetocontinue){
			if(!camerafade.Fading){
				thisisamenufade = true;
				continuenow();
				movetocontinue = false;
				fadeinout(0);
			}
		}
		if(movecredits){
			if(!camerafade.Fading){
				movetocredits();
				movecredits = false;
			}
		}
		// Checked every frame while the credits are open, so the first click both starts the fade
		// out and clears creditsopened through movetomainmenu, and later clicks are ignored.
		if(creditsopened){
			if (Input.GetMouseButtonDown(0)){
				movetomainmenu();
				audioscript.musicplay ("standard");
			}
		}
		if(movemenu){
			if(!camerafade.Fading){
				movemenunow();
				movemenu = false;		
			}
		}
		// While the splash is active the counter rises by one per frame until it passes
		// splashtime; on the next frame splash() sees a nonzero time and closes the splash.
		if(time <= splashtime && splashscreen.activeSelf){
			time =time + 1;
		}else if(time>splashtime && splashscreen.activeSelf){
			splash();
		}
		// A held left button sets the counter to splashtime after the increment above, so the
		// splash stays up while the button is held and closes on the second frame after release.
		if(splashscreen.activeSelf){
			if(Input.GetMouseButton(0)){
				time = splashtime;
			}
		}
	}

	/// <summary>
	/// With time at 0 this opens the splash with a dramaticfade-long fade toward 0. With any other
	/// value it closes the splash, marks the game as started and reruns Start, which then shows the
	/// main menu.
	/// </summary>
	void splash(){
		if(time == 0){
			camerafade.setduration(dramaticfade);
			camerafade.fadeto(0f);
			splashscreen.SetActive(true);
		}else{
			splashscreen.SetActive(false);
			gamehasbeenstarted = true;
			Start();
		}
	}

	/// <summary>
	/// Requires a Camera component on this GameObject, whose transform is moved to the menu
	/// position. The continue button is shown only when savescript reports a save after
	/// lookforsave, and any open prompt, credits or pending menu return is cleared.
	/// </summary>
	public void showmainmenu(){
		GetComponent<Camera>().transform.position = new Vector3(-100f, 0f, 0f);
		gui1.SetActive(false);
		wholemm.SetActive(true);
		mainmenu.SetActive(true);
		newgameprompt.SetActive(false);
		credits.SetActive(false);
		creditsopened = false;
		movemenu = false;
		savescript.lookforsave();
		if(savescript.hasasave){
			continuebutton.SetActive(true);
		}else{
			continuebutton.SetActive(false);
		}
		openmenu = true;
		audioscript.mainmenuambience();
	}

	public void Quit(){
		Application.Quit();
	}

	/// <summary>
	/// Without a save, the fade starts at once and Update runs moveroom when it finishes. With a
	/// save, the confirmation prompt is shown instead, and Yes starts the same fade.
	/// </summary>
	public void New(){
		if(!savescript.hasasave){
			thisisamenufade = true;
			camerafade.setduration(dramaticfade);
			camerafade.fadeto(1f);
			movenew = true;
		}else{
			newgameprompt.SetActive(true);
		}
	}

	/// <summary>
	/// thisisamenufade is not set here, but Update sets it before calling moveroom, so both paths
	/// end the same way.
	/// </summary>
	public void Yes(){
		camerafade.setduration(dramaticfade);
		camerafade.fadeto(1f);
		movenew = true;
	}
	
	public void No(){
		newgameprompt.SetActive(false);	
	}


	/// <summary>
	/// Hides the menu, shows the in-game GUI, resets the save through newgame, then moves to room 1
	/// and calls SetPositionExt(0) in that order.
	/// </summary>
	void moveroom(){
		movenew = false;
		wholemm.SetActive(false);
		gui1.SetActive(true);
		savescript.newgame();
		roomscript.move(1);
		roomscript.SetPositionExt(0);
		hasbeeningame = true;
		generalscript.setinteractopened(false);
	}

	/// <summary>
	/// Uses the 1-long fadeinout instead of dramaticfade; Update calls continuenow when the fade
	/// ends and then fades back toward 0.
	/// </summary>
	public void Continue(){
		fadeinout(1);
		movetocontinue = true;
	}

	/// <summary>
	/// generalscript.startingagame runs before savescript.loadsave, then the menu is hidden and the
	/// in-game GUI shown.
	/// </summary>
	public void continuenow(){
		generalscript.startingagame();
		savescript.loadsave();
		gui1.SetActive(true);
		wholemm.SetActive(false);
		hasbeeningame = true;
		openmenu = false;
	}

	/// <summary>
	/// Clearing movemenu cancels a pending return to the menu, so a return and the credits are
	/// never both carried out by Update.
	/// </summary>
	public void Credits(){
		fadeinout(1);
		movecredits = true;
		movemenu = false;
	}

	/// <summary>
	/// talklanguage 0 to 3 picks engcredits, swecredits, ruscredits or ukrcredits; any other value
	/// leaves orgcreditstext as it was. The result screen is hidden because creditsend can reach
	/// the credits from outside the menu.
	/// </summary>
	void movetocredits(){
		wholemm.SetActive(true);
		background.SetActive(true);
		mainmenu.SetActive(false);
		credits.SetActive(true);
		if(settingsscript.talklanguage == 0){
			orgcreditstext.text = engcredits.text;
		}else if(settingsscript.talklanguage == 1){
			orgcreditstext.text = swecredits.text;
		}else if(settingsscript.talklanguage == 2){
			orgcreditstext.text = ruscredits.text;
		}else if(settingsscript.talklanguage == 3){
			orgcreditstext.text = ukrcredits.text;
		}
		fadeinout(0);
		creditsopened = true;
		resultscreen.SetActive(false);
	}

	/// <summary>
	/// Clearing creditsopened at once stops further clicks from restarting this fade; Update calls
	/// movemenunow when the fade ends.
	/// </summary>
	void movetomainmenu(){
		fadeinout(1);
		movemenu = true;
		creditsopened = false;
	}

	/// <summary>
	/// The continue button is left as it is here, so after creditsend has hidden it the menu
	/// reached this way shows no continue option.
	/// </summary>
	void movemenunow(){
		fadeinout(0);
		mainmenu.SetActive(true);
		credits.SetActive(false);
		newgameprompt.SetActive(false);
		movemenu = false;
	}

	/// <summary>
	/// inout is 0 or 1 and is passed as the fade target, 1 when leaving a screen and 0 when showing
	/// the next one, always with duration 1.
	/// </summary>
	void fadeinout(int inout){
		camerafade.setduration(1f);
		camerafade.fadeto(inout);
	}

	/// <summary>
	/// Ends a finished game: the credits fade starts, the interface panels are hidden, the save is
	/// cleared and the continue button is hidden.
	/// </summary>
	public void creditsend(){
		Credits();
		interfacepanels.SetActive(false);
		savescript.clearsave();
		continuebutton.SetActive(false);	
	}

	/// <summary>
	/// Writes the labels for talklanguage 0 to 3 into the Text objects currently bound by
	/// setmmsize, so it must run after setmmsize. Any other index leaves all labels unchanged, and
	/// setfont runs in every case.
	/// </summary>
	public void languageselect(){
		if(settingsscript.talklanguage == 0){
			continuetext.text = "Continue Game";
			newtext.text = "New Game";
			settingstext.text = "Settings";
			creditstext.text = "Credits";
			quitgametext.text = "Quit Game";
			lefthandtext.text = "Left Hand Mode";
			spokenlangtext.text = "Spoken Language";
			textlangtext.text = "Text Language";
			mastertext.text = "Master";
			musictext.text = "Music";
			soundstext.text = "Sound Effects";
			votext.text = "Voice Over";
			ambiencetext.text = "Ambience";
			newgametext.text = "Are you sure you want to start a new game?";
			notext.text = "No";
			yestext.text = "Yes";
		}else if(settingsscript.talklanguage == 1){
			continuetext.text = "Fortsätt spel";
			newtext.text = "Nytt spel";
			settingstext.text = "Inställningar";
			creditstext.text = "Gjort av...";
			quitgametext.text = "Avsluta spelet";
			lefthandtext.text = "Vänsterhandsläge";
			spokenlangtext.text = "Talat språk";
			textlangtext.text = "Textspråk";
			mastertext.text = "Huvudvolym";
			musictext.text = "Musik";
			soundstext.text = "Ljudeffekter";
			votext.text = "Röster";
			ambiencetext.text = "Bakgrundsljud";
			newgametext.text = "Är du säker på att du vill starta ett nytt spel?";
			notext.text = "Nej";
			yestext.text = "Ja";
		}else if(settingsscript.talklanguage == 2){
			continuetext.text = "Продолжить";
			newtext.text = "Новая игра";
			settingstext.text = "Настройки";
			creditstext.text = "Авторы";
			quitgametext.text = "Выйти из игры";
			lefthandtext.text = "Режим для левши";
			spokenlangtext.text = "Язык озвучивания";
			textlangtext.text = "Язык игры";
			mastertext.text = "Общая громкость";
			musictext.text = "Музыка";
			soundstext.text = "Звуковые эффекты";
			votext.text = "Голос";
			ambiencetext.text = "Окружение";
			newgametext.text = "Вы действительно хотите начать новую игру?";
			notext.text = "Нет";
			yestext.text = "Да";
		}else if(settingsscript.talklanguage == 3){
			continuetext.text = "Продовжити гру";
			newtext.text = "Нова гра";
			settingstext.text = "Налаштування";
			creditstext.text = "Автори";
			quitgametext.text = "Вийти з гри";
			lefthandtext.text = "Режим для шульги";
			spokenlangtext.text = "Мова озвучування";
			textlangtext.text = "Мова гри";
			mastertext.text = "Основні";
			musictext.text = "Музика";
			soundstext.text = "Звукові ефекти";
			votext.text = "Голос";
			ambiencetext.text = "Оточення";
			newgametext.text = "Ви дійсно хочете розпочати нову гру?";
			notext.text = "Ні";
			yestext.text = "Так";
		}

		settingsscript.setfont();
	}
	/// <summary>
	/// Chooses one of four UI sets by Screen.height: 1080 or more takes the 1080 set, 900 takes the
	/// 800 set, 700 the 600 set and anything below 600 the 400 set. Every main panel and general
	/// interface is switched off first, so only the chosen one is on at the end. Each branch then
	/// rebinds the same references in this class and in the other scripts, so that they all drive
	/// the visible set.
	/// </summary>
	public void setmmsize(){
		screenheight = Screen.height;
		// settingsscript.checkscreen runs before the height thresholds are compared.
		settingsscript.checkscreen();
		mainpanel1080.SetActive(false);
		mainpanel800.SetActive(false);
		mainpanel600.SetActive(false);
		mainpanel400.SetActive(false);
		generalinterface1080.SetActive(false);
		generalinterface800.SetActive(false);
		generalinterface600.SetActive(false);
		generalinterface400.SetActive(false);
		if(screenheight >= 1080f){
			mainpanel1080.SetActive(true);
			generalinterface = generalinterface1080;
			settingsmenu = settingsmenu1080;
			settingsscript.leftmenu = leftgui1080;
			settingsscript.rightmenu = rightgui1080;
			settingsscript.masterslider = masterslider1080;
			settingsscript.musicslider = musicslider1080;
			settingsscript.sfxslider = sfxslider1080;
			settingsscript.ambienceslider = ambienceslider1080;
			settingsscript.voslider = voslider1080;
			settingsscript.masternr = masternr1080;
			settingsscript.musicnr = musicnr1080;
			settingsscript.sfxnr = sfxnr1080;
			settingsscript.ambiencenr = ambiencenr1080;
			settingsscript.vonr = vonr1080;
			settingsscript.lefthandtoggle = lefthandtoggle1080;
			settingsscript.voicelanguage = voicelanguage1080;
			settingsscript.textlanguage = textlanguage1080;
			clickitemscript.closebutton = closebutton1080;
			hovertextscript.text = hovertext1080;
			talkscript.talktext = dialogtext1080;
			continuetext = continuetext1080;
			newtext = newtext1080;
			settingstext = settingstext1080;
			creditstext = creditstext1080;
			quitgametext = quitgametext1080;
			lefthandtext = lefthandtext1080;
			spokenlangtext = spokenlangtext1080;
			textlangtext = textlangtext1080;
			mastertext = mastertext1080;
			musictext = musictext1080;
			soundstext = soundstext1080;
			votext = votext1080;
			ambiencetext = ambiencetext1080;
			inventoryscript.baganimator = inventoryscript.baganimator1080;
			inventoryscript.item01 = inventoryscript.item011080;
			inventoryscript.item02 = inventoryscript.item021080;
			inventoryscript.item03 = inventoryscript.item031080;
			inventoryscript.item04 = inventoryscript.item041080;
			inventoryscript.item05 = inventoryscript.item051080;
			inventoryscript.item06 = inventoryscript.item061080;
			inventoryscript.item07 = inventoryscript.item071080;
			inventoryscript.item08 = inventoryscript.item081080;
			inventoryscript.item09 = inventoryscript.item091080;
			inventoryscript.item10 = inventoryscript.item101080;
			continuebutton = continuebutton1080;
			counterscript.innerpointer = counterscript.innerpointer1080;
			counterscript.humanouterpointer = counterscript.humanouterpointer1080;
			counterscript.forestouterpointer = counterscript.forestouterpointer1080;
			counterscript.sleeppanel = counterscript.sleeppanel1080;
			counterscript.buttonno = counterscript.buttonno1080;
			counterscript.buttonyes = counterscript.buttonyes1080;
			alertscript.alertanimatior = alertscript.alertanimatior1080;
			alertscript.alertglow = alertscript.alertglow1080;
			alertscript.alertrend = alertscript.alertrend1080;
		}else if(screenheight >= 800f){
			mainpanel800.SetActive(true);
			generalinterface = generalinterface800;
			settingsmenu = settingsmenu800;
			settingsscript.leftmenu = leftgui800;
			settingsscript.rightmenu = rightgui800;
			settingsscript.masterslider = masterslider800;
			settingsscript.musicslider = musicslider800;
			settingsscript.sfxslider = sfxslider800;
			settingsscript.ambienceslider = ambienceslider800;
			settingsscript.voslider = voslider800;
			settingsscript.masternr = masternr800;
			settingsscript.musicnr = musicnr800;
			settingsscript.sfxnr = sfxnr800;
			settingsscript.ambiencenr = ambiencenr800;
			settingsscript.vonr = vonr800;
			settingsscript.lefthandtoggle = lefthandtoggle800;
			settingsscript.voicelanguage = voicelanguage800;
			settingsscript.textlanguage = textlanguage800;
			clickitemscript.closebutton = closebutton800;
			hovertextscript.text = hovertext800;
			talkscript.talktext = dialogtext800;
			continuetext = continuetext800;
			newtext = newtext800;
			settingstext = settingstext800;
			creditstext = creditstext800;
			quitgametext = quitgametext800;
			lefthandtext = lefthandtext800;
			spokenlangtext = spokenlangtext800;
			textlangtext = textlangtext800;
			mastertext = mastertext800;
			musictext = musictext800;
			soundstext = soundstext800;
			votext = votext800;
			ambiencetext = ambiencetext800;
			inventoryscript.baganimator = inventoryscript.baganimator800;
			inventoryscript.item01 = inventoryscript.item01800;
			inventoryscript.item02 = inventoryscript.item02800;
			inventoryscript.item03 = inventoryscript.item03800;
			inventoryscript.item04 = inventoryscript.item04800;
			inventoryscript.item05 = inventoryscript.item05800;
			inventoryscript.item06 = inventoryscript.item06800;
			inventoryscript.item07 = inventoryscript.item07800;
			inventoryscript.item08 = inventoryscript.item08800;
			inventoryscript.item09 = inventoryscript.item09800;
			inventoryscript.item10 = inventoryscript.item10800;
			continuebutton = continuebutton800;
			counterscript.innerpointer = counterscript.innerpointer800;
			counterscript.humanouterpointer = counterscript.humanouterpointer800;
			counterscript.forestouterpointer = counterscript.forestouterpointer800;
			counterscript.sleeppanel = counterscript.sleeppanel800;
			counterscript.buttonno = counterscript.buttonno800;
			counterscript.buttonyes = counterscript.buttonyes800;
			alertscript.alertanimatior = alertscript.alertanimatior800;
			alertscript.alertglow = alertscript.alertglow800;
			alertscript.alertrend = alertscript.alertrend800;
		}else if(screenheight >= 600f){
			mainpanel600.SetActive(true);
			generalinterface = generalinterface600;
			settingsmenu = settingsmenu600;
			settingsscript.leftmenu = leftgui600;
			settingsscript.rightmenu = rightgui600;
			settingsscript.masterslider = masterslider600;
			settingsscript.musicslider = musicslider600;
			settingsscript.sfxslider = sfxslider600;
			settingsscript.ambienceslider = ambienceslider600;
			settingsscript.voslider = voslider600;
			settingsscript.masternr = masternr600;
			settingsscript.musicnr = musicnr600;
			settingsscript.sfxnr = sfxnr600;
			settingsscript.ambiencenr = ambiencenr600;
			settingsscript.vonr = vonr600;
			settingsscript.lefthandtoggle = lefthandtoggle600;
			settingsscript.voicelanguage = voicelanguage600;
			settingsscript.textlanguage = textlanguage600;
			clickitemscript.closebutton = closebutton600;
			hovertextscript.text = hovertext600;
			talkscript.talktext = dialogtext600;
			continuetext = continuetext600;
			newtext = newtext600;
			settingstext = settingstext600;
			creditstext = creditstext600;
			quitgametext = quitgametext600;
			lefthandtext = lefthandtext600;
			spokenlangtext = spokenlangtext600;
			textlangtext = textlangtext600;
			mastertext = mastertext600;
			musictext = musictext600;
			soundstext = soundstext600;
			votext = votext600;
			ambiencetext = ambiencetext600;
			inventoryscript.baganimator = inventoryscript.baganimator600;
			inventoryscript.item01 = inventoryscript.item01600;
			inventoryscript.item02 = inventoryscript.item02600;
			inventoryscript.item03 = inventoryscript.item03600;
			inventoryscript.item04 = inventoryscript.item04600;
			inventoryscript.item05 = inventoryscript.item05600;
			inventoryscript.item06 = inventoryscript.item06600;
			inventoryscript.item07 = inventoryscript.item07600;
			inventoryscript.item08 = inventoryscript.item08600;
			inventoryscript.item09 = inventoryscript.item09600;
			inventoryscript.item10 = inventoryscript.item10600;
			continuebutton = continuebutton600;
			counterscript.innerpointer = counterscript.innerpointer600;
			counterscript.humanouterpointer = counterscript.humanouterpointer600;
			counterscript.forestouterpointer = counterscript.forestouterpointer600;
			counterscript.sleeppanel = counterscript.sleeppanel600;
			counterscript.buttonno = counterscript.buttonno600;
			counterscript.buttonyes = counterscript.buttonyes600;
			alertscript.alertanimatior = alertscript.alertanimatior600;
			alertscript.alertglow = alertscript.alertglow600;
			alertscript.alertrend = alertscript.alertrend600;
		}else{
			mainpanel400.SetActive(true);
			generalinterface = generalinterface400;
			settingsmenu = settingsmenu400;
			settingsscript.leftmenu = leftgui400;
			settingsscript.rightmenu = rightgui400;
			settingsscript.masterslider = masterslider400;
			settingsscript.musicslider = musicslider400;
			settingsscript.sfxslider = sfxslider400;
			settingsscript.ambienceslider = ambienceslider400;
			settingsscript.voslider = voslider400;
			settingsscript.masternr = masternr400;
			settingsscript.musicnr = musicnr400;
			settingsscript.sfxnr = sfxnr400;
			settingsscript.ambiencenr = ambiencenr400;
			settingsscript.vonr = vonr400;
			settingsscript.lefthandtoggle = lefthandtoggle400;
			settingsscript.voicelanguage = voicelanguage400;
			settingsscript.textlanguage = textlanguage400;
			clickitemscript.closebutton = closebutton400;
			hovertextscript.text = hovertext400;
			talkscript.talktext = dialogtext400;
			continuetext = continuetext400;
			newtext = newtext400;
			settingstext = settingstext400;
			creditstext = creditstext400;
			quitgametext = quitgametext400;
			lefthandtext = lefthandtext400;
			spokenlangtext = spokenlangtext400;
			textlangtext = textlangtext400;
			mastertext = mastertext400;
			musictext = musictext400;
			soundstext = soundstext400;
			votext = votext400;
			ambiencetext = ambiencetext400;
			inventoryscript.baganimator = inventoryscript.baganimator400;
			inventoryscript.item01 = inventoryscript.item01400;
			inventoryscript.item02 = inventoryscript.item02400;
			inventoryscript.item03 = inventoryscript.item03400;
			inventoryscript.item04 = inventoryscript.item04400;
			inventoryscript.item05 = inventoryscript.item05400;
			inventoryscript.item06 = inventoryscript.item06400;
			inventoryscript.item07 = inventoryscript.item07400;
			inventoryscript.item08 = inventoryscript.item08400;
			inventoryscript.item09 = inventoryscript.item09400;
			inventoryscript.item10 = inventoryscript.item10400;
			continuebutton = continuebutton400;
			counterscript.innerpointer = counterscript.innerpointer400;
			counterscript.humanouterpointer = counterscript.humanouterpointer400;
			counterscript.forestouterpointer = counterscript.forestouterpointer400;
			counterscript.sleeppanel = counterscript.sleeppanel400;
			counterscript.buttonno = counterscript.buttonno400;
			counterscript.buttonyes = counterscript.buttonyes400;
			alertscript.alertanimatior = alertscript.alertanimatior400;
			alertscript.alertglow = alertscript.alertglow400;
			alertscript.alertrend = alertscript.alertrend400;
		}
		// The chosen settings menu starts hidden and the chosen general interface shown; isopened
		// is not reset here.
		settingsmenu.SetActive(false);
		generalinterface.SetActive(true);
	}

	/// <summary>
	/// Toggles the currently bound settingsmenu, with isopened as the only record of its state.
	/// </summary>
	public void opensettings(){
		if(!isopened){
			settingsmenu.SetActive(true);	
			isopened = true;
		}else{
			settingsmenu.SetActive(false);
			isopened = false;
		}
	}
}	
