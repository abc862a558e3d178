// Stand-in for the Unity engine (not Unity itself): the UI controls, which call their listeners
// when their value changes.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (var listener in listeners.ToArray())
                listener(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
        public Font font;
        public int fontSize = 14;
    }

    public class Image : Component
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class GraphicRaycaster : Behaviour
    {
    }

    /// <summary>A control whose listeners hear each change of its value, as Unity's do.</summary>
    public class ValueControl<T> : Component
    {
        public UnityEvent<T> onValueChanged = new UnityEvent<T>();
        protected T current;

        protected void Change(T value)
        {
            if (EqualityComparer<T>.Default.Equals(value, current))
                return;
            current = value;
            onValueChanged.Invoke(value);
        }
    }

    /// <summary>Its value is clamped to 0..1.</summary>
    public class Slider : ValueControl<float>
    {
        public float value { get => current; set => Change(Mathf.Clamp01(value)); }
    }

    public class Toggle : ValueControl<bool>
    {
        public bool isOn { get => current; set => Change(value); }
    }

    public class Dropdown : ValueControl<int>
    {
        public int value { get => current; set => Change(value); }
    }
}
