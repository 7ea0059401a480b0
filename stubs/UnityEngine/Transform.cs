// Stand-in for UnityEngine.Transform (Unity engine): position, rotation and scale of a
// GameObject and its place in the hierarchy (parent, children in sibling order). World values are
// worked out from the local ones up the parent chain with real vector maths. Find takes
// "a/b/c" paths; inside a placeholder prefab (AssetRule.cs) a missing child is made.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform m_Parent;
        [NonSerialized] internal readonly List<Transform> m_Children = new List<Transform>();
        [SerializeField] internal Vector3 m_LocalPosition = Vector3.zero;
        [SerializeField] internal Quaternion m_LocalRotation = Quaternion.identity;
        [SerializeField] internal Vector3 m_LocalScale = Vector3.one;

        // ---- Local values (a RectTransform works its local position out from its anchors) ----

        internal virtual Vector3 GetLocalPosition() => m_LocalPosition;
        internal virtual void SetLocalPosition(Vector3 value) => m_LocalPosition = value;

        public Vector3 localPosition
        {
            get => GetLocalPosition();
            set => SetLocalPosition(value);
        }

        public Quaternion localRotation
        {
            get => m_LocalRotation;
            set => m_LocalRotation = value;
        }

        public Vector3 localEulerAngles
        {
            get => m_LocalRotation.eulerAngles;
            set => m_LocalRotation = Quaternion.Euler(value);
        }

        public Vector3 localScale
        {
            get => m_LocalScale;
            set => m_LocalScale = value;
        }

        // ---- World values ----

        public Vector3 position
        {
            get => m_Parent != null ? m_Parent.TransformPoint(GetLocalPosition()) : GetLocalPosition();
            set => SetLocalPosition(m_Parent != null ? m_Parent.InverseTransformPoint(value) : value);
        }

        public Quaternion rotation
        {
            get => m_Parent != null ? m_Parent.rotation * m_LocalRotation : m_LocalRotation;
            set => m_LocalRotation = m_Parent != null ? Quaternion.Inverse(m_Parent.rotation) * value : value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        // The world scale, as far as it can be given by a vector (exact without skew).
        internal Vector3 lossyScale => m_Parent != null ? Vector3.Scale(m_Parent.lossyScale, m_LocalScale) : m_LocalScale;

        public Vector3 forward => rotation * Vector3.forward;

        // A point in this transform's space to world space.
        public Vector3 TransformPoint(Vector3 position)
        {
            Vector3 p = GetLocalPosition() + m_LocalRotation * Vector3.Scale(m_LocalScale, position);
            return m_Parent != null ? m_Parent.TransformPoint(p) : p;
        }

        // A world point to this transform's space.
        public Vector3 InverseTransformPoint(Vector3 position)
        {
            Vector3 p = m_Parent != null ? m_Parent.InverseTransformPoint(position) : position;
            p = Quaternion.Inverse(m_LocalRotation) * (p - GetLocalPosition());
            return new Vector3(Divide(p.x, m_LocalScale.x), Divide(p.y, m_LocalScale.y), Divide(p.z, m_LocalScale.z));
        }

        static float Divide(float a, float b) => b != 0f ? a / b : 0f;

        // Turns the transform so that its forward axis points at the target (world up kept up).
        public void LookAt(Transform target)
        {
            if (target != null) LookAt(target.position);
        }

        public void LookAt(Vector3 worldPosition)
        {
            Vector3 dir = worldPosition - position;
            if (dir.sqrMagnitude < 1E-10f) return;
            rotation = Quaternion.LookRotation(dir, Vector3.up);
        }

        // Rotates by Euler angles about the transform's own axes.
        public void Rotate(Vector3 eulers) => m_LocalRotation = m_LocalRotation * Quaternion.Euler(eulers);

        public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(new Vector3(xAngle, yAngle, zAngle));

        // ---- Hierarchy ----

        public Transform parent
        {
            get => m_Parent;
            set => SetParent(value, true);
        }

        public void SetParent(Transform p) => SetParent(p, true);

        // Moves the transform under p (null: to the top), last among its new siblings. With
        // worldPositionStays its world position, rotation and scale stay as they are; otherwise
        // its local values do.
        public void SetParent(Transform p, bool worldPositionStays) => SceneObjects.SetParent(this, p, worldPositionStays);

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.m_Parent != null) t = t.m_Parent;
                return t;
            }
        }

        public int childCount => m_Children.Count;

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= m_Children.Count)
                throw new ArgumentOutOfRangeException(nameof(index), "Transform child out of bounds");
            return m_Children[index];
        }

        // A child by name, or a descendant by path ("a/b/c"); inactive ones too. Inside a
        // placeholder prefab the missing part of the path is made of blank children.
        public Transform Find(string n)
        {
            if (n == null) throw new ArgumentNullException("name");
            if (n.Length == 0) return this;
            string[] parts = n.Split('/');
            Transform found = FindPath(this, parts, 0);
            if (found == null && m_GameObject != null && m_GameObject.m_Placeholder && IsAlive(m_GameObject))
                found = AssetRule.MakeMissingPath(this, parts);
            return found;
        }

        static Transform FindPath(Transform from, string[] parts, int i)
        {
            if (i == parts.Length) return from;
            foreach (Transform child in from.m_Children)
            {
                if (child.m_GameObject.name != parts[i]) continue;
                Transform found = FindPath(child, parts, i + 1);
                if (found != null) return found;
            }
            return null;
        }

        // The older name of Find.
        public Transform FindChild(string n) => Find(n);

        public int GetSiblingIndex() => m_Parent != null ? m_Parent.m_Children.IndexOf(this) : SceneObjects.RootIndex(this);

        public void SetSiblingIndex(int index)
        {
            if (m_Parent == null) { SceneObjects.SetRootIndex(this, index); return; }
            List<Transform> siblings = m_Parent.m_Children;
            siblings.Remove(this);
            siblings.Insert(Math.Clamp(index, 0, siblings.Count), this);
        }

        public void SetAsLastSibling() => SetSiblingIndex(int.MaxValue);

        // The children in sibling order.
        public IEnumerator GetEnumerator()
        {
            for (int i = 0; i < m_Children.Count; i++)
                yield return m_Children[i];
        }
    }
}
