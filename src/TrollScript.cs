/*
 * Runs a troll encounter in two timed phases driven by Update. activatetroll shows the troll and
 * room map, starts its music and arms a delay, after which Update starts the troll dialog once no
 * dialog is running. deactivatetroll plays the magic animation, saves interaction 1 and arms a
 * three-second fade that ends in offtroll.
 */
using UnityEngine;

public class TrollScript : MonoBehaviour {
	public Animator animator;
	public GameObject troll, roommap;
	public RoomScript roomscript;
	public AudioScript audioscript;
	public ActiveDialogScript adialogscript;
	public GeneralScript general;
	public SaveScript savescript;
	public bool trollisactivated;
	private string current;
	private bool takeaway, startthetroll;
	private float fadetime, wait;
	public bool hastalkedtotroll;

	public void Start () {
		animator.Play ("trollstart");
		takeaway = false;
		adialogscript.amitalking = false;
		trollisactivated = false;
		troll.SetActive (false);
		roommap.SetActive (false);
		startthetroll = false;
	}

	void Update () {
		if (startthetroll) {
			wait += Time.deltaTime;
			// wait keeps growing while another dialog runs, so trolltalk fires on the first frame
			// past one second where amitalking is false.
			if (wait >= 1.0f) {
				if(!adialogscript.amitalking)
				{
					adialogscript.trolltalk();
					trollisactivated = true;
					startthetroll = false;
				}
			}
		}

		if (takeaway == true) {
			fadetime += Time.deltaTime;
			if (fadetime >= 3f) {
				offtroll ();
			}
		}
	}

	public void activatetroll() {
		troll.SetActive (true);
		animator.Play ("trollidle");
		troll.transform.position = new Vector3 (10, 0, 2);
		audioscript.musicplay("troll");
		wait = 0f;
		startthetroll = true;

		roommap.SetActive (true);
	}

	public void deactivatetroll() {
		animator.Play ("trollmagic");
		fadetime = 0f;
		takeaway = true;
		savescript.saveinteractrion (1, true);
		audioscript.playsfx ("magic");
	}

	private void offtroll() {
		takeaway = false;
		audioscript.musicplay("standard");
		troll.SetActive (false);
		general.setinteractopened (false);
	}
}
