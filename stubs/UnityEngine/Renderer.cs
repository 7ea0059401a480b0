// Stand-in for UnityEngine.Renderer (Unity engine): what draws a GameObject. Nothing is drawn; it
// keeps its sorting order and its materials. A renderer with no material
// (every one in a placeholder prefab) has a blank one, named after its GameObject, made when first
// asked for. material is this renderer's own copy of the shared material, made on first use as in
// the engine; sharedMaterial is the one it may share with others.
using System;

namespace UnityEngine
{
    public class Renderer : Component
    {
        [SerializeField] Material m_SharedMaterial;
        [SerializeField] int m_SortingOrder;
        [NonSerialized] Material m_Instance;

        public int sortingOrder
        {
            get => m_SortingOrder;
            set => m_SortingOrder = value;
        }

        public Material sharedMaterial
        {
            get
            {
                if (m_SharedMaterial == null)
                    m_SharedMaterial = new Material { name = name };
                return m_SharedMaterial;
            }
            set
            {
                m_SharedMaterial = value;
                m_Instance = null;
            }
        }

        public Material material
        {
            get
            {
                if (m_Instance == null || !ReferenceEquals(m_Instance, m_SharedMaterial))
                {
                    Material shared = sharedMaterial;
                    m_Instance = new Material(shared) { name = shared.name + " (Instance)" };
                    m_SharedMaterial = m_Instance;
                }
                return m_Instance;
            }
            set
            {
                m_SharedMaterial = value;
                m_Instance = value;
            }
        }

        public Matrix4x4 localToWorldMatrix => Matrix4x4.LocalToWorld(transform);

        public Matrix4x4 worldToLocalMatrix => Matrix4x4.WorldToLocal(transform);
    }
}
