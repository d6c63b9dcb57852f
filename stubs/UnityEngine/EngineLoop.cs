// Stand-in for the Unity engine: the player loop. It keeps the scene's objects, runs the
// MonoBehaviour lifecycle in Unity's order, Invoke timers, coroutines, end-of-frame destruction
// and scene loads, with an OnGUI pass each frame. stubs/Player and the tests drive it frame by frame.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
        internal static readonly Stopwatch clock = Stopwatch.StartNew();
        internal static string pendingScene;

        /// <summary>
        /// Serialized values that the player's command line sets (--set Type.field=value, e.g.
        /// UpdateManager.assetIp=127.0.0.1:8000): each component of that type takes them as it
        /// joins the scene, before Awake, over what its view holds. A value is JSON, else a string.
        /// </summary>
        public static readonly Dictionary<string, string> settings = new Dictionary<string, string>();

        class InvokeEntry { public MonoBehaviour target; public string method; public float due; public float repeat; }

        internal static void AddRoot(GameObject go) { if (!roots.Contains(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { roots.Remove(go); }
        internal static IEnumerable<GameObject> Roots() { return roots.ToList(); }
        internal static IEnumerable<GameObject> AllSceneObjects()
        {
            return roots.ToList().SelectMany(r => r.SelfAndDescendants(true));
        }

        /// <summary>A new behaviour on a scene object: Awake and OnEnable run now if its object is active.</summary>
        internal static void Register(MonoBehaviour mb)
        {
            behaviours.Add(mb);
            Prefabs.ApplySettings(mb, settings);
            if (mb.gameObject.activeInHierarchy) Lifecycle.Activate(mb);
        }

        internal static Dictionary<GameObject, bool> ActiveStates(GameObject go)
        {
            var d = new Dictionary<GameObject, bool>();
            if (go.isAsset) return d;
            foreach (GameObject g in go.SelfAndDescendants(true)) d[g] = g.activeInHierarchy;
            return d;
        }
        internal static void ApplyActiveChanges(Dictionary<GameObject, bool> before)
        {
            foreach (var kv in before)
            {
                GameObject g = kv.Key;
                bool now = g.activeInHierarchy;
                if (now == kv.Value || g.destroyed) continue;
                foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
                {
                    if (now) Lifecycle.Activate(mb);
                    else Lifecycle.Deactivate(mb);
                }
            }
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
        {
            invokes.Add(new InvokeEntry { target = mb, method = method, due = Time.time + time, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour mb, string method)
        {
            invokes.RemoveAll(i => i.target == (object)mb && (method == null || i.method == method));
        }
        internal static bool IsInvoking(MonoBehaviour mb, string method)
        {
            return invokes.Any(i => i.target == (object)mb && (method == null || i.method == method));
        }

        internal static void ScheduleDestroy(Object o, float delay)
        {
            pendingDestroy.Add(new KeyValuePair<Object, float>(o, Time.time + delay));
        }

        internal static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                // As in Unity, the whole tree is disabled (parent first) before any part of it goes.
                if (!go.isAsset && go.activeInHierarchy) go.SetActive(false);
                foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
                foreach (Component c in go.components.ToList()) DestroyComponent(c, go);
                go.transform.Detach();
                go.destroyed = true;
            }
            else if (o is Transform t) DestroyNow(t.gameObject);
            else if (o is Component c) { DestroyComponent(c, c.gameObject); c.gameObject.components.Remove(c); }
            else o.destroyed = true;
        }
        static void DestroyComponent(Component c, GameObject go)
        {
            if (c is MonoBehaviour mb)
            {
                if (!go.isAsset && go.activeInHierarchy) Lifecycle.Deactivate(mb);
                if (mb.awoken) Lifecycle.Call(mb, "OnDestroy", null);
                behaviours.Remove(mb);
                invokes.RemoveAll(i => i.target == (object)mb);
            }
            c.destroyed = true;
        }

        /// <summary>
        /// Runs one frame of deltaTime seconds of game time. As in the player, an exception in a
        /// script is logged and the frame goes on; a coroutine that throws ends.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            foreach (MonoBehaviour mb in behaviours.ToList())
                if (!mb.started && mb.isActiveAndEnabled && !mb.destroyed) Safe(() => Lifecycle.Start(mb));
            Each("Update");
            foreach (InvokeEntry inv in invokes.ToList())
            {
                if (inv.due > Time.time || !invokes.Contains(inv)) continue;
                if (inv.repeat > 0) inv.due += inv.repeat; else invokes.Remove(inv);
                if (!inv.target.destroyed) Safe(() => Lifecycle.Call(inv.target, inv.method, null));
            }
            ResumeCoroutines(false);
            Each("LateUpdate");
            Each("OnGUI");
            GUI.EndPass();
            ResumeCoroutines(true);
            foreach (var kv in pendingDestroy.ToList())
                if (kv.Value <= Time.time) { pendingDestroy.Remove(kv); DestroyNow(kv.Key); }
            if (pendingScene != null) SceneManagement.SceneManager.FinishLoad();
        }

        static void Safe(Action step)
        {
            try { step(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        static void Each(string message)
        {
            foreach (MonoBehaviour mb in behaviours.ToList())
                if (mb.started && mb.isActiveAndEnabled && !mb.destroyed) Safe(() => Lifecycle.Call(mb, message, null));
        }

        static void ResumeCoroutines(bool atEndOfFrame)
        {
            foreach (MonoBehaviour mb in behaviours.ToList())
                foreach (Coroutine co in mb.coroutines.ToList())
                    if (co.atEndOfFrame == atEndOfFrame) Safe(() => { try { co.Resume(); } catch { co.Stop(); throw; } });
        }

        /// <summary>Runs frames for the given game time, each of step seconds, without waiting.</summary>
        public static void Run(float seconds, float step = 1f / 30f)
        {
            float end = Time.time + seconds - step / 2;
            while (Time.time < end && !Application.quitting) Frame(step);
        }

        /// <summary>
        /// Runs frames in real time (each frame lasts at least step seconds) until the condition
        /// holds, the player quits, or maxSeconds of real time pass. Returns whether it held.
        /// </summary>
        public static bool RunUntil(Func<bool> condition, float maxSeconds, float step = 1f / 60f)
        {
            double end = clock.Elapsed.TotalSeconds + maxSeconds;
            while (!condition())
            {
                if (Application.quitting || clock.Elapsed.TotalSeconds > end) return false;
                double start = clock.Elapsed.TotalSeconds;
                Frame(step);
                int rest = (int)((step - (clock.Elapsed.TotalSeconds - start)) * 1000);
                if (rest > 0) Thread.Sleep(rest);
            }
            return true;
        }

        /// <summary>Destroys every object and clears timers and time: a fresh player.</summary>
        public static void Reset()
        {
            foreach (GameObject go in roots.ToList()) DestroyNow(go);
            roots.Clear(); behaviours.Clear(); invokes.Clear(); pendingDestroy.Clear();
            pendingScene = null;
            Time.Reset();
            Application.quitting = false;
            SceneManagement.SceneManager.Reset();
        }

        /// <summary>A scene load: every root not kept with DontDestroyOnLoad goes.</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject go in roots.ToList()) if (!go.keepOnLoad) DestroyNow(go);
        }
    }

    /// <summary>Calls the lifecycle and message methods that a behaviour declares, by name.</summary>
    static class Lifecycle
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Dictionary<string, MethodInfo> cache = new Dictionary<string, MethodInfo>();

        internal static MethodInfo Find(Type type, string name, bool withArg)
        {
            string key = type.FullName + ":" + name + ":" + withArg;
            if (cache.TryGetValue(key, out MethodInfo m)) return m;
            // A message with a value also reaches a method without parameters.
            for (int n = withArg ? 1 : 0; n >= 0 && m == null; n--)
                for (Type t = type; t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
                    m = t.GetMethods(Flags | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == n);
            cache[key] = m;
            return m;
        }

        /// <summary>Calls the named method if the behaviour has one; a coroutine method is started.</summary>
        internal static bool Call(MonoBehaviour mb, string name, object arg)
        {
            MethodInfo m = Find(mb.GetType(), name, arg != null);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 1 ? new[] { arg } : null;
            object result;
            try { result = m.Invoke(mb, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            if (result is System.Collections.IEnumerator routine) mb.StartCoroutine(routine);
            return true;
        }

        internal static void Activate(MonoBehaviour mb)
        {
            if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake", null); }
            if (mb.enabled && !mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable", null);
        }
        internal static void Deactivate(MonoBehaviour mb)
        {
            if (mb.enabled && mb.awoken) Call(mb, "OnDisable", null);
            foreach (Coroutine c in mb.coroutines.ToList()) c.Stop();
        }
        internal static void EnabledChanged(MonoBehaviour mb, bool enabled)
        {
            if (!mb.awoken) return;
            Call(mb, enabled ? "OnEnable" : "OnDisable", null);
        }
        internal static void Start(MonoBehaviour mb)
        {
            mb.started = true;
            Call(mb, "Start", null);
        }
    }
}
