using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays the dialogs, a left click a line. The lines are TalkScript's numbers, voiced by VOScript as
/// "V" and four digits. While a dialog runs, clicks on the scene are blocked; the click after the
/// last line ends it and sets off what its end does.
/// </summary>
public class ActiveDialogScript : MonoBehaviour {
	public TalkScript talkscript;
	public GeneralScript generalscript;
	public VOScript voscript;
	public EyeScript eyescript;
	public EyeScriptPassive trollpassiveeyes, skogsråpassiveeyes;
	public EyeScriptPassiveVattar vättareyes;
	public InventoryScript inventoryscript;
	public CounterScript counterscript;
	public PuzzleScript puzzlescript;
	public SaveScript savescript;
	public TrollScript trollscript;
	public EndScript endscript;
	public LightsOut lightsout;
	public GameObject answerpanel;
	public Text answer01, answer02;
	public bool amitalking;
	public bool hastalkedtovättar1, hastalkedtovättar2, hastalkedtonäcken1, hastalkedtoskogsrå1;
	private string dialog;
	private int[] lines;
	private int place;
	private int asked;
	private bool waitingforanswer;
	private bool trade;
	private bool farmisstrong;
	private bool begunthisframe;

	void Start () {
		answerpanel.SetActive (false);
	}

	// Runs after GeneralScript's Update, which clears the text on every click, so the next line
	// is shown in the same frame. A dialog begun in this frame waits for the next click.
	void Update () {
		// While the answers wait, clicks do not move on; only answer does.
		if (amitalking == true && waitingforanswer == false && begunthisframe == false && Input.GetMouseButtonDown (0)) {
			place++;
			if (place < lines.Length) {
				sayline ();
			} else {
				enddialog ();
			}
		}
		// Cleared on every Update, so the flag lasts only the frame the dialog began in.
		begunthisframe = false;
	}

	public void humantalk01 () {
		begin ("humantalk01", new int[] { 81, 82, 83, 84, 85, 86, 209 }, "human");
	}

	public void humantalk02 () {
		List<int> say = new List<int> { 192, 193, 194, 195 };
		if (puzzlescript.yarnclearedbool == true) {
			say.AddRange (new int[] { 196, 197, 198 });
		}
		if (puzzlescript.ropemendedbool == true) {
			say.AddRange (new int[] { 199, 200, 201, 202, 203 });
		}
		if (puzzlescript.yarnclearedbool == false && puzzlescript.ropemendedbool == false) {
			say.AddRange (new int[] { 204, 205, 206 });
		}
		say.AddRange (new int[] { 207, 208 });
		begin ("humantalk02", say.ToArray (), "human");
	}

	public void trolltalk () {
		begin ("trolltalk", new int[] { 64 }, "troll");
	}

	public void horsetalk () {
		begin ("horsetalk", new int[] { 77, 78, 79 }, "horse");
	}

	public void vattetalkfirst () {
		vättareyes.lookatthis ("gnome");
		begin ("vattetalkfirst", new int[] { 104, 105, 106, 107, 108 }, "vättar");
	}

	public void vattetalksecond () {
		vättareyes.lookatthis ("gnome");
		bool mushrooms = inventoryscript.checkhasitem (4);
		bool potatoes = inventoryscript.checkhasitem (6);
		trade = false;
		if (hastalkedtovättar2 == true) {
			begin ("vattetalksecond", new int[] { 127 }, "vättar");
		} else if (mushrooms == true && potatoes == true) {
			trade = true;
			begin ("vattetalksecond", new int[] { 119, 123, 124, 125 }, "vättar");
		} else if (mushrooms == true) {
			begin ("vattetalksecond", new int[] { 119, 120, 126 }, "vättar");
		} else if (potatoes == true) {
			begin ("vattetalksecond", new int[] { 119, 121, 126 }, "vättar");
		} else {
			begin ("vattetalksecond", new int[] { 119, 122, 126 }, "vättar");
		}
	}

	public void näcken01 () {
		begin ("näcken01", new int[] { 148, 149, 150, 151, 152, 153 }, "näcken");
	}

	public void näcken02 () {
		trade = false;
		if (puzzlescript.näckendonebool == true) {
			begin ("näcken02", new int[] { 162 }, "näcken");
		} else if (inventoryscript.checkhasitem (3) == true) {
			trade = true;
			begin ("näcken02", new int[] { 154, 157, 158, 159, 160, 161 }, "näcken");
		} else {
			begin ("näcken02", new int[] { 154, 155, 156 }, "näcken");
		}
	}

	public void skogsrå01 () {
		begin ("skogsrå01", new int[] { 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180 }, "skogsrå");
	}

	/// <summary>
	/// Her promise is kept in the bag: the song was had and is no longer held.
	/// </summary>
	public void skogsrå02 () {
		trade = false;
		if (inventoryscript.checkhashaditem (10) == true && inventoryscript.checkhasitem (10) == false) {
			begin ("skogsrå02", new int[] { 190 }, "skogsrå");
		} else if (inventoryscript.checkhasitem (7) == true && inventoryscript.checkhasitem (10) == true) {
			trade = true;
			begin ("skogsrå02", new int[] { 181, 185, 186, 187, 188, 189 }, "skogsrå");
		} else {
			begin ("skogsrå02", new int[] { 181, 182, 183, 184 }, "skogsrå");
		}
	}

	public void welldialog () {
		begin ("welldialog", new int[] { 137, 138, 139 }, null);
	}

	public void trollfinal01 () {
		trollpassiveeyes.lookatthis ("gnome");
		begin ("trollfinal01", new int[] { 213, 214, 215 }, "trollend");
	}

	public void trollfinal02 () {
		trollpassiveeyes.lookatthis ("gnome");
		skogsråpassiveeyes.lookatthis ("gnome");
		begin ("trollfinal02", new int[] { 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233 }, "skogsråend");
	}

	public void trollfinal03 () {
		trollpassiveeyes.lookatthis ("gnome");
		// Taken once when the dialog begins, so its end matches the lines shown even if the
		// preference changes.
		farmisstrong = counterscript.humanpreference >= counterscript.requiredhumanpref;
		if (farmisstrong == true) {
			begin ("trollfinal03", new int[] { 234, 235, 236, 238, 237, 249, 245, 250, 240, 241, 242 }, "trollend");
		} else {
			begin ("trollfinal03", new int[] { 234, 235, 236, 247, 243, 248, 244, 246, 251, 239 }, "trollend");
		}
	}

	public void trollfinal04 () {
		trollpassiveeyes.lookatthis ("gnome");
		skogsråpassiveeyes.lookatthis ("gnome");
		begin ("trollfinal04", new int[] { 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 271 }, "skogsråend");
	}

	/// <summary>
	/// The answer buttons of the troll's questions: 1 is the first, 2 the second.
	/// </summary>
	public void answer (int whichone) {
		if (waitingforanswer == true) {
			waitingforanswer = false;
			generalscript.pdialogstopclose = false;
			answerpanel.SetActive (false);
			if (asked == 73) {
				if (whichone == 1) {
					// The chosen answer's own line comes first.
					lines = new int[] { 73, 65 };
				} else {
					lines = new int[] { 74, 66, 65 };
				}
			} else {
				if (whichone == 1) {
					lines = new int[] { 75, 68, 69, 70, 71, 72 };
				} else {
					lines = new int[] { 76, 67, 68, 69, 70, 71, 72 };
				}
			}
			// The answer's lines replace the dialog's, so clicks go on through them and the dialog
			// ends after them.
			place = 0;
			sayline ();
		}
	}

	/// <summary>
	/// A new game: the talks are forgotten and a dialog that runs ends.
	/// </summary>
	public void resetdialogs () {
		hastalkedtovättar1 = false;
		hastalkedtovättar2 = false;
		hastalkedtonäcken1 = false;
		hastalkedtoskogsrå1 = false;
		// Ends a running dialog without enddialog, so none of its end effects fire.
		amitalking = false;
		waitingforanswer = false;
		answerpanel.SetActive (false);
		generalscript.adialogstopclose = false;
		generalscript.pdialogstopclose = false;
	}

	private void begin (string whichdialog, int[] whichlines, string lookat) {
		dialog = whichdialog;
		lines = whichlines;
		begunthisframe = true;
		place = 0;
		amitalking = true;
		generalscript.adialogstopclose = true;
		if (lookat != null) {
			eyescript.lookatthis (lookat);
		}
		sayline ();
	}

	/// <summary>
	/// Shows and voices the current line, with what comes with it: the troll's questions, the
	/// troll going and the spells.
	/// </summary>
	private void sayline () {
		int line = lines [place];
		talkscript.talk (line);
		voscript.playvo ("V" + line.ToString ("0000"));
		// These effects go with the line number, whichever dialog says it.
		if (line == 64) {
			ask (73, 74);
		} else if (line == 65) {
			ask (75, 76);
		} else if (line == 70) {
			trollscript.deactivatetroll ();
			trollscript.hastalkedtotroll = true;
		} else if (line == 227 || line == 265) {
			endscript.deavtivatetroll ();
		} else if (line == 236 || line == 237) {
			endscript.trollattack (false);
		} else if (line == 246) {
			endscript.trollattack (true);
		}
	}

	/// <summary>
	/// Shows the two answers in the player's language, through talktext as MainMenu points it.
	/// </summary>
	private void ask (int first, int second) {
		// talktext is pointed at each answer in turn so talk writes there in the player's
		// language, then put back. Without the restore, the next line would land in answer02.
		Text spoken = talkscript.talktext;
		talkscript.talktext = answer01;
		talkscript.talk (first);
		talkscript.talktext = answer02;
		talkscript.talk (second);
		talkscript.talktext = spoken;
		// The first answer's line tells the two questions apart in answer.
		asked = first;
		answerpanel.SetActive (true);
		waitingforanswer = true;
		generalscript.pdialogstopclose = true;
	}

	private void enddialog () {
		amitalking = false;
		generalscript.adialogstopclose = false;
		generalscript.removetextnow ();
		// All four pairs of eyes stop, whoever was looking.
		eyescript.stopstaring ();
		trollpassiveeyes.stopstaring ();
		skogsråpassiveeyes.stopstaring ();
		vättareyes.stopstaring ();

		if (dialog == "humantalk01") {
			lightsout.turnonoff (0, true);
		} else if (dialog == "humantalk02") {
			if (puzzlescript.ropemendedbool == true) {
				puzzlescript.porridgeactive (true);
			}
			lightsout.turnonoff (1, true);
		} else if (dialog == "horsetalk") {
			inventoryscript.pickupdrop ("HorseHair", true);
		} else if (dialog == "vattetalkfirst") {
			savescript.saveinteractrion (5, true);
		} else if (dialog == "vattetalksecond" && trade == true) {
			inventoryscript.pickupdrop ("Mushrooms", false);
			inventoryscript.pickupdrop ("Potatoes", false);
			inventoryscript.pickupdrop ("Wheat", true);
			savescript.saveinteractrion (6, true);
			counterscript.addpreference ("forest", 1);
		} else if (dialog == "näcken01") {
			hastalkedtonäcken1 = true;
			savescript.saveinteractrion (15, true);
		} else if (dialog == "näcken02" && trade == true) {
			puzzlescript.näckendone (true, false);
		} else if (dialog == "skogsrå01") {
			hastalkedtoskogsrå1 = true;
			savescript.saveinteractrion (16, true);
		} else if (dialog == "skogsrå02" && trade == true) {
			inventoryscript.pickupdrop ("Wheat", false);
			inventoryscript.pickupdrop ("Song", false);
			counterscript.addpreference ("forest", 3);
		} else if (dialog == "trollfinal01") {
			endscript.endparttwo ();
		} else if (dialog == "trollfinal02") {
			endscript.setresult (1);
			endscript.toresult ();
		} else if (dialog == "trollfinal03") {
			// Only a strong farm removes the troll and sets result 2. Otherwise the result stays
			// as it was set before.
			if (farmisstrong == true) {
				endscript.deavtivatetroll ();
				endscript.setresult (2);
			}
			endscript.toresult ();
		} else if (dialog == "trollfinal04") {
			endscript.setresult (3);
			endscript.toresult ();
		}
	}
}
