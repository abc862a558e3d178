/*
 * Checks the visuals: the fade from black at start, Nisse's tint by room and his gaze toward
 * whoever talks, an object that follows the pointer at its own depth, and the light going out
 * after the first dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class LookTests
    {
        [Fact]
        public void TheScreenFadesInFromBlackAtStart()
        {
            using var play = new Play();
            var fade = play.Object("image").GetComponent<Image>();
            // Once Play is built the fade is already nearly clear, alpha below 0.05, and no longer
            // running.
            Assert.True(fade.color.a < 0.05f);
            Assert.False(play.Get<CameraFade>().fading);
        }

        [Fact]
        public void NisseIsTintedByTheRoomAndLooksAtWhoTalks()
        {
            using var play = new Play();
            play.NewGame();
            var tint = play.Get<GnomeOverlayManager>();
            // The head's blue channel matches color00 in the starting room and color01 after the
            // jump to room 2.
            Assert.Equal(tint.color00.b, tint.head.color.b);
            play.Run("key F12", "key Keypad2");
            Assert.Equal(tint.color01.b, tint.head.color.b);
            play.Run("key Keypad1");

            play.Do("Interact", "Crack");
            play.Run("wait 60");
            // Both offsets are taken from the gnome: the crack lies above it, and sixty waits into
            // the talk the eyes have moved up too, by between 0.01 and 0.031 units.
            var eyes = play.Object("EyeScript").transform.position - play.Object("gnome").transform.position;
            var crack = play.Object("Crack").transform.position - play.Object("gnome").transform.position;
            Assert.True(crack.y > 0 && eyes.y > 0);
            Assert.InRange(eyes.magnitude, 0.01f, 0.031f);
        }

        [Fact]
        public void TheLookingObjectFollowsThePointerAtItsOwnDepth()
        {
            using var play = new Play();
            // With the camera at z = −10 and the pointer at (1920, 540), two hundred waits leave
            // the object at z = 0 and x = 1 to two places.
            play.Object("mainCamera").transform.position = new Vector3(0f, 0f, -10f);
            Input.mousePosition = new Vector3(1920f, 540f);
            play.Run("wait 200");
            var looking = play.Object("LookAtMouse").transform.position;
            Assert.Equal(0f, looking.z, 3);
            Assert.Equal(1f, looking.x, 2);
        }

        [Fact]
        public void TheLightGoesOutOnceNisseHasListened()
        {
            using var play = new Play();
            play.NewGame();
            var light = play.Object("lightsource");
            Assert.True(light.activeSelf);
            play.Do("Interact", "Crack");
            // Seven clicks finish the crack's talk, as in the crack row of DialogTests, after
            // which the light is off and lightsout is set.
            play.Clicks(7);
            Assert.False(light.activeSelf);
            Assert.True(play.Get<LightsOut>().lightsout);
        }
    }
}
