// Stand-in for DG.Tweening.TweenSettingsExtensions (DOTween): the settings of a tween, made in a
// chain as it is created (each gives the tween back).
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        // Waits that many seconds before it starts.
        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (TweenExtensions.IsLive(t)) t.m_Delay = delay;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (!TweenExtensions.IsLive(t)) return t;
            t.m_Ease = ease;
            t.m_Curve = null;
            return t;
        }

        // Runs along the curve: its value at the elapsed fraction (0 to 1) is the fraction of the
        // way from the start to the end value.
        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            if (!TweenExtensions.IsLive(t)) return t;
            t.m_Curve = animCurve != null ? animCurve.Evaluate : (Func<float, float>)null;
            return t;
        }

        // overshoot: how far OutBack runs past the end (or OutElastic's amplitude).
        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween
        {
            if (!TweenExtensions.IsLive(t)) return t;
            t.SetEase(ease);
            t.m_Overshoot = overshoot;
            return t;
        }

        // amplitude and period of OutElastic (for OutBack, amplitude is its overshoot).
        public static T SetEase<T>(this T t, Ease ease, float amplitude, float period) where T : Tween
        {
            if (!TweenExtensions.IsLive(t)) return t;
            t.SetEase(ease, amplitude);
            t.m_Period = period;
            return t;
        }

        // Whether it is killed once complete (it is by default).
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween
        {
            if (TweenExtensions.IsLive(t)) t.m_AutoKill = autoKillOnCompletion;
            return t;
        }

        // How many times it runs (-1: for ever), starting again from the start each time.
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            if (TweenExtensions.IsLive(t)) t.m_Loops = loops < 0 ? -1 : Math.Max(1, loops);
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (!TweenExtensions.IsLive(t)) return t;
            t.SetLoops(loops);
            t.m_LoopType = loopType;
            return t;
        }

        // With isIndependentUpdate it runs on unscaled time (Time.timeScale does not touch it).
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            if (TweenExtensions.IsLive(t)) t.m_IgnoreTimeScale = isIndependentUpdate;
            return t;
        }

        // Called when it has run to its end.
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (TweenExtensions.IsLive(t)) t.m_OnComplete = action;
            return t;
        }

        // Makes a path tween face the point of the path lookAhead (a fraction of the path) ahead.
        public static PathTweener SetLookAt(this PathTweener t, float lookAhead)
        {
            if (TweenExtensions.IsLive(t)) t.m_Options.lookAhead = lookAhead;
            return t;
        }
    }
}
