using UnityEngine;

public class TrollSpellScript : MonoBehaviour {
	public bool now;
	public EndScript endscript;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Casts the spell on every frame while now stays true, not once.
		if (now) {
			endscript.castspell();
		}
	}
}
