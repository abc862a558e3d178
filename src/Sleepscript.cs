/*
 * newday starts a fade to black with duration 1 and sets sleeping; Update waits for the fade to
 * stop, then adds a day and fades back.
 */
using UnityEngine;

public class Sleepscript : MonoBehaviour
{
	public RoomScript roomscript;
	public AudioScript audioscript;
	public CounterScript counterscript;
	public CameraFade camerafade;

	public bool sleeping;

	void Start()
	{
	}

	void Update()
	{
		if (sleeping)
		{
			if (!(camerafade.Fading))
			{
				counterscript.addday();
				camerafade.fadeto(0);
				sleeping = false;
			}
		}
	}

	public void newday()
	{
		camerafade.changecolor("black");
		camerafade.setduration(1);
		camerafade.fadeto(1);
		sleeping = true;
	}
}
