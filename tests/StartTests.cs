/*
 * Checks what the splash and menu print at launch, and that a single typed session reaches an
 * object's text.
 */
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashThenMenuWithContinueOnlyWithASave()
        {
            using var play = new Play();
            var first = play.Restart();
            Assert.Contains("shows: splash", first);
            Assert.Contains("newtext1080: New Game", first);
            // A fresh PlayerPrefs file has no save, so the menu offers no Continue until NewGame
            // writes one.
            Assert.DoesNotContain("Continue Game", first);
            play.NewGame();
            Assert.Contains("continuetext1080: Continue Game", play.Restart());
        }

        [Fact]
        public void ATypedSessionDrivesAClickThroughToItsText()
        {
            using var play = new Play();
            // Runs the whole session in one call, with no NewGame helper, to show that typed
            // commands alone reach Inspect.
            var session = play.Run("button New", "wait 200", "click Bed", "button Inspect");
            Assert.Contains("room: 1 Nisse's home", session);
            Assert.Contains("shows: interact menu", session);
            Assert.Contains("dialogtext1080: It is my bed. Simple, but it is all I need.", session);
        }
    }
}
