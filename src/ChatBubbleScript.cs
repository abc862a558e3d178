/*
 * Shows a gnome's speech bubble that steps through seven tips in the current talk language. bubble
 * and settingsbubble open or close it through the animator unless stopbubble is set. stopthebubble
 * sets or clears that flag, and pushgnome forces the next tip. choosetext keeps textplace as the
 * index of the next tip, moves it forward or back, and closes the bubble after the last tip.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChatBubbleScript : MonoBehaviour {

    public SaveScript savescript;
    public AudioScript audioscript;
    public SettingsScript settings;
    public Animator chatanimator;
    public GameObject chatbubble;
    public GameObject gnome;
    public Text chattext;
    
    bool stopbubble;
    bool isbubble;
    int textplace;
    
    string text01;
    string text02;
    string text03;
    string text04;
    string text05;
    string text06;
    string text07;

    // Use this for initialization
    void Start () {
        chatbubble.SetActive(false);
        gnome.SetActive(false);
        textplace = 0;
    }
	
	// Update is called once per frame
	void Update () {
    }

    public void bubble(bool onoff) { 
        // While stopbubble is set, the call is ignored.
        if (stopbubble == false)
        {
            if (onoff == true)
            {
                chatanimator.Play("chatin");
                isbubble = true;
                choosetext(true);
               // Only bubble plays the inspect sound on opening; settingsbubble opens silently.
               audioscript.playsfx("inspect");
          }
            else
            {
                chatanimator.Play("chatback");
                isbubble = false;
            }
        }
    }

    /// <summary>
    /// This toggles from the remembered isbubble state instead of taking a flag.
    /// </summary>
    public void settingsbubble(){
        if (stopbubble == false)
        {
            if (isbubble)
            {
                chatanimator.Play("chatback");
                isbubble = false;
            }
            else
            {
                chatanimator.Play("chatin");
                isbubble = true;
                choosetext(true);
            }
        }
    }

    /// <summary>
    /// Passing true shows the next tip and allows further bubbles; false hides the bubble and
    /// blocks bubble and settingsbubble until it is called with true again. Past the last tip,
    /// true hides it as false does.
    /// </summary>
    public void stopthebubble(bool onoff)
    {
        if (onoff == false)
        {
            chatanimator.Play("chatback");
        }
        else
        {
            chatanimator.Play("chatin");
        }
        isbubble = onoff;
        stopbubble = !onoff;
        // The flags are set before choosetext runs, so its nested stopthebubble(false) after the
        // last tip overrides them.
        if (onoff == true) { choosetext(true); }
    }

    public void preventbubble(bool onoff)
    {
        // true deactivates the bubble object itself, whatever state the animator is in.
        chatbubble.SetActive(!onoff);
    }

    public void pushgnome()
    {
        // A bubble hidden by preventbubble is reactivated first; stopthebubble(true) then shows
        // the next tip even if stopbubble was set.
        if (!chatbubble.activeSelf)
        {
            chatbubble.SetActive(true);
        }
        stopthebubble(true);
    }

    public void choosetext(bool truefalse){
        // Only languages 0 and 1 assign tip text; any other value leaves the fields as they were
        // last set.
        if (settings.talklanguage == 0)
        {
            text01 = "Thank you for being here, human!\nI am forever in your debt.\n\nIf you want me to give you a few tips, I would love to do so.";
            text02 = "This game is played with\nthe mouse only.\n\nIf you want me to look at or interact with things in the world, just click them!";
            text03 = "Clicking the left mouse button also progresses dialogs.\nIf you can't hover items, I might have something more to say first.";
            text04 = "Items I pick up are put in my bag, and I will use them automatically when possible.";
            text05 = "The game saves all your progress along the way.";
            text06 = "You can change language and other settings in the Settings menu.";
            text07 = "Feel free to give feedback on the game at any time.\nApparently you can click the Dalberix painting if you want to do that.";
        }
        else if (settings.talklanguage == 1)
        {
            text01 = "Tack för att du är här, människa!\nJag står i evig skuld till dig.\n\nOm du vill att jag ger dig lite tips, så gör jag det gärna.";
            text02 = "Det här spelet spelas med\nenbart musen.\nOm du vill att jag interagerar med eller tittar på något, klicka på dem!";
            text03 = "Dialoger fortsätter även till\nnästa replik när du klickar.\nOm det inte går att interagera med saker kanske jag har något mer att säga först.";
            text04 = "Föremål jag plockar upp hamnar i min väska, och jag använder dem automatiskt när jag kan.";
            text05 = "Spelet sparar allt du gör efterhand.";
            text06 = "Du kan ändra språk och andra inställningar i Inställningar-menyn.";
            text07 = "Du är välkommen att komma med åsikter om spelet när som helst.\nTydligen ska du kunna klicka på Dalberix-tavlan om du vill det.";
        }

        string[] tips = {text01, text02, text03, text04, text05, text06, text07};

        if (truefalse == true)
        {
            // With seven tips, reaching textplace 7 shows no text: the bubble closes and textplace
            // rewinds to 0.
            if (textplace < tips.Length && textplace >= 0)
            {
                chattext.text = tips[textplace];
                textplace++;
            }
            else if (textplace == tips.Length)
            {
                stopthebubble(false);
                textplace = 0;
            }
        }
        else
        {
            // Going back steps two from the next-tip index: textplace 3 (tip 2 on screen) becomes
            // 1, shows tip 1 and ends at 2.
            if (textplace <= tips.Length && textplace > 1)
            {
                textplace = textplace - 2;
                chattext.text = tips[textplace];
                textplace++;
            }
            else if(textplace <= 1){
                textplace = tips.Length-1;
                chattext.text = tips[textplace];
                textplace++;
            }
        }

    }

}
