// Stand-in for UnityEngine's object model: Object (with Unity's null rule), GameObject, Component,
// Transform, Behaviour, MonoBehaviour and coroutines. Written from Unity's public documentation; the
// frame loop that drives these objects is in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public string fileName { get; set; }
        public string menuName { get; set; }
    }

    public class Object
    {
        // A destroyed Object, or a component made with `new` instead of AddComponent, is null to Unity.
        internal bool alive;
        internal bool destroyQueued;
        private string objectName;

        public string name { get => objectName; set => objectName = value; }

        public static implicit operator bool(Object o) => !IsNull(o);
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = IsNull(a), bNull = IsNull(b);
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => objectName ?? GetType().Name;
        internal static bool IsNull(Object o) => o is null || !o.alive;

        public static void Destroy(Object obj) => Destroy(obj, 0f);
        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Host.QueueDestroy(obj, Time.time + t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            // A child object here marks its whole root hierarchy as kept, while Unity applies
            // DontDestroyOnLoad only to root objects or components on them and only warns for a
            // child.
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.persistent = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in Host.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components)
                    if (c is T t && c.alive) return t;
            }
            return null;
        }

        public static T Instantiate<T>(T original) where T : Object => Host.Clone(original, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => Host.Clone(original, (position, rotation));
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf_ = true;
        internal bool persistent;
        internal bool isAsset;

        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            alive = true;
            isAsset = Host.buildingAssets > 0;
            var t = new Transform();
            AttachComponent(t);
            Host.Register(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => activeSelf_;
        public bool activeInHierarchy => alive && activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public bool CompareTag(string t) => tag == t;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            AttachComponent(c);
            Serialization.InitSerializedFields(c);
            Host.Created(c);
            return c;
        }

        internal void AttachComponent(Component c)
        {
            c.gameObjectRef = this;
            c.alive = true;
            components.Add(c);
        }

        public void SetActive(bool value)
        {
            if (activeSelf_ == value) return;
            bool before = activeInHierarchy;
            activeSelf_ = value;
            bool after = activeInHierarchy;
            if (before != after) Host.ActiveChanged(this, after);
        }

        public T GetComponent<T>() => components.Where(c => c.alive).OfType<T>().FirstOrDefault();
        public T GetComponentInChildren<T>() => transform.GetComponentInChildren<T>();
        public T GetComponentInParent<T>() => transform.GetComponentInParent<T>();

        /// <summary>
        /// Matches the whole name only, while Unity's GameObject.Find also reads a name with
        /// slashes as a path through the hierarchy.
        /// </summary>
        public static GameObject Find(string name)
            => Host.SceneObjects().FirstOrDefault(g => g.activeInHierarchy && g.name == name);

        /// <summary>
        /// Any string counts as a tag here, so a tag that is not defined gives null in this stub,
        /// unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
            => Host.SceneObjects().FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);

        /// <summary>Calls the named method on every script of this object, as Unity's SendMessage does.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method name that no script has does nothing here, while Unity's SendMessage, which
            // requires a receiver by default, logs an error.
            foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
                if (mb.alive) Host.Invoke(mb, methodName, value);
        }
    }

    public class Component : Object
    {
        internal GameObject gameObjectRef;

        public GameObject gameObject => gameObjectRef;
        public Transform transform => gameObjectRef?.transform;
        public string tag { get => gameObjectRef.tag; set => gameObjectRef.tag = value; }
        public new string name { get => gameObjectRef?.name; set => gameObjectRef.name = value; }

        public bool CompareTag(string t) => gameObjectRef.tag == t;
        public T GetComponent<T>() => gameObjectRef.GetComponent<T>();
        public T GetComponentInChildren<T>() => transform.GetComponentInChildren<T>();
        public T GetComponentInParent<T>() => transform.GetComponentInParent<T>();
        public void SendMessage(string methodName, object value = null) => gameObjectRef.SendMessage(methodName, value);
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        private Transform parentRef;
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent { get => parentRef; set => SetParent(value, true); }
        internal Transform root => parentRef == null ? this : parentRef.root;

        public Vector3 position
        {
            // Adds the parent's position only and does not apply the parent's rotation or scale as
            // Unity's Transform does, so a child of a rotated or scaled parent sits elsewhere than
            // it would in Unity.
            get => parentRef == null ? localPosition : parentRef.position + localPosition;
            set => localPosition = parentRef == null ? value : value - parentRef.position;
        }

        public Quaternion rotation
        {
            get => parentRef == null ? localRotation : parentRef.rotation * localRotation;
            set => localRotation = parentRef == null ? value : Quaternion.Inverse(parentRef.rotation) * value;
        }

        public Vector3 right => rotation * new Vector3(1, 0, 0);

        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 world = position;
            Quaternion worldRot = rotation;
            bool wasActive = gameObject.activeInHierarchy;
            parentRef?.children.Remove(this);
            parentRef = p;
            p?.children.Add(this);
            if (worldPositionStays) { position = world; rotation = worldRot; }
            bool isActive = gameObject.activeInHierarchy;
            if (wasActive != isActive) Host.ActiveChanged(gameObject, isActive);
        }

        /// <summary>
        /// Moves along world axes, while Unity's Translate(Vector3) moves along the object's own
        /// axes by default (Space.Self).
        /// </summary>
        public void Translate(Vector3 translation) => position = position + translation;

        /// <summary>
        /// Looks at direct children by exact name only, while Unity's Transform.Find also takes a
        /// path with slashes down to deeper children.
        /// </summary>
        public Transform Find(string n) => children.FirstOrDefault(c => c.name == n);

        internal IEnumerable<Transform> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform c in children.ToList())
                foreach (Transform d in c.SelfAndDescendants()) yield return d;
        }

        internal new T GetComponentInChildren<T>()
        {
            foreach (Transform t in SelfAndDescendants())
            {
                if (!t.gameObject.activeInHierarchy) continue;
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default;
        }

        internal new T GetComponentInParent<T>()
        {
            // Inactive parents are searched too, while Unity's GetComponentInParent returns only
            // components on active objects unless inactive ones are asked for.
            for (Transform t = this; t != null; t = t.parentRef)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null) return found;
            }
            return default;
        }
    }

    public class Behaviour : Component
    {
        private bool enabledValue = true;
        public bool enabled
        {
            get => enabledValue;
            set
            {
                if (enabledValue == value) return;
                enabledValue = value;
                if (this is MonoBehaviour mb && gameObject != null && gameObject.activeInHierarchy && mb.awoken)
                    Host.Invoke(mb, value ? "OnEnable" : "OnDisable", null);
            }
        }
        internal bool isActiveAndEnabled => enabled && gameObject != null && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine(this, routine);
            coroutines.Add(co);
            co.Advance();
            return co;
        }

    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>A running coroutine: nested IEnumerators are kept on a stack.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        private readonly MonoBehaviour owner;
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        private float resumeAt = float.NegativeInfinity;
        private Coroutine waitingFor;
        internal bool finished;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal bool Ready => !finished && Time.time >= resumeAt && (waitingFor == null || waitingFor.finished);

        internal void Advance()
        {
            waitingFor = null;
            while (stack.Count > 0)
            {
                bool moved;
                try { moved = stack.Peek().MoveNext(); }
                catch (Exception e) { Debug.LogException(e); finished = true; break; }
                if (!moved) { stack.Pop(); continue; }
                object current = stack.Peek().Current;
                if (current is IEnumerator nested) { stack.Push(nested); continue; }
                if (current is WaitForSeconds w) resumeAt = Time.time + w.seconds;
                else if (current is Coroutine c) waitingFor = c;
                else resumeAt = float.NegativeInfinity;
                return;
            }
            finished = true;
            owner.coroutines.Remove(this);
        }
    }

    /// <summary>Unity's serializer rules as far as the scripts need them: which fields are
    /// serialized, the empty values a new component gets, and the copy that Instantiate makes.</summary>
    internal static class Serialization
    {
        internal static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    yield return f;
        }

        internal static bool IsEngineType(Type t) => t.Assembly == typeof(Object).Assembly;

        internal static bool IsSerialized(FieldInfo f)
            => !f.IsInitOnly && !f.Attributes.HasFlag(FieldAttributes.NotSerialized) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false))
               && IsSerializableType(f.FieldType);

        private static bool IsSerializableType(Type t)
        {
            // Arrays and lists whose elements are themselves arrays or lists pass here as
            // serialized, while Unity's serializer does not serialize such nested arrays or lists.
            if (t.IsArray) return IsSerializableType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
                   || t.IsDefined(typeof(SerializableAttribute), false) || (t.IsValueType && IsEngineType(t));
        }

        /// <summary>A new component's serialized arrays, lists and serializable classes are empty, not null.</summary>
        internal static void InitSerializedFields(object target, int depth = 0)
        {
            if (depth > 7) return;
            foreach (FieldInfo f in Fields(target.GetType()))
            {
                if (!IsSerialized(f) || f.GetValue(target) != null) continue;
                Type t = f.FieldType;
                if (t.IsArray) f.SetValue(target, Array.CreateInstance(t.GetElementType(), 0));
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(target, Activator.CreateInstance(t));
                else if (t.IsClass && t != typeof(string) && !typeof(Object).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                {
                    object value = Activator.CreateInstance(t);
                    f.SetValue(target, value);
                    InitSerializedFields(value, depth + 1);
                }
            }
        }

        /// <summary>Copies what Instantiate copies: every field of an engine component, the serialized
        /// fields of a script; references into the cloned hierarchy point at the copies.</summary>
        internal static void CopyFields(object source, object target, Dictionary<Object, Object> map)
        {
            bool engine = IsEngineType(source.GetType());
            foreach (FieldInfo f in Fields(source.GetType()))
            {
                if (f.DeclaringType == typeof(Object) || f.DeclaringType == typeof(Component) || f.DeclaringType == typeof(MonoBehaviour)
                    || f.DeclaringType == typeof(Transform) || f.IsInitOnly) continue;
                if (!engine && !IsSerialized(f)) continue;
                f.SetValue(target, CopyValue(f.GetValue(source), map));
            }
        }

        private static object CopyValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case null: return null;
                case Object o: return map.TryGetValue(o, out Object mapped) ? mapped : o;
                case Array a:
                    Array copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) copy.SetValue(CopyValue(a.GetValue(i), map), i);
                    return copy;
                case IList list when value.GetType().IsGenericType:
                    var newList = (IList)Activator.CreateInstance(value.GetType());
                    foreach (object item in list) newList.Add(CopyValue(item, map));
                    return newList;
                case Events.UnityEventBase ev: return ev.Copy(map);
            }
            Type t = value.GetType();
            if (t.IsClass && t != typeof(string) && t.IsDefined(typeof(SerializableAttribute), false) && !(value is Delegate))
            {
                object copy = Activator.CreateInstance(t, true);
                CopyFields(value, copy, map);
                return copy;
            }
            return value;
        }
    }
}
