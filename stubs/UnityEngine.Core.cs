// Stand-in for the Unity engine (UnityEngine core): objects, game objects, components, the
// MonoBehaviour lifecycle, coroutines, Invoke, and the RequireComponent and SerializeField
// attributes. Not Unity: a plain host loop (Engine) that runs the scripts the way the engine
// orders their callbacks, and keeps what a host needs to read back. Only what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type type;
        public RequireComponent(Type type) { this.type = type; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class Object
    {
        public string name = "";
        internal bool destroyed;

        static bool Dead(Object o) { return ReferenceEquals(o, null) || o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            if (Dead(a) || Dead(b)) return Dead(a) && Dead(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object u ? this == u : base.Equals(o); }
        public override int GetHashCode() { return base.GetHashCode(); }
        /// <summary>
        /// ToString gives only the name in this stub, unlike Unity, which appends the type in
        /// parentheses, such as "LoadingText (UnityEngine.GameObject)".
        /// </summary>
        public override string ToString() { return name; }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Engine.Clone(original, position, rotation, true);
        }
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Engine.Clone(original, Vector3.zero, Quaternion.identity, false);
        }
        public static void Destroy(Object obj) { Engine.Destroy(obj, 0); }
        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            // A child here marks its root as kept, so the whole tree survives a scene load; Unity
            // applies DontDestroyOnLoad only to root objects and, for a child, logs a warning and
            // keeps nothing.
            if (go != null) go.transform.root.gameObject.keep = true;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public int layer;
        internal bool activeSelfValue = true;
        internal bool keep;
        internal bool isPrefab;
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy
        {
            get { return activeSelfValue && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            if (was != activeInHierarchy) Engine.ActiveChanged(this, value);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(req.type) == null) AddComponent(req.type);
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            Engine.Added(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (type.IsInstanceOfType(c) && !c.destroyed) return c;
            return null;
        }
        /// <summary>
        /// This stub searches inactive objects too, this one and its children alike, unlike Unity,
        /// whose GetComponentInChildren without includeInactive returns only components on active
        /// objects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform child in transform.children)
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        /// <summary>
        /// Only the whole name matches in this stub; a name with slashes is not read as a path down
        /// the hierarchy, as Unity reads it.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.SceneObjects().FirstOrDefault(g => g.activeInHierarchy && g.name == name);
        }
        /// <summary>
        /// A tag no object carries gives null in this stub, whether it is defined or not, unlike
        /// Unity, which throws for a tag missing from the tag list.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Engine.SceneObjects().FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
        /// <summary>Instantiate's copy of this component's state from the original's.</summary>
        internal virtual void CopyFrom(Component original, Func<object, object> map) { Engine.CopyFields(this, original, map, true); }
    }

    public class Behaviour : Component
    {
        bool enabledValue = true;
        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                if (gameObject != null && gameObject.activeInHierarchy && this is MonoBehaviour mb && mb.awoken)
                    Engine.Call(mb, value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal MonoBehaviour owner;
        internal object waiting;
        internal float resumeAt;
        internal int steppedFrame = -1;
        internal bool done;
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = this };
            co.stack.Push(routine);
            coroutines.Add(co);
            Engine.Step(co);
            return co;
        }
        public void StopAllCoroutines()
        {
            foreach (Coroutine co in coroutines) co.done = true;
            coroutines.Clear();
        }
        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1); }
        public static void print(object message) { Debug.Log(message); }
        internal override void CopyFrom(Component original, Func<object, object> map)
        {
            Engine.CopyFields(this, original, map, false);
            enabled = ((Behaviour)original).enabled;
        }
    }

    /// <summary>
    /// The host's side of the engine: builds nothing itself, but runs what the host builds.
    /// Frame() runs one frame as Unity orders it; Prefab() marks an object as a template that
    /// Instantiate copies and Resources.Load finds; LoadScene requests reach the host through
    /// SceneManager.sceneLoaded, where it builds the new scene's objects.
    /// </summary>
    public static class Engine
    {
        internal const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        internal static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        internal static readonly List<(Object obj, float at)> pendingDestroy = new List<(Object, float)>();
        internal static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static bool inFrame;
        internal static int? pendingScene;
        static float fixedAccumulator;
        /// <summary>Frames run since Reset.</summary>
        public static int frameCount;

        internal class InvokeEntry { public MonoBehaviour owner; public string method; public float at, rate; }

        /// <summary>Forgets every object, prefab, pref, scene and what the stand-ins recorded: a fresh run.</summary>
        public static void Reset()
        {
            objects.Clear(); pendingAwake.Clear(); pendingStart.Clear(); pendingDestroy.Clear();
            invokes.Clear(); prefabs.Clear(); pendingScene = null; inFrame = false;
            fixedAccumulator = 0; frameCount = 0;
            Time.Reset();
            PlayerPrefs.DeleteAll();
            SceneManager.Reset();
            Application.Reset();
            Screen.Reset();
            AudioListener.pause = false;
            Physics2D.Reset();
            Physics.Reset();
            Input.Reset();
            // Each reset seeds Random with the same fixed value, so runs repeat their draws,
            // unlike Unity, which starts from a different seed each launch.
            Random.InitState(12345);
            Debug.log.Clear();
            Advertisements.Advertisement.Reset();
            Everyplay.Reset();
            Social.Reset();
            GooglePlayGames.PlayGamesPlatform.activated = false;
            EZ_Pooling.EZ_PoolManager.Reset();
        }

        /// <summary>Marks a host-built object as a prefab: kept out of the scene, cloned by Instantiate.</summary>
        public static GameObject Prefab(GameObject go, string resourcePath = null)
        {
            foreach (Transform t in go.transform.SelfAndDescendants())
            {
                t.gameObject.isPrefab = true;
                objects.Remove(t.gameObject);
                foreach (Component c in t.gameObject.components) pendingAwake.Remove(c as MonoBehaviour);
            }
            if (resourcePath != null) prefabs[resourcePath] = go;
            return go;
        }

        /// <summary>Every live object of the running scene, active or not, prefabs left out.</summary>
        public static IEnumerable<GameObject> SceneObjects()
        {
            return objects.Where(g => !g.destroyed && !g.isPrefab).ToList();
        }

        internal static void Added(Component c)
        {
            if (!(c is MonoBehaviour mb)) return;
            if (c.gameObject.isPrefab) return;
            // Outside a frame a new script is only queued, so its Awake and OnEnable run at the
            // next Awaken or Frame, unlike Unity, which runs Awake inside AddComponent on an
            // active object.
            if (inFrame && c.gameObject.activeInHierarchy) Wake(mb);
            else pendingAwake.Add(mb);
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (go.isPrefab) return;
            Walk(go.transform, nowActive);
        }

        static void Walk(Transform t, bool nowActive)
        {
            foreach (MonoBehaviour mb in t.gameObject.components.OfType<MonoBehaviour>().ToList())
            {
                if (nowActive)
                {
                    if (mb.awoken) { if (mb.enabled) Call(mb, "OnEnable"); }
                    else if (inFrame) Wake(mb);
                    else if (!pendingAwake.Contains(mb)) pendingAwake.Add(mb);
                }
                else if (mb.awoken)
                {
                    mb.StopAllCoroutines();
                    if (mb.enabled) Call(mb, "OnDisable");
                }
            }
            foreach (Transform child in t.children.ToList())
                if (child.gameObject.activeSelf) Walk(child, nowActive);
        }

        internal static void Wake(MonoBehaviour mb)
        {
            if (mb.awoken || mb.destroyed) return;
            pendingAwake.Remove(mb);
            mb.awoken = true;
            bool was = inFrame;
            inFrame = true;
            try
            {
                Call(mb, "Awake");
                if (mb.enabled && mb.gameObject.activeInHierarchy && !mb.destroyed) Call(mb, "OnEnable");
            }
            finally { inFrame = was; }
            pendingStart.Add(mb);
        }

        /// <summary>Runs the Awake and OnEnable of every active object built since the last frame.</summary>
        public static void Awaken()
        {
            bool was = inFrame;
            inFrame = true;
            try
            {
                foreach (MonoBehaviour mb in pendingAwake.ToList())
                    if (!mb.destroyed && mb.gameObject.activeInHierarchy) Wake(mb);
            }
            finally { inFrame = was; }
        }

        internal static MethodInfo Method(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out MethodInfo m)) return m;
            for (Type k = t; k != null && m == null; k = k.BaseType)
                m = k.GetMethods(Flags | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
            methods[(t, name)] = m;
            return m;
        }

        internal static void Call(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = Method(mb.GetType(), name);
            if (m == null) return;
            object r;
            try { r = m.Invoke(mb, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
            if (r is IEnumerator routine) mb.StartCoroutine(routine);
        }

        /// <summary>Sends a trigger message to every script on an active object (disabled ones too, as the engine does).</summary>
        public static void Send(GameObject go, string name, params object[] args)
        {
            foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                if (mb.awoken && !mb.destroyed && go.activeInHierarchy) Call(mb, name, args);
        }

        /// <summary>Runs frames until the given seconds of scaled game time have passed (real seconds while time is frozen).</summary>
        public static void Run(float seconds, float dt = 1f / 60f)
        {
            float end = Time.time + seconds, realEnd = Time.unscaledTime + seconds;
            while (Time.time < end - 1e-5f && !(Time.timeScale == 0 && Time.unscaledTime >= realEnd - 1e-5f)) Frame(dt);
        }

        /// <summary>Runs one frame: pending loads, Awake, Start, FixedUpdate and physics, Update, coroutines, Invoke, LateUpdate, destruction.</summary>
        public static void Frame(float dt = 1f / 60f)
        {
            LoadPendingScene();
            inFrame = true;
            try
            {
                Awaken();
                frameCount++;
                Time.Advance(dt);
                foreach (MonoBehaviour mb in pendingStart.ToList())
                {
                    if (mb.destroyed || !mb.enabled || !mb.gameObject.activeInHierarchy) continue;
                    pendingStart.Remove(mb);
                    mb.started = true;
                    Call(mb, "Start");
                }
                fixedAccumulator += Time.deltaTime;
                while (fixedAccumulator >= Time.fixedDeltaTime - 1e-6f && Time.timeScale > 0)
                {
                    fixedAccumulator -= Time.fixedDeltaTime;
                    Time.inFixed = true;
                    try { Broadcast("FixedUpdate"); } finally { Time.inFixed = false; }
                    Physics2D.Step();
                    Physics.Step();
                }
                Broadcast("Update");
                foreach (InvokeEntry inv in invokes.ToList())
                {
                    if (!invokes.Contains(inv) || inv.at > Time.time + 1e-5f) continue;
                    if (inv.owner.destroyed) { invokes.Remove(inv); continue; }
                    if (inv.rate >= 0) inv.at += Math.Max(inv.rate, 1e-3f); else invokes.Remove(inv);
                    Method(inv.owner.GetType(), inv.method)?.Invoke(inv.owner, null);
                }
                foreach (GameObject go in SceneObjects())
                    foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                        foreach (Coroutine co in mb.coroutines.ToList())
                            if (!co.done && co.steppedFrame != frameCount && Ready(co)) Step(co);
                Broadcast("LateUpdate");
                foreach (var d in pendingDestroy.ToList())
                    if (d.at <= Time.time + 1e-5f) { pendingDestroy.Remove(d); DestroyNow(d.obj); }
            }
            finally { inFrame = false; }
            LoadPendingScene();
        }

        static void Broadcast(string name)
        {
            foreach (GameObject go in SceneObjects())
                foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
                    if (mb.started && mb.enabled && !mb.destroyed && go.activeInHierarchy && Method(mb.GetType(), name) != null)
                        Call(mb, name);
        }

        static bool Ready(Coroutine co)
        {
            if (co.waiting is WaitForSeconds) return Time.time + 1e-5f >= co.resumeAt;
            if (co.waiting is Coroutine other) return other.done;
            return true;
        }

        internal static void Step(Coroutine co)
        {
            co.steppedFrame = frameCount;
            while (co.stack.Count > 0 && !co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                bool was = inFrame;
                inFrame = true;
                try { more = top.MoveNext(); } finally { inFrame = was; }
                if (co.done) return;
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                co.waiting = y;
                if (y is WaitForSeconds w) co.resumeAt = Time.time + w.seconds;
                return;
            }
            co.done = true;
            co.owner.coroutines.Remove(co);
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float delay, float rate)
        {
            invokes.Add(new InvokeEntry { owner = mb, method = method, at = Time.time + delay, rate = rate });
        }

        internal static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null)) return;
            // Outside a frame, a Destroy with no delay takes effect at once, so the object already
            // compares equal to null on the next line; Unity always waits until the current update
            // loop ends.
            if (!inFrame && t <= 0) DestroyNow(obj);
            else pendingDestroy.Add((obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform t in go.transform.SelfAndDescendants().Reverse())
                {
                    GameObject g = t.gameObject;
                    foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
                    {
                        if (mb.awoken && g.activeInHierarchy && mb.enabled) Call(mb, "OnDisable");
                        if (mb.awoken) Call(mb, "OnDestroy");
                        mb.StopAllCoroutines();
                        invokes.RemoveAll(i => i.owner == mb);
                        mb.destroyed = true;
                    }
                    foreach (Component c in g.components) c.destroyed = true;
                    g.destroyed = true;
                    objects.Remove(g);
                }
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb)
                {
                    if (mb.awoken) Call(mb, "OnDestroy");
                    mb.StopAllCoroutines();
                    invokes.RemoveAll(i => i.owner == mb);
                }
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }

        internal static void LoadPendingScene()
        {
            if (pendingScene == null) return;
            int index = pendingScene.Value;
            pendingScene = null;
            foreach (GameObject go in SceneObjects().Where(g => g.transform.parent == null && !g.keep).ToList())
                DestroyNow(go);
            pendingStart.RemoveAll(m => m.destroyed);
            invokes.RemoveAll(i => i.owner.destroyed);
            SceneManager.activeIndex = index;
            SceneManager.loadCount++;
            // Handlers run before Awaken here, so scripts built inside a handler wake only after
            // it returns; Unity raises sceneLoaded after the new scene's Awake and OnEnable calls.
            SceneManager.RaiseLoaded(index);
            Awaken();
        }

        internal static Object Clone(Object original, Vector3 position, Quaternion rotation, bool place)
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>();
            GameObject copy = CopyTree(source, null, map);
            foreach (var pair in map.ToList())
                if (pair.Key is Component oc && !(oc is Transform)) ((Component)pair.Value).CopyFrom(oc, o => o != null && map.TryGetValue(o, out object n) ? n : o);
            if (place) { copy.transform.position = position; copy.transform.rotation = rotation; }
            else { copy.transform.localPosition = source.transform.localPosition; copy.transform.rotation = source.transform.rotation; }
            copy.name = source.name + "(Clone)";
            bool was = inFrame;
            inFrame = true;
            try
            {
                foreach (Transform t in copy.transform.SelfAndDescendants())
                    if (t.gameObject.activeInHierarchy)
                        foreach (MonoBehaviour mb in t.gameObject.components.OfType<MonoBehaviour>().ToList()) Wake(mb);
            }
            finally { inFrame = was; }
            return original is GameObject ? copy : (Object)map[original];
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map)
        {
            GameObject g = new GameObject(src.name) { tag = src.tag, layer = src.layer, activeSelfValue = src.activeSelf };
            map[src] = g;
            map[src.transform] = g.transform;
            g.transform.localScale = src.transform.localScale;
            g.transform.localRotation = src.transform.localRotation;
            if (parent != null) { g.transform.SetParent(parent, false); }
            g.transform.localPosition = src.transform.localPosition;
            foreach (Component c in src.components)
            {
                if (c is Transform) continue;
                Component n = (Component)Activator.CreateInstance(c.GetType());
                n.gameObject = g;
                g.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in src.transform.children.ToList()) CopyTree(child.gameObject, g.transform, map);
            return g;
        }

        /// <summary>Copies the fields a scene would serialize, pointing references inside the copied tree at the copies.</summary>
        internal static void CopyFields(object target, object source, Func<object, object> map, bool all)
        {
            for (Type t = source.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Flags | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsLiteral) continue;
                    if (!all && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    object v = f.GetValue(source);
                    if (v is Array a && a.GetType().GetElementType().IsSubclassOf(typeof(Object)))
                    {
                        Array na = (Array)a.Clone();
                        for (int i = 0; i < na.Length; i++) na.SetValue(map(na.GetValue(i)), i);
                        v = na;
                    }
                    else if (v is Object) v = map(v);
                    // Only arrays of engine objects get a fresh, remapped copy; other arrays and
                    // every list are assigned as they are, so the clone shares them with the
                    // original and a list of components still points at the original's; Unity's
                    // Instantiate gives the clone its own copies of serialized arrays and lists.
                    f.SetValue(target, v);
                }
        }
    }
}
