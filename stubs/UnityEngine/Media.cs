// Stand-in for the Unity engine (not Unity itself): sound, animation and the renderers, with no
// real output; the host listens to what starts.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Font : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>Raised for each clip that a source starts, by Play or PlayOneShot.</summary>
        public static event Action<AudioSource, AudioClip> Started;

        float level = 1f;
        public float pitch = 1f;
        public AudioClip clip;
        public bool isPlaying { get; private set; }
        bool paused;

        /// <summary>Clamped to 0..1.</summary>
        public float volume
        {
            get => level;
            set => level = Mathf.Clamp01(value);
        }

        /// <summary>Without a clip nothing plays.</summary>
        public void Play()
        {
            paused = false;
            if (clip == null)
                return;
            isPlaying = true;
            Started?.Invoke(this, clip);
        }

        public void PlayOneShot(AudioClip clip)
        {
            if (clip != null)
                Started?.Invoke(this, clip);
        }

        public void Stop()
        {
            isPlaying = false;
            paused = false;
        }

        public void Pause()
        {
            paused = isPlaying;
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying = isPlaying || paused;
            paused = false;
        }

        internal static void Forget() => Started = null;
    }

    public class Animator : Behaviour
    {
        /// <summary>Raised for each state played.</summary>
        public static event Action<Animator, string> Played;

        /// <summary>The state last played.</summary>
        public string state;

        public void Play(string stateName)
        {
            state = stateName;
            Played?.Invoke(this, stateName);
        }

        internal static void Forget() => Played = null;
    }

    /// <summary>Nothing is drawn here, so playing shows nothing.</summary>
    public class ParticleSystem : Component
    {
        public void Play()
        {
        }
    }

    public class Renderer : Component
    {
        public string sortingLayerName = "Default";
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = Color.white;
    }

    /// <summary>An orthographic camera of size 5 over a 16:9 screen.</summary>
    public class Camera : Behaviour
    {
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float unit = 10f / Screen.height;
            var offset = new Vector3((pos.x - Screen.height * 8f / 9f) * unit, (pos.y - Screen.height / 2f) * unit);
            return new Ray { origin = transform.position + offset };
        }
    }
}
