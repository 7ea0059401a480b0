// Stand-in for UnityEngine.LineRenderer (Unity engine): draws a line through points. Nothing is
// drawn; it keeps its points (two, as the engine starts with), widths and colours.
using System;

namespace UnityEngine
{
    public sealed class LineRenderer : Renderer
    {
        [SerializeField] Vector3[] m_Positions = { Vector3.zero, new Vector3(0f, 0f, 1f) };
        [SerializeField] float m_StartWidth = 1f;
        [SerializeField] float m_EndWidth = 1f;
        [SerializeField] Color m_StartColor = Color.white;
        [SerializeField] Color m_EndColor = Color.white;

        public float startWidth { get => m_StartWidth; set => m_StartWidth = value; }

        public float endWidth { get => m_EndWidth; set => m_EndWidth = value; }

        public Color startColor { get => m_StartColor; set => m_StartColor = value; }

        public Color endColor { get => m_EndColor; set => m_EndColor = value; }

        // Sets the point at index; an index outside the points is an error and changes nothing.
        public void SetPosition(int index, Vector3 position)
        {
            if (index < 0 || index >= m_Positions.Length)
            {
                Debug.LogError($"LineRenderer.SetPosition index {index} out of bounds!");
                return;
            }
            m_Positions[index] = position;
        }
    }
}
