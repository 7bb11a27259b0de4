// Stand-in for the Unity engine (UnityEngine), which can't be had here: only the members that the
// project and its host call. It draws by printing one line for each change that a user would see.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        bool destroyed;

        public static Object FindObjectOfType(Type type)
        {
            return FindObjectsOfType(type).FirstOrDefault();
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            // Unlike Unity, whose FindObjectsOfType leaves out inactive objects, this also returns
            // objects hidden by SetActive(false), with each GameObject listed before its
            // components.
            return GameObject.live.SelectMany(g => g.components.Prepend<Object>(g)).Where(type.IsInstanceOfType).ToArray();
        }

        public static void Destroy(Object obj)
        {
            // Unity destroys the object after the current frame's updates; this stub does it at
            // once. Destroying a component alone also leaves it in its GameObject's list, where
            // Unity removes it.
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                GameObject.live.Remove(gameObject);
                gameObject.components.ForEach(c => c.destroyed = true);
            }
        }

        // As in Unity, a destroyed object compares equal to null.
        public static bool operator ==(Object x, Object y)
        {
            return ReferenceEquals(x, y) || ((ReferenceEquals(x, null) || x.destroyed) && (ReferenceEquals(y, null) || y.destroyed));
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public readonly Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            live.Add(this);
            transform = AddComponent<Transform>();
        }

        public static GameObject Find(string name)
        {
            return live.Find(g => g.name == name);
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            (component as MonoBehaviour)?.Invoke("Awake", 0);
            return component;
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            Console.WriteLine(name + ": " + (value ? "shown" : "hidden"));
        }

        public void SendMessage(string methodName, object value = null)
        {
            var receivers = components.OfType<MonoBehaviour>().Where(c => c.Call(methodName, value)).ToList();
            // Unity logs an error when no component receives the message; this stub throws, and
            // the host's Catch prints it.
            if (receivers.Count == 0) throw new MissingMethodException("SendMessage " + methodName + " has no receiver!");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        Vector3 angles;

        public Vector3 localEulerAngles
        {
            get { return angles; }
            set
            {
                if (angles.Equals(value)) return;
                angles = value;
                Console.WriteLine(name + ": angle " + value);
            }
        }
    }

    public class MonoBehaviour : Component
    {
        // The stand-in calls the method at once, whatever the time.
        public void Invoke(string methodName, float time)
        {
            Call(methodName, null);
        }

        internal bool Call(string methodName, object value)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return false;
            try
            {
                method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            return true;
        }
    }

    public class Canvas : Component
    {
        bool shown = true;

        public bool enabled
        {
            get { return shown; }
            set
            {
                if (shown == value) return;
                shown = value;
                Console.WriteLine(name + ": " + (value ? "shown" : "hidden"));
            }
        }
    }

    public class Sprite : Object
    {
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

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Input
    {
        /// <summary>
        /// Always 0 in this stub, where Unity counts the fingers touching the screen.
        /// </summary>
        public static int touchCount { get { return 0; } }
    }

    public static class Handheld
    {
        public static void Vibrate()
        {
            Console.WriteLine("phone vibrates");
        }
    }

    public enum SystemLanguage
    {
        /// <summary>
        /// Unity's SystemLanguage has many more values, in another order, so their numbers differ
        /// from these.
        /// </summary>
        Arabic, Chinese, English, French, Indonesian, Portuguese, Russian, ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Application
    {
        // Follows the first language in LANGUAGE, as a phone's language setting would.
        public static SystemLanguage systemLanguage
        {
            get
            {
                string language = (Environment.GetEnvironmentVariable("LANGUAGE") ?? "").Split(':')[0];
                if (language.StartsWith("zh_TW")) return SystemLanguage.ChineseTraditional;
                switch (language.Split('_', '.', '@')[0])
                {
                    case "en": return SystemLanguage.English;
                    case "ru": return SystemLanguage.Russian;
                    case "fr": return SystemLanguage.French;
                    case "ar": return SystemLanguage.Arabic;
                    case "id": return SystemLanguage.Indonesian;
                    case "pt": return SystemLanguage.Portuguese;
                    case "zh": return SystemLanguage.ChineseSimplified;
                    default: return SystemLanguage.Unknown;
                }
            }
        }
    }

    // Keeps its values in one file under $HOME, read and written at each call.
    public static class PlayerPrefs
    {
        static string FilePath { get { return Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? ".", ".playerprefs"); } }

        static Dictionary<string, string> Load()
        {
            return File.Exists(FilePath) ? File.ReadAllLines(FilePath).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
        }

        static string Get(string key)
        {
            string value;
            return Load().TryGetValue(key, out value) ? value : null;
        }

        public static void SetString(string key, string value)
        {
            var values = Load();
            values[key] = value;
            File.WriteAllLines(FilePath, values.Select(p => p.Key + "\t" + p.Value));
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetFloat(string key, float value)
        {
            SetString(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            string value = Get(key);
            return value == null ? defaultValue : int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key, float defaultValue = 0)
        {
            string value = Get(key);
            return value == null ? defaultValue : float.Parse(value, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            return Get(key) ?? defaultValue;
        }
    }
}
