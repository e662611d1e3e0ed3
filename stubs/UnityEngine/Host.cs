// Stand-in for the Unity player loop, the host-facing part: what the example and the tests use to
// play the engine's role (build a scene's objects, load scenes, step frames, set input, send the
// messages that art and the mouse would send).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        private static readonly List<GameObject> objects = new List<GameObject>();
        private static readonly List<(Object obj, float at)> pendingDestroys = new List<(Object, float)>();
        private static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
        internal static readonly Dictionary<int, Action> sceneBuilders = new Dictionary<int, Action>();
        internal static int building;
        internal static int buildingAssets;

        /// <summary>Seconds a frame lasts before Time.timeScale.</summary>
        public static float FrameSeconds = 1f / 30f;

        /// <summary>Puts the engine back to its first state, with saved data under dataPath, and
        /// reloads the scripts' domain as entering play mode does: their static fields go back to defaults.</summary>
        public static void Reset(string dataPath, params Assembly[] scripts)
        {
            foreach (GameObject go in objects.ToList())
            {
                go.alive = false;
                foreach (Component c in go.components) c.alive = false;
            }
            // Static fields are set to null or zero, not to their initializers, so a static field
            // with an initializer does not get that value back as Unity's domain reload would give
            // it, and static readonly fields keep whatever they hold.
            foreach (Type t in scripts.SelectMany(a => a.GetTypes()).Where(t => !t.ContainsGenericParameters))
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, null);
            objects.Clear();
            pendingDestroys.Clear();
            pendingAwake.Clear();
            sceneBuilders.Clear();
            building = buildingAssets = 0;
            Time.Reset();
            FrameSeconds = 1f / 30f;
            Physics2D.Reset();
            Input.Clear();
            SceneManager.Reset();
            PlayerPrefs.Use(dataPath);
            Application.dataPath = dataPath;
            Debug.Messages.Clear();
            Application.quitRequested = false;
            Screen.Reset();
            QualitySettings.Reset();
            Localization.Settings.LocalizationSettings.SelectedLocale = null;
            Steamworks.SteamUserStats.Reset();
            Unity.VisualScripting.CustomEvent.Reset();
        }

        /// <summary>Loads a scene now, as the player does with the first scene.</summary>
        public static void LoadScene(int buildIndex)
        {
            SceneManager.LoadScene(buildIndex);
            SceneManager.LoadPending();
        }

        /// <summary>The objects of scene <paramref name="buildIndex"/>, made when the scene loads.</summary>
        public static void RegisterScene(int buildIndex, Action builder) => sceneBuilders[buildIndex] = builder;

        /// <summary>Makes objects as a scene load does: Awake and OnEnable run once all are made and set up.</summary>
        public static void Build(Action make)
        {
            building++;
            try { make(); }
            finally { building--; }
            if (building == 0) FlushAwake();
        }

        /// <summary>Makes an asset (a prefab): it lives outside every scene, gets no messages and is not found.</summary>
        public static GameObject Prefab(Func<GameObject> make)
        {
            buildingAssets++;
            building++;
            try { return make(); }
            finally { building--; buildingAssets--; }
        }

        /// <summary>Runs frames: Start, triggers, Update, coroutines, LateUpdate, then destroys and scene loads.</summary>
        public static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>Runs the frames of <paramref name="seconds"/> of real time (scaled time may stand still).</summary>
        public static void Run(float seconds) => Step((int)Math.Round(seconds / FrameSeconds));

        /// <summary>Sets a serialized field by name, as the Inspector does (private [SerializeField] ones too).</summary>
        public static void Set(object target, string field, object value)
        {
            FieldInfo f = Serialization.Fields(target.GetType()).FirstOrDefault(x => x.Name == field && Serialization.IsSerialized(x))
                          ?? throw new ArgumentException($"{target.GetType().Name} has no serialized field {field}");
            f.SetValue(target, value);
        }

        /// <summary>Reads a field by name, as the Inspector shows it.</summary>
        public static object Get(object target, string field)
            => Serialization.Fields(target.GetType()).First(x => x.Name == field).GetValue(target);

        /// <summary>Every live component of type T on the active scene objects.</summary>
        public static List<T> All<T>() where T : Component
            => SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().Where(c => c.alive).ToList();

        private static void Frame()
        {
            // Every frame advances time by the same FrameSeconds, where Unity measures the real
            // length of each frame.
            Time.Advance(FrameSeconds);
            StartNew();
            // Triggers are sent once per frame and FixedUpdate is never called, while Unity steps
            // physics and FixedUpdate at their own fixed rate, zero or more times a frame.
            Physics2D.SendTriggers(SceneObjects().Where(g => g.activeInHierarchy).ToList());
            StartNew();
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.started && mb.alive && mb.isActiveAndEnabled) Invoke(mb, "Update", null);
            foreach (MonoBehaviour mb in Behaviours())
                foreach (Coroutine co in mb.coroutines.ToList())
                    if (mb.alive && mb.gameObject.activeInHierarchy && co.Ready) co.Advance();
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.started && mb.alive && mb.isActiveAndEnabled) Invoke(mb, "LateUpdate", null);
            Input.Clear();
            EndOfFrame();
        }

        /// <summary>Start, before the physics step and, for behaviours the trigger messages made, before Update.</summary>
        private static void StartNew()
        {
            foreach (MonoBehaviour mb in Behaviours())
                if (!mb.started && mb.alive && mb.isActiveAndEnabled) { mb.started = true; Invoke(mb, "Start", null); }
        }

        private static void EndOfFrame()
        {
            foreach (var (obj, at) in pendingDestroys.ToList())
            {
                if (at > Time.time) continue;
                pendingDestroys.Remove((obj, at));
                DestroyNow(obj);
            }
            SceneManager.LoadPending();
        }

        private static List<MonoBehaviour> Behaviours()
            => SceneObjects().SelectMany(g => g.components).OfType<MonoBehaviour>().Where(m => m.awoken).ToList();

        internal static IEnumerable<GameObject> SceneObjects() => objects.Where(g => g.alive && !g.isAsset).ToList();

        internal static void Register(GameObject go) => objects.Add(go);

        internal static void Created(Component c)
        {
            if (!(c is MonoBehaviour mb) || c.gameObject.isAsset) return;
            if (building > 0) pendingAwake.Add(mb);
            else if (c.gameObject.activeInHierarchy) Awake(mb);
        }

        private static void FlushAwake()
        {
            List<MonoBehaviour> list = pendingAwake.ToList();
            pendingAwake.Clear();
            foreach (MonoBehaviour mb in list)
                if (mb.alive && !mb.awoken && mb.gameObject.activeInHierarchy) Awake(mb);
        }

        private static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            Invoke(mb, "Awake", null);
            if (mb.alive && mb.enabled && mb.gameObject.activeInHierarchy) Invoke(mb, "OnEnable", null);
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            if (go.isAsset) return;
            foreach (Transform t in go.transform.SelfAndDescendants())
            {
                if (t != go.transform && !t.gameObject.activeSelf) continue;
                foreach (MonoBehaviour mb in t.gameObject.components.OfType<MonoBehaviour>().ToList())
                {
                    if (!mb.alive) continue;
                    if (active && !mb.awoken) { if (building > 0) pendingAwake.Add(mb); else Awake(mb); }
                    else if (mb.awoken && mb.enabled) Invoke(mb, active ? "OnEnable" : "OnDisable", null);
                    if (!active) mb.coroutines.Clear();
                }
            }
        }

        /// <summary>Calls a Unity message on a script; an exception is logged and the frame goes on.</summary>
        internal static void Invoke(MonoBehaviour mb, string message, object arg)
        {
            MethodInfo m = FindMethod(mb.GetType(), message, arg);
            if (m == null) return;
            try
            {
                object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
                object result = m.Invoke(mb, args);
                if (result is System.Collections.IEnumerator routine) mb.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        private static MethodInfo FindMethod(Type t, string name, object arg)
        {
            for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0 || (ps.Length == 1 && (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))))
                        return m;
                }
            }
            return null;
        }

        internal static void QueueDestroy(Object obj, float at)
        {
            if (obj.destroyQueued) return;
            obj.destroyQueued = true;
            pendingDestroys.Add((obj, at));
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            if (obj is GameObject go)
            {
                foreach (Transform t in go.transform.SelfAndDescendants().Reverse())
                {
                    GameObject g = t.gameObject;
                    if (g.activeInHierarchy)
                        foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().Where(m => m.awoken && m.enabled).ToList())
                            Invoke(mb, "OnDisable", null);
                    foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().Where(m => m.awoken).ToList())
                        Invoke(mb, "OnDestroy", null);
                    foreach (Component c in g.components) { c.alive = false; (c as MonoBehaviour)?.coroutines.Clear(); }
                    g.alive = false;
                }
                go.transform.parent?.children.Remove(go.transform);
                objects.RemoveAll(g => !g.alive);
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb && mb.awoken)
                {
                    if (mb.isActiveAndEnabled) Invoke(mb, "OnDisable", null);
                    Invoke(mb, "OnDestroy", null);
                    mb.coroutines.Clear();
                }
                c.alive = false;
                // Unity refuses to destroy a Transform and logs an error, while this branch
                // removes it like any other component.
                c.gameObject.components.Remove(c);
            }
            else obj.alive = false;
        }

        /// <summary>Destroys every scene object that is not kept by DontDestroyOnLoad.</summary>
        internal static void UnloadScene()
        {
            foreach (GameObject go in SceneObjects().Where(g => g.transform.parent == null && !g.persistent))
                DestroyNow(go);
            pendingDestroys.RemoveAll(p => Object.IsNull(p.obj));
        }

        internal static void BuildScene(int index)
        {
            if (sceneBuilders.TryGetValue(index, out Action builder)) Build(builder);
        }

        internal static T Clone<T>(T original, (Vector3 position, Quaternion rotation)? place) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var map = new Dictionary<Object, Object>();
            building++;
            GameObject rootCopy;
            try
            {
                rootCopy = CloneTree(source, null, map);
                rootCopy.name = source.name + "(Clone)";
                foreach (var pair in map.ToList())
                    if (pair.Key is Component c && !(c is Transform))
                        Serialization.CopyFields(c, pair.Value, map);
                if (place.HasValue)
                {
                    rootCopy.transform.position = place.Value.position;
                    rootCopy.transform.rotation = place.Value.rotation;
                }
            }
            finally { building--; }
            // During a Build the clone's Awake and OnEnable wait until the outer build ends, while
            // Unity's Instantiate runs them for an active object before it returns.
            if (building == 0) FlushAwake();
            return (T)map[original];
        }

        private static GameObject CloneTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            copy.activeSelf_ = source.activeSelf_;
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localRotation = source.transform.localRotation;
            if (parent != null) copy.transform.SetParent(parent, false);
            foreach (Component c in source.components.Skip(1).Where(c => c.alive))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.AttachComponent(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children.ToList())
                CloneTree(child.gameObject, copy.transform, map);
            foreach (Component cc in copy.components.Skip(1)) Created(cc);
            return copy;
        }
    }
}
