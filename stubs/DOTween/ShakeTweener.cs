// Part of the DOTween stand-in: the shake of a Transform's local position. It jumps, vibrato
// times a second, to a new offset from where it was, as large as the strength on each axis and
// shrinking to nothing by the end, each turned from the last by up to randomness degrees (a
// fixed random sequence, so runs repeat); it ends where it started.
using System;
using UnityEngine;

namespace DG.Tweening
{
    internal sealed class ShakeTweener : Tweener
    {
        readonly Transform m_Transform;
        readonly Vector3 m_Strength;
        readonly int m_Vibrato;
        readonly float m_Randomness;
        Vector3 m_Start;
        Vector3[] m_Directions;

        internal ShakeTweener(Transform target, float duration, Vector3 strength, int vibrato, float randomness)
        {
            m_Target = m_Transform = target;
            m_Duration = duration;
            m_Strength = strength;
            m_Vibrato = Math.Max(1, vibrato);
            m_Randomness = randomness;
            m_Ease = Ease.Linear;
            TweenRunner.Add(this);
        }

        internal override void Startup()
        {
            m_Start = m_Transform.localPosition;
            int count = Math.Max(1, (int)Math.Ceiling(m_Vibrato * m_Duration));
            m_Directions = new Vector3[count];
            var random = new System.Random(count);
            double angle = random.NextDouble() * 2 * Math.PI;
            for (int i = 0; i < count; i++)
            {
                angle += Math.PI + (random.NextDouble() * 2 - 1) * m_Randomness * Math.PI / 180;
                m_Directions[i] = new Vector3((float)Math.Cos(angle), (float)Math.Sin(angle), (float)Math.Sin(angle * 0.5));
            }
        }

        internal override void Apply(float fraction)
        {
            if (fraction >= 1f || fraction <= 0f)
            {
                m_Transform.localPosition = m_Start;
                return;
            }
            Vector3 d = m_Directions[Math.Min(m_Directions.Length - 1, (int)(fraction * m_Directions.Length))];
            float left = 1f - fraction;
            m_Transform.localPosition = m_Start + new Vector3(d.x * m_Strength.x, d.y * m_Strength.y, d.z * m_Strength.z) * left;
        }
    }
}
