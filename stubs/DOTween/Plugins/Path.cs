// Stand-in for DG.Tweening.Plugins.Core.PathCore.Path (DOTween): the line of a path tween, from
// its start through its points: straight lines or a Catmull-Rom curve. A point along it is found
// by the fraction of its length (the curve's segments are measured along their chords).
using System;
using UnityEngine;

namespace DG.Tweening.Plugins.Core.PathCore
{
    public class Path
    {
        readonly PathType m_Type;
        readonly Vector3[] m_Points;
        readonly float[] m_Lengths;
        readonly float m_Length;

        internal Path(PathType type, Vector3 start, Vector3[] waypoints)
        {
            m_Type = type;
            m_Points = new Vector3[waypoints.Length + 1];
            m_Points[0] = start;
            Array.Copy(waypoints, 0, m_Points, 1, waypoints.Length);
            m_Lengths = new float[m_Points.Length - 1];
            for (int i = 0; i < m_Lengths.Length; i++)
            {
                m_Lengths[i] = Vector3.Distance(m_Points[i], m_Points[i + 1]);
                m_Length += m_Lengths[i];
            }
        }

        internal Vector3 Evaluate(float fraction)
        {
            if (m_Lengths.Length == 0) return m_Points[0];
            float along = Math.Clamp(fraction, 0f, 1f) * m_Length;
            int i = 0;
            while (i < m_Lengths.Length - 1 && along > m_Lengths[i])
            {
                along -= m_Lengths[i];
                i++;
            }
            float t = m_Lengths[i] > 0f ? Math.Clamp(along / m_Lengths[i], 0f, 1f) : 1f;
            if (m_Type == PathType.Linear) return Blend.Vector3(m_Points[i], m_Points[i + 1], t);
            Vector3 p0 = m_Points[Math.Max(0, i - 1)], p1 = m_Points[i], p2 = m_Points[i + 1];
            Vector3 p3 = m_Points[Math.Min(m_Points.Length - 1, i + 2)];
            return CatmullRom(p0, p1, p2, p3, t);
        }

        static Vector3 CatmullRom(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t)
        {
            float t2 = t * t, t3 = t2 * t;
            return 0.5f * (2f * p1 + (p2 - p0) * t + (2f * p0 - 5f * p1 + 4f * p2 - p3) * t2 + (3f * p1 - p0 - 3f * p2 + p3) * t3);
        }
    }
}
