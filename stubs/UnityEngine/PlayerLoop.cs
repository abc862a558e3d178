// Stand-in for the Unity engine (not Unity itself): the player loop that the host drives a frame at
// a time.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> gameobjects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        static readonly HashSet<Component> awake = new HashSet<Component>();
        static readonly HashSet<Component> started = new HashSet<Component>();

        /// <summary>Set by Application.Quit: the host ends its loop.</summary>
        public static bool quit;
        public static int frameCount;

        /// <summary>Forgets the scene, the input and the quit, so that another scene can be built.</summary>
        public static void Clear()
        {
            gameobjects.Clear();
            components.Clear();
            awake.Clear();
            started.Clear();
            quit = false;
            frameCount = 0;
            Input.SetFrame(new HashSet<KeyCode>(), false, false);
            AudioSource.Forget();
            Animator.Forget();
        }

        /// <summary>
        /// One frame: Awake on each script not yet awake, then Start on each not yet started, then
        /// Update, in the order in which the scene made them, for scripts on active objects.
        /// </summary>
        public static void Frame()
        {
            var now = components.ToArray();
            foreach (var component in now)
                if (component is MonoBehaviour && component.gameObject.activeSelf && awake.Add(component))
                    Call(component, "Awake");
            foreach (var component in now)
                if (component is MonoBehaviour && component.gameObject.activeSelf && awake.Contains(component) && started.Add(component))
                    Call(component, "Start");
            foreach (var component in now)
                if (component is MonoBehaviour && component.gameObject.activeSelf && started.Contains(component))
                    Call(component, "Update");
            frameCount++;
        }

        /// <summary>Sends a mouse message (OnMouseDown, OnMouseEnter) to the scripts of an active object.</summary>
        public static void Send(GameObject gameobject, string message)
        {
            if (!gameobject.activeSelf)
                return;
            foreach (var component in gameobject.components.ToArray())
                if (component is MonoBehaviour)
                    Call(component, message);
        }

        /// <summary>Calls a script's callback; an exception goes to standard error and the frame goes on.</summary>
        public static void Call(Component component, string method)
        {
            var callback = component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (callback == null)
                return;
            try
            {
                callback.Invoke(component, null);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            PlayerLoop.quit = true;
        }
    }

    public static class Time
    {
        public static float deltaTime => 1f / 60f;
    }

    public static class Screen
    {
        /// <summary>A setting: the screen's height in pixels.</summary>
        public static int height = 1080;
    }

    public enum KeyCode
    {
        A, E, Q, S, W, Space, RightArrow, F11, F12,
        Alpha1, Alpha2, Alpha3,
        Keypad0, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5
    }

    /// <summary>Answers for the frame that the host feeds.</summary>
    public static class Input
    {
        static HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static bool pressed, held;
        public static Vector3 mousePosition;

        public static void SetFrame(HashSet<KeyCode> keysdown, bool mousedown, bool mouseheld)
        {
            keys = keysdown;
            pressed = mousedown;
            held = mouseheld;
        }

        public static bool GetKeyDown(KeyCode key) => keys.Contains(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && pressed;
        public static bool GetMouseButton(int button) => button == 0 && held;
    }
}
