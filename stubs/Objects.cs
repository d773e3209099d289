// Stand-in for the engine's object model (UnityEngine): objects, components, behaviours, coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public class Object {
        public string name;
        internal bool destroyed;
        internal bool persistent;

        /// <summary>False for null and for destroyed objects.</summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        /// <summary>Takes effect at the end of the frame.</summary>
        public static void Destroy(Object o) { if (o) Engine.doomed.Add(o); }

        public static void DontDestroyOnLoad(Object o) {
            var go = o as GameObject ?? (o as Component)?.gameObject;
            if (go) go.persistent = true;
        }

        /// <summary>
        /// Only a GameObject can be copied here: any other Object fails the cast, while Unity also
        /// clones components and other assets.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
            var copy = ((GameObject)original).Clone();
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            Engine.Wake(copy);
            return copy;
        }
    }

    public class GameObject : Object {
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }

        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeInHierarchy {
            get { return activeSelf && !destroyed && (transform == null || transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>Wakes the object's behaviours the first time it becomes active.</summary>
        public void SetActive(bool value) {
            activeSelf = value;
            if (value) Engine.Wake(this);
        }

        public T GetComponent<T>() where T : class { return components.OfType<T>().FirstOrDefault(c => (Component)(object)c); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(c => c && type.IsInstanceOfType(c)); }
        public Component GetComponent(string type) { return components.FirstOrDefault(c => c && c.GetType().Name == type); }
        public T[] GetComponents<T>() where T : class { return components.Where(c => c).OfType<T>().ToArray(); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type) {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            Engine.Wake(this);
            return c;
        }

        T Shortcut<T>() where T : Component { return GetComponent<T>() ?? AddComponent<T>(); }
        /// <summary>
        /// When the component is missing, these properties add one, whereas Unity's gives null.
        /// </summary>
        public Rigidbody rigidbody { get { return Shortcut<Rigidbody>(); } }
        public AudioSource audio { get { return Shortcut<AudioSource>(); } }
        public Animation animation { get { return Shortcut<Animation>(); } }
        public GUIText guiText { get { return Shortcut<GUIText>(); } }
        public Renderer renderer { get { return Shortcut<Renderer>(); } }
        public Camera camera { get { return Shortcut<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }

        internal GameObject Clone() {
            var copy = new GameObject(name + "(Clone)") { tag = tag, activeSelf = activeSelf };
            copy.components.Clear();
            foreach (var c in components.Where(c => c)) {
                var k = c.Copy();
                k.gameObject = copy;
                copy.components.Add(k);
                if (k is Transform t) copy.transform = t;
            }
            return copy;
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public Animation animation { get { return gameObject.animation; } }
        public GUIText guiText { get { return gameObject.guiText; } }
        public Renderer renderer { get { return gameObject.renderer; } }
        public Camera camera { get { return gameObject.camera; } }
        public Collider collider { get { return gameObject.collider; } }
        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }

        internal virtual Component Copy() { return (Component)MemberwiseClone(); }
    }

    public class Behaviour : Component {
        public bool enabled = true;
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float until;
        internal int frame;
    }

    public class MonoBehaviour : Behaviour {
        internal bool awoken, started;

        internal override Component Copy() {
            var c = (MonoBehaviour)base.Copy();
            c.awoken = c.started = false;
            return c;
        }

        /// <summary>Runs the routine at once up to its first yield; the engine resumes it each frame.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) {
            var c = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(c);
            Engine.Advance(c);
            return c;
        }

        public void StopAllCoroutines() { Engine.coroutines.RemoveAll(c => c.owner == this); }

        public void InvokeRepeating(string methodName, float time, float repeatRate) {
            Engine.invokes.Add(new Engine.Invoke { owner = this, method = methodName, next = Time.time + time, rate = repeatRate });
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute {
        /// <summary>
        /// The menu name is ignored here; in Unity it places the script in the editor's Component
        /// menu.
        /// </summary>
        public AddComponentMenu(string menuName) { }
    }
}
