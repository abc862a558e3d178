/*
 * Steps through the tips panel with its buttons and checks the chat text each step prints,
 * forward, backward and on closing.
 */
using Xunit;

namespace Tests
{
    public class TipsTests
    {
        const string first = "chattext: Thank you for being here, human!";
        /// <summary>
        /// Only the start of this tip is given, which is enough because the asserts use Contains.
        /// </summary>
        const string second = "chattext: This game is played with";
        const string sixth = "chattext: You can change language and other settings in the Settings menu.";
        const string seventh = "chattext: Feel free to give feedback on the game at any time.";

        [Fact]
        public void TheTipsShowGoOnGoBackAndClose()
        {
            using var play = new Play();
            play.NewGame();
            var shown = play.Run("button Gnome");
            Assert.Contains("shows: tips", shown);
            Assert.Contains(first, shown);
            Assert.Contains(second, play.Run("button Next tip"));
            Assert.Contains(first, play.Run("button Previous tip"));
            Assert.Contains("hides: tips", play.Run("button Close tips"));
            Assert.Contains("shows: tips", play.Run("button Gnome"));
            // The five Gnome presses after reopening print the seventh tip among them. The press
            // after that closes the panel instead of going on.
            Assert.Contains(seventh, play.Run("button Gnome", "button Gnome", "button Gnome", "button Gnome", "button Gnome"));
            Assert.Contains("hides: tips", play.Run("button Gnome"));
        }

        [Fact]
        public void GoingBackFromTheFirstTipWrapsToTheLastThenSteps()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("button Gnome");
            // Previous on the first tip wraps to the seventh, and Previous then steps back to the
            // sixth. Next from the seventh closes the panel rather than wrapping to the first.
            Assert.Contains(seventh, play.Run("button Previous tip"));
            Assert.Contains(sixth, play.Run("button Previous tip"));
            Assert.Contains(seventh, play.Run("button Next tip"));
            Assert.Contains("hides: tips", play.Run("button Next tip"));
        }
    }
}
