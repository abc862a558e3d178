using UnityEngine;

/// <summary>
/// Walks Nisse to where a click sent him, at a steady speed, with his walking animation and a step
/// sound at intervals. On arrival he stands idle and his position is saved.
/// </summary>
public class MoveScript : MonoBehaviour {
	public GameObject gnome;
	public Animator gnomeanimator;
	public AudioScript audioscript;
	public SaveScript savescript;
	public float speed;
	public float stepinterval;
	public bool moving;
	private Vector3 gotoanchor;
	private float steptime;

	void Update () {
		if (moving == true) {
			gnome.transform.position = Vector3.MoveTowards (gnome.transform.position, gotoanchor, speed * Time.deltaTime);
			if (gnome.transform.position.x == gotoanchor.x && gnome.transform.position.y == gotoanchor.y) {
				moving = false;
				gnomeanimator.Play ("idle");
				savescript.setposition (gotoanchor.x, gotoanchor.y);
			} else {
				// The first step sounds on the first frame of the walk.
				steptime += Time.deltaTime;
				if (steptime >= stepinterval) {
					audioscript.playsfx ("step");
					steptime = 0;
				}
			}
		}
	}

	/// <summary>
	/// Keeps where the next move goes; Nisse stays on his own depth.
	/// </summary>
	public void setgotoanchor (Vector3 anchor) {
		gotoanchor = new Vector3 (anchor.x, anchor.y, gnome.transform.position.z);
	}

	public void move () {
		moving = true;
		steptime = stepinterval;
		gnomeanimator.Play ("walk");
	}

	public void setposition (float x, float y) {
		gnome.transform.position = new Vector3 (x, y, gnome.transform.position.z);
	}
}
