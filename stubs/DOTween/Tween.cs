// Stand-in for DG.Tweening.Tween (DOTween): something that runs over the frames (see
// TweenRunner). A tween waits its delay, takes its start value, then runs to its end value over
// its duration along its ease, as many loops as it is set to (-1: for ever), and then fires
// OnComplete; with autoKill (the default) it is then killed, otherwise it stays to be rewound or
// restarted. Played backwards, it runs back to the start of its loop and stops there. A tween
// whose target object has been destroyed is killed without callbacks. Its settings are made with
// TweenSettingsExtensions, its control with TweenExtensions.
using System;

namespace DG.Tweening
{
    public abstract class Tween
    {
        // Settings.
        internal object m_Target;
        internal float m_Duration;
        internal float m_Delay;
        internal int m_Loops = 1;
        internal LoopType m_LoopType = LoopType.Restart;
        internal Ease m_Ease = Ease.OutQuad;
        internal float m_Overshoot = EaseMath.DefaultOvershoot;
        internal float m_Period;
        internal Func<float, float> m_Curve;
        internal bool m_AutoKill = true;
        internal bool m_IgnoreTimeScale;
        internal TweenCallback m_OnComplete;

        // State.
        internal bool m_Active = true;
        internal bool m_Playing = true;
        internal bool m_Started;
        internal bool m_Complete;
        internal bool m_Backwards;
        internal float m_DelayElapsed;
        internal float m_Position;
        internal int m_CompletedLoops;

        // Takes the start value (once the delay is over).
        internal abstract void Startup();

        // Sets the value for a fraction (eased, so it may be a little outside 0 to 1) of the way
        // from the start to the end value.
        internal abstract void Apply(float fraction);

        internal bool TargetGone => m_Target is UnityEngine.Object o && !o;

        // One frame of dt seconds.
        internal void Step(float dt)
        {
            if (!m_Active || !m_Playing || m_Complete) return;
            if (TargetGone)
            {
                m_Active = false;
                return;
            }
            if (m_DelayElapsed < m_Delay)
            {
                m_DelayElapsed += dt;
                if (m_DelayElapsed < m_Delay) return;
                dt = m_DelayElapsed - m_Delay;
                m_DelayElapsed = m_Delay;
            }
            if (!m_Started)
            {
                m_Started = true;
                Startup();
            }
            if (m_Backwards)
            {
                // Back towards the start of the loop, where it stops.
                m_Position = Math.Max(0f, m_Position - dt);
                ApplyAt(m_Position, m_CompletedLoops);
                if (m_Position <= 0f) m_Playing = false;
                return;
            }
            m_Position += dt;
            while (m_Position >= m_Duration)
            {
                m_CompletedLoops++;
                if (m_Loops >= 0 && m_CompletedLoops >= m_Loops)
                {
                    m_Position = m_Duration;
                    ApplyAt(m_Duration, m_CompletedLoops - 1);
                    Finish();
                    return;
                }
                if (m_Duration <= 0f)
                {
                    m_Position = 0f;
                    break;
                }
                m_Position -= m_Duration;
            }
            ApplyAt(m_Position, m_CompletedLoops);
        }

        // The value at that time of the loop of that index (a Yoyo runs back in its odd loops).
        internal void ApplyAt(float position, int loop)
        {
            float t = m_Duration > 0f ? position / m_Duration : 1f;
            if (m_LoopType == LoopType.Yoyo && loop % 2 == 1) t = 1f - t;
            Apply(m_Curve != null ? m_Curve(t) : EaseMath.Evaluate(m_Ease, t, m_Overshoot, m_Period));
        }

        // The end is reached: OnComplete, then the kill if autoKill.
        internal void Finish()
        {
            m_Complete = true;
            m_Playing = false;
            try
            {
                m_OnComplete?.Invoke();
            }
            finally
            {
                if (m_AutoKill) m_Active = false;
            }
        }
    }
}
