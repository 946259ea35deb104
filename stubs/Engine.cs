/*
 * Stand-in for Unity's player loop, which the real engine runs and no script calls: the player
 * drives it. Each frame advances game time, runs Start before a component's first Update, Update
 * on enabled components of active objects, due Invokes, tweens and delayed Destroys, then a scene
 * load asked for during the frame. A scene is built from the table the player fills; Awake runs
 * once its fields are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.Advertisements;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static NetworkReachability? reachability;
        internal static float time, deltaTime;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Func<bool>> tweens = new List<Func<bool>>();
        static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
        static readonly List<(Object target, float due)> destroys = new List<(Object, float)>();
        static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
        static List<MonoBehaviour> awaiting;
        static string nextScene;

        public static void Print(string line)
        {
            // What a scene holds when it is built is its first picture, not a change.
            if (awaiting == null)
            {
                Console.WriteLine(line);
            }
        }

        // Ends every object, timer and tween, as a new start of the program would.
        public static void Reset()
        {
            foreach (var o in objects.ToList())
            {
                Remove(o);
            }
            kept.Clear();
            destroys.Clear();
            invokes.Clear();
            tweens.Clear();
            scenes.Clear();
            nextScene = null;
            time = 0f;
            Advertisement.network = new VideoNetwork("Unity Ads");
            Maio.network = new VideoNetwork("maio");
        }

        public static IEnumerable<Component> Live()
        {
            return objects.Where(o => o.activeSelf).SelectMany(o => o.components).ToList();
        }

        public static void Frame()
        {
            deltaTime = FrameTime;
            time += FrameTime;
            var running = Live().OfType<MonoBehaviour>().Where(m => m.enabled).ToList();
            foreach (var m in running.Where(m => !m.started))
            {
                m.started = true;
                Call(m, "Start");
            }
            foreach (var m in running.Where(m => m != null && m.enabled && m.gameObject.activeSelf))
            {
                Call(m, "Update");
            }
            foreach (var due in invokes.Where(i => i.due <= time).ToList())
            {
                invokes.Remove(due);
                if (due.target != null)
                {
                    Call(due.target, due.method);
                }
            }
            tweens.RemoveAll(step => step());
            foreach (var due in destroys.Where(d => d.due <= time).ToList())
            {
                destroys.Remove(due);
                if (due.target is GameObject go && go != null)
                {
                    Print(go.name + " destroyed");
                    Remove(go);
                }
                else if (due.target is Component c && c != null)
                {
                    c.destroyed = true;
                    c.gameObject.components.Remove(c);
                }
            }
            if (nextScene != null)
            {
                string scene = nextScene;
                nextScene = null;
                Load(scene);
            }
        }

        public static void Run(float seconds)
        {
            for (float end = time + seconds - FrameTime / 2; time < end;)
            {
                Frame();
            }
        }

        public static void LoadAtEndOfFrame(string scene)
        {
            Scene(scene);
            nextScene = scene;
        }

        // Removes every object that DontDestroyOnLoad did not keep, then builds the scene.
        public static void Load(string scene)
        {
            Action build = Scene(scene);
            foreach (var o in objects.Where(o => !kept.Contains(o)).ToList())
            {
                Remove(o);
            }
            Print("scene " + scene + " loaded");
            Build(build);
        }

        static Action Scene(string scene)
        {
            return scenes.TryGetValue(scene, out var build) ? build : throw new ArgumentException("Scene '" + scene + "' is not in the scene table");
        }

        // Runs Awake on the components that the build adds once the build has set their fields.
        public static void Build(Action build)
        {
            awaiting = new List<MonoBehaviour>();
            build();
            foreach (var m in awaiting.ToList())
            {
                Call(m, "Awake");
            }
            awaiting = null;
        }

        internal static void Awaken(MonoBehaviour m)
        {
            if (awaiting != null)
            {
                awaiting.Add(m);
            }
            else
            {
                Call(m, "Awake");
            }
        }

        internal static void Keep(GameObject o)
        {
            kept.Add(o);
        }

        internal static void DestroyLater(Object target, float t)
        {
            destroys.Add((target, time + t));
        }

        internal static void InvokeLater(MonoBehaviour target, string method, float t)
        {
            invokes.Add((target, method, time + t));
        }

        static void Remove(GameObject o)
        {
            o.destroyed = true;
            foreach (var c in o.components)
            {
                c.destroyed = true;
            }
            objects.Remove(o);
        }

        // Calls a script's message by name, as Unity does; an exception is logged and the frame goes on.
        static void Call(MonoBehaviour m, string method)
        {
            var info = m.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                info?.Invoke(m, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }
}
