// Stand-in for the Unity engine (not Unity itself): objects, components and the scene's registry.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>The components of that type on active objects, in an array of that element type.</summary>
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (var component in PlayerLoop.components)
                if (type.IsInstanceOfType(component) && component.gameObject.activeSelf)
                    found.Add(component);
            var array = (Object[])Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++)
                array[i] = found[i];
            return array;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            PlayerLoop.gameobjects.Add(this);
        }

        public void SetActive(bool value)
        {
            // Only the flag changes in this stub: no OnEnable or OnDisable is called, and a
            // script's Awake waits for the next PlayerLoop.Frame, while Unity calls these as soon
            // as the object becomes active.
            activeSelf = value;
        }

        /// <summary>The first active object of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            // The name is compared whole, so a name with '/' is not read as a path through parents
            // as Unity reads it.
            foreach (var gameobject in PlayerLoop.gameobjects)
                if (gameobject.activeSelf && gameobject.name == name)
                    return gameobject;
            return null;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            PlayerLoop.components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return null;
        }

        public T[] GetComponentsInChildren<T>() where T : class
        {
            // There are no child objects in this stub, so only this object's own components come
            // back, while Unity also searches the children.
            var found = new List<T>();
            foreach (var component in components)
                if (component is T one)
                    found.Add(one);
            return found.ToArray();
        }

        /// <summary>Calls the method of that name on every script of this object, as Unity does.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var component in components.ToArray())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // A component without the method is skipped silently, while Unity's SendMessage by
                // default reports an error when nothing receives it.
                if (method == null)
                    continue;
                try
                {
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() where T : class => gameObject.GetComponentsInChildren<T>();
        public void SendMessage(string methodName, object value) => gameObject.SendMessage(methodName, value);
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
    }

    /// <summary>
    /// Position and rotation. The game only turns things about z, so the Euler angles are kept as
    /// they are, each in 0 to 360 as Unity reads them back.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 position;
        Vector3 angles;

        public Vector3 eulerAngles
        {
            get => angles;
            set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = angles + new Vector3(xAngle, yAngle, zAngle);
        }

        /// <summary>Moves along the object's own axes, as turned about z.</summary>
        public void Translate(float x, float y, float z)
        {
            double radians = angles.z * Math.PI / 180.0;
            float cos = (float)Math.Cos(radians), sin = (float)Math.Sin(radians);
            position += new Vector3(x * cos - y * sin, x * sin + y * cos, z);
        }

        static float Wrap(float angle)
        {
            angle %= 360f;
            return angle < 0 ? angle + 360f : angle;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}

namespace UnityEngine.Serialization
{
    public class FormerlySerializedAsAttribute : System.Attribute
    {
    }
}
