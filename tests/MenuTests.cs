/*
 * Checks the main menu and settings: a new game over a save asks first and then clears the
 * progress, default volumes and the master slider's scaling, the text and voice languages, the
 * left-hand layout, and credits and quit. Restart shows that a choice stored through PlayerPrefs
 * comes back on a later start.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        [Fact]
        public void ANewGameOverASaveAsksAndThenResetsTheProgress()
        {
            using var play = new Play();
            play.NewGame();
            // The cheats, a Q and Alpha2 leave items, a farm point and a later day, so there is
            // progress for the new game to clear.
            play.Run("key F12", "key F11", "key Q", "key Alpha2");
            play.Restart();
            Assert.Contains("shows: new game prompt", play.Run("button New"));
            Assert.Contains("hides: new game prompt", play.Run("button No"));
            play.Run("button New");
            // Yes and a wait start in room 1 with the farm gauge, the day and the bag all at zero,
            // both in the components and in the stored Humanpref and Bag keys.
            var fresh = play.Run("button Yes", "wait 200");
            Assert.Contains("room: 1 Nisse's home", fresh);
            Assert.Equal(0, play.Get<CounterScript>().humanpreference);
            Assert.Equal(0, play.Get<CounterScript>().day);
            Assert.False(play.Get<InventoryScript>().hasbag);
            Assert.Equal(0, PlayerPrefs.GetInt("Humanpref"));
            Assert.Equal(0, PlayerPrefs.GetInt("Bag"));
        }

        [Fact]
        public void DefaultsAreWrittenAndTheMasterScalesTheSavedVolumes()
        {
            using var play = new Play();
            // A first start has already written the defaults: HasSettings 1 and Music 0.8.
            Assert.Equal(1, PlayerPrefs.GetInt("HasSettings"));
            Assert.Equal(0.8f, PlayerPrefs.GetFloat("Music"));
            Assert.Contains("shows: settings", play.Run("button Settings"));
            // The sliders show percentages, 0.5 as 50 and 0.4 as 40, and the music volume used is
            // their product, 0.5 × 0.4 = 0.2.
            var numbers = play.Run("set masterslider 0.5", "set musicslider 0.4");
            Assert.Contains("masternr1080: 50", numbers);
            Assert.Contains("musicnr1080: 40", numbers);
            Assert.Equal(0.2f, play.Get<SettingsScript>().musicvolume, 3);
            Assert.Contains("hides: settings", play.Run("button Settings"));

            play.Restart();
            // After Restart both sliders get their stored values back and the product is again
            // 0.2.
            Assert.Equal(0.5f, play.Object("masterslider1080").GetComponent<Slider>().value);
            Assert.Equal(0.4f, play.Object("musicslider1080").GetComponent<Slider>().value);
            Assert.Equal(0.2f, play.Get<SettingsScript>().musicvolume, 3);
        }

        [Fact]
        public void TheTextLanguageChangesMenuMapHoverSpeechCreditsAndFontAndIsKept()
        {
            using var play = new Play();
            // Text language 1 switches the menu, map and hover texts to Swedish; the credits text
            // already shows it on the next start.
            var swedish = play.Run("button Settings", "set textlanguage 1", "hover time", "button Settings");
            Assert.Contains("newtext1080: Nytt spel", swedish);
            Assert.Contains("housetext: Bostadshus", swedish);
            Assert.Contains("hovertext1080: Tid kvar till morgonen.", swedish);
            Assert.Contains("creditstext1080: Gjort av...", play.Restart());
            Assert.Contains("orgcreditstext: Gjort av...", play.Run("button Credits", "wait 70"));
            play.Run("click", "wait 70");
            play.NewGame();
            Assert.Contains("Det där är min säng. Simpel, men det är allt jag behöver.", play.Do("Inspect", "Bed"));

            var font = play.Object("newtext1080").GetComponent<Text>();
            Assert.Equal("mainfont", font.font.name);
            // Language 2 changes the same Text component's font to chryllicfont along with the
            // words.
            play.Run("button Settings", "set textlanguage 2");
            Assert.Equal("chryllicfont", font.font.name);
            play.Run("button Settings");
            Assert.Contains("Я забыл, что это...", play.Do("Inspect", "Moved Hay"));
        }

        [Fact]
        public void TheVoiceLanguagePicksTheRecordings()
        {
            using var play = new Play();
            play.Run("button Settings", "set voicelanguage 1", "button Settings");
            Assert.Equal(1, PlayerPrefs.GetInt("VOLanguage"));
            play.NewGame();
            // With voice language 1 stored, the crack's first clip is SV0081, where the default
            // plays a clip starting with EV.
            Assert.Contains("sound VOsource: SV0081", play.Do("Interact", "Crack"));
        }

        [Fact]
        public void LeftHandModeMovesTheMenusAndIsSaved()
        {
            using var play = new Play();
            // The left-hand toggle shows the left menu, hides the right one, points the click
            // script at the left interact menu and stores LeftToggle as 1, which Restart reads
            // back.
            play.Run("button Settings", "set lefthandtoggle true");
            Assert.True(play.Object("leftgui1080").activeSelf);
            Assert.False(play.Object("rightgui1080").activeSelf);
            Assert.Same(play.Object("interactmenuleft1080"), play.Get<ClickItemScript>().interactmenu);
            Assert.Equal(1, PlayerPrefs.GetInt("LeftToggle"));
            play.Restart();
            Assert.True(play.Get<SettingsScript>().lefthandbool);
        }

        [Fact]
        public void CreditsGoBackToTheMenuOnAClickAndQuitEnds()
        {
            using var play = new Play();
            Assert.Contains("orgcreditstext: Credits", play.Run("button Credits", "wait 70"));
            // A click and a wait leave the credits for the main menu.
            var back = play.Run("click", "wait 70");
            Assert.Contains("hides: credits", back);
            Assert.Contains("shows: main menu", back);
            // The game's own Run returns false for the quit button, unlike Play's Run, which
            // returns text.
            Assert.False(play.game.Run("button Quit"));
        }
    }
}
