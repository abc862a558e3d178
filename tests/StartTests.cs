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
            Assert.DoesNotContain("Continue Game", first);
            play.NewGame();
            Assert.Contains("continuetext1080: Continue Game", play.Restart());
        }
    }
}
