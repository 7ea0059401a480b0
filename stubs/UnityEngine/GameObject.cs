// Stand-in for UnityEngine.GameObject (Unity engine): a named node of the scene with a Transform,
// components, an active state, a tag and a layer. Components are found by type (exact or derived,
// interfaces too); activation sends Awake/OnEnable/OnDisable like the engine (SceneObjects.cs).
// A GameObject that stands in for a missing prefab (a placeholder, see AssetRule.cs) adds a
// component that GetComponent (or GetComponentInChildren) asks for and does not find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal Transform m_Transform;
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        // A resource asset (a loaded prefab placeholder): outside the scene, it gets no messages.
        internal bool m_IsAsset;
        // Stands in for a prefab that does not exist (or is part of one): see AssetRule.
        internal bool m_Placeholder;
        internal bool m_DontDestroyOnLoad;
        string m_Tag = "Untagged";
        int m_Layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false, false, false)
        {
            SceneObjects.Register(this);
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components)
                AddComponent(t);
        }

        // A GameObject built by the engine itself (copies, placeholders): registered by its maker.
        internal GameObject(string name, bool isAsset, bool placeholder, bool rectTransform)
        {
            SetName(name);
            m_IsAsset = isAsset;
            m_Placeholder = placeholder;
            m_Transform = rectTransform ? new RectTransform() : new Transform();
            SceneObjects.Attach(m_Transform, this);
        }

        public Transform transform => m_Transform;

        public GameObject gameObject => this;

        public bool activeSelf => m_ActiveSelf;

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                    if (!t.m_GameObject.m_ActiveSelf) return false;
                return true;
            }
        }

        public void SetActive(bool value) => SceneObjects.SetActive(this, value);

        public string tag
        {
            get => m_Tag;
            set => m_Tag = value ?? "Untagged";
        }

        public int layer
        {
            get => m_Layer;
            set => m_Layer = value;
        }

        // ---- Components ----

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType) => SceneObjects.AddComponent(this, componentType);

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (IsAlive(c) && type.IsInstanceOfType(c)) return c;
            if (m_Placeholder && IsAlive(this))
                return AssetRule.AddMissingComponent(this, type);
            return null;
        }

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            foreach (Component c in ComponentsInChildren(typeof(T), includeInactive))
                return (T)(object)c;
            if (m_Placeholder && IsAlive(this) && (includeInactive || activeInHierarchy))
                return (T)(object)AssetRule.AddMissingComponent(this, typeof(T));
            return default;
        }

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var list = new List<T>();
            foreach (Component c in ComponentsInChildren(typeof(T), includeInactive))
                list.Add((T)(object)c);
            return list.ToArray();
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                GameObject go = t.m_GameObject;
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.m_Components)
                    if (IsAlive(c) && c is T found) return found;
            }
            return default;
        }

        // Depth first, this object first; inactive objects (and their children) only when asked.
        internal IEnumerable<Component> ComponentsInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) yield break;
            var stack = new Stack<Transform>();
            stack.Push(m_Transform);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                GameObject go = t.m_GameObject;
                if (!includeInactive && !go.m_ActiveSelf) continue;
                foreach (Component c in go.m_Components.ToArray())
                    if (IsAlive(c) && type.IsInstanceOfType(c)) yield return c;
                for (int i = t.m_Children.Count - 1; i >= 0; i--)
                    stack.Push(t.m_Children[i]);
            }
        }

        // ---- Finding ----

        // An active GameObject by name, or by path ("a/b/c"; "/a/b" starts at a root object).
        public static GameObject Find(string name) => SceneObjects.FindGameObject(name);
    }
}
