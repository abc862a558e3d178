/*
 * Turns the settings menu into audio levels, languages, fonts and a left- or right-handed layout,
 * and passes each choice to AudioScript, VOScript, SaveScript and the other game scripts. Each
 * sound channel keeps a brutto slider value. That value is multiplied by the master volume before
 * it reaches AudioScript, but the unscaled value is what the slider shows and what gets saved.
 * loadvolumes should run first, because it reads the saved settings and caches the menu objects
 * that languageselect later uses. Handedness and screen height together pick one of eight
 * interface sets in checkscreen, which hands the chosen objects to ClickItemScript and
 * InventoryScript.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingsScript : MonoBehaviour
{
	private bool isopened;

	public ClickItemScript clickitemscript;
	public InventoryScript inventoryscript;
	public AudioScript audioscript;
	public SaveScript savescript;
	public VOScript voscript;
	public TalkScript talkscript;
	public MoveScript movescript;
	public MainMenu mainmenu;
	public MapLables maplabels;
	public HoverTextScript hoverText;

	public GameObject settingsmenu;

	public Slider masterslider;
	public Slider musicslider;
	public Slider sfxslider;
	public Slider ambienceslider;
	public Slider voslider;

	public Text masternr;
	public Text musicnr;
	public Text sfxnr;
	public Text ambiencenr;
	public Text vonr;

	public GameObject interactmenuleft1080;
	public GameObject interactmenuright1080;

	public GameObject interactmenuleft800;
	public GameObject interactmenuright800;

	public GameObject interactmenuleft600;
	public GameObject interactmenuright600;

	public GameObject interactmenuleft400;
	public GameObject interactmenuright400;

	public GameObject mapbuttonleft1080;
	public GameObject mapbuttonright1080;
	
	public GameObject mapbuttonleft800;
	public GameObject mapbuttonright800;
	
	public GameObject mapbuttonleft600;
	public GameObject mapbuttonright600;
	
	public GameObject mapbuttonleft400;
	public GameObject mapbuttonright400;

	public GameObject inventoryleft1080;
	public GameObject inventoryright1080;
	
	public GameObject inventoryleft800;
	public GameObject inventoryright800;
	
	public GameObject inventoryleft600;
	public GameObject inventoryright600;
	
	public GameObject inventoryleft400;
	public GameObject inventoryright400;
	
	private GameObject inventory;
	private GameObject mapbutton;

	public Toggle lefthandtoggle;
	public Dropdown voicelanguage;
	public Dropdown textlanguage;
	public GameObject rightmenu;
	public GameObject leftmenu;

	public Font mainfont;
	public Font chryllicfont;

	public float mastervolume;
	/// <summary>
	/// Net volumes actually sent to AudioScript; outside resetsettings, each is the matching brutto
	/// value times mastervolume.
	/// </summary>
	public float musicvolume;
	public float sfxvolume;
	public float ambiencevolume;
	public float vovolume;
	/// <summary>
	/// Slider positions for each channel before master scaling; these are the values shown and
	/// saved.
	/// </summary>
	public float bruttomusicvolume;
	public float bruttosfxvolume;
	public float bruttoambiencevolume;	
	public float bruttovovolume;

	public bool musicon;
	public bool lefthandbool;
	/// <summary>
	/// Dropdown indices; talklanguage 2 or 3 makes setfont switch to chryllicfont.
	/// </summary>
	public int volanguage;
	public int talklanguage;

	private GameObject interactmenu;

	private GameObject ingame;
	private GameObject wholemm;

	void Start()
	{
		isopened = false;
	}

	public void resetsettings()
	{
		// Defaults are master 1, music 0.8 and the rest 1, and each channel is pushed to
		// AudioScript unscaled by master, so music goes out as 0.8 and its label reads "80".
		masterslider.value = 1;
		musicslider.value = 0.8f;
		sfxslider.value = 1;
		ambienceslider.value = 1;
		voslider.value = 1;

		musicvolume = musicslider.value;
		audioscript.setvolume("music",musicvolume);
		musicnr.text = (musicvolume*100).ToString("0");

		sfxvolume = sfxslider.value;
		audioscript.setvolume("sfx",sfxvolume);
		sfxnr.text =  (sfxvolume*100).ToString("0");

		ambiencevolume = ambienceslider.value;
		audioscript.setvolume("ambience",ambiencevolume);
		ambiencenr.text = (ambiencevolume*100).ToString("0");

		vovolume = voslider.value;
		audioscript.setvolume("vo",vovolume);
		vonr.text = (vovolume*100).ToString("0");

		// Saves the brutto fields as they currently stand; this method neither changes them nor
		// saves master.
		savescript.savevolumes("Music",bruttomusicvolume);
		savescript.savevolumes("SFX",bruttosfxvolume);
		savescript.savevolumes("Ambience",bruttoambiencevolume);
		savescript.savevolumes("VO",bruttovovolume);
	}

	/// <summary>
	/// The string key picks one slider to copy into its brutto field or mastervolume, then
	/// decidevolume recomputes and saves every channel. An unrecognised key changes nothing but
	/// still reruns decidevolume.
	/// </summary>
	public void setvolume(string whichone)
	{	
		if (whichone == "master")
		{
			mastervolume = masterslider.value;
		}

		if (whichone == "music")
		{
			bruttomusicvolume = musicslider.value;			
		}
		
		if (whichone == "sfx")
		{
			bruttosfxvolume = sfxslider.value;
			// The sample click and the voice line play only once the game has started, so slider
			// moves in the main menu stay silent.
			if (mainmenu.gamehasbeenstarted)
			{
				audioscript.playsfx("smallclick");
			}
		}
		
		if (whichone == "ambience")
		{
			bruttoambiencevolume = ambienceslider.value;
		}
			
		if (whichone == "vo")
		{
			bruttovovolume = voslider.value;
			if (mainmenu.gamehasbeenstarted)
			{
				voscript.playvo("V0007");
			}
		}

		decidevolume();
	}

	/// <summary>
	/// Example: master 0.5 and a music slider at 0.8 send 0.4 to AudioScript, while the music
	/// slider and label keep 0.8 and "80".
	/// </summary>
	public void decidevolume()
	{
		audioscript.setvolume("master",mastervolume);
		// Writing the sliders back keeps them in step when the values came from the save rather
		// than from the UI.
		masterslider.value = mastervolume;
		// ToString("0") rounds to a whole percent, so 0.456 shows as "46".
		masternr.text = (mastervolume*100).ToString("0");

		musicvolume = bruttomusicvolume*mastervolume;
		audioscript.setvolume("music",musicvolume);
		musicslider.value = bruttomusicvolume;
		musicnr.text = (bruttomusicvolume*100).ToString("0");

		sfxvolume = bruttosfxvolume*mastervolume;
		audioscript.setvolume("sfx",sfxvolume);
		sfxslider.value = bruttosfxvolume;
		sfxnr.text = (bruttosfxvolume*100).ToString("0");
		
		ambiencevolume = bruttoambiencevolume*mastervolume;
		audioscript.setvolume("ambience",ambiencevolume);
		ambienceslider.value = bruttoambiencevolume;
		ambiencenr.text = (bruttoambiencevolume*100).ToString("0");

		vovolume = bruttovovolume*mastervolume;
		audioscript.setvolume("vo",vovolume);
		voslider.value = bruttovovolume;
		vonr.text = (bruttovovolume*100).ToString("0");

		// Master and the brutto values are saved, so a reload restores slider positions, and the
		// net volumes are rebuilt from them.
		savescript.savevolumes("Master",mastervolume);
		savescript.savevolumes("Music",bruttomusicvolume);
		savescript.savevolumes("SFX",bruttosfxvolume);
		savescript.savevolumes("Ambience",bruttoambiencevolume);
		savescript.savevolumes("VO",bruttovovolume);
	}

	public void loadvolumes()
	{
		savescript.getsettings();
		mastervolume = savescript.mastervolume;
		bruttomusicvolume = savescript.musicvolume;
		bruttosfxvolume = savescript.sfxvolume;
		bruttoambiencevolume = savescript.ambiencevolume;
		bruttovovolume = savescript.vovolume;
		decidevolume();

		savescript.getsteamlanguage();
		voicelanguage.value = volanguage;
		textlanguage.value = talklanguage;

		// These cached objects are needed by languageselect, which activates ingame once the game
		// has started.
		settingsmenu = mainmenu.settingsmenu;
		wholemm = mainmenu.mainmenu;
		ingame = mainmenu.generalinterface;

		// FindObjectsOfType in setfont returns only active objects, so the three menus are
		// switched on just long enough for their Text components to get the font, then switched
		// off again.
		ingame.SetActive(true);
		settingsmenu.SetActive(true);
		wholemm.SetActive(true);
		setfont();
		settingsmenu.SetActive(false);
		ingame.SetActive(false);
		wholemm.SetActive(false);
	}

	/// <summary>
	/// Only "VO" or "Text" does anything; any other key leaves all settings untouched.
	/// </summary>
	public void languageselect(string whichone)
	{
		if (whichone == "VO")
		{
			volanguage = voicelanguage.value;
			voscript.volanguage(volanguage);
			savescript.savelanguage("VO",volanguage);
		}

		else if (whichone == "Text")
		{
			talklanguage = textlanguage.value;
			mainmenu.languageselect();
			maplabels.languageselect(talklanguage);
			savescript.savelanguage("Text",talklanguage);
			// Before the game starts, the font is not reapplied here.
			if (mainmenu.gamehasbeenstarted)
			{
				ingame.SetActive(true);
				setfont();
			}
		}

	}

	/// <summary>
	/// Reads the toggle and saves the choice; setlefttoggle instead pushes a given value into the
	/// toggle without saving it.
	/// </summary>
	public void lefttoggle()
	{
		lefthandbool = lefthandtoggle.isOn;
		rightmenu.SetActive(!lefthandbool);
		leftmenu.SetActive(lefthandbool);
		savescript.setlefttoggle(lefthandbool);
		checkscreen();
	}

	public void setlefttoggle(bool truefalse)
	{
		lefthandbool = truefalse;
		lefthandtoggle.isOn = lefthandbool;
		rightmenu.SetActive(!lefthandbool);
		leftmenu.SetActive(lefthandbool);
		checkscreen();
	}

	public void setfont()
	{
		// Only active Text objects are found, so Text under inactive menus keeps its old font.
		Text[] texts = GameObject.FindObjectsOfType(typeof (Text)) as Text[];
		foreach (Text text in texts)
		{
			// Indices 2 and 3 get chryllicfont and every other index, including 0, gets mainfont;
			// texts tagged "notthis" keep their font in both branches.
			if (talklanguage == 2 || talklanguage == 3)
			{
				if (text.tag != "notthis")
				{
					text.font = chryllicfont;
				}
			}
			else
			{
				if (text.tag != "notthis")
				{
					text.font = mainfont;
				}
			}
		}
	}

	/// <summary>
	/// Picks the interface set by screen height (1080, 800, 600 and up, else 400) and hand, then
	/// shows only that set.
	/// </summary>
	public void checkscreen()
	{
		// Below 600 the 400 set is used, as in MainMenu.setmmsize.
		if (mainmenu.screenheight >= 1080)
		{
			if (lefthandbool)
			{
				interactmenu = interactmenuleft1080;
				mapbutton = mapbuttonleft1080;
				inventory = inventoryleft1080;
			}
			else
			{
				interactmenu = interactmenuright1080;
				mapbutton = mapbuttonright1080;
				inventory = inventoryright1080;
			}
		}
		else if (mainmenu.screenheight >= 800)
		{
			// A height of 900 lands here, and with lefthandbool true the left 800 objects are
			// chosen.
			if (lefthandbool)
			{
				interactmenu = interactmenuleft800;
				mapbutton = mapbuttonleft800;
				inventory = inventoryleft800;
			}
			else
			{
				interactmenu = interactmenuright800;
				mapbutton = mapbuttonright800;
				inventory = inventoryright800;
			}
		}
		else if (mainmenu.screenheight >= 600)
		{
			if (lefthandbool)
			{
				interactmenu = interactmenuleft600;
				mapbutton = mapbuttonleft600;
				inventory = inventoryleft600;
				
			}
			else
			{
				interactmenu = interactmenuright600;
				mapbutton = mapbuttonright600;
				inventory = inventoryright600;
			}
		}
		else
		{
			if (lefthandbool)
			{
				interactmenu = interactmenuleft400;
				mapbutton = mapbuttonleft400;
				inventory = inventoryleft400;
			}
			else
			{
				interactmenu = interactmenuright400;
				mapbutton = mapbuttonright400;
				inventory = inventoryright400;
			}
		}
		
		// Only the reference is handed over; interact menu objects are not switched on or off in
		// this method.
		clickitemscript.interactmenu = interactmenu;

		// All eight map buttons are switched off first, so at most the chosen one can be visible
		// afterwards.
		mapbuttonleft1080.SetActive(false);
		mapbuttonright1080.SetActive(false);
		
		mapbuttonleft800.SetActive(false);
		mapbuttonright800.SetActive(false);
		
		mapbuttonleft600.SetActive(false);
		mapbuttonright600.SetActive(false);
		
		mapbuttonleft400.SetActive(false);
		mapbuttonright400.SetActive(false);
		
		// The chosen button shows only if the player has the map, and InventoryScript is given
		// that button.
		mapbutton.SetActive(inventoryscript.hasmap);
		inventoryscript.mapbutton = mapbutton;
		
		inventoryleft1080.SetActive(false);
		inventoryright1080.SetActive(false);
		
		inventoryleft800.SetActive(false);
		inventoryright800.SetActive(false);
		
		inventoryleft600.SetActive(false);
		inventoryright600.SetActive(false);
		
		inventoryleft400.SetActive(false);
		inventoryright400.SetActive(false);
		
		// Same pattern as the map button, gated on hasbag.
		inventory.SetActive(inventoryscript.hasbag);
		inventoryscript.inventorypanel = inventory;
	}
}
