/*
 * Shows one numbered line of speech or narration, in one of four languages, in a UI text inside a
 * speech panel. A call to talk runs in a fixed order: it shows the panel, sets an
 * open-conversation flag on the general script, empties the hover caption, reads the language
 * index from the settings script, and then looks up the number in that language's if-chain. The
 * language field is written both by talk and by talklanguage, and talk always replaces it from the
 * settings before reading it. talktext is written by talk and emptied by goaway, while goaway
 * leaves the panel, the flag and the hover caption as they are.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity runs this as a component on a GameObject. The public fields are serialized by Unity, so
/// they can be wired in the Inspector. Callers reach the text only through talk, goaway and
/// talklanguage. talk needs talkpanel, generalscript, hovertext, settingsscript and talktext to be
/// assigned. Each is used before the string lookup, so a missing one stops the call partway, after
/// the steps before it have already taken effect.
/// </summary>
public class TalkScript : MonoBehaviour 
{
    /// <summary>
    /// Panel holding the spoken text. talk activates it on every call, even when no string matches
    /// and even when it is already active, in which case SetActive(true) has no further effect.
    /// Nothing in TalkScript deactivates it; goaway only empties the text.
    /// </summary>
    public GameObject talkpanel;
	/// <summary>
	/// The one output of the lookup in talk. It is assigned only when the current language block
	/// has a branch for the requested number, so an unmatched number leaves whatever text it held
	/// from an earlier talk call, or the empty string left by goaway. Strings that contain \n break
	/// onto a new line in the Text component. The doubled apostrophes are two literal characters in
	/// C#, not an escape, so they appear on screen as written.
	/// </summary>
	public Text talktext;
	/// <summary>
	/// Caption that talk empties on every call, before the language is read. Clearing it first
	/// means a caption set earlier, for example by pointing at an object, is gone at the moment the
	/// spoken line appears. Neither talk nor goaway refills it, so anything shown there later has
	/// to be written again by its own caller.
	/// </summary>
	public Text hovertext;
    public AudioScript audioscript;
	/// <summary>
	/// Used only for the open-conversation flag that talk sets to true. TalkScript never sets the
	/// flag back to false, goaway included, so whatever reads or clears that flag elsewhere decides
	/// when a conversation counts as closed.
	/// </summary>
	public GeneralScript generalscript;
	/// <summary>
	/// Source of the language index. talk reads its talklanguage value at the start of every call,
	/// so a change in the settings takes effect on the next line shown without anything else being
	/// called. A line already on screen stays in the language it was written in until talk runs
	/// again.
	/// </summary>
	public SettingsScript settingsscript;
    /// <summary>
    /// Index that selects the language block: 0 English, 1 Swedish, 2 Russian, 3 Ukrainian. It is
    /// private and written in two places, by talk from settingsscript.talklanguage and by
    /// talklanguage from its argument. Because talk assigns it before the if-chain tests it, the
    /// branch taken always follows the settings value at the time of the call.
    /// </summary>
    private int language;

	/// <summary>
	/// Opens the speech panel, marks a conversation as open, clears the hover caption, then writes
	/// line whichstring in the current language. If a number has no branch in that language,
	/// talktext keeps whatever it showed before, while the panel still opens and the flag is still
	/// set. Examples: 99 in English, or 317 in any language. A language index outside 0
	/// to 3 does the same for every number.
	/// </summary>
	public void talk(int whichstring)
	{
        // Shown before any text is chosen. Unity draws the frame only after the script returns, so
        // the panel and its new text first appear together in the same frame. If the number has no
        // branch, the panel still opens, showing the old text.
        talkpanel.SetActive(true);
		// Set before the lookup and on every call, including calls whose number matches no branch.
		// With language 0 and whichstring 99, for instance, the flag still becomes true even
		// though talktext is not changed.
		generalscript.talkordialogopened = true;
		// string.Empty is assigned rather than hiding the caption's object, so the hover Text
		// stays active but blank. This runs before the language read, so a null settingsscript on
		// the next line would still leave the caption cleared.
		hovertext.text = string.Empty;
        // Copies the settings value into the field each time. Whatever talklanguage stored earlier
        // is replaced here before any branch reads it. For example, talklanguage(2) followed by
        // talk(1) while the settings hold 0 shows the English line, because the field now holds 0.
        language = settingsscript.talklanguage;

        // The outer chain tests only 0, 1, 2 and 3, each with ==. Any other index, such as 4 or
        // -1, matches no block, so the call ends with the panel shown, the flag set and the
        // caption cleared, but talktext unchanged. No clamping or default language is applied, so
        // a settings value outside 0 to 3 makes every talk call look like an unmatched number.
        if (language == 0)
        {
            // English chain. Each branch compares whichstring with one constant, and the first
            // match assigns the text and skips every later test. The numbers rise from 1 upward,
            // with 9999 and then 0 placed last. A call with 0 is therefore compared against every
            // other constant in the block before it reaches its own branch. A number the chain
            // lacks, such as 99, a negative number or anything above 316 except 9999, falls
            // through every test and leaves talktext as it was.
            if (whichstring == 1)
                talktext.text = "It is morning. I should go home.";
            else if (whichstring == 2)
                talktext.text = "It is morning. I should sleep now.";
            else if (whichstring == 3)
                talktext.text = "This is most likely the night troll will return. No time to sleep.";
            else if (whichstring == 4)
                talktext.text = "I ate it all.";
            else if (whichstring == 5)
                talktext.text = "Doing tasks around the farm fills me with new energy!\nI just hope I did not destroy a poor spider's home...";
            else if (whichstring == 6)
                talktext.text = "It looks better right there on the wall.";
            else if (whichstring == 7)
                talktext.text = "I shall not disturb belongings that are not mine.";
            else if (whichstring == 8)
                talktext.text = "Those are not mine to use. But... When they are worn out, I could make a bed out of one.";
            else if (whichstring == 9)
                talktext.text = "I believe the humans are in there. I should not enter.";
            else if (whichstring == 10)
                talktext.text = "I have wanted to burn that map, with the last man staring at it so - but I shall not.";
            else if (whichstring == 11)
                talktext.text = "I can rest in the morning.";
            else if (whichstring == 12)
                talktext.text = "My legs are old. I would rather use the door than the window.";
            else if (whichstring == 13)
                talktext.text = "All better! It feels good to do my duties again.";
            else if (whichstring == 14)
                talktext.text = "This is too tangled - I need scissors for this. Now, where are they...?";
            else if (whichstring == 15)
                talktext.text = "While I enjoy knitwork, I think my wisdom would be put to better use elsewhere.";
            else if (whichstring == 16)
                talktext.text = "I do not need it, and I am not a stealer.";
            else if (whichstring == 17)
                talktext.text = "Those are delicate. No reason for me to risk them getting damaged.";
            else if (whichstring == 18)
                talktext.text = "While this looks like a very good pan, I have little use of it right now.";
            else if (whichstring == 19)
                talktext.text = "Even if I needed it, I could never reach it.";
            else if (whichstring == 20)
                talktext.text = "The latch is on.";
            else if (whichstring == 21)
                talktext.text = "I do not need wood.";
            else if (whichstring == 22)
                talktext.text = "I have nothing to hang there.";
            else if (whichstring == 23)
                talktext.text = "I do not have anything to put it in. My bag is still at home.";
            else if (whichstring == 24)
                talktext.text = "If I had a pair of scissors, I could cut off a few strands of her tail. Horsehair is useful for many things.";
            else if (whichstring == 25)
                talktext.text = "I have already taken hair from her. I should not disturb her any further.";
            else if (whichstring == 26)
                talktext.text = "It is dark outside. Time to get to work.";
            else if (whichstring == 27)
                talktext.text = "The dawn is upon us. I should rest.";
            else if (whichstring == 28)
                talktext.text = "Seems like the new humans left me porridge.";
            else if (whichstring == 29)
                talktext.text = "The hole that I call home.";
            else if (whichstring == 30)
                talktext.text = "The lock has been broken for very long. It is beyond me to repair it.";
            else if (whichstring == 31)
                talktext.text = "That door is easy to open and close even for someone as small as I.";
            else if (whichstring == 32)
                talktext.text = "Oh dear, the new humans have some cleaning up to do. I could help them...";
            else if (whichstring == 33)
                talktext.text = "Seems like there is only two of them. The last humans were six.";
            else if (whichstring == 34)
                talktext.text = "The humans make their food in there.";
            else if (whichstring == 35)
                talktext.text = "That is where the humans sleep.";
            else if (whichstring == 36)
                talktext.text = "A small creature on a winter farm... I like that painting.";
            else if (whichstring == 37)
                talktext.text = "That is new. I wonder if they intend to keep it there.";
            else if (whichstring == 38)
                talktext.text = "The last humans had that sent to them. The man could stare at it for hours.";
            else if (whichstring == 39)
                talktext.text = "That bench is almost as old as this house.";
            else if (whichstring == 40)
                talktext.text = "The house is very quiet. The humans seem to have gone to bed.";
            else if (whichstring == 41)
                talktext.text = "The ground is frozen. The new humans better have brought food to last through the winter.";
            else if (whichstring == 42)
                talktext.text = "It is terribly tangled. I should help them.";
            else if (whichstring == 43)
                talktext.text = "Looks like the humans are making clothes for their unborn.";
            else if (whichstring == 44)
                talktext.text = "The origin of that doll is unknown to me. Almost looks like one of my kind.";
            else if (whichstring == 45)
                talktext.text = "A couple of the house's treasures. I am glad the old humans left them here, where they belong.";
            else if (whichstring == 46)
                talktext.text = "That pan is new, must belong to the new humans. Seems to be in good shape.";
            else if (whichstring == 47)
                talktext.text = "It is a mortar made of brass. The old humans used it mostly as decoration, I believe.";
            else if (whichstring == 48)
                talktext.text = "Humans do what they need to do in there.";
            else if (whichstring == 49)
                talktext.text = "That latch should only be used if no one is inside.";
            else if (whichstring == 50)
                talktext.text = "The door is opened.";
            else if (whichstring == 51)
                talktext.text = "Tools are stored in there.";
            else if (whichstring == 52)
                talktext.text = "Will not keep a grown human out, but maybe a small one.";
            else if (whichstring == 53)
                talktext.text = "A simple door. Keeps the elements out, but not much more.";
            else if (whichstring == 54)
                talktext.text = "There is enough firewood for some time. The humans should not have to freeze.";
            else if (whichstring == 55)
                talktext.text = "This is odd. The shovel should hang there. Where is it?";
            else if (whichstring == 56)
                talktext.text = "Trusty old scissors. They still look sharp.";
            else if (whichstring == 57)
                talktext.text = "It is Näcken. They say that he lures humans close with his music, and then drowns them.";
            else if (whichstring == 58)
                talktext.text = "What a beautiful animal! I have never met her before. The humans must have brought her.";
            else if (whichstring == 59)
                talktext.text = "It is still night time.";
            else if (whichstring == 60)
                talktext.text = "A long, sturdy rope. Useful for many things!";
            else if (whichstring == 61)
                talktext.text = "That looks like the kind of ring fairies leave when they dance. There could be some kind of mushroom underneath the snow.";
            else if (whichstring == 62)
                talktext.text = "Those are fly agarics. They are dangerous to humans, but not to the fair folk.";
            else if (whichstring == 63)
                talktext.text = "Ah, the trusty old shovel! What is it doing here? It should be in the shed, where it belongs.";
            else if (whichstring == 64)
                talktext.text = "Troll: ''Evening, Nisse. We smells new humans here. Truth?''";
            else if (whichstring == 65)
                talktext.text = "Troll: ''Oho... And we smells one... Unborn?''";
            else if (whichstring == 66)
                talktext.text = "Troll: ''We does not believe the Nisse. We smells them.''";
            else if (whichstring == 67)
                talktext.text = "Troll: ''The Nisse lies, it lies to us.''";
            else if (whichstring == 68)
                talktext.text = "Troll: ''We will has it, Nisse - trade it for one of our own.''";
            else if (whichstring == 69)
                talktext.text = "Troll: ''Now, we leaves. We sees again...''";
            else if (whichstring == 70)
                talktext.text = "What a terrible notion! A troll child among the humans will hurt farm and forest alike. The troll must be stopped.";
            else if (whichstring == 71)
                talktext.text = "I am too weak to fight her now... But if I continue with my duties around the farm, I should be able to draw strength from it.";
            else if (whichstring == 72)
                talktext.text = "Otherwise, I could ask the Skogsrå - the guardian of the forest - for help. Hopefully, she would agree before the human child is born...";
            else if (whichstring == 73)
                talktext.text = "Nisse: ''Yes, it's true.''";
            else if (whichstring == 74)
                talktext.text = "Nisse: ''No, you are mistaken.''";
            else if (whichstring == 75)
                talktext.text = "Nisse: ''Yes. Your nose serves you well.''";
            else if (whichstring == 76)
                talktext.text = "Nisse: ''No, there is no unborn child.''";
            else if (whichstring == 77)
                talktext.text = "Nisse: ''Good evening, my friend. Would you mind if I took a few strands of your tail?''";
            else if (whichstring == 78)
                talktext.text = "Horse: ''Not at all.''";
            else if (whichstring == 79)
                talktext.text = "Nisse: ''Thank you. May your dreams be filled with clover and open fields.''";
            else if (whichstring == 80)
                talktext.text = "A light! Seems like humans are living there again. It has been so long...";
            else if (whichstring == 81)
                talktext.text = "Woman: ''I'm so happy we found this place. And so cheap!''";
            else if (whichstring == 82)
                talktext.text = "Man: ''I know, dear. It will be a great place for the baby to grow up.''";
            else if (whichstring == 83)
                talktext.text = "Woman: ''I think so too. Oh, do you think there is a gnome on the farm?''";
            else if (whichstring == 84)
                talktext.text = "Man: ''I don't know - but I put out some porridge anyway.''";
            else if (whichstring == 85)
                talktext.text = "Woman: ''I hope we find the plate empt-... Oh! The baby just kicked really hard!''";
            else if (whichstring == 86)
                talktext.text = "Man: ''It seems restless, maybe it wants to get out. It cannot be long now.\nCome, you should get some rest.''";
            else if (whichstring == 87)
                talktext.text = "My trusty old bag. Luckily, it is larger on the inside than the outside.";
            else if (whichstring == 88)
                talktext.text = "I do not believe I have any use for a pitchfork.";
            else if (whichstring == 89)
                talktext.text = "The fine old pitchfork. When there were still cows on the farm, it was thanks to this one they got food.";
            else if (whichstring == 90)
                talktext.text = "I got that from a discarded letter that was sent to the last humans who lived here. I think it makes for good decoration.";
            else if (whichstring == 91)
                talktext.text = "I have little use for it, and prefer to keep it right there on the wall.";
            else if (whichstring == 92)
                talktext.text = "In the past, I was always outside when it was dark and only here during daytime. However, that candle has often lit my home since the last humans left.";
            else if (whichstring == 93)
                talktext.text = "I have nothing to light the candle with.";
            else if (whichstring == 94)
                talktext.text = "Oh dear, no mushrooms left. I had a large supply, so that I would survive until the humans returned.";
            else if (whichstring == 95)
                talktext.text = "I am hungry, but there is nothing more to eat...";
            else if (whichstring == 96)
                talktext.text = "It is my bed. Simple, but it is all I need.";
            else if (whichstring == 97)
                talktext.text = "Oh dear... Oh dear, is that all the hay there is? This could hardly feed even a single cow through winter. And it looks so dry and brittle...";
            else if (whichstring == 98)
                talktext.text = "There is already far too little hay here - I should not take any of it.";
            else if (whichstring == 100)
                talktext.text = "That ladder leads up to the upper floor of the barn. It is normally used to store even more hay.";
            else if (whichstring == 101)
                talktext.text = "I see nothing of importance up there. Might as well stay down here.";
            else if (whichstring == 102)
                talktext.text = "Those are Vättar.\nThey live here on the farm as well - in a burrow under this barn, in fact.";
            else if (whichstring == 103)
                talktext.text = "That looks like a bag filled with wheat.";
            else if (whichstring == 104)
                talktext.text = "Nisse: ''Good evening, vättar. Mind if I have some of that wheat?''";
            else if (whichstring == 105)
                talktext.text = "Vättar: ''We DO mind! You cannot have any of it!";
            else if (whichstring == 106)
                talktext.text = "Nisse: ''Really? Is there anything I can do to make you change your mind?''";
            else if (whichstring == 107)
                talktext.text = "Vättar: ''Well... If you would bring us some tasty mushrooms, we might consider it. Oh! And some potatoes.''";
            else if (whichstring == 108)
                talktext.text = "Nisse: ''I will be back with mushrooms and potatoes, then.''";
            else if (whichstring == 109)
                talktext.text = "The vättar are standing right there. I cannot take wheat without them noticing.";
            else if (whichstring == 110)
                talktext.text = "I do not need more wheat.";
            else if (whichstring == 111)
                talktext.text = "I should probably leave those potatoes for the humans. This could be all the food they have for the winter.";
            else if (whichstring == 112)
                talktext.text = "I have no bag to put them in.";
            else if (whichstring == 113)
                talktext.text = "The humans keep food in there - it is cool even in summer.";
            else if (whichstring == 114)
                talktext.text = "Cellar Door... Sounds beautiful.";
            else if (whichstring == 115)
                talktext.text = "Is that all the food the humans have? There is so little...";
            else if (whichstring == 116)
                talktext.text = "A few stray potatoes. They look edible. Then again, I never eat potatoes myself.";
            else if (whichstring == 117)
                talktext.text = "I do not know what is in that bottle, but I am fairly certain it is not what I need right now.";
            else if (whichstring == 118)
                talktext.text = "Oh, one of those bottles... One of the last humans who lived here always had one at hand. Its content seemed to make her angry.";
            else if (whichstring == 119)
                talktext.text = "Vättar: ''You are back. Do you bring the food we want?''";
            else if (whichstring == 120)
                talktext.text = "Nisse: ''No, I am still looking for potatoes.''";
            else if (whichstring == 121)
                talktext.text = "Nisse: ''No, I am still looking for mushrooms.''";
            else if (whichstring == 122)
                talktext.text = "Nisse: ''No, I am still looking for both potatoes and mushrooms.''";
            else if (whichstring == 123)
                talktext.text = "Nisse: ''Yes I do, look.''";
            else if (whichstring == 124)
                talktext.text = "Vättar: ''Good! Then you may have some wheat. Not all of it, though. That would be silly.''";
            else if (whichstring == 125)
                talktext.text = "Vättar: ''Now, go away.''";
            else if (whichstring == 126)
                talktext.text = "Vättar: ''Then why are you talking to us?''";
            else if (whichstring == 127)
                talktext.text = "Vättar: ''Go away.''";
            else if (whichstring == 128)
                talktext.text = "The lock is, well, locked.";
            else if (whichstring == 129)
                talktext.text = "Is there something underneath that pile of hay?";
            else if (whichstring == 130)
                talktext.text = "That could be the only well-working lock on the entire farm. It requires a key to open.";
            else if (whichstring == 131)
                talktext.text = "I probably should not leave it there in the snow. It could rust.";
            else if (whichstring == 132)
                talktext.text = "That is a key. I would guess that it can be used to unlock a lock.";
            else if (whichstring == 133)
                talktext.text = "That lock is doing what it is supposed to do, and is keeping me from opening the door.";
            else if (whichstring == 134)
                talktext.text = "I should probably close the door before I lock it again.";
            else if (whichstring == 135)
                talktext.text = "I would need a long rope to mend this.";
            else if (whichstring == 136)
                talktext.text = "Now I just need a bucket, and the well can be used again.";
            else if (whichstring == 137)
                talktext.text = "Well, well, well - what have we here...?";
            else if (whichstring == 138)
                talktext.text = "Oh dear, what am I saying? I must have spent too much time alone...";
            else if (whichstring == 139)
                talktext.text = "The rope appears to be broken. It needs to be mended, if the humans are to have any drinking water.";
            else if (whichstring == 140)
                talktext.text = "I have no use for a broken bucket.";
            else if (whichstring == 141)
                talktext.text = "That bucket is broken. It is useless.";
            else if (whichstring == 142)
                talktext.text = "There could be something hidden under the snow.";
            else if (whichstring == 143)
                talktext.text = "That looks like a perfectly good bucket.";
            else if (whichstring == 144)
                talktext.text = "That should do it! The well should be usable again.";
            else if (whichstring == 145)
                talktext.text = "The humans should be able to use that now. No further mending required.";
            else if (whichstring == 146)
                talktext.text = "Is that a map? It must have been lying under the snow, and the troll's foot revealed it.\nIt could be very useful for planning where I want to go - I should pick it up.";
            else if (whichstring == 147)
                talktext.text = "That light from above... What does it mean? I should find out what is going on before I head out.";
            else if (whichstring == 148)
                talktext.text = "Näcken: ''A wanderer approaches my watery home.\nNeither beast nor a human - a humble gnome!''";
            else if (whichstring == 149)
                talktext.text = "Näcken: ''I will not drown you, be not afraid.\nIn fact, I sense that you need my aid...''";
            else if (whichstring == 150)
                talktext.text = "Näcken: ''Before I give you what you need,\nI want an offering - so take heed!''";
            else if (whichstring == 151)
                talktext.text = "Näcken: ''This bow I use is worn and old.\nNot much longer will it hold.''";
            else if (whichstring == 152)
                talktext.text = "Näcken: ''If strands of hair you would provide,\nin helping you, I would take pride.''";
            else if (whichstring == 153)
                talktext.text = "Näcken: ''There it is, you heard your task.\nNow go and search for what I ask.''";
            else if (whichstring == 154)
                talktext.text = "Näcken: ''The gnome is back again - how sweet!\nWith words of triumph or defeat?''";
            else if (whichstring == 155)
                talktext.text = "Nisse: ''I have yet to find hair for your bow.''";
            else if (whichstring == 156)
                talktext.text = "Näcken: ''If you bring not my wish to me,\nyou might as well just leave me be.''";
            else if (whichstring == 157)
                talktext.text = "Nisse: ''Here it is - horse hair for your bow.''";
            else if (whichstring == 158)
                talktext.text = "Näcken: ''Oh joy, my bow is young anew!\nAnd now, a reward I grant to you.''";
            else if (whichstring == 159)
                talktext.text = "Näcken: ''You may not know its purpose yet,\nbut a song is what you get.''";
            else if (whichstring == 160)
                talktext.text = "Näcken: ''It is older than the trees.\nWords that make a summer freeze.''";
            else if (whichstring == 161)
                talktext.text = "Näcken: ''Guard it with your wits and might.\nNow... Go on into the night.''";
            else if (whichstring == 162)
                talktext.text = "Näcken: ''No more words I have to share,\nbut the notes here in the air.''";
            else if (whichstring == 163)
                talktext.text = "Skogsrå: ''Well, well... The guardian of the farm, out here in my forest.''";
            else if (whichstring == 164)
                talktext.text = "Skogsrå: ''I trust you have a good reason for bringing the stench of human ignorance into my home.''";
            else if (whichstring == 165)
                talktext.text = "Nisse: ''Pardon the intrusion, madam, but there is in fact something I would like to ask you to help with.''";
            else if (whichstring == 166)
                talktext.text = "Skogsrå: ''If it has anything to do with helping humans, spare yourself the trouble.''";
            else if (whichstring == 167)
                talktext.text = "Skogsrå: ''I have no love for creatures who take delight in burning my trees, replacing flowers with food for their beasts.''";
            else if (whichstring == 168)
                talktext.text = "Nisse: ''Understandable. But there are new humans living in the farm now, and you should at least give them a chance.''";
            else if (whichstring == 169)
                talktext.text = "Skogsrå: '''Give them a chance'. Ha! I will give them the same chance they gave the oak tree on the hill last spring.''";
            else if (whichstring == 170)
                talktext.text = "Skogsrå: ''For as many summers as there are toes on sixty men had it been standing there, and they cut it down in a single day. How dare you defend such an act?''";
            else if (whichstring == 171)
                talktext.text = "Nisse: ''That is indeed a regrettable story, I agree. I feel ashamed to have come here. But please, consider one final thing...''";
            else if (whichstring == 172)
                talktext.text = "Skogsrå: ''Speak it.''";
            else if (whichstring == 173)
                talktext.text = "Nisse: ''You see, the reason for me being in need of your help is that the forest troll wishes to replace the humans' baby with its own, as soon as it is born.''";
            else if (whichstring == 174)
                talktext.text = "Nisse: ''From what I hear, trolls enslave human children, making them live out in the forest with them.''";
            else if (whichstring == 175)
                talktext.text = "Nisse: ''As for the troll child... Some humans treat it very badly once they discover that it is a changeling. No good comes out of this, for neither forest nor farm.''";
            else if (whichstring == 176)
                talktext.text = "Skogsrå: ''Is that so? A troll with a human servant could indeed prove dangerous. Trolls are powerful but stupid. If they had the mind of a human to aid them...''";
            else if (whichstring == 177)
                talktext.text = "Skogsrå: ''Very well, I shall consider your offer - but if I am to aid you, I want you to first prove that you possess the wits and wisdom to defeat the troll.''";
            else if (whichstring == 178)
                talktext.text = "Skogsrå: ''Therefore, return to me before the child is born, and bring with you the following...''";
            else if (whichstring == 179)
                talktext.text = "Skogsrå: ''A fist that's filled with sand of gold, and magic sung with words of old.''";
            else if (whichstring == 180)
                talktext.text = "Skogsrå: ''Now leave, before I change my mind.''";
            else if (whichstring == 181)
                talktext.text = "Skogsrå: ''The old man of the farm returns. Do you bring what I asked for?''";
            else if (whichstring == 182)
                talktext.text = "Nisse: ''No, I do not. Could you please remind me - what is it that you want?''";
            else if (whichstring == 183)
                talktext.text = "Skogsrå: ''You test my patience, gnome.''";
            else if (whichstring == 184)
                talktext.text = "Skogsrå: ''Now, be on your way.''";
            else if (whichstring == 185)
                talktext.text = "Nisse: ''I think so. Wheat for 'sand of gold' and this song for the magic.''";
            else if (whichstring == 186)
                talktext.text = "Skogsrå: ''Let me see... Yes, yes. This will do just fine.''";
            else if (whichstring == 187)
                talktext.text = "Skogsrå: ''I shall help you stop the troll from stealing the human child. When the time comes, I will be there.''";
            else if (whichstring == 188)
                talktext.text = "Nisse: ''Thank you very much, madam.''";
            else if (whichstring == 189)
                talktext.text = "Skogsrå: ''Yes, yes. Now, off with you.''";
            else if (whichstring == 190)
                talktext.text = "Skogsrå: ''You have my support. I will be there when you need me.''";
            else if (whichstring == 191)
                talktext.text = "That is the Skogsrå. She is the protector of the forest, just like I am the protector of the farm.";
            else if (whichstring == 192)
                talktext.text = "Man: ''How are you feeling, dear?''";
            else if (whichstring == 193)
                talktext.text = "Woman: ''It is close, the baby really wants to get out now.''";
            else if (whichstring == 194)
                talktext.text = "Man: ''That is wonderful! Shall I go to the village and see if there is a midwife there?''";
            else if (whichstring == 195)
                talktext.text = "Woman: ''Not yet. I will let you know.''";
            else if (whichstring == 196)
                talktext.text = "Woman: ''Thank you for untangling this yarn, by the way. It was very nice of you.''";
            else if (whichstring == 197)
                talktext.text = "Man: ''Untangling the yarn? I have done no such thing.''";
            else if (whichstring == 198)
                talktext.text = "Woman: ''No? That is odd...''";
            else if (whichstring == 199)
                talktext.text = "Man: ''Oh, now that I remember - you did not mend the rope in the well, did you?''";
            else if (whichstring == 200)
                talktext.text = "Woman: ''No, I did not.''";
            else if (whichstring == 201)
                talktext.text = "Man: ''Then we might have a gnome on the farm after all!''";
            else if (whichstring == 202)
                talktext.text = "Man: ''I will put out some porridge again tonight.''";
            else if (whichstring == 203)
                talktext.text = "Woman: ''How lovely! I am so happy.''";
            else if (whichstring == 204)
                talktext.text = "Woman: ''Have you seen any signs of a gnome on the farm yet?''";
            else if (whichstring == 205)
                talktext.text = "Man: ''No, I have not.''";
            else if (whichstring == 206)
                talktext.text = "Woman: ''Pity... I so wished we had one...''";
            else if (whichstring == 207)
                talktext.text = "Woman: ''Oh, I feel so tired... Could you help me to bed?''";
            else if (whichstring == 208)
                talktext.text = "Man: ''Of course. Here, let me carry you.''";
            else if (whichstring == 209)
                talktext.text = "Humans are truly living up there again - and with a child on the way, no less! I have a purpose again...";
            else if (whichstring == 210)
                talktext.text = "That is the sound of a small human child. This is the night the troll will return. I must be ready.";
            else if (whichstring == 211)
                talktext.text = "Even if I could get that attached to a horse, I do not want to leave the farm.\nThis is my home, and my responsibility.";
            else if (whichstring == 212)
                talktext.text = "That must be the wagon the new humans arrived here in. Looks fairly new.";
            else if (whichstring == 213)
                talktext.text = "Troll: ''We meets again, Nisse... And we smells small born human now. We will has it.''";
            else if (whichstring == 214)
                talktext.text = "Nisse: ''No, I cannot allow you to do this.''";
            else if (whichstring == 215)
                talktext.text = "Troll: ''What will the Nisse do - knit angry mittens for us? We will take it now.''";
            else if (whichstring == 216)
                talktext.text = "Skogsrå: ''Not so fast, troll.''";
            else if (whichstring == 217)
                talktext.text = "Skogsrå: ''If you do this, you disturb the delicate balance between forest and farm - between the gnome's domain and mine.''";
            else if (whichstring == 218)
                talktext.text = "Skogsrå: ''I will not have a human living in my forest, and I will not have it aid you.''";
            else if (whichstring == 219)
                talktext.text = "Troll: ''But we thinks-...''";
            else if (whichstring == 220)
                talktext.text = "Skogsrå: ''I was not finished.''";
            else if (whichstring == 221)
                talktext.text = "Skogsrå: ''You abandoning your own child in the home of the humans, would be an act that I could view with nothing but utter disgust.''";
            else if (whichstring == 222)
                talktext.text = "Skogsrå: ''For this transgression, I would ban you from my forest - and I would send word to my sisters of mountain, lake and ocean, advising them to do the same.''";
            else if (whichstring == 223)
                talktext.text = "Skogsrå: ''You might find some bridge to hide under, but I would highly doubt it.''";
            else if (whichstring == 224)
                talktext.text = "Skogsrå: ''I have no more time for this nonsense. Begone with you, troll.''";
            else if (whichstring == 225)
                talktext.text = "Troll: ''Very well... She has it its way... For now...''";
            else if (whichstring == 226)
                talktext.text = "Troll: ''We shall remember this, Nisse...''";
            else if (whichstring == 227)
                talktext.text = "Nisse: ''Thank you, madam. Your help was invaluable. The farm thanks you.''";
            else if (whichstring == 228)
                talktext.text = "Skogsrå: ''I did not do this for you, Nisse, nor the farm or the humans. I did this for my forest.''";
            else if (whichstring == 229)
                talktext.text = "Skogsrå: ''I would have appreciated some help, however. I may be powerful, but we both are at our strongest when we work together rather than against each other.''";
            else if (whichstring == 230)
                talktext.text = "Skogsrå: ''I hope your new humans will see that as well.''";
            else if (whichstring == 231)
                talktext.text = "Nisse: ''Yes, let us hope so. It is my wish that we can continue as allies, rather than enemies.''";
            else if (whichstring == 232)
                talktext.text = "Skogsrå: ''That remains to be seen. Now, I bid you farewell.''";
            else if (whichstring == 233)
                talktext.text = "Nisse: ''Farewell, madam...''";
            else if (whichstring == 234)
                talktext.text = "Nisse: ''This is folly. If you do this, you put both the forest and the farm in danger!''";
            else if (whichstring == 235)
                talktext.text = "Troll: ''The Nisse talks too much. Now, he will have to fight.''";
            else if (whichstring == 236)
                talktext.text = "Troll: ''Trolls are magical, the Nisse knows so. Now, he will tastes it.''";
            else if (whichstring == 237)
                talktext.text = "Troll: ''More, the Nisse says. The Nisse will has more...''";
            else if (whichstring == 238)
                talktext.text = "Nisse: ''You will have to do more than that to make me step aside.''";
            else if (whichstring == 239)
                talktext.text = "Troll: ''The Nisse is weak, so weak. We will has the human now...''";
            else if (whichstring == 240)
                talktext.text = "Troll: ''The Nisse... The Nisse is right... We cannot do this to our little one...!''";
            else if (whichstring == 241)
                talktext.text = "Nisse: ''Finally, you see reason. Now go, and never try and steal another human child again.''";
            else if (whichstring == 242)
                talktext.text = "Troll: ''Yes, we leaves. For now... We sees again, Nisse...''";
            else if (whichstring == 243)
                talktext.text = "Troll: ''The human will be our servant. Now let us have it!''";
            else if (whichstring == 244)
                talktext.text = "Troll: ''We wills controls it. It WILL be ours!''";
            else if (whichstring == 245)
                talktext.text = "Troll: ''Our little one wills be fine... He is strong and will get foods from humans.''";
            else if (whichstring == 246)
                talktext.text = "Troll: ''Rawrgh!''";
            else if (whichstring == 247)
                talktext.text = "Nisse: ''This is madness, troll. Why are you even doing this?''";
            else if (whichstring == 248)
                talktext.text = "Nisse: ''You are putting us all in danger. The is no knowing what damage the human could do out in the forest!''";
            else if (whichstring == 249)
                talktext.text = "Nisse: ''Troll, please. How can you even consider leaving your own child to the humans?''";
            else if (whichstring == 250)
                talktext.text = "Nisse: ''You know that will not happen. They will see that it is a troll and try to get rid of it. Hurt it.''";
            else if (whichstring == 251)
                talktext.text = "Nisse: ''Urgh!''";
            else if (whichstring == 252)
                talktext.text = "The humans appear to be up there tonight again.";
            else if (whichstring == 253)
                talktext.text = "The bowl is empty now, but my stomach is not. How did all that even fit inside me?";
            else if (whichstring == 254)
                talktext.text = "It looks like the humans have given me food again. How nice of them!";
            else if (whichstring == 255)
                talktext.text = "Now I have something to put useful things in.\nIf I can use an item I carry, I will do so.";
            else if (whichstring == 256)
                talktext.text = "Nisse: ''You are here, madam - thank you!''";
            else if (whichstring == 257)
                talktext.text = "Skogsrå: ''I made a promise. Now, let us finish this together.''";
            else if (whichstring == 258)
                talktext.text = "Skogsrå: ''I stand against you, troll, and so does my forest.''";
            else if (whichstring == 259)
                talktext.text = "Nisse: ''As do I, and the farm with me.''";
            else if (whichstring == 260)
                talktext.text = "Skogsrå: ''If you abandon your own child in the hands of the humans and instead take their child as a servant, you shall not find peace anywhere.''";
            else if (whichstring == 261)
                talktext.text = "Nisse: ''You will not be welcome in the forest, and you will not be welcome on the farm.''";
            else if (whichstring == 262)
                talktext.text = "Skogsrå: ''Without a home to draw strength from, you will be powerless. You will suffer, and your child with you.''";
            else if (whichstring == 263)
                talktext.text = "Nisse: ''Go now. Take care of your child, and leave the humans be. Never come here again.''";
            else if (whichstring == 264)
                talktext.text = "Troll: ''We-... Hrm. Very well... We promises to not do this. We will not has it...''";
            else if (whichstring == 265)
                talktext.text = "Skogsrå: ''Well done, my little friend. See - we are much more powerful when we combine our strengths and work together.''";
            else if (whichstring == 266)
                talktext.text = "Nisse: ''You speak the truth, madam. It is my wish that we can continue as allies, and do our best to keep safe the farm as well as forest. Together.''";
            else if (whichstring == 267)
                talktext.text = "Skogsrå: ''I shall be happy to consider myself your ally - on one condition...''";
            else if (whichstring == 268)
                talktext.text = "Skogsrå: ''Your new humans must tread respectfully in my domain, and not hurt plant nor beast for sport.''";
            else if (whichstring == 269)
                talktext.text = "Nisse: ''I will do whatever is in my power to make them see that.''";
            else if (whichstring == 270)
                talktext.text = "Skogsrå: ''Very well. Now, I take my leave. May your days be many and filled with light, Nisse.''";
            else if (whichstring == 271)
                talktext.text = "Nisse: ''And yours as well, madam...''";
            else if (whichstring == 272)
                talktext.text = "That is where the shovel I have in my bag usually hangs.";
            else if (whichstring == 273)
                talktext.text = "The troll is likely to be back tonight. I should stay close to the house.";
            else if (whichstring == 274)
                talktext.text = "All better! The humans should be pleased when they see this.";
            else if (whichstring == 275)
                talktext.text = "I have already untangled the yarn. My work here is done.";
            else if (whichstring == 276)
                talktext.text = "Nice to see the shovel back in its proper place!";
            else if (whichstring == 277)
                talktext.text = "I have no use for a shovel. I might as well just leave it here, where it belongs.";
            else if (whichstring == 278)
                talktext.text = "That is Truls. We have been friends for many winters.\nI am happy that he seems to have done well alone.";
            else if (whichstring == 279)
                talktext.text = "As much as I would like to hold him, it looks like he is sleeping.\nI should leave him alone for now.";
            else if (whichstring == 280)
                talktext.text = "Why did they put the food on the floor? Is that not how you get ants?";
            else if (whichstring == 281)
                talktext.text = "If I wanted those, I should not have given them to the vättar to begin with.";
            else if (whichstring == 282)
                talktext.text = "What a beautiful night, and beautiful moon...";
            else if (whichstring == 283)
                talktext.text = "No matter how beautiful it is, reaching that moon is too hard a task for me.";
            else if (whichstring == 284)
                talktext.text = "The dawn is here soon. I should think about going home.";
            else if (whichstring == 285)
                talktext.text = "The key in my bag could be able to open that lock.";
            else if (whichstring == 286)
                talktext.text = "I no longer have the key to that lock. I cannot open it now.";
            else if (whichstring == 287)
                talktext.text = "I have no reason to speak to them, and they can be touchy about being disturbed.";
            else if (whichstring == 288)
                talktext.text = "It does not feel right to disturb her without a reason.";
            else if (whichstring == 289)
                talktext.text = "The snow glows white on the forest tonight...";
            else if (whichstring == 290)
                talktext.text = "I have no interest in that particular tree.";
            else if (whichstring == 291)
                talktext.text = "Some say trolls like to live under bridges, but the one I know does not.";
            else if (whichstring == 292)
                talktext.text = "I should stay here on the farm. This is where I belong.";
            else if (whichstring == 293)
                talktext.text = "That used to be a large, beautiful oak tree. The last humans cut it down.";
            else if (whichstring == 294)
                talktext.text = "There is nothing I can do with that stump.";
            else if (whichstring == 295)
                talktext.text = "The oak's roots seem to have grown into the cellar. Maybe that is why the humans decided to cut it down?";
            else if (whichstring == 296)
                talktext.text = "I see no use for oak roots.";
            else if (whichstring == 297)
                talktext.text = "I have no key to hang there.";
            else if (whichstring == 298)
                talktext.text = "The key to the root cellar appears to be missing. If I find it, I should probably bring it back.";
            else if (whichstring == 299)
                talktext.text = "The key to the root cellar is back where it belongs.\nI should not take it back unless I really have to.";
            else if (whichstring == 300)
                talktext.text = "That is where the key to the root cellar I carry belongs.";
            else if (whichstring == 301)
                talktext.text = "It looks like the humans found the key and hung it there.";
            else if (whichstring == 302)
                talktext.text = "It is morning, and I am tired. I should sleep.";
            else if (whichstring == 303)
                talktext.text = "Things seem to have changed around the farm. I should look into it before I go back to sleep.";
            else if (whichstring == 304)
                talktext.text = "The humans seem to be up there again. Perhaps I should listen to what they are talking about before I head out.";
            else if (whichstring == 305)
                talktext.text = "I should leave him alone. But... He looks so soft and cozy...";
            else if (whichstring == 306)
                talktext.text = "Right, enough is enough. I have better things to do with my time.";
            else if (whichstring == 307)
                talktext.text = "Scissors are useful things! I should however return them when I am done with them.";
            else if (whichstring == 308)
                talktext.text = "I should hang the scissors there when I am done with them, so that the humans can use them when they so wish.";
            else if (whichstring == 309)
                talktext.text = "Should I really go to bed, and sleep until tomorrow evening?\nI might miss important things if I have not explored the farm properly before I sleep.";
            else if (whichstring == 310)
                talktext.text = "The lid is up. From what I hear, some humans do not like when it is left like that.";
            else if (whichstring == 311)
                talktext.text = "The lid is down. Less risk for small creatures to fall into the hole now.";
            else if (whichstring == 312)
                talktext.text = "It is the middle of winter. The days are short, bushes bare.";
            else if (whichstring == 313)
                talktext.text = "I do not need any twigs, as far as I know.";
            else if (whichstring == 314)
                talktext.text = "I should go out if I want to use the map.";
            else if (whichstring == 315)
                talktext.text = "I carry nothing in my bag.";
            else if (whichstring == 316)
                talktext.text = "That is where the scissors belong.";
            else if (whichstring == 9999)
                talktext.text = "I have forgotten what that is...";
            else if (whichstring == 0)
                talktext.text = "I would rather not.";
        }
        else if (language == 1)
        {
            // Swedish chain, with the same constants and the same order as the English one,
            // including the gap at 99. talk(99) with language 1 therefore leaves the previous text
            // in place, just as it does in English, while the Russian and Ukrainian blocks do
            // assign a string for 99. Each branch only assigns talktext, so adding a line means
            // adding one else-if with a new constant here and in each of the other three blocks.
            if (whichstring == 1)
                talktext.text = "Det är morgon. Jag borde gå hem.";
            else if (whichstring == 2)
                talktext.text = "Det är morgon. Jag borde sova.";
            else if (whichstring == 3)
                talktext.text = "Detta är troligen natten då trollet kommer att återvända. Jag är inte rätt läge att sova nu.";
            else if (whichstring == 4)
                talktext.text = "Jag har ätit upp allt.";
            else if (whichstring == 5)
                talktext.text = "Att göra sysslor på gården fyller mig med ny energi!\nHoppas bara att jag inte förstörde någon stackars spindels hem...";
            else if (whichstring == 6)
                talktext.text = "Den passar bättre där på vägen.";
            else if (whichstring == 7)
                talktext.text = "Jag bör inte röra saker som inte är mina.";
            else if (whichstring == 8)
                talktext.text = "De är inte mina så jag borde låta bli dem. Men... När de är utslitna kanske jag kan göra en säng av dem.";
            else if (whichstring == 9)
                talktext.text = "Jag tror att människorna är där inne. Bäst att inte gå in.";
            else if (whichstring == 10)
                talktext.text = "Den förre mannen stirrade på kartan så mycket att jag ville bränna den - men det ska jag inte.";
            else if (whichstring == 11)
                talktext.text = "Jag kan vila när morgonen kommer.";
            else if (whichstring == 12)
                talktext.text = "Mina ben är gamla. Jag föredrar dörren framför fönstret.";
            else if (whichstring == 13)
                talktext.text = "Mycket bättre. Det känns bra att arbeta igen!";
            else if (whichstring == 14)
                talktext.text = "Det här är för trassligt att reda ut utan en sax. Var kan den vara...?";
            else if (whichstring == 15)
                talktext.text = "Visserligen tycker jag om stickning, men jag tror att det finns bättre saker jag kan hjälpa till med.";
            else if (whichstring == 16)
                talktext.text = "Jag behöver den inte, och jag stjäl inte andras saker.";
            else if (whichstring == 17)
                talktext.text = "De är omtåliga. Jag vill inte riskera att skada dem.";
            else if (whichstring == 18)
                talktext.text = "Det ser ut att vara en bra stekpanna, men jag behöver den inte just nu.";
            else if (whichstring == 19)
                talktext.text = "Även om jag hade användning för den skulle jag aldrig kunna nå den.";
            else if (whichstring == 20)
                talktext.text = "Haspen är på.";
            else if (whichstring == 21)
                talktext.text = "Jag behöver ingen ved.";
            else if (whichstring == 22)
                talktext.text = "Jag har inget att hänga där.";
            else if (whichstring == 23)
                talktext.text = "Jag har inget att lägga den i. Min väska är fortfarande hemma.";
            else if (whichstring == 24)
                talktext.text = "Om jag hade en sax skulle jag kunna klippa några strån ur hennes svans. Tagel är användbart till mycket.";
            else if (whichstring == 25)
                talktext.text = "Jag har redan tagel. Ingen mening med att störa henne mer.";
            else if (whichstring == 26)
                talktext.text = "Det är mörkt ute. Dags att börja arbeta.";
            else if (whichstring == 27)
                talktext.text = "Gryningen är här. Jag borde vila.";
            else if (whichstring == 28)
                talktext.text = "Verkar som att de nya människorna satt ut gröt till mig.";
            else if (whichstring == 29)
                talktext.text = "Hålet jag kallar mitt hem.";
            else if (whichstring == 30)
                talktext.text = "Låset har varit trasigt länge. Jag har inte lyckats laga det.";
            else if (whichstring == 31)
                talktext.text = "Den där dörren är lätt att öppna och stänga även för någon så liten som jag.";
            else if (whichstring == 32)
                talktext.text = "Oj då, det ser ut som att människorna behöver städa upp här. Jag skulle kunna hjälpa dem...";
            else if (whichstring == 33)
                talktext.text = "De verkar bara vara två. De förra människorna var sex stycken.";
            else if (whichstring == 34)
                talktext.text = "Människorna gör sin mat där inne.";
            else if (whichstring == 35)
                talktext.text = "Det är där inne människorna sover.";
            else if (whichstring == 36)
                talktext.text = "En liten varelse på en snötäckt gård. Jag tycker om den tavlan...";
            else if (whichstring == 37)
                talktext.text = "Den där är ny. Undrar om de tänkt låta den stå kvar där.";
            else if (whichstring == 38)
                talktext.text = "De förra människorna fick den där skickad till sig. Mannen kunde stirra på den i timmar.";
            else if (whichstring == 39)
                talktext.text = "Den där bänken är nästan lika gammal som det här huset.";
            else if (whichstring == 40)
                talktext.text = "Huset är väldigt tyst. Människorna har gått till sängs.";
            else if (whichstring == 41)
                talktext.text = "Marken är frusen. Hoppas att människorna har med sig tillräckligt mycket mat för att klara vintern.";
            else if (whichstring == 42)
                talktext.text = "Det är väldigt tilltraslat. Jag skulle kunna hjälpa dem.";
            else if (whichstring == 43)
                talktext.text = "Det det ut som att människorna gör kläder till sitt ofödda barn.";
            else if (whichstring == 44)
                talktext.text = "Jag vet inte var den där dockan kommer ifrån. Den ser nästan ut lite som en av mitt slag.";
            else if (whichstring == 45)
                talktext.text = "Ett par av husets skatter. Jag är glad att de förra människorna lämnade dem här, där de hör hemma.";
            else if (whichstring == 46)
                talktext.text = "Den där stekpannan är ny, antagligen de nya människornas. Den ser helt oanvänd ut.";
            else if (whichstring == 47)
                talktext.text = "En mortel gjord av mässing. De förra människorna använde den mest för dekoration, tror jag.";
            else if (whichstring == 48)
                talktext.text = "Människorna gör vad de behöver göra där inne.";
            else if (whichstring == 49)
                talktext.text = "Haspen ska bara användas om ingen är där inne.";
            else if (whichstring == 50)
                talktext.text = "Dörren är öppen.";
            else if (whichstring == 51)
                talktext.text = "Där inne förvaras verktyg.";
            else if (whichstring == 52)
                talktext.text = "Den kan inte hålla en vuxen människa ute, men kanske en liten.";
            else if (whichstring == 53)
                talktext.text = "En simpel dörr. Den håller vädret ute, men inte mycket mer.";
            else if (whichstring == 54)
                talktext.text = "Det finns tillräckligt mycket ved för att räcka ett tag. Människorna borde inte behöva frysa.";
            else if (whichstring == 55)
                talktext.text = "Det var märkligt... Det brukar hänga en spade där. Var är den?";
            else if (whichstring == 56)
                talktext.text = "Den gamla fina saxen. Forfarande vass, ser det ut som.";
            else if (whichstring == 57)
                talktext.text = "Det där är Näcken. Det sägs att han lockar människor närmre med sin musik, och dränker dem i strömmen.";
            else if (whichstring == 58)
                talktext.text = "Vilket vackert djur! Henne har jag inte träffat tidigare. De nya människorna måste ha haft henne med sig.";
            else if (whichstring == 59)
                talktext.text = "Det är fortfarande natt.";
            else if (whichstring == 60)
                talktext.text = "Ett långt, rejält rep. Mycket användbart!";
            else if (whichstring == 61)
                talktext.text = "Ser ut som den typ av ring älvorna lämnar efter sig när de dansar. Det skulle kunna finnas svampar där under snön.";
            else if (whichstring == 62)
                talktext.text = "De där är flugsvampar. Farliga för människor, men inte för oss andra väsen.";
            else if (whichstring == 63)
                talktext.text = "Ah, den fina gamla spaden! Vad gör den här? Den borde vara i redskapsboden, där den hör hemma.";
            else if (whichstring == 64)
                talktext.text = "Troll: ''God kväll, Nisse. Luktar nya människor. Sant?''";
            else if (whichstring == 65)
                talktext.text = "Troll: ''Åh... Och vi sniffar en... Ofödd?''";
            else if (whichstring == 66)
                talktext.text = "Troll: ''Vi tror'nte på Nisse. Vi känner'om allt...''";
            else if (whichstring == 67)
                talktext.text = "Troll: ''Nissen ljuger, han ljuger för oss''";
            else if (whichstring == 68)
                talktext.text = "Troll: ''Vi ska ha den, Nisse. Vi ska byta bort den mot vår egen.''";
            else if (whichstring == 69)
                talktext.text = "Troll: ''Vi går nu. Vi ses...''";
            else if (whichstring == 70)
                talktext.text = "Hemska tanke! Ett trollbarn bland människorna skulle skada både gård och skog. Trollet måste stoppas.";
            else if (whichstring == 71)
                talktext.text = "Jag är för svag för att kämpa emot henne nu... Men om jag fortsätter utföra mina plikter på gården borde jag kunna få kraft.";
            else if (whichstring == 72)
                talktext.text = "I annat fall skulle jag kunna be skogsrået om hjälp. Förhoppningsvis går hon med på det innan barnet föds...";
            else if (whichstring == 73)
                talktext.text = "Nisse: ''Ja, så är det.''";
            else if (whichstring == 74)
                talktext.text = "Nisse: ''Nej, du misstar dig.''";
            else if (whichstring == 75)
                talktext.text = "Nisse: ''Ja. Din näsa tjänar dig väl.''";
            else if (whichstring == 76)
                talktext.text = "Nisse: ''Nej, det finns inget ofött barn.''";
            else if (whichstring == 77)
                talktext.text = "Nisse: ''God afton, min vän. Skulle du ha något emot att jag klipper några strån ur din svans?''";
            else if (whichstring == 78)
                talktext.text = "Horse: ''Inte alls.''";
            else if (whichstring == 79)
                talktext.text = "Nisse: ''Tack, min vän. Må du drömma om klöver och öppna fält.";
            else if (whichstring == 80)
                talktext.text = "Ett ljus! Det verkar som att det är människor där uppe igen. Det var länge sedan...";
            else if (whichstring == 81)
                talktext.text = "Kvinna: ''Jag är så glad att vi hittade den här gården. Och så billigt!''";
            else if (whichstring == 82)
                talktext.text = "Man: ''Jag vet, käraste. Det blir ett bra ställe för barnet att växa upp på.''";
            else if (whichstring == 83)
                talktext.text = "Kvinna: ''Det tror jag med. Åh, tror du att det finns en tomte på gården?''";
            else if (whichstring == 84)
                talktext.text = "Man: ''Jag vet inte - men jag ställde ut gröt för säkerhets skull.''";
            else if (whichstring == 85)
                talktext.text = "Kvinna: ''Åh, jag hoppas att skålen är to-... Åh! Barnet sparkade just jättehårt.''";
            else if (whichstring == 86)
                talktext.text = "Man: ''Det verkar rastlöst - kanske vill det ut. Det kan inte dröja länge till nu.\nKom, du borde vila.''";
            else if (whichstring == 87)
                talktext.text = "Min fina gamla väska. Som tur är är den större på insidan än på utsidan.";
            else if (whichstring == 88)
                talktext.text = "Jag tror inte att jag har någon användning för en högaffel.";
            else if (whichstring == 89)
                talktext.text = "Den gamla fina högaffeln. När det fortfarande fanns kor på gården var det tack vare den de fick mat.";
            else if (whichstring == 90)
                talktext.text = "Jag tog den där från ett bortglömt kuvert de förra människorna fick. Det är en fin dekoration, tycker jag.";
            else if (whichstring == 91)
                talktext.text = "Jag har ingen användning för det, så det är lika bra att det får hänga kvar här på väggen.";
            else if (whichstring == 92)
                talktext.text = "Förr var jag alltid ute när det var mörkt och endast här på dagtid. Sedan de förra människorna försvann har ljuset dock ofta lyst här i mitt hem.";
            else if (whichstring == 93)
                talktext.text = "Jag har inget att tända ljuset med.";
            else if (whichstring == 94)
                talktext.text = "Åh jösses, inte en enda svamp kvar. Jag hade samlat många, så att jag skulle klara mig tills människorna återvände.";
            else if (whichstring == 95)
                talktext.text = "Jag är hungrig, men det finns inget kvar att äta...";
            else if (whichstring == 96)
                talktext.text = "Det där är min säng. Simpel, men det är allt jag behöver.";
            else if (whichstring == 97)
                talktext.text = "Åh jösses... Åh jösses, är det där allt hö som finns? Det räcker knappast att föda ens en enda ko genom vintern. Och stråna är så torra och spröda...";
            else if (whichstring == 98)
                talktext.text = "Det där är redan alldeles för lite hö - jag borde inte ta mer.";
            else if (whichstring == 100)
                talktext.text = "Den där stegen leder upp till ladans övre våning, där mer hö vanligen förvaras.";
            else if (whichstring == 101)
                talktext.text = "Jag ser ingenting av vikt där uppe. Kan lite gärna stanna här nere.";
            else if (whichstring == 102)
                talktext.text = "Det där är vättarna.\nDe bor också här på gården - i en håla här under logen, faktiskt.";
            else if (whichstring == 103)
                talktext.text = "Det ser ut som en påse med vetekorn.";
            else if (whichstring == 104)
                talktext.text = "Nisse: ''God afton, vättar. Skulle jag kunna få lite vete av er?''";
            else if (whichstring == 105)
                talktext.text = "Vättar: ''Nej! Det kan du inte få.''";
            else if (whichstring == 106)
                talktext.text = "Nisse: ''Inte? Finns det något jag kan göra för att ni ska ändra er?''";
            else if (whichstring == 107)
                talktext.text = "Vättar: ''Hm... Du skulle kunna ge oss lite god svamp. Åh! Och potatis.''";
            else if (whichstring == 108)
                talktext.text = "Nisse: ''Då återkommer jag med svamp och potatis.''";
            else if (whichstring == 109)
                talktext.text = "Vättarna står precis här bredvid. Jag kan inte ta vete utan att de märker något.";
            else if (whichstring == 110)
                talktext.text = "Jag behöver inte mer vete nu.";
            else if (whichstring == 111)
                talktext.text = "Jag borde nog lämna det mesta av potatisen till människorna. Det här kan vara den enda maten de har att leva på i vinter.";
            else if (whichstring == 112)
                talktext.text = "Jag har ingen väska att lägga dem i.";
            else if (whichstring == 113)
                talktext.text = "Människorna förvarar mat där inne - det är svalt där även mitt i sommaren.";
            else if (whichstring == 114)
                talktext.text = "Källardörr... Visst är det ett ganska fint ord?";
            else if (whichstring == 115)
                talktext.text = "Är det där allt människorna har? Det är så lite...";
            else if (whichstring == 116)
                talktext.text = "Några förrymda potatisar. De se ätbara ut - men jag äter å andra sidan inte potatis själv.";
            else if (whichstring == 117)
                talktext.text = "Jag vet inte vad som är i den där flaskan, men jag är ganska säker på att det inte är vad jag behöver just nu.";
            else if (whichstring == 118)
                talktext.text = "Åh, den där typen av flaska... Den senaste kvinnan som bodde här hade alltid en sådan till hands. Innehållet verkade göra henne arg.";
            else if (whichstring == 119)
                talktext.text = "Vättar: ''Du är tillbaka. Har du maten vi vill ha?''";
            else if (whichstring == 120)
                talktext.text = "Nisse: ''Nej, jag letar fortfarande efter potatis.''";
            else if (whichstring == 121)
                talktext.text = "Nisse: ''Nej, jag letar fortfarande efter svamp.''";
            else if (whichstring == 122)
                talktext.text = "Nisse: ''Nej, jag letar fortfarande efter både svamp och potatis.''";
            else if (whichstring == 123)
                talktext.text = "Nisse: ''Jadå, se här.''";
            else if (whichstring == 124)
                talktext.text = "Vättar: ''Bra! Då kan du få lite vete av oss. Inte allt dock - så kan vi ju inte ha det.''";
            else if (whichstring == 125)
                talktext.text = "Vättar: ''Stick nu.''";
            else if (whichstring == 126)
                talktext.text = "Vättar: ''Så, varför pratar du med oss?''";
            else if (whichstring == 127)
                talktext.text = "Vättar: ''Försvinn.''";
            else if (whichstring == 128)
                talktext.text = "Låset är, mja, låst.";
            else if (whichstring == 129)
                talktext.text = "Är det något där under höet?";
            else if (whichstring == 130)
                talktext.text = "Det där är troligen det enda välfungerande låset på hela gården. Det går inte att öppna utan nyckel.";
            else if (whichstring == 131)
                talktext.text = "Jag borde antagligen inte lämna det där i snön. Det kan rosta.";
            else if (whichstring == 132)
                talktext.text = "Det där är en nyckel. Jag antar att den kan låsa upp ett lås.";
            else if (whichstring == 133)
                talktext.text = "Låset gör sitt jobb, och hindrar mig från att öppna dörren.";
            else if (whichstring == 134)
                talktext.text = "Jag borde antagligen stänga dörren innan jag låser den igen.";
            else if (whichstring == 135)
                talktext.text = "Jag skulle behöva ett rep för att laga detta.";
            else if (whichstring == 136)
                talktext.text = "Nu behöver jag bara en hink, sedan kan brunnen användas igen.";
            else if (whichstring == 137)
                talktext.text = "";
            else if (whichstring == 138)
                talktext.text = "";
            else if (whichstring == 139)
                talktext.text = "Repet tycks ha gått av. Det behöver lagas om människorna ska kunna få dricksvatten.";
            else if (whichstring == 140)
                talktext.text = "Jag har ingen användning för en trasig hink.";
            else if (whichstring == 141)
                talktext.text = "Hinken ser trasig ut. Den är oanvändbar.";
            else if (whichstring == 142)
                talktext.text = "Något skulle kunna dölja sig där under snön.";
            else if (whichstring == 143)
                talktext.text = "Det där ser ut som en alldeles utmärkt hink.";
            else if (whichstring == 144)
                talktext.text = "Det där borde räcka! Brunnen borde gå att använda igen.";
            else if (whichstring == 145)
                talktext.text = "Människorna borde kunna använda brunnen igen. Jag behöver inte göra något mer.";
            else if (whichstring == 146)
                talktext.text = "Är det där en karta? Den måste ha legat under snön, och blivit blottlagd av trollets fot.\nKan vara bra att ha när jag ska planera vart jag ska gå - jag borde plocka upp den.";
            else if (whichstring == 147)
                talktext.text = "Det där ljuset ovanifrån... Vad betyder det? Jag borde undersöka vad som pågår innan jag beger mig ut.";
            else if (whichstring == 148)
                talktext.text = "Näcken: ''Jag ser att någon närmar sig här...\nNej men - men liten tomte det är!''";
            else if (whichstring == 149)
                talktext.text = "Näcken: ''Frukta icke, jag ska dig inte dränka.\nI stället, min hjälp jag vill dig skänka.''";
            else if (whichstring == 150)
                talktext.text = "Näcken: ''Men min hjälp kommer inte utan pris,\nså om du vill ha den - gör på detta vis...''";
            else if (whichstring == 151)
                talktext.text = "Näcken: ''Min stråke är gammal och sliten.\nTiden den har kvar är mycket liten.''";
            else if (whichstring == 152)
                talktext.text = "Näcken: ''Om tagel till lagning du hämtar till mig,\nvore det en ära att få återgälda dig.''";
            else if (whichstring == 153)
                talktext.text = "Näcken: ''Så, nu vet du vad jag vill.\nAnvänd din list och sluta stå still.''";
            else if (whichstring == 154)
                talktext.text = "Näcken: ''Du är tillbaka - ser man på!\nHar du vad jag önskar, då?''";
            else if (whichstring == 155)
                talktext.text = "Nisse: ''Nej, jag har ännu inte hittat något tagel till din stråke.''";
            else if (whichstring == 156)
                talktext.text = "Näcken: ''Om du inte har vad jag vill ha,\nkan du lika gärna låta mig va.''";
            else if (whichstring == 157)
                talktext.text = "Nisse: ''Ja, här är tagel till din stråke.''";
            else if (whichstring == 158)
                talktext.text = "Näcken: ''Åh, min stråke är som förbytt!\nDå ska du belönas, lilla knytt.''";
            else if (whichstring == 159)
                talktext.text = "Näcken: ''Du kanske inte förstår det med en gång,\nmen det du får av mig är denna sång.''";
            else if (whichstring == 160)
                talktext.text = "Näcken: ''Lika gammal som skogen själv,\nmed ord som kan frysa en sommarälv.''";
            else if (whichstring == 161)
                talktext.text = "Näcken: ''Med all din visdom vakta den.\nNu - försvinn ut i natten igen!''";
            else if (whichstring == 162)
                talktext.text = "Näcken: ''Inget mer har jag att dela,\nän dessa toner från min fela.''";
            else if (whichstring == 163)
                talktext.text = "Skogsrå: ''Jaha ja... Gårdens beskyddare, här ute i min skog.''";
            else if (whichstring == 164)
                talktext.text = "Skogsrå: ''Jag förutsätter att du har goda skäl att föra med dig människornas stank hit till mitt hem.''";
            else if (whichstring == 165)
                talktext.text = "Nisse: ''Ursäkta att jag tränger mig på, frun, men jag har något jag skulle vilja be om din hjälp med.''";
            else if (whichstring == 166)
                talktext.text = "Skogsrå: ''Om det har att göra med att hjälpa människorna - bespara dig själv besväret.''";
            else if (whichstring == 167)
                talktext.text = "Skogsrå: ''Jag hyser ingen kärlek för varelser som fröjdas åt att hugga ned mina träd - ersätta blomster med mat till sina kreatur.''";
            else if (whichstring == 168)
                talktext.text = "Nisse: ''Det är förståeligt. Men nya människor bor på gården nu, och du borde åtminstone ge dem en chans.''";
            else if (whichstring == 169)
                talktext.text = "Skogsrå: '''Ge dem en chans'. Ha! Jag ska ge dem samma chans de gav eken på kullen förra våren.''";
            else if (whichstring == 170)
                talktext.text = "Skogsrå: ''Den hade stått där i lika många år som sextio män har tår, och de högg ned den på en dag. Hur vågar du försvara något sådant?''";
            else if (whichstring == 171)
                talktext.text = "Nisse: ''Det är verkligen en tråkig historia, det håller jag med om. Jag skäms över att ha kommit hit. Men snälla, överväg en sak i alla fall...''";
            else if (whichstring == 172)
                talktext.text = "Skogsrå: ''Tala.''";
            else if (whichstring == 173)
                talktext.text = "Nisse: ''Du förstår, jag behöver din hjälp eftersom skogstrollet vill ersätta människornas barn med sitt eget, så fort det har fötts.''";
            else if (whichstring == 174)
                talktext.text = "Nisse: ''Så vitt jag vet förslavar troll människobarn och får dem att bo ute i skogen med dem.''";
            else if (whichstring == 175)
                talktext.text = "Nisse: ''Vad gäller trollbarnet... Vissa människor behandlar det väldigt illa när de inser att det är en bortbyting. Inget gott kommer ut av detta, för vare sig skog eller gård.''";
            else if (whichstring == 176)
                talktext.text = "Skogsrå: ''Jaså, du. Ett troll med en människa till hjälp skulle faktiskt kunna vara farligt.\nTroll är kraftfulla men dumma. Om de hade en människas sinne till hjälp...''";
            else if (whichstring == 177)
                talktext.text = "Skogsrå: ''Nåväl, jag ska överväga ditt förslag - men om jag ska hjälpa dig, så vill jag först veta att du är kvicktänkt och klok nog att besegra trollet.''";
            else if (whichstring == 178)
                talktext.text = "Skogsrå: ''Därför vill jag att du återvänder till mig innan barnet är fött, och tar med dig följande...''";
            else if (whichstring == 179)
                talktext.text = "Skogsrå: ''Den gyllene sand som människan sår, och magiska ord från svunna år.''";
            else if (whichstring == 180)
                talktext.text = "Skogsrå: ''Gå nu, innan jag ångrar mig.''";
            else if (whichstring == 181)
                talktext.text = "Skogsrå: ''Gårdens gamle gubbe återvänder. Har du med det jag bad om?''";
            else if (whichstring == 182)
                talktext.text = "Nisse: ''Nej, det har jag inte. Kan du påminna mig om vad det är du vill ha?''";
            else if (whichstring == 183)
                talktext.text = "Skogsrå: ''Du prövar mitt tålamod, tomte.''";
            else if (whichstring == 184)
                talktext.text = "Skogsrå: ''Gå nu.''";
            else if (whichstring == 185)
                talktext.text = "Nisse: ''Jag tror det... Vete som 'gyllene sand' och den här sången som magiska ord.''";
            else if (whichstring == 186)
                talktext.text = "Skogsrå: ''Få se här... Ja, detta duger bra.''";
            else if (whichstring == 187)
                talktext.text = "Skogsrå: ''Jag ska hjälpa dig att stoppa trollet från att stjäla människobarnet. När tiden är inne kommer jag att vara där.''";
            else if (whichstring == 188)
                talktext.text = "Nisse: ''Tack, frun.''";
            else if (whichstring == 189)
                talktext.text = "Skogsrå: ''Jaja. Iväg med dig nu.''";
            else if (whichstring == 190)
                talktext.text = "Skogsrå: ''Du kan räkna med mitt stöd. När tiden är inne kommer jag att vara där.''";
            else if (whichstring == 191)
                talktext.text = "Det där är Skogsrået. Hon är skogens beskyddare, precis som jag är gårdens.";
            else if (whichstring == 192)
                talktext.text = "Man: ''Hur känner du dig, käraste?''";
            else if (whichstring == 193)
                talktext.text = "Kvinna: ''Det är nära. Barnet vill verkligen ut nu.''";
            else if (whichstring == 194)
                talktext.text = "Man: ''Så fantastiskt! Ska jag bege mig till byn och se om det finns en barnmorska där?''";
            else if (whichstring == 195)
                talktext.text = "Kvinna: ''Inte än. Jag säger till.''";
            else if (whichstring == 196)
                talktext.text = "Kvinna: ''Tack för att du redde ut det här garnet, förresten. Det var snällt av dig.''";
            else if (whichstring == 197)
                talktext.text = "Man: ''Redde ut garnet? Jag har inte rett ut något garn.''";
            else if (whichstring == 198)
                talktext.text = "Kvinna: ''Inte? Det var märkligt.''";
            else if (whichstring == 199)
                talktext.text = "Man: ''Åh, nu när jag kommer ihåg det - du råkar inte ha lagat repet i brunnen?''";
            else if (whichstring == 200)
                talktext.text = "Kvinna: ''Nej, det har jag inte.''";
            else if (whichstring == 201)
                talktext.text = "Man: ''Då kanske vi har en tomte på gården trots allt!''";
            else if (whichstring == 202)
                talktext.text = "Man: ''Jag sätter ut gröt till honom ikväll igen.''";
            else if (whichstring == 203)
                talktext.text = "Kvinna: ''Åh, så underbart! Jag är så glad.''";
            else if (whichstring == 204)
                talktext.text = "Kvinna: ''Har du sett några tecken på att vi har en tomte på gården än?''";
            else if (whichstring == 205)
                talktext.text = "Man: ''Nej, det har jag inte.''";
            else if (whichstring == 206)
                talktext.text = "Kvinna: ''Synd... Jag som önskade så att vi hade en...''";
            else if (whichstring == 207)
                talktext.text = "Kvinna: ''Åh, jag känner mig så trött. Kan du hjälpa mig till sängen?''";
            else if (whichstring == 208)
                talktext.text = "Man: ''Självklart. Låt mig bära dig.''";
            else if (whichstring == 209)
                talktext.text = "Människor tycks verkligen bo där uppe igen - och med ett barn på väg också! Jag har ett syfte igen...";
            else if (whichstring == 210)
                talktext.text = "Det där är ljudet av ett litet människobarn. Detta är natten då trollet kommer att återvända. Jag måste göra mig redo.";
            else if (whichstring == 211)
                talktext.text = "Även om jag kunde sätta en häst framför den där, så skulle jag inte vilja lämna gården.\nDet här är mitt hem, och mitt ansvar.";
            else if (whichstring == 212)
                talktext.text = "Det där måste vara vagnen människorna kom hit med. Den ser ganska ny ut.";
            else if (whichstring == 213)
                talktext.text = "Troll: ''Vi ses igen, Nisse... Och vi sniffar ett litet människobarn nu. Vi ska ha det.''";
            else if (whichstring == 214)
                talktext.text = "Nisse: ''Nej, jag tänker inte låta dig göra detta.''";
            else if (whichstring == 215)
                talktext.text = "Troll: ''Vad ska Nissen göra - sticka arga vantar till oss? Vi ska ta den nu.''";
            else if (whichstring == 216)
                talktext.text = "Skogsrå: ''Inte så bråttom, troll.''";
            else if (whichstring == 217)
                talktext.text = "Skogsrå: ''Om du gör detta, stör du den sköra balansen mellan skog och gård - mellan den värld tomten råder över och min.''";
            else if (whichstring == 218)
                talktext.text = "Skogsrå: ''Jag tänker inte låta en människa bo i min skog, och jag tänker inte heller låta den hjälpa dig.''";
            else if (whichstring == 219)
                talktext.text = "Troll: ''Men vi tänker a-...''";
            else if (whichstring == 220)
                talktext.text = "Skogsrå: ''Jag var inte klar.''";
            else if (whichstring == 221)
                talktext.text = "Skogsrå: ''Att överge ditt eget barn i människornas boning är en handling jag inte kan annat än fördöma.''";
            else if (whichstring == 222)
                talktext.text = "Skogsrå: ''För den överträdelsen skulle jag bannlysa dig från min skog, och jag skulle skicka bud till mina systrar i bergen, sjöarna och haven att göra detsamma.''";
            else if (whichstring == 223)
                talktext.text = "Skogsrå: ''Du kanske skulle kunna hitta någon bro att samla mossa under, men jag skulle inte räkna med det.''";
            else if (whichstring == 224)
                talktext.text = "Skogsrå: ''Jag tänker inte slösa mer tid på detta nonsens nu. Försvinn härifrån, troll.''";
            else if (whichstring == 225)
                talktext.text = "Troll: ''Nåja... Hon får som hon vill... Tills vidare...''";
            else if (whichstring == 226)
                talktext.text = "Troll: ''Vi ska minnas detta, Nisse...''";
            else if (whichstring == 227)
                talktext.text = "Nisse: ''Tack, frun. Din hjälp var ovärderlig. Gården tackar dig.''";
            else if (whichstring == 228)
                talktext.text = "Skogsrå: ''Jag gjorde inte detta för dig, Nisse, och inte heller gården eller människorna. Jag gjorde det för min skog.''";
            else if (whichstring == 229)
                talktext.text = "Skogsrå: ''Jag hade uppskattat hjälp, dock. Det är när vi jobbar tillsammans, snarare än emot varandra, vi är som starkast.''";
            else if (whichstring == 230)
                talktext.text = "Skogsrå: ''Jag hoppas att dina nya människor förstår det också.''";
            else if (whichstring == 231)
                talktext.text = "Nisse: ''Ja, låt oss hoppas det. Det är min önskan att vi rådare fortsätter som allierade, snarare än fiender.''";
            else if (whichstring == 232)
                talktext.text = "Skogsrå: ''Det får framtiden utvisa. Nu säger jag farväl.''";
            else if (whichstring == 233)
                talktext.text = "Nisse: ''Farväl, frun...''";
            else if (whichstring == 234)
                talktext.text = "Nisse: ''Det här är vansinne. Om du gör detta utsätter du både skog och gård för fara!''";
            else if (whichstring == 235)
                talktext.text = "Troll: ''Nissen pratar för mycket. Nu ska han slåss.''";
            else if (whichstring == 236)
                talktext.text = "Troll: ''Troll är magiska - det vet Nissen. Nu ska han känna det.''";
            else if (whichstring == 237)
                talktext.text = "Troll: ''Mer, säger Nissen... Nissen ska få mer.''";
            else if (whichstring == 238)
                talktext.text = "Nisse: ''Du behöver göra mer än så för att få mig att vika.''";
            else if (whichstring == 239)
                talktext.text = "Troll: ''Nissen är svag, så svag... Nu tar vi människobarnet.''";
            else if (whichstring == 240)
                talktext.text = "Troll: ''Nissen... Nissen har rätt... Vi kan inte göra detta mot vår lilling!''";
            else if (whichstring == 241)
                talktext.text = "Nisse: ''Äntligen förstår du. Gå nu, och försök aldrig stjäla ett människobarn igen!''";
            else if (whichstring == 242)
                talktext.text = "Troll: ''Ja, vi går... Tills vidare. Vi ses igen, Nisse...''";
            else if (whichstring == 243)
                talktext.text = "Troll: ''Människan ska bli vår tjänare. Låt oss ta det nu!''";
            else if (whichstring == 244)
                talktext.text = "Troll: ''Vi kommer kontrollera det. Vi ska ha det!''";
            else if (whichstring == 245)
                talktext.text = "Troll: ''Vår lilling kommer ha det bra... Han är stark och kommer få mat av människorna.''";
            else if (whichstring == 246)
                talktext.text = "Troll: ''Rawrgh!''";
            else if (whichstring == 247)
                talktext.text = "Nisse: ''Detta är galenskap! Varför gör du detta?''";
            else if (whichstring == 248)
                talktext.text = "Nisse: ''Du försätter oss alla i stor fara. Det går inte att veta vilken skada människan skulle kunna orsaka ute i skogen!''";
            else if (whichstring == 249)
                talktext.text = "Nisse: ''Hur kan du ens överväga att lämna ditt eget barn hos människorna?''";
            else if (whichstring == 250)
                talktext.text = "Nisse: ''Du vet vad som kommer att hända.\nDe kommer se att det är ett troll och försöka att bli av med det. Skada det.''";
            else if (whichstring == 251)
                talktext.text = "Nisse: ''Urgh!''";
            else if (whichstring == 252)
                talktext.text = "Människorna verkar vara där uppe i kväll igen.";
            else if (whichstring == 253)
                talktext.text = "Skålen är tom nu, men det är inte min mage. Hur fick allt det där plats i mig?";
            else if (whichstring == 254)
                talktext.text = "Det ser ut som att människorna har gett mig mat igen. Så vänligt av dem!";
            else if (whichstring == 255)
                talktext.text = "Nu har jag något att lägga användbara saker i.\nOm jag kan använda något jag bär på kommer jag att göra det.";
            else if (whichstring == 256)
                talktext.text = "Nisse: ''Du är här, frun - tack!''";
            else if (whichstring == 257)
                talktext.text = "Skogsrå: ''Jag lovade att jag skulle komma. Låt oss avsluta detta tillsammans.''";
            else if (whichstring == 258)
                talktext.text = "Skogsrå: ''Jag ställer mig mot dig, troll, och det gör även min skog.''";
            else if (whichstring == 259)
                talktext.text = "Nisse: ''Detta gör även jag, och min gård med mig.''";
            else if (whichstring == 260)
                talktext.text = "Skogsrå: ''Om du lämnar ditt barn i människornas händer och i stället tar deras som tjänare kommer du inte få ro någonstans.''";
            else if (whichstring == 261)
                talktext.text = "Nisse: ''Du kommer inte vara välkommen i skogen. Du kommer inte vara välkommen på gården.''";
            else if (whichstring == 262)
                talktext.text = "Skogsrå: ''Utan ett hem att hämta kraft ur kommer du att finna dig utan krafter. Du kommer att plågas, och likaså ditt barn.''";
            else if (whichstring == 263)
                talktext.text = "Nisse: ''Gå nu. Ta hand om ditt barn, och låt människorna vara. Kom aldrig tillbaka hit.''";
            else if (whichstring == 264)
                talktext.text = "Troll: ''Vi-... Hrm. Nåväl. Vi lovar, vi ska inte göra detta... Vi ska inte ha den...''";
            else if (whichstring == 265)
                talktext.text = "Skogsrå: ''Bra gjort, min lille vän. Ser du - vi är mycket mer kraftfulla när vi nyttjar våra krafter tillsammans och samarbetar.''";
            else if (whichstring == 266)
                talktext.text = "Nisse: ''Det du säger är sanning, frun.\nDet är min önskan att vi kan alliera oss, och göra vårt bästa för gård såväl som skog. Tillsammans.''";
            else if (whichstring == 267)
                talktext.text = "Skogsrå: ''Jag skulle gladeligen kalla mig din allierade - på ett villkor...''";
            else if (whichstring == 268)
                talktext.text = "Skogsrå: ''Dina nya människor måste träda respektfullt i min skog, och inte skada vare sig djur eller växt för skojs skull.''";
            else if (whichstring == 269)
                talktext.text = "Nisse: ''Jag ska göra allt jag kan för att få dem att förstå det.''";
            else if (whichstring == 270)
                talktext.text = "Skogsrå: ''Gott. Nu ger jag mig av. Må dina dagar bli många och fyllda med ljus, Nisse.''";
            else if (whichstring == 271)
                talktext.text = "Nisse: ''Och dina med, frun...''";
            else if (whichstring == 272)
                talktext.text = "Det är där spaden jag har i min väska brukar hänga.";
            else if (whichstring == 273)
                talktext.text = "Trollet kommer troligtvis tillbaka i natt. Jag borde stanna nära huset.";
            else if (whichstring == 274)
                talktext.text = "Mycket bättre! Människorna borde bli nöjda när de ser detta.";
            else if (whichstring == 275)
                talktext.text = "Jag har redan trasslat ut garnet. Ett väl genomfört arbete, och jag behöver inte göra något mer med det nu.";
            else if (whichstring == 276)
                talktext.text = "Skönt att se spaden tillbaka på sin rätta plats!";
            else if (whichstring == 277)
                talktext.text = "Jag har ingen användning för en spade, så det är lika bra att det får hänga där nu.";
            else if (whichstring == 278)
                talktext.text = "Det där är Truls. Vi har varit vänner mycket länge nu.\nJag är glad att han verkar ha klarat sig bra ensam.";
            else if (whichstring == 279)
                talktext.text = "Jag skulle verkligen villa hålla om honom, men det ser ut som att han sover.\nLika bra att lämna honom i fred.";
            else if (whichstring == 280)
                talktext.text = "Varför la de maten direkt på marken? Är det inte så man får problem med myror?";
            else if (whichstring == 281)
                talktext.text = "Hade jag velat ha svamp och potatis skulle jag inte gett dem till vättarna.";
            else if (whichstring == 282)
                talktext.text = "Vilken vacker natt, och vacker måne...";
            else if (whichstring == 283)
                talktext.text = "Även om jag skulle vilja ha en egen måne, är det alltför svårt för mig att nå den.";
            else if (whichstring == 284)
                talktext.text = "Det är snart soluppgång. Jag borde överväga att bege mig hemåt.";
            else if (whichstring == 285)
                talktext.text = "Nyckeln i min väska borde kunna öppna låset.";
            else if (whichstring == 286)
                talktext.text = "Jag har inte kvar nyckeln till det där låset, så jag kan inte öppna det nu.";
            else if (whichstring == 287)
                talktext.text = "Jag har ingen anledning att tala med dem, och de kan vara stingsliga om man stör dem i onödan.";
            else if (whichstring == 288)
                talktext.text = "Det känns inte rätt att störa henne utan anledning.";
            else if (whichstring == 289)
                talktext.text = "Snön lyser vit på fur och gran...";
            else if (whichstring == 290)
                talktext.text = "Jag har inget direkt intresse av det där trädet.";
            else if (whichstring == 291)
                talktext.text = "Vissa säger att troll tycker om att bo under broar, men det jag känner gör inte det.";
            else if (whichstring == 292)
                talktext.text = "Jag borde stanna här på gården, där jag hör hemma.";
            else if (whichstring == 293)
                talktext.text = "Det där var en gång en stor, vacker ek. De förra människorna högg ned den.";
            else if (whichstring == 294)
                talktext.text = "Det finns inget jag kan göra med stubben.";
            else if (whichstring == 295)
                talktext.text = "Ekens rötter verkar ha växt in i källaren. Kanske var det därför människorna högg med den?";
            else if (whichstring == 296)
                talktext.text = "Jag vet inte vad jag skulle kunna ha för användning för ekrötter.";
            else if (whichstring == 297)
                talktext.text = "Jag har ingen nyckel att hänga där.";
            else if (whichstring == 298)
                talktext.text = "Nyckeln till jordkällaren verkar vara försvunnen. Om jag hittar den borde jag nog hänga tillbaks den där.";
            else if (whichstring == 299)
                talktext.text = "Nyckeln till jordkällaren är tillbaka där den hör hemma.\nJag borde inte ta den om jag inte faktiskt behöver den.";
            else if (whichstring == 300)
                talktext.text = "Det är där nyckeln till jordkällaren som jag bär på hör hemma.";
            else if (whichstring == 301)
                talktext.text = "Det ser ut som att människorna hittade nyckeln och hängde tillbaka den där.";
            else if (whichstring == 302)
                talktext.text = "Det är morgon, och jag är trött. Jag borde sova.";
            else if (whichstring == 303)
                talktext.text = "Saker verkar ha hänt på gården. Jag borde undersöka saken innan jag lägger mig igen.";
            else if (whichstring == 304)
                talktext.text = "Människorna verkar vara där uppe igen. Kanske borde jag höra efter vad de pratar om innan jag beger mig ut.";
            else if (whichstring == 305)
                talktext.text = "Jag borde lämna honom i fred. Men... Han ser så mjuk och mysig ut...";
            else if (whichstring == 306)
                talktext.text = "Nej, nu får det vara nog. Det finns bättre saker jag kan ägna min tid åt.";
            else if (whichstring == 307)
                talktext.text = "Saxar är användbara saker! Jag borde dock ge tillbaks den här när jag är klar.";
            else if (whichstring == 308)
                talktext.text = "Jag borde hänga tillbaka saxen där när jag är klar, så att människorna kan använda den när de behöver.";
            else if (whichstring == 309)
                talktext.text = "Borde jag verkligen gå och lägga mig, och sova tills imorgon kväll?\nJag kan missa viktiga saker om jag inte har utforskat gården ordentligt innan jag sover.";
            else if (whichstring == 310)
                talktext.text = "Locket är uppe. Om jag har förstått det rätt är det många människor som inte tycker om när det lämnas så.";
            else if (whichstring == 311)
                talktext.text = "Locket när nedfällt. Mindre risk att små varelser faller ned i hålet på det viset.";
            else if (whichstring == 312)
                talktext.text = "Det är mitt i vintern. Dagarna är korta, buskarna bara.";
            else if (whichstring == 313)
                talktext.text = "Jag behöver inga kvistar, så vitt jag vet.";
            else if (whichstring == 314)
                talktext.text = "Jag bör gå ut om jag vill använda kartan.";
            else if (whichstring == 315)
                talktext.text = "Jag har inget i min väska.";
            else if (whichstring == 316)
                talktext.text = "Saxen hör hemma på den kroken.";
            else if (whichstring == 9999)
                talktext.text = "Jag har glömt vad det där är...";
            else if (whichstring == 0)
                talktext.text = "Nej, jag låter helst bli.";
        }
        else if (language == 2)
        {
            // Russian block. It adds a branch for 99 and keeps 9999 and 0 as in the others.
            if (whichstring == 1)
                talktext.text = "Уже утро. Мне пора домой.";
            else if (whichstring == 2)
                talktext.text = "Уже утро. Мне пора спать.";
            else if (whichstring == 3)
                talktext.text = "Думаю, именно этой ночью вернётся троллиха. На сон нет времени.";
            else if (whichstring == 4)
                talktext.text = "Я всё съел.";
            else if (whichstring == 5)
                talktext.text = "Ухаживая за фермой, я наполняюсь её энергией!\nНадеюсь, я не разрушил дом бедного паучка...";
            else if (whichstring == 6)
                talktext.text = "На стене ей будет самое место.";
            else if (whichstring == 7)
                talktext.text = "Я никогда не буду рыться в чужих вещах.";
            else if (whichstring == 8)
                talktext.text = "Это не мои. Но... когда они износятся, я сделаю себе кровать из одного из них.";
            else if (whichstring == 9)
                talktext.text = "Думаю, люди сейчас там. Лучше мне не заходить.";
            else if (whichstring == 10)
                talktext.text = "Я хотел сжечь эту карту, но лучше не стоит.";
            else if (whichstring == 11)
                talktext.text = "Я могу отдохнуть утром.";
            else if (whichstring == 12)
                talktext.text = "Я слишком стар для влезания через окно. Лучше уж дверь.";
            else if (whichstring == 13)
                talktext.text = "Так-то лучше! Приятно снова вернуться к своим обязанностям.";
            else if (whichstring == 14)
                talktext.text = "Слишком всё запуталось - мне нужны ножницы. Где же они?..";
            else if (whichstring == 15)
                talktext.text = "Хоть я и люблю вязание, но лучше заняться чем-то полезным для дома.";
            else if (whichstring == 16)
                talktext.text = "Мне это не нужно. И я не вор.";
            else if (whichstring == 17)
                talktext.text = "Они очень хрупкие. Зачем рисковать?";
            else if (whichstring == 18)
                talktext.text = "Может, это и хорошая кастрюля, но мне она сейчас ни к чему.";
            else if (whichstring == 19)
                talktext.text = "Даже если она мне нужна, я всё равно не дотянусь.";
            else if (whichstring == 20)
                talktext.text = "На ней защёлка.";
            else if (whichstring == 21)
                talktext.text = "Мне не нужны дрова.";
            else if (whichstring == 22)
                talktext.text = "Мне нечего пока повесить здесь.";
            else if (whichstring == 23)
                talktext.text = "Мне некуда класть: сумка всё ещё дома.";
            else if (whichstring == 24)
                talktext.text = "С ножницами я мог бы остричь несколько прядей с хвоста. Конский волос очень прочный.";
            else if (whichstring == 25)
                talktext.text = "Я уже взял прядь волос. Незачем беспокоить её снова.";
            else if (whichstring == 26)
                talktext.text = "На улице уже темно. Пора за работу.";
            else if (whichstring == 27)
                talktext.text = "Уже светает. Мне пора отдыхать.";
            else if (whichstring == 28)
                talktext.text = "Хм-м, новые люди поставили мне кашу.";
            else if (whichstring == 29)
                talktext.text = "Эту дыру я называю домом.";
            else if (whichstring == 30)
                talktext.text = "Замок уже очень давно сломан, и я не могу его починить.";
            else if (whichstring == 31)
                talktext.text = "Даже такой маленький гном, как я, может с лёгкостью открыть эту дверь.";
            else if (whichstring == 32)
                talktext.text = "Ой-ой! Новым людям нужно основательно здесь прибраться. Я могу им помочь...";
            else if (whichstring == 33)
                talktext.text = "Кажется, их только двое. Последний раз было шестеро.";
            else if (whichstring == 34)
                talktext.text = "Там люди готовят себе еду.";
            else if (whichstring == 35)
                talktext.text = "Там люди спят.";
            else if (whichstring == 36)
                talktext.text = "Маленькое существо на заснеженной ферме... Мне нравится эта картина.";
            else if (whichstring == 37)
                talktext.text = "А это что-то новенькое. Интересно, они его тут и оставят?";
            else if (whichstring == 38)
                talktext.text = "Карту прислали предыдущим людям. Человек мог часами смотреть на неё.";
            else if (whichstring == 39)
                talktext.text = "Этой скамье почти столько же, сколько и дому.";
            else if (whichstring == 40)
                talktext.text = "Дом словно уснул. Наверное, люди уже в постели.";
            else if (whichstring == 41)
                talktext.text = "Земля уже промёрзла. Людям нужно запастись едой, чтобы пережить эту зиму.";
            else if (whichstring == 42)
                talktext.text = "Ужасно запуталось. Я должен им помочь.";
            else if (whichstring == 43)
                talktext.text = "Кажется, люди вяжут одежду для ещё не рождённого.";
            else if (whichstring == 44)
                talktext.text = "Не знаю, откуда эта кукла, но она очень похожа на моих собратьев.";
            else if (whichstring == 45)
                talktext.text = "Немного драгоценных вещей этого дома. Хорошо, что новые люди решили оставить их.";
            else if (whichstring == 46)
                talktext.text = "Кастрюля новая, в хорошем состоянии. Наверное, новые люди привезли.";
            else if (whichstring == 47)
                talktext.text = "Медная ступка. Предыдущие люди использовали её в качестве декорации. Я так думаю.";
            else if (whichstring == 48)
                talktext.text = "Люди справляют там нужду.";
            else if (whichstring == 49)
                talktext.text = "Дверь нужно закрывать на защёлку, только если внутри никого нет.";
            else if (whichstring == 50)
                talktext.text = "Дверь открыта.";
            else if (whichstring == 51)
                talktext.text = "Здесь хранятся инструменты.";
            else if (whichstring == 52)
                talktext.text = "Взрослых не остановит, но малыш не зайдёт.";
            else if (whichstring == 53)
                talktext.text = "Обычная дверь, ничего более.";
            else if (whichstring == 54)
                talktext.text = "Здесь достаточно дров - людям хватит, чтобы не замёрзнуть.";
            else if (whichstring == 55)
                talktext.text = "Странно, здесь должна висеть лопата. Где же она?";
            else if (whichstring == 56)
                talktext.text = "Старые добротные ножницы. Всё ещё острые.";
            else if (whichstring == 57)
                talktext.text = "Это некан. Говорят, он заманивает людей своей музыкой и топит их.";
            else if (whichstring == 58)
                talktext.text = "Какое прекрасное животное. Мы раньше не встречались. Наверное, новые люди привели её.";
            else if (whichstring == 59)
                talktext.text = "Всё ещё ночь.";
            else if (whichstring == 60)
                talktext.text = "Длинная, прочная верёвка. Имеет множество применений!";
            else if (whichstring == 61)
                talktext.text = "Похоже на круги, которые делают феи во время своих танцев. Под снегом могут быть грибы.";
            else if (whichstring == 62)
                talktext.text = "Мухоморы. Опасные для людей, но лакомство для сказочных существ.";
            else if (whichstring == 63)
                talktext.text = "Ах, старая надёжная лопата! Почему она здесь? Её место в сарае.";
            else if (whichstring == 64)
                talktext.text = "Троллиха: «Привет, Ниссе. Мы чувствовать новые люди. Да?»";
            else if (whichstring == 65)
                talktext.text = "Троллиха: «О-о-о... мы чувствовать... Нерождённый?»";
            else if (whichstring == 66)
                talktext.text = "Троллиха: «Мы не верить Ниссе. Мы чувствовать они».";
            else if (whichstring == 67)
                talktext.text = "Троллиха: «Ниссе врёт, врёт нам».";
            else if (whichstring == 68)
                talktext.text = "Троллиха: «Мы взять его, Ниссе. Мы обменять его на наш».";
            else if (whichstring == 69)
                talktext.text = "Троллиха: «Мы идти теперь. Мы встретиться ещё...»";
            else if (whichstring == 70)
                talktext.text = "Ужасная идея! Дитя троллей среди людей навредит ферме и лесу! Троллиху нужно остановить.";
            else if (whichstring == 71)
                talktext.text = "Сейчас я слишком слаб для борьбы... Если буду выполнять свои обязанности, то силы вернуться ко мне.";
            else if (whichstring == 72)
                talktext.text = "Ещё я могу попросить скогсру - защитницу леса - помочь. Надеюсь, она согласится до того, как родится дитя.";
            else if (whichstring == 73)
                talktext.text = "Ниссе: «Да, это правда».";
            else if (whichstring == 74)
                talktext.text = "Ниссе: «Нет, ты ошибаешься».";
            else if (whichstring == 75)
                talktext.text = "Ниссе: «Да, твой нос тебя не обманывает».";
            else if (whichstring == 76)
                talktext.text = "Ниссе: «Нет, никаких нерождённых детей нет».";
            else if (whichstring == 77)
                talktext.text = "Ниссе: «Доброй ночи вам. Вы не против, если я возьму несколько прядей ваших прекрасных волос?»";
            else if (whichstring == 78)
                talktext.text = "Лошадь: «Совсем нет».";
            else if (whichstring == 79)
                talktext.text = "Ниссе: «Спасибо вам. Пускай вам приснится клевер и огромные поля».";
            else if (whichstring == 80)
                talktext.text = "Свет! Похоже, здесь снова будут жить люди. Столько времени прошло...";
            else if (whichstring == 81)
                talktext.text = "Женщина: «Я так рада, что мы купили его. И так дёшево!»";
            else if (whichstring == 82)
                talktext.text = "Мужчина: «Знаю, дорогая. Для нашего ребёнка здесь будет хорошо».";
            else if (whichstring == 83)
                talktext.text = "Женщина: «Я уверена в этом! О, как думаешь: здесь живёт гном?»";
            else if (whichstring == 84)
                talktext.text = "Мужчина: «Не знаю, но я всё равно собирался выставить на улице кашу».";
            else if (whichstring == 85)
                talktext.text = "Женщина: «Надеюсь, тарелка будет пустой к утр... Ой! Ребёнок так сильно пнул!»";
            else if (whichstring == 86)
                talktext.text = "Мужчина: «Кажется, он хочет поскорее выбраться наружу.\nЛожись, тебе нужно отдыхать».";
            else if (whichstring == 87)
                talktext.text = "Моя старая надёжная сумка. К счастью, внутри она больше, чем снаружи.";
            else if (whichstring == 88)
                talktext.text = "Думаю, мне вилы не понадобятся.";
            else if (whichstring == 89)
                talktext.text = "Отличные старые вилы. Когда здесь были коровы, вилами им подавали еду.";
            else if (whichstring == 90)
                talktext.text = "Я снял её с выброшенного письма предыдущих людей. Думаю, она отлично украшает стену.";
            else if (whichstring == 91)
                talktext.text = "Мне она ни к чему, поэтому пусть висит на стене.";
            else if (whichstring == 92)
                talktext.text = "В прошлом я всегда выходил на улицу затемно и возвращался сюда днём. Эта свеча стала освещать мой дом, когда последние люди ушли.";
            else if (whichstring == 93)
                talktext.text = "Мне сейчас нечем зажечь свечу.";
            else if (whichstring == 94)
                talktext.text = "О, нет, грибов больше нет. У меня был большой запас, чтобы я продержался до прихода новых людей.";
            else if (whichstring == 95)
                talktext.text = "Я голоден, но больше нечего есть...";
            else if (whichstring == 96)
                talktext.text = "Это моя кровать. Простая, но мне больше и не надо.";
            else if (whichstring == 97)
                talktext.text = "Ой-ой... это всё сено? Здесь не хватит на зиму даже одной корове. И сено такое сухое и ломкое...";
            else if (whichstring == 98)
                talktext.text = "Здесь и так мало сена - зачем мне ещё забирать?";
            else if (whichstring == 99)
                talktext.text = "EMPTY";
            else if (whichstring == 100)
                talktext.text = "Лестница ведёт на второй этаж, где раньше тоже хранилось сено.";
            else if (whichstring == 101)
                talktext.text = "Не думаю, что там есть что-то интересное. Лучше останусь внизу.";
            else if (whichstring == 102)
                talktext.text = "Это вэттэ.\nОни тоже живут на ферме: в норе, под амбаром.";
            else if (whichstring == 103)
                talktext.text = "Кажется, это сумка, полная пшеницы.";
            else if (whichstring == 104)
                talktext.text = "Ниссе: «Доброй ночи, вэттэ. Вы не против, если я возьму немного пшеницы?»";
            else if (whichstring == 105)
                talktext.text = "Вэттэ: «Очень даже ПРОТИВ! Не дадим ни зёрнышка!»";
            else if (whichstring == 106)
                talktext.text = "Ниссе: «Правда? Жаль. Может, я могу чем-то помочь, чтобы вы передумали?»";
            else if (whichstring == 107)
                talktext.text = "Вэттэ: «Ну, если ты принесёшь нам парочку грибов, мы подумаем. О! И картошки!»";
            else if (whichstring == 108)
                talktext.text = "Ниссе: «Тогда я пойду поищу грибы и картошку».";
            else if (whichstring == 109)
                talktext.text = "Вэттэ стоят рядом с сумкой. Я не смогу взять пшеницу так, чтобы они не заметили.";
            else if (whichstring == 110)
                talktext.text = "Мне больше не нужна пшеница.";
            else if (whichstring == 111)
                talktext.text = "Оставлю я эту картошку людям. Наверное, это вся оставшаяся у них еда на зиму.";
            else if (whichstring == 112)
                talktext.text = "У меня нет сумки.";
            else if (whichstring == 113)
                talktext.text = "Здесь люди хранят еду: в погребе холодно даже летом.";
            else if (whichstring == 114)
                talktext.text = "Дверь в погреб... звучит заманчиво.";
            else if (whichstring == 115)
                talktext.text = "Это вся еда, которая есть у людей? Так мало...";
            else if (whichstring == 116)
                talktext.text = "Несколько мешков картошки. Вполне съедобная. Хотя, сам я никогда её не ел.";
            else if (whichstring == 117)
                talktext.text = "Не знаю, что в этой бутыли, но не думаю, что оно мне нужно.";
            else if (whichstring == 118)
                talktext.text = "Ох, эти бутылки... У последней женщины всегда была такая в руке. Её содержимое делало женщину злой.";
            else if (whichstring == 119)
                talktext.text = "Вэттэ: «Ты вернулся. Принёс всё, что мы просили?»";
            else if (whichstring == 120)
                talktext.text = "Ниссе: «Нет, у меня ещё нет картошки».";
            else if (whichstring == 121)
                talktext.text = "Ниссе: «Нет, у меня ещё нет грибов».";
            else if (whichstring == 122)
                talktext.text = "Ниссе: «Нет, я ещё не нашёл ни грибов, ни картошки».";
            else if (whichstring == 123)
                talktext.text = "Ниссе: «Да, держите».";
            else if (whichstring == 124)
                talktext.text = "Вэттэ: «Хорошо, можешь взять пшеницу. Не всю, конечно. Это было бы глупо».";
            else if (whichstring == 125)
                talktext.text = "Вэттэ: «Теперь уходи».";
            else if (whichstring == 126)
                talktext.text = "Вэттэ: «Тогда почему ты ещё здесь?»";
            else if (whichstring == 127)
                talktext.text = "Вэттэ: «Уходи».";
            else if (whichstring == 128)
                talktext.text = "Замок, ну, закрыт.";
            else if (whichstring == 129)
                talktext.text = "Мне кажется, или под охапкой сена что-то есть?";
            else if (whichstring == 130)
                talktext.text = "Наверное, это единственный рабочий замок на всей ферме. Для него нужен ключ.";
            else if (whichstring == 131)
                talktext.text = "Наверное, не нужно оставлять её в снегу, она может заржаветь.";
            else if (whichstring == 132)
                talktext.text = "Это ключ. Предполагаю, он может открыть какой-то замок.";
            else if (whichstring == 133)
                talktext.text = "Замок отлично справляется со своими обязанностями и не даёт мне открыть дверь.";
            else if (whichstring == 134)
                talktext.text = "Думаю, сначала нужно закрыть дверь, а потом вешать замок.";
            else if (whichstring == 135)
                talktext.text = "Мне нужен длинный моток верёвки, чтобы люди могли пользоваться колодцем.";
            else if (whichstring == 136)
                talktext.text = "Осталось найти хорошее ведро, и всё будет в порядке.";
            else if (whichstring == 137)
                talktext.text = "EMPTY";
            else if (whichstring == 138)
                talktext.text = "EMPTY";
            else if (whichstring == 139)
                talktext.text = "Кажется, верёвка порвалась. Нужно её починить, чтобы у людей была вода.";
            else if (whichstring == 140)
                talktext.text = "Зачем мне сломанное ведро?";
            else if (whichstring == 141)
                talktext.text = "Ведро сломано. Теперь от него никакого толку.";
            else if (whichstring == 142)
                talktext.text = "Под снегом может что-то быть.";
            else if (whichstring == 143)
                talktext.text = "Похоже, это ведро в отличном состоянии.";
            else if (whichstring == 144)
                talktext.text = "Вот, вот так! Теперь колодцем можно снова пользоваться.";
            else if (whichstring == 145)
                talktext.text = "Теперь люди смогут им воспользоваться. Больше ничего делать не нужно.";
            else if (whichstring == 146)
                talktext.text = "Это что, карта? Наверное, её замело, а троллиха ногой расчистила снег.\nМне она пригодится.";
            else if (whichstring == 147)
                talktext.text = "Свет наверху... Интересно, что это? Перед выходом я должен узнать, что там.";
            else if (whichstring == 148)
                talktext.text = "Некан: «Я слышу шаги у моего водного дома.\nНе человек и не зверь... Ах, поступь скромного гнома!»";
            else if (whichstring == 149)
                talktext.text = "Некан: «Утопить тебя нету причин у меня.\nЯ чувствую, помощь моя будет нужна...»";
            else if (whichstring == 150)
                talktext.text = "Некан: «Но прежде чем дать то, что нужно тебе,\nПоможешь ты мне или быть беде!»";
            else if (whichstring == 151)
                talktext.text = "Некан: «Мой старый смычок уже весь истрепался,\nНе хочу, чтобы лес без мелодий остался».";
            else if (whichstring == 152)
                talktext.text = "Некан: «Прядь длинных волос ты мне принеси,\nИ я помогу, что б ты ни попросил».";
            else if (whichstring == 153)
                talktext.text = "Некан: «Ну вот, тебе задание я дал.\nИди и сделай то, что я сказал».";
            else if (whichstring == 154)
                talktext.text = "Некан: «Отражение твоё вижу я на воде.\nПринёс ли то, что нужно мне?»";
            else if (whichstring == 155)
                talktext.text = "Ниссе: «Я ещё не нашёл подходящую прядь волос».";
            else if (whichstring == 156)
                talktext.text = "Некан: «Принёс ли нужное с собою?\nТогда оставь меня в покое».";
            else if (whichstring == 157)
                talktext.text = "Ниссе: «Вот, держи: прядь конских волос для твоего смычка».";
            else if (whichstring == 158)
                talktext.text = "Некан: «Смычок, как новый - это радость!\nЗа мной теперь одна лишь малость».";
            else if (whichstring == 159)
                talktext.text = "Некан: «Её значенье тебе неизвестно,\nНо знай, что это - прекрасная песня».";
            else if (whichstring == 160)
                talktext.text = "Некан: «Она родилась, когда лес был ещё молод.\nОт слов её летом просыпается холод».";
            else if (whichstring == 161)
                talktext.text = "Некан: «Ты её береги что есть мочи.\nА теперь уходи, создание ночи».";
            else if (whichstring == 162)
                talktext.text = "Некан: «У меня слов больше не осталось.\nЛишь мелодии ноты вокруг расплескались».";
            else if (whichstring == 163)
                talktext.text = "Скогсра: «Так, так... защитник фермы в моём лесу».";
            else if (whichstring == 164)
                talktext.text = "Скогсра: «Полагаю, у тебя веские причины принести запах человека в мой дом».";
            else if (whichstring == 165)
                talktext.text = "Ниссе: «Простите за моё вторжение, мадам, но мне действительно нужна ваша помощь».";
            else if (whichstring == 166)
                talktext.text = "Скогсра: «Если это касается людей, можешь разворачиваться и возвращаться на ферму».";
            else if (whichstring == 167)
                talktext.text = "Скогсра: «Я не буду помогать тем, кто любит сжигать деревья в моём лесу и садить вместо цветов еду своим животным».";
            else if (whichstring == 168)
                talktext.text = "Ниссе: «Я понимаю, мадам, но теперь на ферме новые люди, и вы должны дать им шанс».";
            else if (whichstring == 169)
                talktext.text = "Скогсра: «Дать им шанс?! Я дам им столько же шансов, сколько они дали старому дубу на холме прошлой весной!»";
            else if (whichstring == 170)
                talktext.text = "Скогсра: «Он стоял там столько лет, сколько башмаков на ногах шестидесяти людей, а они срубили его за день. Как ты можешь их защищать?»";
            else if (whichstring == 171)
                talktext.text = "Ниссе: «Да, это печальна история, согласен. Я сожалею, что пришёл сюда. Но есть ещё кое-что...»";
            else if (whichstring == 172)
                talktext.text = "Скогсра: «Говори!»";
            else if (whichstring == 173)
                talktext.text = "Ниссе: «Лесная троллиха хочет обменять своего ребёнка на человеческого, как только он родится».";
            else if (whichstring == 174)
                talktext.text = "Ниссе: «Я слышал, тролли используют человеческих детей в качестве рабов, оставляют в лесу на всю жизнь».";
            else if (whichstring == 175)
                talktext.text = "Ниссе: «А дитя троллей... Люди очень плохо с ними поступают, когда обнаруживают подмену. Это не кончится добром, ни для фермы, ни для леса».";
            else if (whichstring == 176)
                talktext.text = "Скогсра: «Это правда? Тролли с человеческим ребёнком действительно могут доставить проблем. Тролли могущественные, но глупые. Если они решатся...»";
            else if (whichstring == 177)
                talktext.text = "Скогсра: «Что ж, я подумаю. Но, сначала, я должна убедится, что тебе хватит сил и мудрости, чтобы разобраться с троллихой».";
            else if (whichstring == 178)
                talktext.text = "Скогсра: «Вернись ко мне до рождения ребёнка и принеси мне вот что...»";
            else if (whichstring == 179)
                talktext.text = "Скогсра: «Хочу увидеть горсть я золотых песков и песнь магическую из глубин веков».";
            else if (whichstring == 180)
                talktext.text = "Скогсра: «Теперь уходи, пока я не передумала».";
            else if (whichstring == 181)
                talktext.text = "Скогсра: «Старый гном с фермы вернулся. Ты принёс то, что я просила?»";
            else if (whichstring == 182)
                talktext.text = "Ниссе: «Нет, мадам, не принёс. Напомните, пожалуйста, что вам нужно?»";
            else if (whichstring == 183)
                talktext.text = "Скогсра: «Моё терпение не безгранично, гном».";
            else if (whichstring == 184)
                talktext.text = "Скогсра: «Ступай».";
            else if (whichstring == 185)
                talktext.text = "Ниссе: «Думаю, да. Пшеница - это золотой песок, а этот амулет как-то связан с древней песней».";
            else if (whichstring == 186)
                talktext.text = "Скогсра: «Покажи-ка... да, да. Это то, что нужно».";
            else if (whichstring == 187)
                talktext.text = "Скогсра: «Я помогу тебе остановить троллиху. Когда придёт время, я буду рядом».";
            else if (whichstring == 188)
                talktext.text = "Ниссе: «Благодарю, мадам».";
            else if (whichstring == 189)
                talktext.text = "Скогсра: «Теперь ступай».";
            else if (whichstring == 190)
                talktext.text = "Скогсра: «Когда нужно будет, я приду».";
            else if (whichstring == 191)
                talktext.text = "Это скогсра. Она защищает лес, так же как я защищаю ферму.";
            else if (whichstring == 192)
                talktext.text = "Мужчина: «Как ты, дорогая?»";
            else if (whichstring == 193)
                talktext.text = "Женщина: «Уже скоро, ребёнок просится наружу».";
            else if (whichstring == 194)
                talktext.text = "Мужчина: «Чудесно. Мне поехать в деревню за повитухой?»";
            else if (whichstring == 195)
                talktext.text = "Женщина: «Пока рано. Я скажу когда».";
            else if (whichstring == 196)
                talktext.text = "Женщина: «Кстати, спасибо, что распутал пряжу. Очень мило с твоей стороны».";
            else if (whichstring == 197)
                talktext.text = "Мужчина: «Но я ничего не распутывал...»";
            else if (whichstring == 198)
                talktext.text = "Женщина: «Нет? Странно...»";
            else if (whichstring == 199)
                talktext.text = "Мужчина: «Слушай, а это ты починила колодезную верёвку?»";
            else if (whichstring == 200)
                talktext.text = "Женщина: «Нет, не я».";
            else if (whichstring == 201)
                talktext.text = "Мужчина: «Тогда у нас действительно живёт гном!»";
            else if (whichstring == 202)
                talktext.text = "Мужчина: «Я снова поставлю ему сегодня кашу».";
            else if (whichstring == 203)
                talktext.text = "Женщина: «Я так рада! Это так хорошо».";
            else if (whichstring == 204)
                talktext.text = "Женщина: «Ты видел сегодня гнома?»";
            else if (whichstring == 205)
                talktext.text = "Мужчина: «Нет, никаких следов его присутствия...»";
            else if (whichstring == 206)
                talktext.text = "Женщина: «Жаль... Я бы хотела, чтобы у нас был гном...»";
            else if (whichstring == 207)
                talktext.text = "Женщина: «Ох, как же я устала... Ты поможешь мне лечь»?";
            else if (whichstring == 208)
                talktext.text = "Мужчина: «Конечно! Сейчас, я отнесу тебя».";
            else if (whichstring == 209)
                talktext.text = "Люди действительно снова поселились здесь, да ещё и скоро родится ребёнок! У меня снова есть цель...";
            else if (whichstring == 210)
                talktext.text = "Это звуки новорождённого. Троллиха сегодня придёт за ним. Мне нужно приготовиться.";
            else if (whichstring == 211)
                talktext.text = "Даже если бы я мог запрячь лошадь, я бы не уехал с фермы.\nЭто мой дом, и я несу за него ответственность.";
            else if (whichstring == 212)
                talktext.text = "Наверное, на этом фургоне новые люди приехали. На вид новая.";
            else if (whichstring == 213)
                talktext.text = "Троллиха: «Мы снова здесь, Ниссе... И мы чувствовать запах ребёнка. Мы забрать его».";
            else if (whichstring == 214)
                talktext.text = "Ниссе: «Нет, я не позволю».";
            else if (whichstring == 215)
                talktext.text = "Троллиха: «Что Ниссе делать? Связать злые рукавицы? Мы забрать ребёнка».";
            else if (whichstring == 216)
                talktext.text = "Скогсра: «Не спеши, тролль».";
            else if (whichstring == 217)
                talktext.text = "Скогсра: «Забрав дитя, ты нарушишь хрупкий баланс между лесом и фермой. Между владениями гнома и моими».";
            else if (whichstring == 218)
                talktext.text = "Скогсра: «Мне не нужен человек в лесу. Я не позволю тебе забрать его».";
            else if (whichstring == 219)
                talktext.text = "Троллиха: «Но мы думать...»";
            else if (whichstring == 220)
                talktext.text = "Скогсра: «Я не закончила».";
            else if (whichstring == 221)
                talktext.text = "Скогсра: «У меня вызывает отвращение твоё желание оставить своего ребёнка у людей».";
            else if (whichstring == 222)
                talktext.text = "Скогсра: «За такие деяния я выгоню тебя из леса и передам своим сёстрам гор, рек и озёр, чтобы они сделали то же самое».";
            else if (whichstring == 223)
                talktext.text = "Скогсра: «Может, ты и найдёшь какой-то старый мост, чтобы спрятаться, но я сомневаюсь».";
            else if (whichstring == 224)
                talktext.text = "Скогсра: «Я больше не хочу тратить своё время на тебя. Уходи, тролль».";
            else if (whichstring == 225)
                talktext.text = "Троллиха: «Хорошо... Она победить... сейчас...»";
            else if (whichstring == 226)
                talktext.text = "Троллиха: «Мы не забыть это, Ниссе...»";
            else if (whichstring == 227)
                talktext.text = "Ниссе: «Я благодарю вас, мадам. Ваша помощь неоценима. Ферма благодарна вам».";
            else if (whichstring == 228)
                talktext.text = "Скогсра: «Я сделала это не ради тебя, твоей фермы или людей. Я сделала это ради моего леса».";
            else if (whichstring == 229)
                talktext.text = "Скогсра: «Тем не менее мне пригодилась бы помощь. Мы намного сильнее, когда действуем сообща, а не друг против друга».";
            else if (whichstring == 230)
                talktext.text = "Скогсра: «Надеюсь, твои новые люди тоже поймут это».";
            else if (whichstring == 231)
                talktext.text = "Ниссе: «Я тоже на это надеюсь и хочу, чтобы мы и дальше были союзниками, а не врагами».";
            else if (whichstring == 232)
                talktext.text = "Скогсра: «Что ж, посмотрим. Прощай, гном».";
            else if (whichstring == 233)
                talktext.text = "Ниссе: «Прощайте, мадам...»";
            else if (whichstring == 234)
                talktext.text = "Ниссе: «Это глупо. Если ты так поступишь, то лес и ферма будут в опасности».";
            else if (whichstring == 235)
                talktext.text = "Троллиха: «Ниссе много говорить. Теперь он будет драться».";
            else if (whichstring == 236)
                talktext.text = "Троллиха: «Тролли есть магия. Ниссе знать. Теперь Ниссе почувствовать».";
            else if (whichstring == 237)
                talktext.text = "Троллиха: «Больше, Ниссе говорить. Ниссе получить больше...»";
            else if (whichstring == 238)
                talktext.text = "Ниссе: «Если хочешь, чтобы я отступил, тебе нужно стараться больше».";
            else if (whichstring == 239)
                talktext.text = "Троллиха: «Ниссе слаб, очень слаб. Мы забрать дитя».";
            else if (whichstring == 240)
                talktext.text = "Троллиха: «Ниссе... Ниссе прав... Мы не поступить так наше дитя!..»";
            else if (whichstring == 241)
                talktext.text = "Ниссе: «Наконец-то ты поняла. Иди и никогда больше не пытайся украсть человеческого ребёнка».";
            else if (whichstring == 242)
                talktext.text = "Троллиха: «Да, мы уходить. Сейчас... Мы увидеть снова, Ниссе...»";
            else if (whichstring == 243)
                talktext.text = "Троллиха: «Человек быть наш раб. Дай нам забрать его».";
            else if (whichstring == 244)
                talktext.text = "Троллиха: «Мы управлять им. Он БЫТЬ наш!»";
            else if (whichstring == 245)
                talktext.text = "Троллиха: «Наше дитя быть хорошо... Он сильный. Люди кормить его».";
            else if (whichstring == 246)
                talktext.text = "Троллиха: «Ар-г-х!»";
            else if (whichstring == 247)
                talktext.text = "Ниссе: «Это же безумие. Зачем ты так поступаешь?»";
            else if (whichstring == 248)
                talktext.text = "Ниссе: «Мы все будем в опасности. Ты даже не представляешь, как человек может навредить лесу!»";
            else if (whichstring == 249)
                talktext.text = "Ниссе: «К тому же, как ты относишься к тому, что твой собственный малыш будет жить у людей?»";
            else if (whichstring == 250)
                talktext.text = "Ниссе: «Они увидят, что это тролль, и попробуют избавиться от него. Навредить ему!";
            else if (whichstring == 251)
                talktext.text = "Ниссе: «Ух!»";
            else if (whichstring == 252)
                talktext.text = "Кажется, люди сегодня снова надо мной.";
            else if (whichstring == 253)
                talktext.text = "Миска теперь пуста, а вот мой живот - нет. Как это всё смогло там поместиться?";
            else if (whichstring == 254)
                talktext.text = "Похоже, они решили снова меня накормить. Как мило с их стороны!";
            else if (whichstring == 255)
                talktext.text = "Теперь мне есть куда класть предметы.\nЕсли я смогу что-то использовать, я сразу же сделаю это.";
            else if (whichstring == 256)
                talktext.text = "Ниссе: «Вы здесь, мадам. Благодарю вас!»";
            else if (whichstring == 257)
                talktext.text = "Скогсра: «Я дала обещание. Покончим с этим вместе».";
            else if (whichstring == 258)
                talktext.text = "Скогсра: «Я поднялась против тебя, тролль, и за мной стоит весь лес».";
            else if (whichstring == 259)
                talktext.text = "Ниссе: «А за мной стоит вся ферма».";
            else if (whichstring == 260)
                talktext.text = "Скогсра: «Если ты подменишь человеческое дитя своим, ты не найдёшь нигде покоя».";
            else if (whichstring == 261)
                talktext.text = "Ниссе: «Тебе будут не рады в лесу, так же, как и на ферме».";
            else if (whichstring == 262)
                talktext.text = "Скогсра: «Без дома, откуда ты сможешь черпать могущество, ты будешь бессильна. Ты будешь страдать, и твоё дитя тоже».";
            else if (whichstring == 263)
                talktext.text = "Ниссе: «Ступай, заботься о своём ребёнке и не возвращайся сюда».";
            else if (whichstring == 264)
                talktext.text = "Троллиха: «Мы... Хм-м. Хорошо... Мы обещать не делать. Мы не забрать...»";
            else if (whichstring == 265)
                talktext.text = "Скогсра: «Хорошо, мой маленький друг. Видишь, мы намного сильнее, если объединим наши усилия».";
            else if (whichstring == 266)
                talktext.text = "Ниссе: «Вы правы, мадам. Я хочу, чтобы мы остались союзниками и заботились о ферме и лесе вместе».";
            else if (whichstring == 267)
                talktext.text = "Скогсра: «Я с радостью буду считать тебя другом, но при одном условии...»";
            else if (whichstring == 268)
                talktext.text = "Скогсра: «Твои новые люди должны с уважением относиться к моему лесу и не вредить растениям и животным».";
            else if (whichstring == 269)
                talktext.text = "Ниссе: «Я сделаю всё, что в моих силах, чтобы так и было».";
            else if (whichstring == 270)
                talktext.text = "Скогсра: «Хорошо. Мне пора. Пускай тебя ждёт много светлых солнечных дней, Ниссе».";
            else if (whichstring == 271)
                talktext.text = "Ниссе: «И вам всего хорошего, мадам...»";
            else if (whichstring == 272)
                talktext.text = "Вот здесь должна висеть лопата, которая сейчас у меня в сумке.";
            else if (whichstring == 273)
                talktext.text = "Скорее всего, троллиха сегодня вернётся. Мне нужно быть рядом с домом.";
            else if (whichstring == 274)
                talktext.text = "Так-то лучше. Люди будут довольны, когда увидят.";
            else if (whichstring == 275)
                talktext.text = "Я уже распутал пряжу. Здесь больше моя работа закончена.";
            else if (whichstring == 276)
                talktext.text = "Приятно видеть, что лопата снова на своём месте.";
            else if (whichstring == 277)
                talktext.text = "Мне она ни к чему, поэтому пусть висит на своём месте.";
            else if (whichstring == 278)
                talktext.text = "Это Трулс. Мы уже много зим дружим.\nЯ рад, что он хорошо справляется без людей.";
            else if (whichstring == 279)
                talktext.text = "Хоть я и хочу обнять его, но он спит.\nНе буду его беспокоить.";
            else if (whichstring == 280)
                talktext.text = "Почему они поставили еду на пол? Разве не из-за этого появляются муравьи?";
            else if (whichstring == 281)
                talktext.text = "Если бы они были мне нужны, я бы не отдал их вэттэ.";
            else if (whichstring == 282)
                talktext.text = "Тихая и прекрасная ночь, прекрасная луна...";
            else if (whichstring == 283)
                talktext.text = "Какой бы красивой она не была, но я никогда не смогу дотянуться до неё.";
            else if (whichstring == 284)
                talktext.text = "Скоро рассвет. Пора возвращаться домой.";
            else if (whichstring == 285)
                talktext.text = "Я смогу открыть этот замок с помощью ключа, лежащего у меня в сумке.";
            else if (whichstring == 286)
                talktext.text = "У меня больше нет ключа. Я не смогу открыть замок.";
            else if (whichstring == 287)
                talktext.text = "У меня больше нет причин говорить с ними, а они немного резковаты, когда их отвлекаешь.";
            else if (whichstring == 288)
                talktext.text = "Не хочу тревожить её без причины.";
            else if (whichstring == 289)
                talktext.text = "Метель укроет лес и деревьев вершин, и белым бела земля...";
            else if (whichstring == 290)
                talktext.text = "К этому дереву у меня нет вопросов.";
            else if (whichstring == 291)
                talktext.text = "Говорят, что тролли живут под мостом, но те, кого я знаю, так не делают.";
            else if (whichstring == 292)
                talktext.text = "Я должен быть на ферме. Здесь моё место.";
            else if (whichstring == 293)
                talktext.text = "Раньше это был огромный прекрасный дуб. Предыдущие люди срубили его.";
            else if (whichstring == 294)
                talktext.text = "Я ничего не могу сделать с этим пнём.";
            else if (whichstring == 295)
                talktext.text = "Корни дуба проросли в погреб. Может быть, именно поэтому люди решили срубить его?";
            else if (whichstring == 296)
                talktext.text = "Мне корни дуба ни к чему.";
            else if (whichstring == 297)
                talktext.text = "У меня нет ключа, чтобы повесить сюда.";
            else if (whichstring == 298)
                talktext.text = "Не хватает ключа от погреба. Если найду, то нужно вернуть сюда.";
            else if (whichstring == 299)
                talktext.text = "Ключ от погреба на месте.\nПусть висит здесь, пока мне не понадобится.";
            else if (whichstring == 300)
                talktext.text = "Здесь должен висеть ключ от погреба, который сейчас у меня в сумке.";
            else if (whichstring == 301)
                talktext.text = "Похоже, люди нашли ключ и повесили сюда.";
            else if (whichstring == 302)
                talktext.text = "Уже утро, а я очень устал. Пора спать.";
            else if (whichstring == 303)
                talktext.text = "Кажется, на ферме многое изменилось. Нужно проверить, прежде чем идти спать.";
            else if (whichstring == 304)
                talktext.text = "Кажется, люди снова наверху. Нужно послушать, что они говорят, прежде чем уходить.";
            else if (whichstring == 305)
                talktext.text = "Всё, оставлю его в покое. Но... он такой мягкий и тёплый...";
            else if (whichstring == 306)
                talktext.text = "Всё, хватит значит хватит. Мне есть чем заняться.";
            else if (whichstring == 307)
                talktext.text = "Ножницы - полезный предмет! Только нужно не забыть вернуть их на своё место.";
            else if (whichstring == 308)
                talktext.text = "Когда ножницы больше будут не нужны, нужно повесить их сюда, чтобы люди могли ими пользоваться.";
            else if (whichstring == 309)
                talktext.text = "Мне действительно пора ложиться спать до следующей ночи?\nЯ могу пропустить что-то важное, если лягу спать и не обследую ферму.";
            else if (whichstring == 310)
                talktext.text = "Крышка поднята. Я слышал, что это людям не нравится.";
            else if (whichstring == 311)
                talktext.text = "Крышка опущена. Так, маленькие создания не смогут упасть вниз.";
            else if (whichstring == 312)
                talktext.text = "Сейчас середина зимы. Дни короткие, кусты голые.";
            else if (whichstring == 313)
                talktext.text = "Насколько я знаю, мне веточки не нужны.";
            else if (whichstring == 314)
                talktext.text = "Чтобы воспользоваться картой, мне нужно сначала выйти.";
            else if (whichstring == 315)
                talktext.text = "У меня пустая сумка.";
            else if (whichstring == 316)
                talktext.text = "Вот здесь ножницам и место.";
            else if (whichstring == 9999)
                talktext.text = "Я забыл, что это...";
            else if (whichstring == 0)
                talktext.text = "Думаю, не стоит.";
        }
        else if (language == 3)
        {
            // Ukrainian block. It adds a branch for 99 and keeps 9999 and 0 as in the others.
            if (whichstring == 1)
                talktext.text = "Уже ранок. Мені час додому.";
            else if (whichstring == 2)
                talktext.text = "Уже ранок. Мені час поспати.";
            else if (whichstring == 3)
                talktext.text = "Певен, тролиця повернеться саме цієї ночі. У мене немає часу на сон.";
            else if (whichstring == 4)
                talktext.text = "Я все з'їв.";
            else if (whichstring == 5)
                talktext.text = "Доглядаючи за фермою, я наповнююсь її енергією!\nСподіваюся, я не зруйнував домівку маленького павучка...";
            else if (whichstring == 6)
                talktext.text = "На стіні їй якраз і місце.";
            else if (whichstring == 7)
                talktext.text = "Я ніколи не буду порсатися у чужих речах.";
            else if (whichstring == 8)
                talktext.text = "Вони не мої. Хоча... коли їх захочуть викинути, я зроблю собі ліжко із одного з цих черевик.";
            else if (whichstring == 9)
                talktext.text = "Гадаю, люди там наразі. Краще не заходити туди.";
            else if (whichstring == 10)
                talktext.text = "Я хотів спалити цю мапу, але, гадаю, не варто.";
            else if (whichstring == 11)
                talktext.text = "Я можу відпочити і вранці.";
            else if (whichstring == 12)
                talktext.text = "Я вже застарий для лазіння через вікно. Краще через двері.";
            else if (whichstring == 13)
                talktext.text = "Ось так набагато краще! Приємно повернутися до своїх обов'язків.";
            else if (whichstring == 14)
                talktext.text = "Занадто заплуталося - мені потрібні ножиці. Та де ж вони?..";
            else if (whichstring == 15)
                talktext.text = "Хоч я і люблю рукоділля, але краще зайнятися чимось корисним.";
            else if (whichstring == 16)
                talktext.text = "Мені це не потрібно. І я не злодій";
            else if (whichstring == 17)
                talktext.text = "Дуже крихкі. Навіщо ризикувати?";
            else if (whichstring == 18)
                talktext.text = "Може, це і гарна каструля, але мені вона ні до чого.";
            else if (whichstring == 19)
                talktext.text = "Навіть якщо і потрібна буде, мені все одно не дотягтися.";
            else if (whichstring == 20)
                talktext.text = "На ній засувка.";
            else if (whichstring == 21)
                talktext.text = "Дрова мені не потрібні.";
            else if (whichstring == 22)
                talktext.text = "У мене немає нічого, що можна сюди почепити.";
            else if (whichstring == 23)
                talktext.text = "Немає куди класти: сумку я залишив вдома.";
            else if (whichstring == 24)
                talktext.text = "Я б міг зістригти кілька пасм з хвоста. Кінське волосся дуже міцне.";
            else if (whichstring == 25)
                talktext.text = "Я вже взяв пасмо. Більше не буду її турбувати.";
            else if (whichstring == 26)
                talktext.text = "На вулиці вже темно. Час до роботи.";
            else if (whichstring == 27)
                talktext.text = "Уже світанок. Мені час відпочивати.";
            else if (whichstring == 28)
                talktext.text = "Хм-м, нові люди поставили мені кашу.";
            else if (whichstring == 29)
                talktext.text = "Цю діру я називаю домом.";
            else if (whichstring == 30)
                talktext.text = "Замок настільки зламаний, що навіть я не зможу його полагодити.";
            else if (whichstring == 31)
                talktext.text = "Навіть такий маленький гном, як я, може з легкістю відчинити ці двері.";
            else if (whichstring == 32)
                talktext.text = "Ой, мамцю! Новим людям потрібно докорінно все прибирати. Я маю їм допомогти...";
            else if (whichstring == 33)
                talktext.text = "Здається, їх тільки двоє. Останнього разу було аж шестеро.";
            else if (whichstring == 34)
                talktext.text = "Там люди готують собі їжу.";
            else if (whichstring == 35)
                talktext.text = "Там люди сплять.";
            else if (whichstring == 36)
                talktext.text = "Маленька істота на засніженій фермі... обожнюю цю картину.";
            else if (whichstring == 37)
                talktext.text = "А це щось нове. Цікаво, вони його тут так і залишать?";
            else if (whichstring == 38)
                talktext.text = "Цю мапу надіслали попереднім людям. Самий головний міг годинами витріщатися на неї.";
            else if (whichstring == 39)
                talktext.text = "Цій лавці майже стільки ж років, скільки будинку.";
            else if (whichstring == 40)
                talktext.text = "Дім наче спить. Мабуть, люди вже у ліжку.";
            else if (whichstring == 41)
                talktext.text = "Земля вже промерзла. Людям потрібні запаси їжі, щоби пережити цю зиму.";
            else if (whichstring == 42)
                talktext.text = "Ох, як заплуталося. Я маю їм допомогти.";
            else if (whichstring == 43)
                talktext.text = "Здається, люди в'яжуть одяг для ще не народженої дитини.";
            else if (whichstring == 44)
                talktext.text = "Не знаю, звідки взялася ця лялька, але вона дуже схожа на моїх родичів.";
            else if (whichstring == 45)
                talktext.text = "Трохи коштовних речей цього будинку. Добре, що нові люди вирішили залишити їх.";
            else if (whichstring == 46)
                talktext.text = "Нова каструля, у хорошому стані. Певно, нові люди привезли.";
            else if (whichstring == 47)
                talktext.text = "Мідна ступка. Я гадаю, що попередні люди використовували її, як декорацію.";
            else if (whichstring == 48)
                talktext.text = "Туди люди ходять справляти нужду.";
            else if (whichstring == 49)
                talktext.text = "Якщо всередині нікого немає, то двері слід зачиняти на засувку.";
            else if (whichstring == 50)
                talktext.text = "Двері відчинено.";
            else if (whichstring == 51)
                talktext.text = "Тут зберігаються інструменти.";
            else if (whichstring == 52)
                talktext.text = "Дорослим це не перешкода, але малеча не залізе.";
            else if (whichstring == 53)
                talktext.text = "Звичайнісінькі двері.";
            else if (whichstring == 54)
                talktext.text = "Тут достатньо дров - людям вистачить на зиму, щоби не замерзнути.";
            else if (whichstring == 55)
                talktext.text = "Дивно, зазвичай тут лопата висить. Де ж вона?";
            else if (whichstring == 56)
                talktext.text = "Старі добротні ножиці. Усе ще гострі.";
            else if (whichstring == 57)
                talktext.text = "Це некан. Кажуть, він заманює людей своєю музикою і топить їх.";
            else if (whichstring == 58)
                talktext.text = "Яка гарна тварина. Я не бачив її раніше. Мабуть, нові люди привели її.";
            else if (whichstring == 59)
                talktext.text = "Усе ще ніч.";
            else if (whichstring == 60)
                talktext.text = "Довга та міцна мотузка. Має безліч застосувань!";
            else if (whichstring == 61)
                talktext.text = "Схоже на коло, яке роблять феї для свого танцю. Під снігом можуть бути гриби.";
            else if (whichstring == 62)
                talktext.text = "Мухомори. Небезпечні для людей, але улюблені солодощі для казкових істот.";
            else if (whichstring == 63)
                talktext.text = "Ага, стара надійна лопата! Але чому вона тут? Її місце у сараї.";
            else if (whichstring == 64)
                talktext.text = "Тролиця: «Привіт, Ніссе. Ми відчувати нові люди. Так?»";
            else if (whichstring == 65)
                talktext.text = "Тролиця: «Ох-о-о... ми відчувати... ненароджений?»";
            else if (whichstring == 66)
                talktext.text = "Тролиця: «Ми не вірити Ніссе. Ми відчувати вони».";
            else if (whichstring == 67)
                talktext.text = "Тролиця: «Ніссе брехати, брехати нам».";
            else if (whichstring == 68)
                talktext.text = "Тролиця: «Ми взяти його, Ніссе. Ми замінити його на наш».";
            else if (whichstring == 69)
                talktext.text = "Тролиця: «Тепер ми йти. Ми ще повернутися...»";
            else if (whichstring == 70)
                talktext.text = "Жахлива ідея! Дитинча тролів серед людей завдасть шкоди фермі і лісу! Тролицю необхідно зупинити.";
            else if (whichstring == 71)
                talktext.text = "Я занадто слабкий для боротьби наразі... але якщо виконуватиму свої обов'язки, то сили повернуться до мене.";
            else if (whichstring == 72)
                talktext.text = "І я можу попросити допомоги у ско?сри - захисниці лісу. Сподіваюся, вона погодиться раніше ніж народиться дитинка.";
            else if (whichstring == 73)
                talktext.text = "Ніссе: «Так, це правда».";
            else if (whichstring == 74)
                talktext.text = "Ніссе: «Ні, ти помиляєшся».";
            else if (whichstring == 75)
                talktext.text = "Ніссе: «Так, твій нюх тебе не підводить».";
            else if (whichstring == 76)
                talktext.text = "Ніссе: «Ні, тут немає ненароджених дітей».";
            else if (whichstring == 77)
                talktext.text = "Ніссе: «Доброї ночі вам. Ви не проти, якщо я візьму кілька пасм вашого чудового волосся?»";
            else if (whichstring == 78)
                talktext.text = "Кінь: «Ні, зовсім ні».";
            else if (whichstring == 79)
                talktext.text = "Ніссе: «Дуже дякую. Нехай вам насниться конюшина та безкраї поля».";
            else if (whichstring == 80)
                talktext.text = "Світло! Здається, тут знову будуть жити люди. Стільки часу пройшло...";
            else if (whichstring == 81)
                talktext.text = "Жінка: «Я така рада, що ми купили його. Ще й так дешево!»";
            else if (whichstring == 82)
                talktext.text = "Чоловік: «Знаю, люба. Для нашої дитини тут буде добре».";
            else if (whichstring == 83)
                talktext.text = "Жінка: «Я впевнена в цьому! А як ти думаєш: тут живе гном?»";
            else if (whichstring == 84)
                talktext.text = "Чоловік: «Не знаю, але я все одно планую поставити на вулиці кашу».";
            else if (whichstring == 85)
                talktext.text = "Жінка: «Сподіваюся, тарілка буде порожньою до ран... Ох! Дитинка так сильно штовхнула!»";
            else if (whichstring == 86)
                talktext.text = "Чоловік: «Здається, йому вже не терпиться народитися.\nЛягай, тобі потрібно відпочивати».";
            else if (whichstring == 87)
                talktext.text = "Моя стара надійна сумка. На щастя, вона набагато більша всередині, ніж назовні.";
            else if (whichstring == 88)
                talktext.text = "Гадаю, мені не потрібні будуть вила.";
            else if (whichstring == 89)
                talktext.text = "Чудові старі вила. Коли тут були корови, цими вилами подавали їм їжу.";
            else if (whichstring == 90)
                talktext.text = "Я зняв її із викинутого листа попередніх людей. Гадаю, вона чудово прикрашає стіну.";
            else if (whichstring == 91)
                talktext.text = "Мені вона не потрібна, тому хай залишиться на стіні.";
            else if (whichstring == 92)
                talktext.text = "Раніше я завжди виходив на вулицю, коли стемніє, і повертався вранці. Ця свічка стала освітлювати оселю, коли останні люди пішли.";
            else if (whichstring == 93)
                talktext.text = "Мені немає чим її запалити.";
            else if (whichstring == 94)
                talktext.text = "О, ні, гриби скінчилися. У мене був великий запас, якого мало вистачити, доки не з'являться нові люди.";
            else if (whichstring == 95)
                talktext.text = "Я голодний, але у мене немає нічого, щоби поїсти...";
            else if (whichstring == 96)
                talktext.text = "Це моє ліжко. Просте, але мені іншого не потрібно.";
            else if (whichstring == 97)
                talktext.text = "Ой, мамцю... це все сіно? Його не вистачить на зиму навіть одній корові. І воно таке сухе і ламке...";
            else if (whichstring == 98)
                talktext.text = "Тут і так мало сіна - для чого мені ще забирати?";
            else if (whichstring == 99)
                talktext.text = "EMPTY";
            else if (whichstring == 100)
                talktext.text = "Драбина на другий поверх, де раніше також зберігалося сіно.";
            else if (whichstring == 101)
                talktext.text = "Не впевнений, що там є щось цікаве. Краще тут залишусь.";
            else if (whichstring == 102)
                talktext.text = "Це ветте.\nВони також живуть на фермі: у норі, під коморою.";
            else if (whichstring == 103)
                talktext.text = "Здається, це повна сумка пшениці.";
            else if (whichstring == 104)
                talktext.text = "Ніссе: «Доброї ночі, ветте. Ви не проти, якщо я візьму трохи пшениці?»";
            else if (whichstring == 105)
                talktext.text = "Ветте: «Навіть дуже ПРОТИ! Нічого не дамо».";
            else if (whichstring == 106)
                talktext.text = "Ніссе: «Правда? Шкода. А я можу вас якось переконати?»";
            else if (whichstring == 107)
                talktext.text = "Ветте: «Ну, якщо принесеш нам трохи грибів, то ми подумаємо. О! І ще картоплю!»";
            else if (whichstring == 108)
                talktext.text = "Ніссе: «Тоді я знайду для вас гриби та картоплю».";
            else if (whichstring == 109)
                talktext.text = "Ветте стоять поруч із сумкою. Я не зможу набрати пшениці, щоби вони не помітили.";
            else if (whichstring == 110)
                talktext.text = "Мені більше не потрібна пшениця.";
            else if (whichstring == 111)
                talktext.text = "Залишу цю картоплю людям. Мабуть, це все, що у них лишилося на зиму.";
            else if (whichstring == 112)
                talktext.text = "У мене немає сумки.";
            else if (whichstring == 113)
                talktext.text = "Тут люди зберігають їжу: у погребі навіть влітку спекотно.";
            else if (whichstring == 114)
                talktext.text = "Двері у погріб... звучить привабливо.";
            else if (whichstring == 115)
                talktext.text = "Ця вся їжа, що лишилася у людей? Так мало...";
            else if (whichstring == 116)
                talktext.text = "Кілька мішків картоплі. Досить їстівна. Хоча, я ніколи не куштував її.";
            else if (whichstring == 117)
                talktext.text = "Не знаю, що у цьому бутлі, але гадаю, що воно мені не знадобиться.";
            else if (whichstring == 118)
                talktext.text = "Ох, ці пляшки... У останньої жінки завжди була така у руці. Її вміст робив жінку злою.";
            else if (whichstring == 119)
                talktext.text = "Ветте: «Ти повернувся. Приніс те, що нам потрібно?»";
            else if (whichstring == 120)
                talktext.text = "Ніссе: «Ні, я ще не знайшов картоплі».";
            else if (whichstring == 121)
                talktext.text = "Ніссе: «Ні, я ще не знайшов грибів».";
            else if (whichstring == 122)
                talktext.text = "Ніссе: «Ні, я ще не знайшов картоплі та грибів».";
            else if (whichstring == 123)
                talktext.text = "Ніссе: «Ось, тримайте».";
            else if (whichstring == 124)
                talktext.text = "Ветте: «Добре, можеш взяти пшеницю. Але не всю, звичайно. Це було б безглуздо».";
            else if (whichstring == 125)
                talktext.text = "Ветте: «Тепер йди».";
            else if (whichstring == 126)
                talktext.text = "Ветте: «Чому ж ти ще тут?»";
            else if (whichstring == 127)
                talktext.text = "Ветте: «Йди».";
            else if (whichstring == 128)
                talktext.text = "Замок, теє, зачинено.";
            else if (whichstring == 129)
                talktext.text = "Мені здається, чи під сіном щось лежить?";
            else if (whichstring == 130)
                talktext.text = "Певно, це єдиний робочий замок на усій фермі. Для нього потрібен ключ.";
            else if (whichstring == 131)
                talktext.text = "Гадаю, не варто лишати її в снігу, бо ще заржавіє.";
            else if (whichstring == 132)
                talktext.text = "Це ключ. Гадаю, він може відкрити якийсь замок.";
            else if (whichstring == 133)
                talktext.text = "Замок гарно виконує свої обов'язки і не дає мені відчинити двері.";
            else if (whichstring == 134)
                talktext.text = "Спочатку потрібно зачинити двері, а потім вішати на них замок.";
            else if (whichstring == 135)
                talktext.text = "Мені потрібен довгий моток мотузки, щоби люди змогли користуватися криницею.";
            else if (whichstring == 136)
                talktext.text = "Залишилось знайти гарне відро, і все буде гаразд.";
            else if (whichstring == 137)
                talktext.text = "EMPTY";
            else if (whichstring == 138)
                talktext.text = "EMPTY";
            else if (whichstring == 139)
                talktext.text = "Здається, мотузка обірвалася. Потрібно її полагодити, щоби у людей була вода.";
            else if (whichstring == 140)
                talktext.text = "Для чого мені зламане відро?";
            else if (whichstring == 141)
                talktext.text = "Поламане відро. Тепер від нього не буде користі.";
            else if (whichstring == 142)
                talktext.text = "Під снігом щось може бути.";
            else if (whichstring == 143)
                talktext.text = "Схоже, відро у чудовому стані.";
            else if (whichstring == 144)
                talktext.text = "Ось так, чудово! Тепер криницею знову можна користуватися.";
            else if (whichstring == 145)
                talktext.text = "Тепер люди знову можуть нею користуватися. Більше тут нічого не потрібно робити.";
            else if (whichstring == 146)
                talktext.text = "Це що, мапа? Мабуть, її замело, а тролиця ногою розчистила сніг.\nМені вона стане у нагоді.";
            else if (whichstring == 147)
                talktext.text = "Світло згори... Цікаво, що це може бути? Перед тим, як піти, я маю дізнатися, що там.";
            else if (whichstring == 148)
                talktext.text = "Некан: «Когось я чую коло мого дому.\nНе людина і не звір... Кроки скромного гнома».";
            else if (whichstring == 149)
                talktext.text = "Некан: «Втопити тебе зовсім я не бажаю.\nТобі допомога потрібна, я знаю...»";
            else if (whichstring == 150)
                talktext.text = "Некан: «Але мені допоможеш спочатку,\nЯк ні, то отримаєш лиха горнятко».";
            else if (whichstring == 151)
                talktext.text = "Некан: «Смичок мій старий уже майже зносився,\nНе хочу, щоб ліс без мелодій лишився.»";
            else if (whichstring == 152)
                talktext.text = "Некан: «Якщо принесеш ти мені довгі пасма,\nТебе нагороджу я чинно і рясно».";
            else if (whichstring == 153)
                talktext.text = "Некан: «Ну ось, тобі я дав завдання.\nЧекаю його я тепер виконання».";
            else if (whichstring == 154)
                talktext.text = "Некан: «Повернувся гном, і це чудово!\nЯким же буде твоє слово?»";
            else if (whichstring == 155)
                talktext.text = "Ніссе: «Я ще не знайшов пасмо волосся, яке тобі підійде».";
            else if (whichstring == 156)
                talktext.text = "Некан: «Приніс ти те, на що чекаю?\nЯк ні, з тобою я не розмовляю».";
            else if (whichstring == 157)
                talktext.text = "Ніссе: «Ось, тримай. Це пасмо кінського волосся для твого смичка».";
            else if (whichstring == 158)
                talktext.text = "Некан: «Смичок, як новий — це радість!\nЗа мною тепер лише малість».";
            else if (whichstring == 159)
                talktext.text = "Некан: «Ти може й не знаєш, чого тут чекати,\nТа пісню я хочу тобі дарувати».";
            else if (whichstring == 160)
                talktext.text = "Некан: «Вона народилась, коли тут було поле,\nІ влітку мелодія викличе холод».";
            else if (whichstring == 161)
                talktext.text = "Некан: «Візьми мій дарунок і його зберігай.\nІди тепер, гноме, і прощавай!»";
            else if (whichstring == 162)
                talktext.text = "Некан: «Сказати я більше нічого не маю,\nПроте, ти послухай, як гарно я граю».";
            else if (whichstring == 163)
                talktext.text = "Скоґсра: «Так, так... захисник ферми завітав у гості».";
            else if (whichstring == 164)
                talktext.text = "Скоґсра: «Гадаю, у тебе є вагомі причини, щоби принести запах людини до мого дому».";
            else if (whichstring == 165)
                talktext.text = "Ніссе: «Вибачте за втручання, мадам, але мені дійсно потрібна ваша допомога».";
            else if (whichstring == 166)
                talktext.text = "Скоґсра: «Якщо це хоч якось стосується людей, можеш одразу повертатися додому».";
            else if (whichstring == 167)
                talktext.text = "Скоґсра: «Я не хочу допомагати тим, хто полюбляє спалювати дерева в моєму лісі і замість квітів насаджувати їжу для своїх тварин».";
            else if (whichstring == 168)
                talktext.text = "Ніссе: «Я розумію, мадам, але тепер на фермі нові люди, і ви повинні дати їм шанс».";
            else if (whichstring == 169)
                talktext.text = "Скоґсра: «Дати їм шанс?! Я дам їм стільки шансів, скільки вони дали старому дубові на пагорбі минулої весни!»";
            else if (whichstring == 170)
                talktext.text = "Скоґсра: «Він стояв там протягом такої кількості років, скільки черевиків на ногах шістдесяти людей. А вони зрубали його за один день. Як ти можеш їх захищати?»";
            else if (whichstring == 171)
                talktext.text = "Ніссе: «Це дійсно сумна історія, мадам. Я шкодую, що прийшов. Але є дещо...»";
            else if (whichstring == 172)
                talktext.text = "Скоґсра: «Кажи!»";
            else if (whichstring == 173)
                talktext.text = "Ніссе: «Лісова тролиця хоче обміняти свою дитину на людську, як тільки вона народиться».";
            else if (whichstring == 174)
                talktext.text = "Ніссе: «Я чув, що тролі забирають людських дітей у рабство і залишають у лісі на все життя».";
            else if (whichstring == 175)
                talktext.text = "Ніссе: «А дитина тролів... Люди роблять жахливі вчинки, коли дізнаються про підміну. Це добром не скінчиться, ні для ферми, ні для лісу».";
            else if (whichstring == 176)
                talktext.text = "Скоґсра: «Усе справді так? Через тролів із людським дитинчам дійсно можуть виникнути проблеми. Тролі могутні, але дурні. Якщо вони наважаться...»";
            else if (whichstring == 177)
                talktext.text = "Скоґсра: «Що ж, я подумаю. Але, спочатку, я маю переконатися, що тобі стане сил та мудрості, щоби боротися з тролицею».";
            else if (whichstring == 178)
                talktext.text = "Скоґсра: «Повернись до мене до народження дитинчати і принеси ось що...»";
            else if (whichstring == 179)
                talktext.text = "Скоґсра: «Знайди ти жменьку золотих пісків й мелодію чарівну із глибин віків».";
            else if (whichstring == 180)
                talktext.text = "Скоґсра: «Тепер іди, доки я не передумала».";
            else if (whichstring == 181)
                talktext.text = "Скоґсра: «Старий гном із ферми повернувся. Приніс мені те, що я наказала?»";
            else if (whichstring == 182)
                talktext.text = "Ніссе: «Ні, мадам, не приніс. Нагадайте, будь ласка, що вам потрібно?»";
            else if (whichstring == 183)
                talktext.text = "Скоґсра: «Мій терпець може увірватися, гноме».";
            else if (whichstring == 184)
                talktext.text = "Скоґсра: «Іди».";
            else if (whichstring == 185)
                talktext.text = "Ніссе: «Гадаю, що так. Пшениця - це золотий пісок, а ось цей амулет якимось чином пов'язаний із прадавньою піснею».";
            else if (whichstring == 186)
                talktext.text = "Скоґсра: «Дай-но я подивлюся... так, так. Це саме те, що потрібно».";
            else if (whichstring == 187)
                talktext.text = "Скоґсра: «Я допоможу тобі зупинити тролицю. Коли прийде час, я буду поруч».";
            else if (whichstring == 188)
                talktext.text = "Ніссе: «Дякую, мадам».";
            else if (whichstring == 189)
                talktext.text = "Скоґсра: «Тепер іди».";
            else if (whichstring == 190)
                talktext.text = "Скоґсра: «Коли буде потрібно, я прийду».";
            else if (whichstring == 191)
                talktext.text = "Це ско?сра. Вона захищає ліс, так само, як я захищаю ферму.";
            else if (whichstring == 192)
                talktext.text = "Чоловік: «Як ти себе почуваєш, люба?»";
            else if (whichstring == 193)
                talktext.text = "Жінка: «Уже скоро, дитинка вже проситься».";
            else if (whichstring == 194)
                talktext.text = "Чоловік: «Чудово. Мені їхати у село за повитухою?»";
            else if (whichstring == 195)
                talktext.text = "Жінка: «Ні, ще рано. Я скажу коли».";
            else if (whichstring == 196)
                talktext.text = "Жінка: «До речі, дякую, що розплутав пряжу. Це дуже гарно з твого боку».";
            else if (whichstring == 197)
                talktext.text = "Чоловік: «Але я нічого не розплутував...»";
            else if (whichstring == 198)
                talktext.text = "Жінка: «Ні? Дивно...»";
            else if (whichstring == 199)
                talktext.text = "Чоловік: «Слухай, а це ти полагодила криничну мотузку?»";
            else if (whichstring == 200)
                talktext.text = "Жінка: «Ні, не я».";
            else if (whichstring == 201)
                talktext.text = "Чоловік: «Виходить, у нас дійсно живе гном!»";
            else if (whichstring == 202)
                talktext.text = "Жінка: «Я знову йому сьогодні поставлю кашу».";
            else if (whichstring == 203)
                talktext.text = "Жінка: «Я дуже рада! Це так добре».";
            else if (whichstring == 204)
                talktext.text = "Жінка: «Ти не бачив сьогодні гнома?»";
            else if (whichstring == 205)
                talktext.text = "Чоловік: «Ні, жодних слідів його існування...»";
            else if (whichstring == 206)
                talktext.text = "Жінка: «Шкода... я так хотіла, щоби у нас жив хоч один...»";
            else if (whichstring == 207)
                talktext.text = "Жінка: «Ох, я так втомилася... Допоможеш мені лягти?»";
            else if (whichstring == 208)
                talktext.text = "Чоловік: «Звісно! Давай-но я віднесу тебе».";
            else if (whichstring == 209)
                talktext.text = "Люди дійсно тут знову оселилися, і у них скоро буде дитинча! У мене знову є ціль...";
            else if (whichstring == 210)
                talktext.text = "Це звуки новонародженого. Тролиця прийде за ним сьогодні. Мені слід підготуватися.";
            else if (whichstring == 211)
                talktext.text = "Навіть якби я міг запрягти коня, я все одно не поїхав би з ферми.\nЦе мі дім, і я несу за нього відповідальність.";
            else if (whichstring == 212)
                talktext.text = "Певно, у цьому фургоні люди і приїхали. Виглядає новим.";
            else if (whichstring == 213)
                talktext.text = "Тролиця: «Ми знову тут, Ніссе... і ми відчувати запах дитинча. Ми забрати його».";
            else if (whichstring == 214)
                talktext.text = "Ніссе: «Ні, я не дозволю».";
            else if (whichstring == 215)
                talktext.text = "Тролиця: «Що Ніссе робити? В'язати злі рукавички? Ми забрати дитинча».";
            else if (whichstring == 216)
                talktext.text = "Скоґсра: «Не поспішай, тролице».";
            else if (whichstring == 217)
                talktext.text = "Скоґсра: «Якщо забереш дитинча, то зруйнуєш хиткий баланс між лісом та фермою. Між моїми володіннями, та володіннями гнома».";
            else if (whichstring == 218)
                talktext.text = "Скоґсра: «Мені не потрібна людина у лісі. Я не дозволю тобі забрати малюка».";
            else if (whichstring == 219)
                talktext.text = "Тролиця: «Але ми думати...»";
            else if (whichstring == 220)
                talktext.text = "Скоґсра: «Я ще не закінчила».";
            else if (whichstring == 221)
                talktext.text = "Скоґсра: «Я з огидою думаю про те, що ти хочеш залишити собі дитинча людей».";
            else if (whichstring == 222)
                talktext.text = "Скоґсра: «За такі речі я вижену тебе із лісу і передам своїм сестрам гір, річок та озер, щоби вони зробили те саме».";
            else if (whichstring == 223)
                talktext.text = "Скоґсра: «Може, ти знайдеш згодом якийсь старий місток, щоби заховатися, але я так не думаю».";
            else if (whichstring == 224)
                talktext.text = "Скоґсра: «Я більше не хочу витрачати свій час на тебе. Йди геть, тролице».";
            else if (whichstring == 225)
                talktext.text = "Тролиця: «Добре... Вона перемогти... зараз...»";
            else if (whichstring == 226)
                talktext.text = "Тролиця: «Ми не забути це, Ніссе...»";
            else if (whichstring == 227)
                talktext.text = "Ніссе: «Я вдячний вам, мадам. Ваша допомога неоціненна. Ферма дякує вам».";
            else if (whichstring == 228)
                talktext.text = "Скоґсра: «Я зробила це не заради тебе, твоєї ферми чи людей, гноме. Я зробила це заради свого лісу».";
            else if (whichstring == 229)
                talktext.text = "Скоґсра: «Хоча, ти міг би і допомогти. Ми сильніші, якщо працюємо разом, а не один проти одного».";
            else if (whichstring == 230)
                talktext.text = "Скоґсра: «Сподіваюся, твої нові люди це також зрозуміють».";
            else if (whichstring == 231)
                talktext.text = "Ніссе: «Я також на це сподіваюся і хочу, щоби ми і далі були союзниками, а не ворогами».";
            else if (whichstring == 232)
                talktext.text = "Скоґсра: «Що ж, подивимося. Прощавай, гноме».";
            else if (whichstring == 233)
                talktext.text = "Ніссе: «Прощавайте, мадам...»";
            else if (whichstring == 234)
                talktext.text = "Ніссе: «Це безглуздо. Якщо ти так вчиниш, ліс і ферма будуть у небезпеці».";
            else if (whichstring == 235)
                talktext.text = "Тролиця: «Ніссе багато говорити. Тепер Ніссе битися».";
            else if (whichstring == 236)
                talktext.text = "Тролиця: «Троль має магія. Ніссе знати. Тепер Ніссе відчути».";
            else if (whichstring == 237)
                talktext.text = "Тролиця: «Більше, Ніссе каже. Ніссе отримати більше».";
            else if (whichstring == 238)
                talktext.text = "Ніссе: «Якщо хочеш, щоби я поступився, тобі потрібно більше зусиль».";
            else if (whichstring == 239)
                talktext.text = "Тролиця: «Ніссе слабкий, дуже слабкий. Ми забрати дитинча».";
            else if (whichstring == 240)
                talktext.text = "Тролиця: «Ніссе... Ніссе правий... Ми не зробити таке наш дитинча!..»";
            else if (whichstring == 241)
                talktext.text = "Ніссе: «Нарешті ти зрозуміла. Йди і ніколи більше не намагайся викрасти людську дитину».";
            else if (whichstring == 242)
                talktext.text = "Тролиця: «Так, ми йти. Зараз... Ми побачитись знову, Ніссе...»";
            else if (whichstring == 243)
                talktext.text = "Тролиця: «Людина бути наш раб. Дай ми забрати його».";
            else if (whichstring == 244)
                talktext.text = "Тролиця: «Ми керувати ним. Він БУТИ наш!»";
            else if (whichstring == 245)
                talktext.text = "Тролиця: «Наш дитинча бути добре... Він сильний. Люди годувати його».";
            else if (whichstring == 246)
                talktext.text = "Тролиця: «Ар-г-х!»";
            else if (whichstring == 247)
                talktext.text = "Ніссе: «Це божевілля. Чому ти робиш це?»";
            else if (whichstring == 248)
                talktext.text = "Ніссе: «Ми всі будемо у небезпеці. Ти навіть не уявляєш, що людина зробить лісові!»";
            else if (whichstring == 249)
                talktext.text = "Ніссе: «І як ти ставишся до того, що твій малюк буде жити серед людей?»";
            else if (whichstring == 250)
                talktext.text = "Ніссе: «Вони викриють підміну і спробують позбутися малюка. Нашкодити йому!»";
            else if (whichstring == 251)
                talktext.text = "Ніссе: «Ух!»";
            else if (whichstring == 252)
                talktext.text = "Здається, сьогодні люди знову наді мною.";
            else if (whichstring == 253)
                talktext.text = "Миска тепер порожня, а от мій живіт - навпаки. І куди там стільки влізло?";
            else if (whichstring == 254)
                talktext.text = "Схоже, вони знову вирішили мене нагодувати. Це так гарно з їх боку!";
            else if (whichstring == 255)
                talktext.text = "Тепер мені є куди складати предмети.\nЯкщо я зможу якийсь предмет використати, я одразу ж це зроблю.";
            else if (whichstring == 256)
                talktext.text = "Ніссе: «Ви прийшли, мадам. Дякую вам!»";
            else if (whichstring == 257)
                talktext.text = "Скоґсра: «Я дала обіцянку. Покінчимо з цим разом».";
            else if (whichstring == 258)
                talktext.text = "Скоґсра: «Я постала проти тебе, тролице, і за мною стоїть увесь мій ліс».";
            else if (whichstring == 259)
                talktext.text = "Ніссе: «А за мною стоїть уся ферма».";
            else if (whichstring == 260)
                talktext.text = "Скоґсра: «Якщо ти заміниш людське дитинча своїм, ти ніде не знайдеш спокою».";
            else if (whichstring == 261)
                talktext.text = "Ніссе: «Тобі не будуть раді у лісі, так само, як і на фермі».";
            else if (whichstring == 262)
                talktext.text = "Скоґсра: «Без дому, з якого ти черпаєш свою могутність, ти скоро станеш безсильна. Ти будеш страждати, і твоє дитинча також».";
            else if (whichstring == 263)
                talktext.text = "Ніссе: «Йди, піклуйся про свого малюка і не повертайся».";
            else if (whichstring == 264)
                talktext.text = "Тролиця: «Ми... хм-м. Добре... Ми обіцяти не робити. Ми не забрати...»";
            else if (whichstring == 265)
                talktext.text = "Скоґсра: «Чудово, друже мій. Бачиш, ми значно сильніші, якщо об'єднаємо зусилля».";
            else if (whichstring == 266)
                talktext.text = "Ніссе: «Ви праві, мадам. Я хотів би, щоби ми залишилися друзями і піклувалися про ферму і ліс разом».";
            else if (whichstring == 267)
                talktext.text = "Скоґсра: «Я залюбки вважатиму тебе другом, але за однієї умови...»";
            else if (whichstring == 268)
                talktext.text = "Скоґсра: «Твої нові люди повинні поважати мій ліс і не шкодити рослинам та тваринам».";
            else if (whichstring == 269)
                talktext.text = "Ніссе: «Я зроблю все, що в моїх силах, щоби так і було».";
            else if (whichstring == 270)
                talktext.text = "Скоґсра: «Добре. Мені вже час іти. Багато світлих сонячних днів тобі, Ніссе».";
            else if (whichstring == 271)
                talktext.text = "Ніссе: «І вам на все добре, мадам...»";
            else if (whichstring == 272)
                talktext.text = "Ось тут має висіти лопата, яка зараз у мене в сумці.";
            else if (whichstring == 273)
                talktext.text = "Швидше за все, сьогодні повернеться тролиця. Мені краще бути поруч з будинком.";
            else if (whichstring == 274)
                talktext.text = "Ось так краще. Люди будуть задоволені, коли побачать.";
            else if (whichstring == 275)
                talktext.text = "Я уже розплутав пряжу. Тут мені більше нічого робити.";
            else if (whichstring == 276)
                talktext.text = "Приємно, що лопата знову на місці.";
            else if (whichstring == 277)
                talktext.text = "Мені вона ні до чого, нехай висить там, де висить.";
            else if (whichstring == 278)
                talktext.text = "Це Трулс. Ми товаришуємо уже багато зим.\nРадий, що він добре обходиться без людей.";
            else if (whichstring == 279)
                talktext.text = "Я дуже хочу його обійняти, проте він спить.\nНе буду його турбувати.";
            else if (whichstring == 280)
                talktext.text = "Чому вони поставили їжу на підлогу? Хіба не так з'являються мурашки?";
            else if (whichstring == 281)
                talktext.text = "Якби вони мені потрібні були, я б не віддав їх ветте.";
            else if (whichstring == 282)
                talktext.text = "Така тиха і гарна ніч. Такий гарний місяць...";
            else if (whichstring == 283)
                talktext.text = "Яким би гарним він не був, навряд чи я зможу коли-небудь до нього дотягнутися.";
            else if (whichstring == 284)
                talktext.text = "Скоро світанок. Вже час повертатися додому.";
            else if (whichstring == 285)
                talktext.text = "Я зможу відімкнути цей замок ключем, який лежить у мене в сумці.";
            else if (whichstring == 286)
                talktext.text = "У мене більше немає ключа, тому я не зможу відімкнути замок.";
            else if (whichstring == 287)
                talktext.text = "У мене більше немає причин говорити з ними, а вони трохи різкуваті, якщо їх відволікати.";
            else if (whichstring == 288)
                talktext.text = "Не хочу турбувати її без причини.";
            else if (whichstring == 289)
                talktext.text = "Цей білий сніг диким лісом проліг...";
            else if (whichstring == 290)
                talktext.text = "До цього дерева у мене немає запитань.";
            else if (whichstring == 291)
                talktext.text = "Кажуть, що тролі живуть під мостом, але жодні з тих, кого я знаю, так не роблять.";
            else if (whichstring == 292)
                talktext.text = "Я маю бути на фермі. Тут моє місце.";
            else if (whichstring == 293)
                talktext.text = "Раніше це був величезний могутній дуб. Попередні люди зрубали його.";
            else if (whichstring == 294)
                talktext.text = "Я нічого не можу зробити із пеньком.";
            else if (whichstring == 295)
                talktext.text = "Корені дубу проросли у погріб. Може, саме тому люди вирішили зрубати його?";
            else if (whichstring == 296)
                talktext.text = "Мені корені дубу ні до чого.";
            else if (whichstring == 297)
                talktext.text = "У мене немає ключа, щоби повісити тут.";
            else if (whichstring == 298)
                talktext.text = "Не вистачає ключа від погребу. Якщо знайду, то слід повернути сюди.";
            else if (whichstring == 299)
                talktext.text = "Ключ від погребу на місці.\nНехай висить тут, доки не знадобиться.";
            else if (whichstring == 300)
                talktext.text = "Тут має висіти ключ від погребу, який у мене зараз в сумці.";
            else if (whichstring == 301)
                talktext.text = "Схоже, люди знайшли ключ і повісили сюди.";
            else if (whichstring == 302)
                talktext.text = "Уже ранок, а я дуже стомився. Час спати.";
            else if (whichstring == 303)
                talktext.text = "Здається, на фермі багато чого змінилося. Краще перевірити все, перш ніж йти спати.";
            else if (whichstring == 304)
                talktext.text = "Здається, люди знову наді мною. Варто послухати, що вони кажуть, перш ніж йти звідси.";
            else if (whichstring == 305)
                talktext.text = "Все, все, залишу його у спокої. Але... він такий м'який і теплий...";
            else if (whichstring == 306)
                talktext.text = "Все, все, досить є досить. Мені є що робити.";
            else if (whichstring == 307)
                talktext.text = "Ножиці - дуже корисний предмет! Тільки б не забути повернути їх на місце.";
            else if (whichstring == 308)
                talktext.text = "Коли ножиці більше будуть не потрібні, слід повернути їх сюди, щоб люди могли ними скористатися.";
            else if (whichstring == 309)
                talktext.text = "Мені дійсно вже час лягати і спати до наступної ночі?\nЯ можу пропустити щось важливе, якщо ляжу зараз і не огляну ферму.";
            else if (whichstring == 310)
                talktext.text = "Кришка піднята. Я чув, що людям це не подобається.";
            else if (whichstring == 311)
                talktext.text = "Кришка опущена. Тепер маленькі створіння не зможуть упасти донизу.";
            else if (whichstring == 312)
                talktext.text = "Наразі середина зими. Дні короткі, а кущі - голі.";
            else if (whichstring == 313)
                talktext.text = "Наскільки я знаю, мені гілочки не потрібні.";
            else if (whichstring == 314)
                talktext.text = "Потрібно спочатку вийти, щоби скористатися мапою.";
            else if (whichstring == 315)
                talktext.text = "У мене порожня сумка.";
            else if (whichstring == 316)
                talktext.text = "Ось тут ножицям і місце.";
            else if (whichstring == 9999)
                talktext.text = "Я забув, що це...";
            else if (whichstring == 0)
                talktext.text = "Гадаю, не варто.";
        }
	}

    /// <summary>
    /// Writes the private language field directly, without range checks, so any int is accepted,
    /// including values outside 0 to 3. talk does not read this stored value, because it first
    /// copies settingsscript.talklanguage into the same field. What the field holds between calls
    /// is therefore the last value set by either method.
    /// </summary>
    public void talklanguage(int whichlanguage)
    {
        // Has no other effect: the panel, the flag, the hover caption and talktext are all left as
        // they are. A language change therefore shows up only when talk next writes a line, and
        // talk takes that language from the settings script.
        language = whichlanguage;
    }

	/// <summary>
	/// Empties the spoken text and does nothing else. The panel stays active, the open-conversation
	/// flag set by talk stays true, and the hover caption is not restored. A caller that wants the
	/// panel hidden or the flag reset has to do that itself.
	/// </summary>
	public void goaway()
	{
		// Leaves the Text empty until the next matching talk call. If goaway is followed by
		// talk(99) in English, the chain finds no branch, so the panel opens with the blank text
		// left here rather than the earlier line.
		talktext.text = string.Empty;
	}
}
