// Stand-in for DG.Tweening.TweenExtensions (DOTween): control of a tween. Calls on a tween that
// has been killed do nothing; on a null tween they log a warning and do nothing.
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenExtensions
    {
        internal static bool IsLive(Tween t)
        {
            if (t != null) return t.m_Active;
            Debug.LogWarning("DOTween: a null tween was given");
            return false;
        }

        // Plays (resumes) the tween.
        public static T Play<T>(this T t) where T : Tween
        {
            if (IsLive(t) && !t.m_Complete) t.m_Playing = true;
            return t;
        }

        // Plays it on towards its end, or back towards its start.
        internal static void PlayForward(this Tween t)
        {
            if (!IsLive(t)) return;
            t.m_Backwards = false;
            t.Play();
        }

        internal static void PlayBackwards(this Tween t)
        {
            if (!IsLive(t)) return;
            if (t.m_Complete)
            {
                t.m_Complete = false;
                t.m_CompletedLoops = System.Math.Max(0, t.m_CompletedLoops - 1);
                t.m_Position = t.m_Duration;
            }
            t.m_Backwards = true;
            t.m_Playing = true;
        }

        internal static void Pause(this Tween t)
        {
            if (IsLive(t)) t.m_Playing = false;
        }

        public static bool IsPlaying(this Tween t) => IsLive(t) && t.m_Playing && !t.m_Complete;

        // Stops the tween for good; with complete it first jumps to its end (OnComplete fires).
        public static void Kill(this Tween t, bool complete = false)
        {
            if (!IsLive(t)) return;
            if (complete) t.Complete();
            t.m_Active = false;
        }

        // Jumps to the end: the end value is set and OnComplete fires (then the kill, if autoKill).
        // A tween that loops for ever ends its current loop.
        public static void Complete(this Tween t)
        {
            if (!IsLive(t) || t.m_Complete) return;
            if (!t.m_Started)
            {
                t.m_Started = true;
                t.Startup();
            }
            t.m_DelayElapsed = t.m_Delay;
            if (t.m_Loops >= 0) t.m_CompletedLoops = t.m_Loops;
            else t.m_CompletedLoops++;
            t.m_Position = t.m_Duration;
            t.ApplyAt(t.m_Duration, t.m_CompletedLoops - 1);
            t.Finish();
        }

        // Back to the start value, paused, its loops (and, with includeDelay, its delay) to run
        // again.
        public static void Rewind(this Tween t, bool includeDelay = true)
        {
            if (!IsLive(t)) return;
            if (t.m_Started) t.ApplyAt(0f, 0);
            t.m_Position = 0f;
            t.m_CompletedLoops = 0;
            t.m_Complete = false;
            t.m_Backwards = false;
            t.m_Playing = false;
            if (includeDelay) t.m_DelayElapsed = 0f;
        }

        // Rewinds the tween and plays it again.
        public static void Restart(this Tween t, bool includeDelay = true)
        {
            if (!IsLive(t)) return;
            t.Rewind(includeDelay);
            t.m_Playing = true;
        }
    }
}
