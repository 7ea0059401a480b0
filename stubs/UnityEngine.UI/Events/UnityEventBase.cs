// Stand-in for UnityEngine.Events.UnityEventBase (Unity engine): the listeners added at run time
// to an event, called in the order they were added. A listener added or removed while the event
// is being invoked takes effect from the next Invoke. Listeners are not copied by Instantiate.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    [Serializable]
    public abstract class UnityEventBase
    {
        [NonSerialized] readonly List<Delegate> m_Listeners = new List<Delegate>();

        internal void Add(Delegate listener)
        {
            if (listener != null) m_Listeners.Add(listener);
        }

        // Every registration of that listener (the same method on the same target) goes.
        internal void Remove(Delegate listener)
        {
            if (listener != null) m_Listeners.RemoveAll(d => d.Equals(listener));
        }

        public void RemoveAllListeners() => m_Listeners.Clear();

        internal Delegate[] Snapshot() => m_Listeners.ToArray();
    }
}
