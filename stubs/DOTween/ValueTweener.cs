// Part of the DOTween stand-in: a Tweener over a value read and written through a getter and a
// setter, between its start and end by a blend function. With snapping the value is rounded to
// whole numbers.
using System;

namespace DG.Tweening
{
    internal sealed class ValueTweener<T> : Tweener
    {
        readonly Func<T> m_Getter;
        readonly Action<T> m_Setter;
        readonly Func<T, T, float, T> m_Blend;
        readonly Func<T, T> m_Snap;
        readonly Func<T, T> m_EndFromStart;
        T m_Start;
        T m_End;

        // endFromStart, if given, works the end value out from the start value when the tween
        // starts (a rotation that takes the short way ...).
        internal ValueTweener(object target, Func<T> getter, Action<T> setter, T endValue, float duration,
            Func<T, T, float, T> blend, Func<T, T> snap = null, Func<T, T> endFromStart = null)
        {
            m_Target = target;
            m_Getter = getter;
            m_Setter = setter;
            m_End = endValue;
            m_Duration = duration;
            m_Blend = blend;
            m_Snap = snap;
            m_EndFromStart = endFromStart;
            TweenRunner.Add(this);
        }

        internal override void Startup()
        {
            m_Start = m_Getter();
            if (m_EndFromStart != null) m_End = m_EndFromStart(m_Start);
        }

        internal override void Apply(float fraction)
        {
            T value = m_Blend(m_Start, m_End, fraction);
            m_Setter(m_Snap != null ? m_Snap(value) : value);
        }
    }
}
