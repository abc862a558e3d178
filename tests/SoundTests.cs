/*
 * Follows the music and sound effects through the printed "sound" lines and the music source's
 * volume. It covers the troll's track and what follows it, and the owl calls.
 */
using Xunit;

namespace Tests
{
    public class SoundTests
    {
        [Fact]
        public void TheMusicFadesToTheTrollAndBackToTheNextTrack()
        {
            using var play = new Play();
            play.NewGame();
            var music = play.Object("musicsource").GetComponent<UnityEngine.AudioSource>();
            var comes = play.Run("key F12", "key Keypad3", "key Keypad2", "wait 5");
            // Five ticks after the troll shows, the music is already below the set volume, before
            // the troll track starts within the next 40 ticks.
            Assert.True(music.volume < play.Get<SettingsScript>().musicvolume);
            Assert.Contains("sound musicsource: troll", comes + play.Run("wait 40"));
            play.Run("wait 30", "button Answer 1", "click", "button Answer 1");
            // Answering the troll and clicking through its talk brings the next track, standard2.
            Assert.Contains("sound musicsource: standard2", play.Clicks(6) + play.Run("wait 250"));
            // The track ends.
            music.Stop();
            Assert.Contains("sound musicsource: standard3", play.Run("wait 5"));
        }

        [Fact]
        public void TheOwlCallsOutdoorsOnly()
        {
            using var play = new Play();
            play.NewGame();
            Assert.DoesNotContain("owl", play.Run("wait 400"));
            Assert.Contains("sound sfxsource: owl", play.Run("key F12", "key Keypad0", "wait 400"));
        }
    }
}
