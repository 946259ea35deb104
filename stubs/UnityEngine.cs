/*
 * Stand-in for the Unity engine's core (UnityEngine), which no registry serves outside Unity: only
 * the members the game's scripts call, under Unity's names and signatures. It renders by printing
 * one line for each thing a player would see or hear. Engine.cs runs the frames.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            Engine.DestroyLater(obj, t);
        }

        public static Object FindObjectOfType(Type type)
        {
            return Engine.Live().FirstOrDefault(type.IsInstanceOfType);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            Engine.Keep(target is Component c ? c.gameObject : (GameObject)target);
        }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull == bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o && this == o;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(RectTransform));
            Engine.objects.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf => active;

        public void SetActive(bool value)
        {
            if (value != active)
            {
                Engine.Print(name + (value ? " shown" : " hidden"));
            }
            active = value;
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.name = name;
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                // During a scene build this stub holds Awake until the build ends, where Unity
                // runs Awake inside AddComponent on an active object.
                Engine.Awaken(behaviour);
            }
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(type.IsInstanceOfType);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.active && o.name == name);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        internal Vector3 position;

        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; Engine.Print(name + " at " + value); }
        }
    }

    public class RectTransform : Transform
    {
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Engine.InvokeLater(this, methodName, time);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }

        public override string ToString()
        {
            return FormattableString.Invariant($"({x}, {y}, {z})");
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Mathf
    {
        public static float Clamp01(float value)
        {
            return value < 0f ? 0f : value > 1f ? 1f : value;
        }
    }

    public static class Time
    {
        public static float time => Engine.time;
        public static float deltaTime => Engine.deltaTime;
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine("error: " + message);
        }
    }

    // Kept in a file of "key=value" lines, so that a game saved in one run continues in the next.
    public static class PlayerPrefs
    {
        static string FilePath => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".playerprefs");

        static string readPath;
        static Dictionary<string, int> values;

        // Reads the file once for each file named, then keeps its values.
        static Dictionary<string, int> Read()
        {
            if (readPath != FilePath)
            {
                readPath = FilePath;
                values = File.Exists(readPath)
                    ? File.ReadLines(readPath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                    : new Dictionary<string, int>();
            }
            return values;
        }

        public static void SetInt(string key, int value)
        {
            Read()[key] = value;
            // This stub writes the whole file on each SetInt, where Unity keeps changes in memory
            // until PlayerPrefs.Save or quitting.
            File.WriteAllLines(readPath, values.Select(p => p.Key + "=" + p.Value));
        }

        public static int GetInt(string key)
        {
            return Read().TryGetValue(key, out int value) ? value : 0;
        }
    }

    public static class Application
    {
        public static NetworkReachability internetReachability =>
            Engine.reachability ?? (NetworkInterface.GetIsNetworkAvailable()
                ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable);

        public static SystemLanguage systemLanguage
        {
            get
            {
                string lang = Environment.GetEnvironmentVariable("LANG") ?? "";
                // Any other language gives English in this stub, where Unity reports the device's
                // own language.
                return lang.StartsWith("ja") ? SystemLanguage.Japanese
                    : lang.StartsWith("ko") ? SystemLanguage.Korean
                    : lang.StartsWith("zh_TW") ? SystemLanguage.ChineseTraditional
                    : SystemLanguage.English;
            }
        }

        public static void OpenURL(string url)
        {
            // This stub prints the link, where Unity opens it in the system's browser.
            Engine.Print("open " + url);
        }
    }

    public class AudioSource : Behaviour
    {
        float level = 1f;

        public bool isPlaying { get; private set; }

        public float volume
        {
            get { return level; }
            // Not clamped in this stub, where Unity keeps volume between 0 and 1.
            set { level = value; Engine.Print(FormattableString.Invariant($"{name} volume {value}")); }
        }

        public void Play()
        {
            // isPlaying stays true here until Stop, where Unity's turns false when the clip ends.
            isPlaying = true;
            Engine.Print(name + " plays");
        }

        public void Stop()
        {
            if (isPlaying)
            {
                Engine.Print(name + " stops");
            }
            isPlaying = false;
        }

        public void PlayOneShot(AudioClip clip)
        {
            Engine.Print(name + " plays " + clip.name);
        }
    }

    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork
    }

    public enum SystemLanguage
    {
        ChineseTraditional,
        English,
        Japanese,
        Korean,
        Unknown
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class MultilineAttribute : Attribute
    {
        public readonly int lines;

        public MultilineAttribute(int lines)
        {
            this.lines = lines;
        }
    }
}
