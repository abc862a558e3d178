using UnityEngine;

/// <summary>
/// Shows one room at a time and sets off what entering it means: the camera, Nisse's place, the
/// saved room, the ambience, the tints, and the story's arrivals. Also opens and closes the map.
/// Rooms: 0 farm yard, 1 home, 2 outside the house, 3 hall, 4 kitchen, 5 loo and shed, 6 north
/// forest, 7 stream, 8 cow barn, 9 seed barn, 10 field, 11 earth cellar, 12 water well, 13 south
/// forest.
/// </summary>
public class RoomScript : MonoBehaviour {
	public GameObject farmyardroom, gnomehomeroom, outsidehouseroom, hallroom, kitchenroom, looshedroom, northforestroom, streamroom, cowbarnroom, seedbarnroom, fieldroom, earthcellarroom, waterwellroom, southforestroom;
	public GameObject map;
	public GameObject newgameposition, houseposition;
	public Camera maincamera;
	public MoveScript movescript;
	public SaveScript savescript;
	public AudioScript audioscript;
	public ScreenOverlayScript screenoverlay;
	public GnomeOverlayManager gnomeoverlay;
	public TrollScript trollscript;
	public CounterScript counterscript;
	public EndScript endscript;
	public TalkScript talkscript;
	/// <summary>
	/// The gnome's tint for each room, a colour number of GnomeOverlayManager, set in the Inspector.
	/// </summary>
	public int[] gnomecolors = new int[14];
	public int room;
	[System.NonSerialized]
	public GameObject currentroom;
	public bool hasbeeninside, newgame, fromcontinue;
	private GameObject[] rooms;
	private bool hourdue;

	// A map trip's hour passes after the click's frame, so that click does not clear what the
	// hour brings (the dawn warning, the call home).
	void Update () {
		if (hourdue == true && Input.GetMouseButtonDown (0) == false) {
			hourdue = false;
			counterscript.addtime (1);
		}
	}

	/// <summary>
	/// Moves and saves the room. Only the new game's move (newgame) sets off no arrival; from
	/// Continue (fromcontinue) Nisse stands where the save has him. The move clears both flags.
	/// </summary>
	public void move (int whichroom) {
		room = whichroom;
		showroom ();
		maincamera.transform.position = currentroom.transform.position + new Vector3 (0, 0, -10);
		if (fromcontinue == true) {
			savescript.getposition ();
		} else {
			setgnome (currentroom);
		}
		savescript.setroom (room);

		if (room == 1) {
			audioscript.switchambience ("gnomehome");
		} else if (room == 7) {
			audioscript.switchambience ("stream");
		} else if (room == 8) {
			audioscript.switchambience ("stables");
		} else {
			audioscript.switchambience (currentroom.tag);
		}
		screenoverlay.setoverlaycolor ();
		gnomeoverlay.Setoverlaycolor (gnomecolors [room]);

		// A trip on the map closes it and costs an hour.
		if (map.activeSelf == true) {
			map.SetActive (false);
			hourdue = true;
		}

		if (newgame == false) {
			if (room == 3) {
				hasbeeninside = true;
			} else if (room == 2 && hasbeeninside == true && trollscript.hastalkedtotroll == false && counterscript.day != 2) {
				trollscript.activatetroll ();
			} else if (room == 13 && counterscript.day == 2) {
				endscript.startend ();
			}
		}
		newgame = false;
		fromcontinue = false;
	}

	public int tellroom () {
		return room;
	}

	/// <summary>
	/// 0 is where a new game starts, at home; 2 is the house, reached by the map.
	/// </summary>
	public void SetPositionExt (int whichone) {
		if (whichone == 0) {
			setgnome (newgameposition);
		} else if (whichone == 2) {
			setgnome (houseposition);
		}
	}

	public void closerooms () {
		buildrooms ();
		foreach (GameObject oneroom in rooms) {
			oneroom.SetActive (false);
		}
	}

	/// <summary>
	/// The Map button. Indoors and on the last night Nisse says why not; elsewhere the map opens.
	/// </summary>
	public void openmap () {
		if (currentroom.tag == "indoors") {
			talkscript.talk (314);
		} else if (counterscript.day == 2) {
			talkscript.talk (273);
		} else {
			map.SetActive (true);
		}
	}

	/// <summary>
	/// "Close Map": Nisse stays where he stands.
	/// </summary>
	public void moveback () {
		map.SetActive (false);
	}

	private void showroom () {
		buildrooms ();
		for (int i = 0; i < rooms.Length; i++) {
			rooms [i].SetActive (i == room);
		}
		currentroom = rooms [room];
	}

	private void buildrooms () {
		rooms = new GameObject[14] { farmyardroom, gnomehomeroom, outsidehouseroom, hallroom, kitchenroom, looshedroom, northforestroom, streamroom, cowbarnroom, seedbarnroom, fieldroom, earthcellarroom, waterwellroom, southforestroom };
	}

	private void setgnome (GameObject place) {
		movescript.setposition (place.transform.position.x, place.transform.position.y);
		savescript.setposition (place.transform.position.x, place.transform.position.y);
	}
}
