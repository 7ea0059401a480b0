// Part of the DOTween stand-in: runs the live tweens once a frame, hooked into PlayerLoop's frame
// after the scripts' Update and coroutines. A tween made during a frame runs from that frame's
// step on; one that SetUpdate(true) runs on unscaled time. An exception in a tween or its callback
// is logged and the others go on. PlayerLoop.Reset drops every tween.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    internal static class TweenRunner
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();
        static float s_LastRealtime;

        static TweenRunner()
        {
            PlayerLoop.FrameUpdate += Update;
            PlayerLoop.Resetting += Clear;
        }

        internal static void Add(Tween t) => s_Tweens.Add(t);

        static void Update()
        {
            float now = Time.realtimeSinceStartup;
            float unscaled = Math.Max(0f, now - s_LastRealtime);
            s_LastRealtime = now;
            foreach (Tween t in s_Tweens.ToArray())
            {
                if (!t.m_Active) continue;
                try
                {
                    t.Step(t.m_IgnoreTimeScale ? unscaled : Time.deltaTime);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
            s_Tweens.RemoveAll(t => !t.m_Active);
        }

        // The live tweens of a target.
        internal static List<Tween> OfTarget(object target)
        {
            var found = new List<Tween>();
            foreach (Tween t in s_Tweens)
                if (t.m_Active && ReferenceEquals(t.m_Target, target)) found.Add(t);
            return found;
        }

        static void Clear()
        {
            foreach (Tween t in s_Tweens) t.m_Active = false;
            s_Tweens.Clear();
            s_LastRealtime = 0f;
        }
    }
}
