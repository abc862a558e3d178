/*
 * Checks the bag from the player's side: its button works only after the bag is taken, items fill
 * the slots in the order they are picked up, using one shifts the rest down, and taking the
 * scissors and hanging them back many times does not bring the rope back. Each test starts a new
 * Play and a new game, then reads the text Run returns, the error stream and component fields.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class BagTests
    {
        [Fact]
        public void TheBagOpensAndCloses()
        {
            using var play = new Play();
            play.NewGame();
            // Before the bag is taken its button is not shown, so pressing it is reported on
            // standard error rather than in Run's output.
            Assert.Contains("the button Bag is not shown", Capture.Errors(() => play.Run("button Bag")));
            play.Interact("Bag");
            Assert.Contains("shows: bag open", play.Run("button Bag"));
            Assert.Equal("bagopen", play.Get<InventoryScript>().baganimator.state);
            Assert.Contains("hides: bag open", play.Run("button Bag"));
        }

        [Fact]
        public void ItemsFillTheSlotsAndADropClosesTheGap()
        {
            using var play = new Play();
            play.NewGame();
            play.Interact("Bag", "Rope", "Scissors", "Shovel");
            var inventory = play.Get<InventoryScript>();
            Assert.Equal("ropesprite", inventory.item01.sprite.name);
            Assert.Contains("hovertext1080: A long, sturdy rope.", play.Run("hover item01"));

            // Using the rope on the well takes it out of slot one; the scissors and the shovel
            // each move up a slot and slot three is left empty.
            play.Interact("Well Rope");
            Assert.Equal("scissorsprite", inventory.item01.sprite.name);
            Assert.Equal("shovelsprite", inventory.item02.sprite.name);
            Assert.Null(inventory.item03.sprite);
            Assert.Contains("hovertext1080: A pair of scissors.", play.Run("hover item01"));
            Assert.Contains("hovertext1080: Power gained from the Farm.", play.Run("hover humancounter"));
            // Hovering over nothing leaves the hover text empty, so only the newline follows;
            // carriage returns are removed so the check holds with either line ending.
            Assert.Contains("hovertext1080: \n", play.Run("hover").Replace("\r", ""));
        }

        [Fact]
        public void ScissorsTakenAndHungBackOftenBringNoUsedItemBack()
        {
            using var play = new Play();
            play.NewGame();
            play.Interact("Bag", "Rope");
            // Ten round trips of taking the scissors and hanging them back must not put the rope
            // object back into the scene.
            for (int i = 0; i < 10; i++)
                play.Interact("Scissors", "Scissor Hanger");
            Assert.Null(GameObject.Find("Rope"));
        }
    }
}
