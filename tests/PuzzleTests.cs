/*
 * Checks the game's puzzles by driving whole sessions through the Play helper: start a new game,
 * interact with items in order, then look at the scene, the CounterScript gauge and the saved
 * PlayerPrefs values. GameObject.Find and PlayerPrefs are static, so they see whichever game the
 * latest Play set up; the assembly runs tests one at a time.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class PuzzleTests
    {
        /// <summary>
        /// Each row lists items as semicolon-separated steps, the object that must appear (null
        /// skips that check), the object that must vanish, the PlayerPrefs key that must read 2,
        /// and the expected gauge. In the bucket row the rope puzzle runs first and adds 1, so the
        /// bucket adds the second point.
        /// </summary>
        [Theory]
        [InlineData("Bag;Scissors;Tangled Yarn", "Untangled Yarn", "Tangled Yarn", "PuzzleYarn", 1)]
        [InlineData("Spider webs", null, "Spider webs", "PuzzleWeb", 1)]
        [InlineData("Bag;Shovel;Hanger", "Returned Shovel", "Hanger", "PuzzleShovel", 1)]
        [InlineData("Bag;Rope;Well Rope", "Mended Well Rope", "Well Rope", "PuzzleRope", 1)]
        [InlineData("Bag;Rope;Well Rope;Bucket;Mended Well Rope", "Rope with Bucket", "Mended Well Rope", "PuzzleBucket", 2)]
        [InlineData("Bag;Key;Key hanger", "Returned Key", "Key hanger", "KeyReturn", 1)]
        public void EachPuzzleIsSolvedByInteract(string steps, string shown, string gone, string saved, int farm)
        {
            // Disposing Play deletes its own temporary PlayerPrefs file, so no saved state reaches
            // the next test.
            using var play = new Play();
            play.NewGame();
            // Interact joins the printed text of every step, so the alert check below passes if
            // any step printed one.
            var printed = play.Interact(steps.Split(';'));
            if (shown != null)
                Assert.NotNull(GameObject.Find(shown));
            Assert.Null(GameObject.Find(gone));
            Assert.Equal(farm, play.Get<CounterScript>().humanpreference);
            Assert.Contains("alert", printed);
            Assert.Equal(2, PlayerPrefs.GetInt(saved));
            Assert.Equal(farm, PlayerPrefs.GetInt("Humanpref"));
        }

        /// <summary>
        /// Three puzzles are solved, one point each, then the same PlayerPrefs file is relaunched.
        /// Continue must rebuild their results from the save without replaying the alert or adding
        /// points again.
        /// </summary>
        [Fact]
        public void ContinueLoadsThePuzzlesWithoutRaisingTheGauge()
        {
            using var play = new Play();
            play.NewGame();
            play.Interact("Bag", "Scissors", "Tangled Yarn", "Rope", "Well Rope", "Shovel", "Hanger");
            Assert.Equal(3, play.Get<CounterScript>().humanpreference);

            play.Restart();
            var continued = play.Run("button Continue", "wait 150");
            Assert.DoesNotContain("alert", continued);
            Assert.Equal(3, play.Get<CounterScript>().humanpreference);
            Assert.NotNull(GameObject.Find("Untangled Yarn"));
            Assert.NotNull(GameObject.Find("Mended Well Rope"));
            Assert.NotNull(GameObject.Find("Returned Shovel"));
            Assert.Null(GameObject.Find("Tangled Yarn"));
            Assert.Null(GameObject.Find("Hanger"));
        }

        /// <summary>
        /// Interacting with Returned Key right after hanging the key leaves item 8 in the bag,
        /// KeyReturn at 1 rather than the 2 of the theory row, and the gauge at 0. The Padlock then
        /// removes item 8, and after one night the key is back on its own with still no point
        /// given.
        /// </summary>
        [Fact]
        public void TheKeyIsTakenBackAndReturnedByTheHumansOnANewNight()
        {
            using var play = new Play();
            play.NewGame();
            var inventory = play.Get<InventoryScript>();
            var counter = play.Get<CounterScript>();
            play.Interact("Bag", "Key", "Key hanger", "Returned Key");
            Assert.True(inventory.checkhasitem(8));
            Assert.Equal(0, counter.humanpreference);
            Assert.NotNull(GameObject.Find("Key hanger"));
            Assert.Equal(1, PlayerPrefs.GetInt("KeyReturn"));

            play.Interact("Padlock");
            Assert.False(inventory.checkhasitem(8));
            play.Interact("Bed");
            play.Run("button Sleep Yes", "wait 150");
            Assert.Equal(1, counter.day);
            Assert.NotNull(GameObject.Find("Returned Key"));
            Assert.Equal(0, counter.humanpreference);
            Assert.Contains("It looks like the humans found the key and hung it there.", play.Do("Inspect", "Returned Key"));
        }

        /// <summary>
        /// Eating the porridge hides the bowl and sets PorridgeUpper to 2. Interacting again still
        /// answers, so the item stays reachable while the bowl is inactive.
        /// </summary>
        [Fact]
        public void ThePorridgeIsEatenAndSetOutAgainForAMendedRope()
        {
            using var play = new Play();
            play.NewGame();
            var bowl = play.Object("porridge");
            Assert.True(bowl.activeSelf);
            Assert.Contains("Seems like the new humans left me porridge.", play.Do("Inspect", "Porridge Bowl"));
            play.Interact("Porridge Bowl");
            Assert.False(bowl.activeSelf);
            Assert.Equal(2, PlayerPrefs.GetInt("PorridgeUpper"));
            Assert.Contains("I ate it all.", play.Interact("Porridge Bowl"));

            // Sets the flag directly instead of playing the scene that would set it, so the night
            // and the Crack interaction run with it already true.
            play.Get<SaveScript>().haslistenedtohumans = true;
            play.Interact("Bed");
            play.Run("button Sleep Yes", "wait 150");
            Assert.False(bowl.activeSelf);
            play.Interact("Bag", "Rope", "Well Rope", "Crack");
            // Twenty clicks step through the dialog that follows the Crack, and only after it does
            // the bowl show again.
            play.Clicks(20);
            Assert.True(bowl.activeSelf);
            Assert.Equal(2, PlayerPrefs.GetInt("Porridge"));
        }
    }
}
