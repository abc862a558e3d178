/*
 * Flashes a colored glow with a sound to signal a change. alert picks one of three colors by
 * number, shows the glow, plays its animation and asks AudioScript for the alert effect.
 */
using UnityEngine;
using UnityEngine.UI;

public class AlertScript : MonoBehaviour {

	public int timecount;

	public Animator alertanimatior;
	public Animator alertanimatior1080;
	public Animator alertanimatior800;
	public Animator alertanimatior600;
	public Animator alertanimatior400;

	public GameObject alertglow;
	public GameObject alertglow1080;
	public GameObject alertglow800;
	public GameObject alertglow600;
	public GameObject alertglow400;

	public Image alertrend;
	public Image alertrend1080;
	public Image alertrend800;
	public Image alertrend600;
	public Image alertrend400;

	public Color blue;
	public Color green;
	public Color turquoise;

	public AudioScript audioscript;
	float r;
	float g;
	float b;

	void Start () {
		timecount = 0;
		alertglow.SetActive(false);
	}

	public void alert(int whichone){
		timecount = 1;

		alertglow.SetActive(true);
		// Numbers other than 1 to 3 keep the image's previous color, but the glow, animation and
		// sound still run.
		if(whichone == 1){
			alertrend.color = blue;
		}else if(whichone == 2){
			alertrend.color = green;
		}else if(whichone == 3){
			alertrend.color = turquoise;
		}
		alertanimatior.Play("alertglow");
		audioscript.playsfx("alert");
	}
}
