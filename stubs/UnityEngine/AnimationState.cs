// Stand-in for UnityEngine.AnimationState (Unity engine): how one clip of an Animation is playing:
// its time, speed and whether it is on. The Animation (Animation.cs) moves its time on each frame
// while it plays.
using System;

namespace UnityEngine
{
    public sealed class AnimationState : TrackedReference
    {
        internal readonly AnimationClip m_Clip;
        internal readonly string m_Name;
        internal bool m_Enabled;
        internal float m_Time;
        internal float m_Speed = 1f;
        // Events already sent in this run of the clip (by index in the clip's list, by time).
        internal int m_NextEvent;

        internal AnimationState(string name, AnimationClip clip)
        {
            m_Name = name;
            m_Clip = clip;
        }

        // Seconds into the clip; setting it starts the clip's events again from there (an event
        // before the start counts as at the start, one after the end as at the end).
        public float time
        {
            get => m_Time;
            set
            {
                m_Time = value;
                m_NextEvent = 0;
                var events = m_Clip.EventList;
                while (m_NextEvent < events.Count && Math.Clamp(events[m_NextEvent].time, 0f, Math.Max(0f, length)) < value) m_NextEvent++;
            }
        }

        // How fast time runs in the clip (1: as written; 0: stopped).
        public float speed
        {
            get => m_Speed;
            set => m_Speed = value;
        }

        public float length => m_Clip.length;

        // The time as a share of the length (a clip of no length is at its end).
        public float normalizedTime => length > 0f ? m_Time / length : 1f;
    }
}
