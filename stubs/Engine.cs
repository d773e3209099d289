// Stand-in for the engine's player loop (UnityEngine), and the small surface that the host uses to
// build scenes, step frames, click, touch and send triggers. Messages are found by name: Awake and
// Main when an object loads, Start before the first frame, FixedUpdate each fixed step, Update each
// frame; a message that returns IEnumerator runs as a coroutine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public static class Engine {
        internal class Invoke {
            internal MonoBehaviour owner;
            internal string method;
            internal float next, rate;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Invoke> invokes = new List<Invoke>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static int? pendingLevel;
        static bool building;
        static float fixedTime;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Builds scene n: the host creates its objects and wires them.</summary>
        public static Action<int> sceneBuilder;
        /// <summary>Exceptions thrown by scripts; the engine logs them and goes on.</summary>
        public static readonly List<string> errors = new List<string>();

        public static IEnumerable<GameObject> Objects { get { return objects.Where(o => o).ToList(); } }

        public static GameObject Find(string name) { return objects.LastOrDefault(o => o && o.name == name); }

        /// <summary>Clears everything, the objects kept across loads too, and starts again at time 0.</summary>
        public static void Reset() {
            foreach (var o in objects) Kill(o);
            objects.Clear(); coroutines.Clear(); invokes.Clear(); doomed.Clear(); errors.Clear();
            pendingLevel = null;
            Time.time = 0; Time.timeScale = 1; Time.frameCount = 0; fixedTime = 0;
            Input.touches.Clear();
            Application.openedURLs.Clear(); Application.quit = false;
            GoogleAnalytics.instance = null;
            GoogleAnalytics.Screens.Clear();
        }

        /// <summary>Destroys the scene's objects, except those kept across loads, and builds scene n.</summary>
        public static void LoadLevel(int n) {
            foreach (var o in objects.Where(o => !o.persistent)) Kill(o);
            Sweep();
            building = true;
            try { sceneBuilder(n); } finally { building = false; }
            foreach (var o in objects.ToList()) Wake(o);
        }

        /// <summary>Sends Awake, then Main, to behaviours of an active object that have not had them.</summary>
        internal static void Wake(GameObject go) {
            if (building || !go.activeInHierarchy) return;
            foreach (var b in go.components.OfType<MonoBehaviour>().Where(b => b && !b.awoken).ToList()) {
                b.awoken = true;
                Send(b, "Awake");
                Send(b, "Main");
            }
            foreach (var child in objects.Where(o => o && o.transform.parent == go.transform).ToList()) Wake(child);
        }

        static bool Live(MonoBehaviour b) { return b && b.awoken && b.enabled && b.gameObject.activeInHierarchy; }

        static List<MonoBehaviour> Behaviours() {
            return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        public static object Send(MonoBehaviour b, string message, params object[] args) {
            var key = (b.GetType(), message);
            if (!methods.TryGetValue(key, out var m)) {
                for (var t = b.GetType(); t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == message && x.GetParameters().Length == args.Length);
                methods[key] = m;
            }
            if (m == null) return null;
            try {
                var r = m.Invoke(b, args);
                if (r is IEnumerator e) b.StartCoroutine(e);
                return r;
            } catch (TargetInvocationException ex) {
                Error(b.GetType().Name + "." + message, ex.InnerException);
                return null;
            }
        }

        static void Error(string where, Exception ex) {
            errors.Add(where + ": " + ex.Message);
            Console.Error.WriteLine("error in " + where + ": " + ex);
        }

        internal static void Advance(Coroutine c) {
            bool more;
            try { more = c.routine.MoveNext(); } catch (Exception ex) { Error(c.owner.GetType().Name + " coroutine", ex); more = false; }
            if (!more) { coroutines.Remove(c); return; }
            c.until = Time.time + (c.routine.Current is WaitForSeconds w ? w.seconds : 0);
            c.frame = Time.frameCount;
        }

        /// <summary>One frame of dt seconds, scaled by Time.timeScale.</summary>
        public static void Step(float dt) {
            Time.frameCount++;
            float scaled = dt * Time.timeScale;
            Time.time += scaled;
            Time.deltaTime = scaled;
            foreach (var b in Behaviours().Where(b => Live(b) && !b.started)) {
                b.started = true;
                Send(b, "Start");
            }
            for (fixedTime += scaled; fixedTime >= Time.fixedDeltaTime - 1e-5f; fixedTime -= Time.fixedDeltaTime) {
                Time.deltaTime = Time.fixedDeltaTime;
                foreach (var b in Behaviours().Where(b => Live(b) && b.started)) Send(b, "FixedUpdate");
            }
            Time.deltaTime = scaled;
            foreach (var b in Behaviours().Where(b => Live(b) && b.started)) Send(b, "Update");
            foreach (var i in invokes.ToList()) {
                if (!i.owner) { invokes.Remove(i); continue; }
                for (; i.owner.gameObject.activeInHierarchy && Time.time >= i.next - 1e-4f; i.next += i.rate) Send(i.owner, i.method);
            }
            foreach (var c in coroutines.ToList()) {
                if (!coroutines.Contains(c)) continue;
                if (!c.owner || !c.owner.gameObject.activeInHierarchy) coroutines.Remove(c);
                else if (c.frame < Time.frameCount && Time.time >= c.until - 1e-4f) Advance(c);
            }
            Sweep();
            if (pendingLevel is int n) {
                pendingLevel = null;
                LoadLevel(n);
            }
        }

        static void Kill(GameObject go) {
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
            foreach (var child in objects.Where(o => !o.destroyed && o.transform.parent == go.transform).ToList()) Kill(child);
        }

        /// <summary>End of frame: what Destroy was called on goes.</summary>
        static void Sweep() {
            foreach (var o in doomed.ToList()) {
                if (o is GameObject go) Kill(go);
                else if (o is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
            }
            doomed.Clear();
            objects.RemoveAll(o => o.destroyed);
            coroutines.RemoveAll(c => !c.owner);
        }

        static GameObject Active(string name) { return objects.LastOrDefault(o => o && o.activeInHierarchy && o.name == name); }

        /// <summary>A click on an active object with an enabled collider sends OnMouseDown.</summary>
        public static bool Click(string name) {
            var go = Active(name);
            if (!go || !go.collider || !go.collider.enabled) return false;
            foreach (var b in go.components.OfType<MonoBehaviour>().Where(Live).ToList()) Send(b, "OnMouseDown");
            return true;
        }

        /// <summary>OnTriggerEnter, OnTriggerStay or OnTriggerExit between two active objects with enabled colliders.</summary>
        public static bool Trigger(string message, string trigger, string other) {
            GameObject a = Active(trigger), b = Active(other);
            if (!a || !b || !a.collider || !b.collider || !a.collider.enabled || !b.collider.enabled) return false;
            foreach (var m in a.components.OfType<MonoBehaviour>().Where(Live).ToList()) Send(m, message, b.collider);
            foreach (var m in b.components.OfType<MonoBehaviour>().Where(Live).ToList()) Send(m, message, a.collider);
            return true;
        }
    }
}
