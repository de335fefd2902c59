// Stand-in for the Unity engine: only the members that src/, example/ and tests/ call, doing plainly
// what the engine does for them. The host (example/ or a test) makes the objects and sends the messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        static readonly List<GameObject> made = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            made.Add(this);
        }

        public static GameObject Find(string name) => made.Find(o => o.name == name);

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() where T : Component =>
            made.Where(o => o.IsBelow(transform)).SelectMany(o => o.components.OfType<T>()).ToArray();

        bool IsBelow(Transform ancestor) =>
            transform == ancestor || transform.parent != null && transform.parent.gameObject.IsBelow(ancestor);

        /// <summary>Calls the named method, private ones too, on each MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName)
        {
            // Only parameterless methods are called, and a name no behaviour has is silently
            // ignored, whereas Unity's default SendMessage logs an error when nothing receives it.
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                behaviour.GetType()
                    .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                    ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() where T : Component => gameObject.GetComponentsInChildren<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Transform parent;
    }

    public class Animation : Component
    {
        string playing;
        public void CrossFade(string animation) => playing = animation;
        public bool IsPlaying(string animation) => playing == animation;
    }

    public class AudioSource : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class MeshRenderer : Renderer { }

    public class Material
    {
        public Texture mainTexture;
    }

    public class Texture
    {
        public string name;
    }

    public class Texture2D : Texture { }

    public struct Plane { }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) => (this.x, this.y, this.width, this.height) = (x, y, width, height);
        public bool Contains((float x, float y) point) =>
            point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        /// <summary>
        /// Does nothing here; in Unity, adding a component whose class carries this attribute also
        /// adds the required component.
        /// </summary>
        public RequireComponent(Type requiredComponent) { }
    }

    public static class Time
    {
        /// <summary>Seconds since the last frame; the host sets it before each Update.</summary>
        public static float deltaTime;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>The last URL opened: there is no browser here.</summary>
        public static string openedURL;

        public static void OpenURL(string url)
        {
            openedURL = url;
            Console.WriteLine("OpenURL " + url);
        }
    }

    /// <summary>Draws nothing: keeps each button drawn and answers the click that the host has set.</summary>
    public static class GUI
    {
        public static readonly List<(Rect rect, string text)> buttons = new List<(Rect rect, string text)>();
        public static (float x, float y)? click;

        public static bool Button(Rect position, string text)
        {
            buttons.Add((position, text));
            // Answers true on every call while click lies inside the rect, whereas a Unity button
            // answers true once, for the mouse-up event.
            return click.HasValue && position.Contains(click.Value);
        }
    }

    public enum TouchScreenKeyboardType { Default }

    /// <summary>No device keyboard here: the one opened last is kept and written to the console.</summary>
    public class TouchScreenKeyboard
    {
        public static TouchScreenKeyboard opened;
        public string text;
        public TouchScreenKeyboardType type;
        public bool autocorrection, multiline, secure, alert;

        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection,
            bool multiline, bool secure, bool alert)
        {
            opened = new TouchScreenKeyboard
            {
                text = text, type = keyboardType, autocorrection = autocorrection,
                multiline = multiline, secure = secure, alert = alert
            };
            Console.WriteLine($"Keyboard \"{text}\" {keyboardType} autocorrection={autocorrection} multiline={multiline} secure={secure} alert={alert}");
            return opened;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Dropdown : MonoBehaviour
    {
        public class OptionData
        {
            public string text;
        }

        public List<OptionData> options = new List<OptionData>();
        /// <summary>
        /// A plain field here; in Unity, setting value clamps it to the options, refreshes the
        /// caption and raises onValueChanged.
        /// </summary>
        public int value;
        public Text captionText = new Text();

        public void RefreshShownValue() => captionText.text = options[value].text;
    }
}
