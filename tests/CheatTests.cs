/*
 * Checks the cheat keys, which F12 turns on and off: the keypad jumps to a room, F11 gives the
 * bag, the map and the troll flag, and letter, arrow and number keys set the gauges, the hour and
 * the night.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class CheatTests
    {
        [Fact]
        public void F12TogglesTheCheatsThatMoveAndGive()
        {
            using var play = new Play();
            play.NewGame();
            // Before F12 the keypad does nothing, so no room line is printed.
            Assert.DoesNotContain("room:", play.Run("key Keypad0"));
            Assert.Contains("room: 0 farm yard", play.Run("key F12", "key Keypad0"));
            Assert.Contains("room: 5 loo & shed", play.Run("key Keypad5"));
            play.Run("key F11");
            var inventory = play.Get<InventoryScript>();
            Assert.True(inventory.hasbag && inventory.hasmap);
            Assert.True(play.Get<TrollScript>().hastalkedtotroll);
            play.Run("key F12");
            Assert.DoesNotContain("room:", play.Run("key Keypad1"));
        }

        [Fact]
        public void CheatKeysSetGaugesTimeAndNights()
        {
            using var play = new Play();
            play.NewGame();
            // Q raises and A lowers the farm gauge (2 − 1 = 1); W raises and S lowers the forest
            // gauge (3 − 1 = 2); one RightArrow moves the clock one hour.
            play.Run("key F12", "key Q", "key Q", "key A", "key W", "key W", "key W", "key S", "key RightArrow");
            var counter = play.Get<CounterScript>();
            Assert.Equal(1, counter.humanpreference);
            Assert.Equal(2, counter.forestpreference);
            Assert.Equal(1, counter.time);
            // After Alpha3 the day counter reads 2 and the light is off; Alpha2 followed by E then
            // leaves it at 3.
            play.Run("key Alpha3");
            Assert.Equal(2, counter.day);
            Assert.False(play.Object("lightsource").activeSelf);
            play.Run("key Alpha2", "key E");
            Assert.Equal(3, counter.day);
            play.Run("key Space");
            // The stored HasASave flag reads 0 after Space, the same value GetInt returns for a
            // key never written.
            Assert.Equal(0, PlayerPrefs.GetInt("HasASave"));
        }
    }
}
