/*
 * Checks how a night passes: the clock's dawn warning and morning call home, reached by hour
 * presses or by map trips, the bed's question and what a new night resets, and the last night that
 * brings the baby.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class NightTests
    {
        [Fact]
        public void TheClockWarnsAtDawnAndSendsNisseHome()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key F11", "key Keypad2");
            // Eight hours bring the ticking and the dawn warning; two more bring morning and
            // timetosleep, a click then takes Nisse home, and going outside is refused.
            var hours = play.Run(Enumerable.Repeat("key RightArrow", 8).ToArray());
            Assert.Contains("sound sfxsource: ticktock", hours);
            Assert.Contains("The dawn is here soon. I should think about going home.", hours);
            Assert.Contains("It is morning. I should go home.", play.Run("key RightArrow", "key RightArrow"));
            Assert.True(play.Get<CounterScript>().timetosleep);
            Assert.Contains("room: 1 Nisse's home", play.Run("click"));
            Assert.Contains("It is morning. I should sleep now.", play.Do("Interact", "Go outside"));
        }

        [Fact]
        public void MapTripsBringTheDawnWarningAndTheCallHome()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key F11", "key Keypad2");
            // Trips alternate between the stream (odd) and the field (even); the warning comes on
            // trip 8 and the morning on trip 10, the same counts as with the hour key above.
            string trip(int hour) => play.Run("button Map", hour % 2 == 0 ? "click Field" : "click Stream");
            for (int hour = 1; hour < 8; hour++)
                Assert.Empty(Play.Said(trip(hour)));
            var dawn = trip(8);
            Assert.Contains("room: 10 field", dawn);
            Assert.Contains("The dawn is here soon. I should think about going home.", dawn);
            trip(9);
            var morning = trip(10);
            Assert.Contains("room: 10 field", morning);
            Assert.Contains("It is morning. I should go home.", morning);
            Assert.Contains("room: 1 Nisse's home", play.Run("click"));
        }

        [Fact]
        public void TheBedAsksAndANewNightResetsTheFarm()
        {
            using var play = new Play();
            play.NewGame();
            // The cellar is opened and the porridge reached so the new night has something to
            // reset.
            play.Interact("Bag", "Key", "Padlock", "Cellar Door", "Porridge Bowl");
            var asked = play.Do("Interact", "Bed");
            Assert.Contains("shows: sleep question", asked);
            Assert.Contains("Should I really go to bed, and sleep until tomorrow evening?", asked);
            // No hides the question and leaves the day at 0.
            Assert.Contains("hides: sleep question", play.Run("button Sleep No"));
            Assert.Equal(0, play.Get<CounterScript>().day);

            play.Do("Interact", "Bed");
            // Yes brings the snore, day 1 at time 0, the light back on, the cellar door and lock
            // closed, the returned key in the scene and the porridge hidden.
            var night = play.Run("button Sleep Yes", "wait 150");
            Assert.Contains("sound sfxsource: snore", night);
            var counter = play.Get<CounterScript>();
            Assert.Equal(1, counter.day);
            Assert.Equal(0, counter.time);
            Assert.True(play.Object("lightsource").activeSelf);
            Assert.False(play.Get<InteractionsScript>().cellardooropen);
            Assert.False(play.Get<InteractionsScript>().cellarlockopen);
            Assert.NotNull(GameObject.Find("Returned Key"));
            Assert.False(play.Object("porridge").activeSelf);
            Assert.Contains("Things seem to have changed around the farm.", play.Do("Interact", "Bed"));
        }

        [Fact]
        public void TheLastNightBringsTheBaby()
        {
            using var play = new Play();
            play.NewGame();
            // Alpha2 and a sleep reach day 2 with the baby's cry, after which the bed refuses
            // sleep.
            play.Run("key F12", "key F11", "key Alpha2");
            play.Do("Interact", "Bed");
            var last = play.Run("button Sleep Yes", "wait 150");
            Assert.Equal(2, play.Get<CounterScript>().day);
            Assert.Contains("sound sfxsource: baby", last);
            Assert.Contains("That is the sound of a small human child.", last);
            Assert.Contains("This is most likely the night troll will return. No time to sleep.", play.Do("Interact", "Bed"));
        }
    }
}
