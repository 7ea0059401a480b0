// Stand-in for UnityEngine.AnimationClip (Unity engine): a named piece of animation of some length
// with events at times in it. No animation data exists: a clip is blank (length 0) unless made with
// a length; its events are kept and fired by the Animation that plays it (Animation.cs).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        [SerializeField] float m_Length;
        [NonSerialized] readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();

        internal AnimationClip() { }

        internal AnimationClip(string name, float length)
        {
            this.name = name;
            m_Length = length;
        }

        // Seconds.
        public float length => m_Length;

        // A copy of the events, by time; setting it (null: none) replaces them all.
        public AnimationEvent[] events
        {
            get => m_Events.ToArray();
            set
            {
                m_Events.Clear();
                if (value != null)
                    foreach (AnimationEvent e in value)
                        if (e != null) AddEvent(e);
            }
        }

        // Adds an event (a copy of it: changing the given one later does not move it).
        public void AddEvent(AnimationEvent evt)
        {
            if (evt == null) throw new ArgumentNullException(nameof(evt));
            AnimationEvent copy = evt.Copy();
            int i = m_Events.FindLastIndex(e => e.time <= copy.time);
            m_Events.Insert(i + 1, copy);
        }

        internal IReadOnlyList<AnimationEvent> EventList => m_Events;
    }
}
