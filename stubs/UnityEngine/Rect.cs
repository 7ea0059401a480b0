// Stand-in for UnityEngine.Rect (Unity engine): a 2D rectangle given by its x, y, width and height.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Rect
    {
        float m_XMin;
        float m_YMin;
        float m_Width;
        float m_Height;

        public Rect(float x, float y, float width, float height)
        {
            m_XMin = x; m_YMin = y; m_Width = width; m_Height = height;
        }

        public float x { get => m_XMin; set => m_XMin = value; }
        public float y { get => m_YMin; set => m_YMin = value; }
        public float width { get => m_Width; set => m_Width = value; }
        public float height { get => m_Height; set => m_Height = value; }

        public Vector2 size
        {
            get => new Vector2(m_Width, m_Height);
            set { m_Width = value.x; m_Height = value.y; }
        }

        // Inside when xMin <= x < xMax and yMin <= y < yMax (a negative size counts from the other edge).
        public bool Contains(Vector2 point)
        {
            float x0 = Math.Min(m_XMin, m_XMin + m_Width), x1 = Math.Max(m_XMin, m_XMin + m_Width);
            float y0 = Math.Min(m_YMin, m_YMin + m_Height), y1 = Math.Max(m_YMin, m_YMin + m_Height);
            return point.x >= x0 && point.x < x1 && point.y >= y0 && point.y < y1;
        }

        public bool Contains(Vector3 point) => Contains(new Vector2(point.x, point.y));

        public override string ToString() => $"(x:{x:F2}, y:{y:F2}, width:{width:F2}, height:{height:F2})";
    }
}
