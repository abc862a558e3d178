/*
 * Plays voice-over clips loaded from Resources by a language prefix letter plus the given id, e.g.
 * language 1 and "12" load "S12". volanguage sets the language, which starts at 0; volume is
 * reread from settings on each call.
 */
using UnityEngine;

public class VOScript : MonoBehaviour {
	public AudioSource VOsource;
	public SettingsScript settingsscript;
	private int language;

	public void playvo (string whichone) {
		VOsource.volume = settingsscript.vovolume;
		if (VOsource.isPlaying == true) {
			stopvo ();
		}
		// A language outside 0–3 leaves the previous clip assigned, so Play repeats it.
		if (language == 0) {
			VOsource.clip = Resources.Load ("E" + whichone, typeof(AudioClip)) as AudioClip;
		} else if (language == 1) {
			VOsource.clip = Resources.Load ("S" + whichone, typeof(AudioClip)) as AudioClip;
		} else if (language == 2) {
			VOsource.clip = Resources.Load ("R" + whichone, typeof(AudioClip)) as AudioClip;
		} else if (language == 3) {
			VOsource.clip = Resources.Load ("U" + whichone, typeof(AudioClip)) as AudioClip;
		}
		VOsource.Play ();
	}

	public void volanguage (int whichone) {
		language = whichone;
	}

	public void stopvo () {
		VOsource.Stop ();
	}

	public void pausevo (bool truefalse) {
		if (truefalse == true) {
			VOsource.Pause ();
		} else {
			VOsource.UnPause ();
		}
	}
}
