/*
 * Checks walking: interacting sends Nisse walking with a step sound that depends on being indoors
 * or out, the action happens only on arrival, clicks during the walk are ignored, and the arrival
 * place is stored and brought back by Continue.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
    public class MoveTests
    {
        [Fact]
        public void InteractWalksWithDirtStepsAtHomeAndActsOnArrival()
        {
            using var play = new Play();
            play.NewGame();
            var walking = play.Run("click Bag", "button Interact");
            Assert.Contains("sound sfxsource: dirtstep", walking);
            Assert.True(play.Get<MoveScript>().moving);
            // Right after the Interact button Nisse is still moving and the bag not yet taken; 150
            // waits bring arrival and the pickup.
            Assert.False(play.Get<InventoryScript>().hasbag);

            var arrived = play.Run("wait 150");
            Assert.False(play.Get<MoveScript>().moving);
            Assert.True(play.Get<InventoryScript>().hasbag);
            Assert.Contains("Now I have something to put useful things in.", arrived);
        }

        [Fact]
        public void OutdoorsTheStepsAreSnow()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("key F12", "key Keypad2");
            Assert.Contains("sound sfxsource: snowstep", play.Do("Interact", "Bush"));
        }

        [Fact]
        public void AClickDuringTheWalkIsIgnored()
        {
            using var play = new Play();
            play.NewGame();
            play.Run("click Bag", "button Interact");
            // A click on the bed during the walk opens no interact menu, and the walk still ends
            // with the bag taken.
            Assert.DoesNotContain("shows: interact menu", play.Run("click Bed"));
            play.Run("wait 150");
            Assert.True(play.Get<InventoryScript>().hasbag);
        }

        [Fact]
        public void ThePlaceIsSavedOnArrivalAndContinueRestoresIt()
        {
            using var play = new Play();
            play.NewGame();
            play.Do("Interact", "Bag");
            var place = play.Object("gnome").transform.position;
            // The arrival place is stored, its x under PositionX; after Restart, Continue and a
            // wait put Nisse back in room 1 at the same x and y.
            Assert.Equal(place.x, PlayerPrefs.GetFloat("PositionX"));

            play.Restart();
            play.Run("button Continue", "wait 150");
            Assert.Equal(1, play.Get<RoomScript>().room);
            Assert.Equal(place.x, play.Object("gnome").transform.position.x);
            Assert.Equal(place.y, play.Object("gnome").transform.position.y);
        }
    }
}
