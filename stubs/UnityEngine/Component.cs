// Stand-in for UnityEngine.Component (Unity engine): what is attached to a GameObject; it reaches
// its GameObject, Transform, name and tag, and the other components of the object and its
// children and parents.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject m_GameObject;

        public Component()
        {
            // AddComponent (and the engine's own constructors) name the GameObject being built,
            // so that the component knows it while its constructor runs.
            m_GameObject = SceneObjects.ConstructingFor;
        }

        public GameObject gameObject => m_GameObject;

        public Transform transform => m_GameObject?.m_Transform;

        internal override string GetName() => m_GameObject != null ? m_GameObject.name : base.GetName();

        internal override void SetName(string value)
        {
            if (m_GameObject != null) m_GameObject.name = value;
            else base.SetName(value);
        }

        public string tag
        {
            get => m_GameObject?.tag;
            set { if (m_GameObject != null) m_GameObject.tag = value; }
        }

        public T GetComponent<T>() => m_GameObject != null ? m_GameObject.GetComponent<T>() : default;

        public Component GetComponent(Type type) => m_GameObject?.GetComponent(type);

        public T GetComponentInChildren<T>() => m_GameObject != null ? m_GameObject.GetComponentInChildren<T>() : default;

        public T GetComponentInChildren<T>(bool includeInactive)
            => m_GameObject != null ? m_GameObject.GetComponentInChildren<T>(includeInactive) : default;

        public T[] GetComponentsInChildren<T>() => m_GameObject != null ? m_GameObject.GetComponentsInChildren<T>() : new T[0];

        public T[] GetComponentsInChildren<T>(bool includeInactive)
            => m_GameObject != null ? m_GameObject.GetComponentsInChildren<T>(includeInactive) : new T[0];

        public T GetComponentInParent<T>() => m_GameObject != null ? m_GameObject.GetComponentInParent<T>() : default;
    }
}
