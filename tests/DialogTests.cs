/*
 * Drives the dialogs click by click and checks what they say, the trades they make and the flags,
 * gauges and stored keys they leave. Most tests start from Ready, which gives a new game with the
 * cheats on and the chosen talk flags and items; the troll tests instead jump to the last night
 * and go outside. Said gives the lines spoken in a step's text, Clicks advances the talk, and keys
 * read back through PlayerPrefs show what a dialog's end stored.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The closing texts, indexed by the result number in TheLastNightEndsByTheGauges: 0 when
        /// neither gauge reaches 5, 1 when only the forest one does, 2 when only the farm one does,
        /// 3 when both do.
        /// </summary>
        static readonly string[] finalresults =
        {
            "You failed to stop the troll.",
            "You persuaded the Skogsrå / to stop the troll.",
            "You stopped the troll / on your own.",
            "You stopped the troll / together with the Skogsrå.",
        };

        /// <summary>A new game with the cheats on, the flags and items given, in room 0.</summary>
        static Play Ready(string talked = "", string items = "")
        {
            var play = new Play();
            play.NewGame();
            // F12 turns the cheats on, F11 gives the bag, the map and the troll flag, and Keypad0
            // moves to room 0; the talk flags are then set straight on the dialog component.
            play.Run("key F12", "key F11", "key Keypad0", "click");
            var dialog = play.Get<ActiveDialogScript>();
            dialog.hastalkedtoskogsrå1 = talked.Contains("skogsrå");
            dialog.hastalkedtovättar1 = talked.Contains("vättar");
            dialog.hastalkedtonäcken1 = talked.Contains("näcken");
            // The items come as a semicolon list; empty pieces are skipped, so "" adds nothing and
            // "Mushrooms;Potatoes" makes two pickupdrop calls.
            foreach (var item in items.Split(';').Where(item => item != ""))
                play.Get<InventoryScript>().pickupdrop(item, true);
            return play;
        }

        /// <summary>
        /// Each row gives the object, the menu button used on it, the talk flags, the number of
        /// spoken lines, the first line and the key stored at the end (null where none is checked).
        /// </summary>
        [Theory]
        [InlineData("Crack", "Interact", "", 7, "Woman: ''I'm so happy we found this place. And so cheap!''", "Humandialog1")]
        [InlineData("Well Rope", "Inspect", "", 3, "Well, well, well - what have we here...?", null)]
        [InlineData("Vättar", "Interact", "skogsrå", 5, "Nisse: ''Good evening, vättar. Mind if I have some of that wheat?''", "Vättar01")]
        [InlineData("Näcken", "Interact", "", 6, "Näcken: ''A wanderer approaches my watery home. / Neither beast nor a human - a humble gnome!''", "Näcken1")]
        [InlineData("Skogsrå", "Interact", "", 18, "Skogsrå: ''Well, well... The guardian of the farm, out here in my forest.''", "Skogsrå1")]
        public void ADialogGoesAClickALineAndItsEndIsSaved(string item, string button, string talked, int lines, string first, string saved)
        {
            using var play = Ready(talked);
            var dialog = play.Get<ActiveDialogScript>();
            var started = play.Do(button, item);
            // The first step speaks only the first line and starts a voice clip on VOsource.
            Assert.Equal(new[] { first }, Play.Said(started));
            Assert.Contains("sound VOsource: EV", started);
            Assert.True(dialog.amitalking);
            // A talk of n lines needs n − 1 further clicks after its first line: the crack's 7
            // lines are 1 at the start plus 6 clicks, and the close lock stays on until one more
            // click.
            Assert.Equal(lines - 1, Play.Said(play.Clicks(lines - 1)).Length);
            Assert.True(play.Get<GeneralScript>().adialogstopclose);

            // The click after the last line speaks nothing, empties the dialog text and ends the
            // talk, after which the row's stored key reads 2.
            var ended = play.Clicks(1);
            Assert.Empty(Play.Said(ended));
            Assert.Contains("dialogtext1080: \n", ended.Replace("\r", ""));
            Assert.False(dialog.amitalking);
            Assert.False(play.Get<GeneralScript>().adialogstopclose);
            if (saved != null)
                Assert.Equal(2, PlayerPrefs.GetInt(saved));
        }

        [Theory]
        [InlineData(1, 1, "Nisse: ''Yes, it's true.''", "Nisse: ''Yes. Your nose serves you well.''")]
        [InlineData(2, 2, "Troll: ''We does not believe the Nisse. We smells them.''", "Troll: ''The Nisse lies, it lies to us.''")]
        public void EachTrollAnswerLeadsToItsLine(int first, int second, string afterfirst, string aftersecond)
        {
            using var play = new Play();
            play.NewGame();
            // After the jump and a wait, a click changes no dialog text: the talk goes on only
            // through the answer buttons.
            play.Run("key F12", "key Keypad3", "key Keypad2", "wait 70");
            Assert.DoesNotContain("dialogtext1080: ", play.Run("click"));
            // The answer's number is also the count of clicks taken after it: answer 1 is followed
            // by one click, answer 2 by two, before the second question's first answer text is
            // checked.
            var answers = play.Run("button Answer " + first) + play.Clicks(first);
            Assert.Contains(afterfirst, answers);
            Assert.Contains("answer01: Nisse: ''Yes. Your nose serves you well.''", answers);
            Assert.Contains(aftersecond, play.Run("button Answer " + second, "click"));
            // Eight more clicks end the talk with the hint about the Skogsrå, set the troll flag
            // and store Talkedtotroll as 2.
            var rest = play.Clicks(8);
            Assert.Contains("Otherwise, I could ask the Skogsrå - the guardian of the forest - for help. Hopefully, she would agree before the human child is born...", rest);
            Assert.True(play.Get<TrollScript>().hastalkedtotroll);
            Assert.Equal(2, PlayerPrefs.GetInt("Talkedtotroll"));
            Assert.False(play.Get<ActiveDialogScript>().amitalking);
        }

        [Fact]
        public void TheHorseGivesHairOnce()
        {
            // With Näcken talked to and scissors held, one talk of four lines gives item 3; a
            // second try only gets the line that the hair is already taken.
            using var play = Ready("näcken", "Scissors");
            Assert.Equal("Nisse: ''Good evening, my friend. Would you mind if I took a few strands of your tail?''", Play.Said(play.Do("Interact", "Horse")).Single());
            play.Clicks(3);
            Assert.True(play.Get<InventoryScript>().checkhasitem(3));
            Assert.Contains("I have already taken hair from her.", play.Do("Interact", "Horse"));
        }

        /// <summary>
        /// All four mixes of the two foods are tried; only the row with both trades.
        /// </summary>
        [Theory]
        [InlineData("", "Nisse: ''No, I am still looking for both potatoes and mushrooms.''")]
        [InlineData("Mushrooms", "Nisse: ''No, I am still looking for potatoes.''")]
        [InlineData("Potatoes", "Nisse: ''No, I am still looking for mushrooms.''")]
        [InlineData("Mushrooms;Potatoes", "Nisse: ''Yes I do, look.''")]
        public void TheVättarTradeOnlyForBoth(string items, string answer)
        {
            using var play = Ready("skogsrå vättar", items);
            var inventory = play.Get<InventoryScript>();
            // said[0] is the Vättar greeting and said[1] Nisse's answer, which depends on the
            // foods held.
            var said = Play.Said(play.Do("Interact", "Vättar") + play.Clicks(4));
            Assert.Equal("Vättar: ''You are back. Do you bring the food we want?''", said[0]);
            Assert.Equal(answer, said[1]);
            bool trade = items.Contains(";");
            // A trade gives item 7, raises the forest gauge from 0 to 1 and stores Vättar02 as 2
            // instead of 1, and items 4 and 6 are gone afterwards.
            Assert.Equal(trade, inventory.checkhasitem(7));
            Assert.Equal(trade ? 1 : 0, play.Get<CounterScript>().forestpreference);
            Assert.Equal(trade ? 2 : 1, PlayerPrefs.GetInt("Vättar02"));
            if (trade)
            {
                Assert.False(inventory.checkhasitem(4) || inventory.checkhasitem(6));
                // After a trade the Vättar say only one line.
                Assert.Equal(new[] { "Vättar: ''Go away.''" }, Play.Said(play.Do("Interact", "Vättar")));
            }
        }

        [Theory]
        [InlineData("", "Nisse: ''I have yet to find hair for your bow.''")]
        [InlineData("HorseHair", "Nisse: ''Here it is - horse hair for your bow.''")]
        public void NäckenTradesTheSongForHorsehair(string items, string answer)
        {
            using var play = Ready("näcken", items);
            var inventory = play.Get<InventoryScript>();
            var said = Play.Said(play.Do("Interact", "Näcken") + play.Clicks(6));
            Assert.Equal(answer, said[1]);
            bool trade = items != "";
            // The horse hair buys item 10 and one forest point; item 3 is absent in both rows,
            // never held in the first and given up in the second.
            Assert.Equal(trade, inventory.checkhasitem(10));
            Assert.False(inventory.checkhasitem(3));
            Assert.Equal(trade ? 1 : 0, play.Get<CounterScript>().forestpreference);
            if (trade)
            {
                Assert.Equal(2, PlayerPrefs.GetInt("Näcken"));
                Assert.Equal(new[] { "Näcken: ''No more words I have to share, / but the notes here in the air.''" }, Play.Said(play.Do("Interact", "Näcken")));
            }
        }

        [Theory]
        [InlineData("Wheat", "Nisse: ''No, I do not. Could you please remind me - what is it that you want?''")]
        [InlineData("Wheat;Song", "Nisse: ''I think so. Wheat for 'sand of gold' and this song for the magic.''")]
        public void TheSkogsråPromisesForWheatAndSong(string items, string answer)
        {
            using var play = Ready("skogsrå", items);
            var inventory = play.Get<InventoryScript>();
            var said = Play.Said(play.Do("Interact", "Skogsrå") + play.Clicks(6));
            Assert.Equal(answer, said[1]);
            // Wheat alone gets a reminder and item 7 is kept; wheat with the song makes the
            // promise, takes item 7 and raises the forest gauge from 0 to 3.
            bool promise = items.Contains("Song");
            Assert.Equal(!promise, inventory.checkhasitem(7));
            Assert.Equal(promise ? 3 : 0, play.Get<CounterScript>().forestpreference);
            if (promise)
                Assert.Equal(new[] { "Skogsrå: ''You have my support. I will be there when you need me.''" }, Play.Said(play.Do("Interact", "Skogsrå")));
        }

        [Fact]
        public void TheTrollsSpellFliesAcrossTheOriginToNisse()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key Alpha3");
            play.Do("Interact", "Go outside");
            play.Run("wait 150");
            // The place of the ending, around the scene's origin.
            play.Object("gnome").transform.position = new Vector3(-2f, 0f);
            play.Object("staffposition").transform.position = new Vector3(3f, 1f);
            var cast = "";
            // Clicks go on, at most 30, until the cast sound is heard; the hit must not come
            // within ten more waits, while the spell object is shown, and must come within sixty.
            for (int i = 0; i < 30 && !cast.Contains("trollspellcast"); i++)
                cast = play.Run("click");
            Assert.DoesNotContain("trollspellhit", cast + play.Run("wait 10"));
            Assert.True(play.Object("spell").activeSelf);
            Assert.Contains("sound sfxsource: trollspellhit", play.Run("wait 60"));
        }

        [Theory]
        [InlineData(0, 0, 0)]
        [InlineData(0, 5, 1)]
        [InlineData(5, 0, 2)]
        [InlineData(5, 5, 3)]
        public void TheLastNightEndsByTheGauges(int farm, int forest, int result)
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key Alpha3");
            // Q is pressed farm times and W forest times; for example (5, 0) gives result 2, "You
            // stopped the troll / on your own."
            play.Run(Enumerable.Repeat("key Q", farm).Concat(Enumerable.Repeat("key W", forest)).ToArray());
            var troll = play.Do("Interact", "Go outside") + play.Run("wait 150");
            Assert.Contains("room: 13 south forest", troll);
            Assert.Contains("Troll: ''We meets again, Nisse... And we smells small born human now. We will has it.''", troll);

            var ending = play.Clicks(30) + play.Run("wait 200");
            Assert.Contains("shows: result", ending);
            // The Gnome button is pressed while the result shows and again after the credits; each
            // press lands on standard error, giving two hidden-button messages.
            var hidden = Capture.Errors(() => play.Run("button Gnome"));
            Assert.Contains("resulttext: " + finalresults[result], ending);
            // The hit sound comes whenever the forest gauge is under 5, while the defeat sound
            // comes only for result 0.
            if (forest < 5)
                Assert.Contains("sound sfxsource: trollspellhit", ending);
            Assert.Equal(result == 0, ending.Contains("sound sfxsource: defeat"));

            // Three clicks show three more result texts; one more click and a wait bring the
            // credits, and the save flag is left at 0.
            var epilogue = play.Clicks(3);
            Assert.Equal(3, epilogue.Split('\n').Count(line => line.StartsWith("resulttext: ")));
            Assert.Contains("shows: credits", play.Clicks(1) + play.Run("wait 100"));
            hidden += Capture.Errors(() => play.Run("button Gnome"));
            Assert.Equal(2, hidden.Split("the button Gnome is not shown").Length - 1);
            Assert.Equal(0, PlayerPrefs.GetInt("HasASave"));
        }
    }
}
