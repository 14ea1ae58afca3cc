// The engine's frame driver, which only the host and the tests call (Unity runs it itself):
// one frame = Time advances by a fixed step, then Start/Update, coroutines, LateUpdate,
// end-of-frame work and deferred destroys. Also Time, Debug and Application.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 1f / 30f;
        internal static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<float, Action>> delayed = new List<KeyValuePair<float, Action>>();
        static readonly Dictionary<Type, Dictionary<string, MethodInfo>> messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();

        /// <summary>Runs one engine frame.</summary>
        public static void Frame()
        {
            Time.Advance();
            // No FixedUpdate message is ever sent here, unlike Unity, which calls FixedUpdate on
            // its physics step.
            foreach (MonoBehaviour m in behaviours.ToArray())
            {
                if (m.destroyed || !m.isActiveAndEnabled || !m.owner.InScene) continue;
                if (!m.started) { m.started = true; Send(m, "Start"); }
                if (!m.destroyed && m.isActiveAndEnabled) Send(m, "Update");
            }
            RunDelayed();
            RunCoroutines(false);
            foreach (MonoBehaviour m in behaviours.ToArray())
            {
                if (!m.destroyed && m.started && m.isActiveAndEnabled) Send(m, "LateUpdate");
            }
            RunCoroutines(true);
            Object[] doomed;
            lock (Object.destroyQueue) { doomed = Object.destroyQueue.ToArray(); Object.destroyQueue.Clear(); }
            foreach (Object o in doomed) Object.DestroyImmediate(o);
        }

        public static void Frames(int count) { for (int i = 0; i < count; i++) Frame(); }

        /// <summary>Runs frames until the condition holds or maxFrames have run; real time passes too, for work on other threads.</summary>
        public static bool RunUntil(Func<bool> condition, int maxFrames = 3000)
        {
            for (int i = 0; i < maxFrames; i++)
            {
                if (condition()) return true;
                Frame();
                Thread.Sleep(1);
            }
            return condition();
        }

        /// <summary>Destroys every scene object and pending work, as a new scene would.</summary>
        public static void Reset()
        {
            foreach (GameObject go in roots.ToArray()) Object.DestroyImmediate(go);
            roots.Clear();
            behaviours.Clear();
            coroutines.Clear();
            delayed.Clear();
            lock (Object.destroyQueue) Object.destroyQueue.Clear();
        }

        internal static IEnumerable<GameObject> AllSceneObjects()
        {
            Stack<Transform> stack = new Stack<Transform>();
            foreach (GameObject r in roots.ToArray()) if (r.InScene) stack.Push(r.transform);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                yield return t.gameObject;
                foreach (Transform c in t.children) stack.Push(c);
            }
        }

        internal static void Delay(float seconds, Action action)
        {
            delayed.Add(new KeyValuePair<float, Action>(Time.time + seconds, action));
        }

        static void RunDelayed()
        {
            foreach (KeyValuePair<float, Action> d in delayed.ToArray())
            {
                if (d.Key > Time.time) continue;
                delayed.Remove(d);
                try { d.Value(); } catch (Exception e) { Debug.LogException(e); }
            }
        }

        static MethodInfo Message(Type type, string name)
        {
            Dictionary<string, MethodInfo> map;
            if (!messages.TryGetValue(type, out map)) messages[type] = map = new Dictionary<string, MethodInfo>();
            MethodInfo m;
            if (map.TryGetValue(name, out m)) return m;
            for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            return map[name] = m;
        }

        internal static void Send(MonoBehaviour target, string message)
        {
            MethodInfo m = Message(target.GetType(), message);
            if (m == null) return;
            try
            {
                object r = m.Invoke(target, null);
                if (r is IEnumerator && message == "Start") StartCoroutine(target, (IEnumerator)r, null);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
        }

        internal static void Awaken(Component c)
        {
            MonoBehaviour m = c as MonoBehaviour;
            if (m == null || m.awoken || m.destroyed) return;
            m.awoken = true;
            behaviours.Add(m);
            Send(m, "Awake");
            if (!m.destroyed && m.isActiveAndEnabled) Send(m, "OnEnable");
        }

        internal static void EnabledChanged(Behaviour b, bool value)
        {
            MonoBehaviour m = b as MonoBehaviour;
            if (m == null) return;
            if (!m.awoken) { Awaken(m); return; }
            Send(m, value ? "OnEnable" : "OnDisable");
        }

        internal static void ActiveChanged(GameObject go, bool wasActive)
        {
            if (!go.InScene) return;
            bool now = go.activeInHierarchy;
            if (now == wasActive) return;
            Walk(go, now);
        }

        static void Walk(GameObject go, bool nowActive)
        {
            foreach (Component c in go.components.ToArray())
            {
                MonoBehaviour m = c as MonoBehaviour;
                if (m == null || m.destroyed) continue;
                if (nowActive)
                {
                    if (!m.awoken) Awaken(m);
                    else if (m.enabled) Send(m, "OnEnable");
                }
                else if (m.awoken)
                {
                    if (m.enabled) Send(m, "OnDisable");
                    StopCoroutines(m, x => true);
                }
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf) Walk(child.gameObject, nowActive);
            }
        }

        internal static void Destroyed(Component c, bool wasActive)
        {
            MonoBehaviour m = c as MonoBehaviour;
            if (m != null && m.awoken && !m.destroyed)
            {
                if (wasActive && m.enabled) Send(m, "OnDisable");
                Send(m, "OnDestroy");
                StopCoroutines(m, x => true);
                behaviours.Remove(m);
            }
            c.destroyed = true;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            if (owner.owner != null && !owner.owner.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine, name);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (c.owner == owner && which(c)) { c.done = true; coroutines.Remove(c); }
            }
        }

        static void Step(Coroutine c)
        {
            c.yieldFrame = Time.frameCount;
            try
            {
                if (!c.routine.MoveNext()) { Finish(c); return; }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                Finish(c);
                return;
            }
            object y = c.routine.Current;
            c.waitFor = y;
            if (y is WaitForSeconds) c.resumeAt = Time.time + ((WaitForSeconds)y).seconds;
            else if (y is IEnumerator) c.waitFor = StartCoroutine(c.owner, (IEnumerator)y, null);
        }

        static void Finish(Coroutine c)
        {
            c.done = true;
            coroutines.Remove(c);
        }

        static bool Ready(Coroutine c, bool endOfFrame)
        {
            object w = c.waitFor;
            if (endOfFrame) return w is WaitForEndOfFrame;
            if (w is WaitForEndOfFrame) return false;
            if (w is WaitForSeconds) return Time.time >= c.resumeAt;
            if (w is Coroutine) return ((Coroutine)w).done;
            if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
            return c.yieldFrame < Time.frameCount;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            HashSet<Coroutine> stepped = new HashSet<Coroutine>();
            bool any = true;
            while (any)
            {
                any = false;
                foreach (Coroutine c in coroutines.ToArray())
                {
                    if (c.done || stepped.Contains(c) || !Ready(c, endOfFrame)) continue;
                    if (c.owner.destroyed) { Finish(c); continue; }
                    stepped.Add(c);
                    any = true;
                    Step(c);
                }
            }
        }
    }

    public static partial class Time
    {
        public static float time { get; private set; }
        /// <summary>
        /// Always the fixed FrameTime of 1/30 s, unlike Unity, where deltaTime is the measured,
        /// time-scaled length of the last frame.
        /// </summary>
        public static float deltaTime { get { return Engine.FrameTime; } }
        /// <summary>
        /// Returns game time advanced by the fixed steps, not wall-clock time as in Unity, so it
        /// does not move between frames.
        /// </summary>
        public static float realtimeSinceStartup { get { return time; } }
        public static float fixedDeltaTime = 0.02f;
        public static int frameCount { get; private set; }

        internal static void Advance()
        {
            frameCount++;
            time += deltaTime;
        }
    }

    /// <summary>
    /// Unity's LogType has Assert between Error and Warning; lacking it here, Warning, Log and
    /// Exception have numeric values one lower than Unity's.
    /// </summary>
    public enum LogType { Error, Warning, Log, Exception }

    public static partial class Debug
    {
        static void Write(LogType type, string text, string trace)
        {
            (type == LogType.Log ? Console.Out : Console.Error).WriteLine("[" + type + "] " + text);
            Application.Raise(text, trace, type);
        }
        public static void Log(object message) { Write(LogType.Log, Convert.ToString(message), ""); }
        public static void LogWarning(object message) { Write(LogType.Warning, Convert.ToString(message), ""); }
        public static void LogError(object message) { Write(LogType.Error, Convert.ToString(message), ""); }
        public static void LogException(Exception e) { Write(LogType.Exception, e.GetType().Name + ": " + e.Message, e.StackTrace ?? ""); }
    }

    public enum RuntimePlatform { LinuxPlayer = 13 }

    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();

        static string data = Path.Combine(Path.GetTempPath(), "unity-standin", "Data");
        public static string dataPath
        {
            get { return data; }
            // Unity's dataPath and persistentDataPath are read-only; here dataPath can be set, and
            // setting it also moves persistentDataPath and temporaryCachePath to Persistent and
            // Cache folders beside it, so /x/Data gives /x/Persistent and /x/Cache.
            set
            {
                data = Path.GetFullPath(value);
                string beside = Path.GetDirectoryName(data);
                persistentDataPath = Path.Combine(beside, "Persistent");
                temporaryCachePath = Path.Combine(beside, "Cache");
            }
        }
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "unity-standin", "Persistent");
        public static string temporaryCachePath { get; set; } = Path.Combine(Path.GetTempPath(), "unity-standin", "Cache");
        public static string streamingAssetsPath { get { return Path.Combine(data, "StreamingAssets"); } }
        /// <summary>
        /// Fixed to LinuxPlayer here, whatever system runs the code, unlike Unity, which reports
        /// the actual platform.
        /// </summary>
        public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;

        public static event LogCallback logMessageReceived;
        public static event LowMemoryCallback lowMemory;

        internal static void Raise(string text, string trace, LogType type)
        {
            LogCallback h = logMessageReceived;
            if (h != null) h(text, trace, type);
        }
        /// <summary>What the engine does when the system reports low memory.</summary>
        public static void RaiseLowMemory()
        {
            LowMemoryCallback h = lowMemory;
            if (h != null) h();
        }

        /// <summary>The last URL handed to the system browser (nothing is opened here).</summary>
        public static string lastOpenedURL { get; private set; }
        public static void OpenURL(string url) { lastOpenedURL = url; Debug.Log("OpenURL " + url); }
    }
}
