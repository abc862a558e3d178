/*
 * Moves Nisse between rooms by key presses and the map, then checks the printed room and sound
 * lines, which room objects are active, the troll's arrival, and the saved Room and Time values.
 * Every test starts its own new game in a fresh PlayerPrefs file. F12 is pressed before the keypad
 * keys in each of these tests.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class RoomTests
    {
        [Fact]
        public void MovingShowsTheRoomSavesItAndSwitchesTheAmbience()
        {
            using var play = new Play();
            // NewGame returns everything printed during the launch's first 200 ticks, so the first
            // room and its ambience can be read from it.
            var home = play.NewGame();
            var rooms = play.Get<RoomScript>();
            Assert.Contains("room: 1 Nisse's home", home);
            Assert.Contains("sound extraambiencesource: indoorwind", home);
            Assert.Equal("indoors", rooms.currentroom.tag);

            // Keypad2 leads to room 2, which must hide the home room, use the outdoor ambience and
            // save 2 under Room.
            var outside = play.Run("key F12", "key Keypad2");
            Assert.Contains("room: 2 outside the house", outside);
            Assert.Contains("sound ambiencesource: outdoorambience", outside);
            Assert.True(play.Object("outsidehouseroom").activeSelf);
            Assert.False(play.Object("gnomehomeroom").activeSelf);
            Assert.Equal("outdoors", rooms.currentroom.tag);
            Assert.Equal(2, PlayerPrefs.GetInt("Room"));
        }

        [Fact]
        public void TheTrollComesOutAfterTheHallAndTalks()
        {
            using var play = new Play();
            play.NewGame();
            // The troll shows only when Keypad3 comes before Keypad2; it then talks after a
            // further 70 ticks of waiting.
            var comes = play.Run("key F12", "key Keypad3", "key Keypad2");
            Assert.Contains("shows: troll", comes);
            Assert.Contains("Troll: ''Evening, Nisse. We smells new humans here. Truth?''", play.Run("wait 70"));
        }

        /// <summary>
        /// Each row is a key sequence run after F12 that must not bring the troll: Keypad2 alone,
        /// or the Keypad3 and Keypad2 pair after F11 or after Alpha3.
        /// </summary>
        [Theory]
        [InlineData("key Keypad2")]
        [InlineData("key F11", "key Keypad3", "key Keypad2")]
        [InlineData("key Alpha3", "key Keypad3", "key Keypad2")]
        public void TheTrollStaysAwayOutsideItsConditions(params string[] keys)
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12");
            // Both the moves and a 70-tick wait are checked, so a late arrival would also fail the
            // test.
            Assert.DoesNotContain("shows: troll", play.Run(keys) + play.Run("wait 70"));
        }

        /// <summary>
        /// A continued save restores room 2 without showing the troll. A second save made after Go
        /// outside must, on Continue, move to room 13 and play through to the failure result.
        /// </summary>
        [Fact]
        public void AContinuedMoveSetsOffTheArrivalsOfItsRoom()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key Keypad2");
            play.Restart();
            var continued = play.Run("button Continue", "wait 150");
            Assert.Contains("room: 2 outside the house", continued);
            Assert.DoesNotContain("shows: troll", continued);

            play.Run("key F12", "key Keypad1", "key Alpha3");
            play.Do("Interact", "Go outside");
            play.Restart();
            // The continue, forty clicks and a long wait are joined so the room line and the
            // result text are found wherever they print.
            var ending = play.Run("button Continue", "wait 150") + play.Clicks(40) + play.Run("wait 300");
            Assert.Contains("room: 13 south forest", ending);
            Assert.Contains("resulttext: You failed to stop the troll.", ending);
        }

        /// <summary>
        /// With F11 pressed the map is refused in the home room. After Keypad2 and Alpha3 it is
        /// refused with the last-night line and never shown.
        /// </summary>
        [Fact]
        public void TheMapIsRefusedIndoorsAndOnTheLastNight()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key F11");
            Assert.Contains("I should go out if I want to use the map.", play.Run("button Map"));
            play.Run("key Keypad2", "key Alpha3");
            var lastnight = play.Run("button Map");
            Assert.Contains("The troll is likely to be back tonight. I should stay close to the house.", lastnight);
            Assert.DoesNotContain("shows: map", lastnight);
        }

        [Fact]
        public void AMapTripMovesAndCostsAnHourAndClosingStays()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key F11", "key Keypad2");
            var counter = play.Get<CounterScript>();
            // Clicking Stream while the map is closed must not move Nisse; he stays in room 2.
            play.Run("click Stream");
            Assert.Equal(2, play.Get<RoomScript>().room);

            Assert.Contains("shows: map", play.Run("button Map"));
            // The same click with the map open moves to room 7, hides the map and costs one hour,
            // saved as Time 1. Closing the map afterwards changes neither room nor time.
            var trip = play.Run("click Stream");
            Assert.Contains("room: 7 stream", trip);
            Assert.Contains("hides: map", trip);
            Assert.Contains("sound ambiencesource: stream", trip);
            Assert.Equal(1, counter.time);
            Assert.Equal(1, PlayerPrefs.GetInt("Time"));

            play.Run("button Map");
            var closed = play.Run("click Close Map");
            Assert.Contains("hides: map", closed);
            Assert.Equal(7, play.Get<RoomScript>().room);
            Assert.Equal(1, counter.time);
        }

        [Fact]
        public void TheOverlayTintsIndoorsBrownOutdoorsBlueAndLightensAtDawn()
        {
            using var play = new Play();
            play.NewGame();
            var overlay = play.Get<ScreenOverlayScript>();
            var image = play.Object("overlay").GetComponent<Image>();
            play.Run("key F12", "key Keypad3");
            // Only the red and blue channels are compared with each tint; after Keypad3 the alpha
            // is not checked.
            Assert.Equal(overlay.colorbrown.r, image.color.r);
            Assert.Equal(overlay.colorbrown.b, image.color.b);
            play.Run("key Keypad2");
            Assert.Equal(overlay.colorblue.r, image.color.r);
            Assert.Equal(overlay.colorblue.b, image.color.b);
            Assert.Equal(overlay.standardlight, image.color.a);
            play.Run("key RightArrow", "key RightArrow", "key RightArrow", "key RightArrow", "key RightArrow");
            // Five RightArrow presses outdoors must leave the alpha below standardlight, so the
            // overlay becomes more see-through.
            Assert.True(image.color.a < overlay.standardlight);
        }
    }
}
