/*
 * Plays a session that changes many saved values, relaunches on the same PlayerPrefs file and
 * checks that Continue restores each of them. A second test checks the state a save holds right
 * after a new game.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class SaveTests
    {
        [Fact]
        public void ContinueBringsBackDayTimeGaugesBagDoorsSnowAndTalks()
        {
            using var play = new Play();
            play.NewGame();
            // The keys and interactions below set day 1, time 2, the two gauges, the bag, the map,
            // item 2, the shed latch and door and the snow pile, as the asserts after the relaunch
            // read them.
            play.Run("key F12", "key F11", "key Alpha2", "key RightArrow", "key RightArrow", "key Q", "key W", "key W", "key Keypad5");
            play.Interact("Rope", "Loo Latch", "Shed Latch", "Tool Shed", "Snow Pile", "Näcken");
            // Six clicks finish the talk, so hastalkedtonäcken1 is set before saving.
            play.Clicks(6);
            Assert.True(play.Get<ActiveDialogScript>().hastalkedtonäcken1);

            play.Restart();
            var continued = play.Run("button Continue", "wait 150");
            Assert.Contains("room: 5 loo & shed", continued);
            var counter = play.Get<CounterScript>();
            Assert.Equal(1, counter.day);
            Assert.Equal(2, counter.time);
            Assert.Equal(1, counter.humanpreference);
            Assert.Equal(2, counter.forestpreference);
            var inventory = play.Get<InventoryScript>();
            Assert.True(inventory.hasbag && inventory.hasmap && inventory.checkhasitem(2));
            var interactions = play.Get<InteractionsScript>();
            // The loo latch must come back closed while the shed latch and door come back open, so
            // each door state is saved on its own.
            Assert.False(interactions.loolockopen);
            Assert.True(interactions.shedlockopen && interactions.sheddooropen);
            Assert.NotNull(GameObject.Find("Shed Door"));
            Assert.NotNull(GameObject.Find("Old Bucket"));
            Assert.Null(GameObject.Find("Snow Pile"));
            Assert.True(play.Get<ActiveDialogScript>().hastalkedtonäcken1);
        }

        /// <summary>
        /// A new game alone writes a save, since Continue works straight after it; the snow pile
        /// must still be there and the bucket hidden.
        /// </summary>
        [Fact]
        public void AFreshSaveContinuesWithTheSnowStillOnTheBucket()
        {
            using var play = new Play();
            play.NewGame();
            play.Restart();
            play.Run("button Continue", "wait 150");
            Assert.NotNull(GameObject.Find("Snow Pile"));
            Assert.Null(GameObject.Find("Old Bucket"));
        }
    }
}
