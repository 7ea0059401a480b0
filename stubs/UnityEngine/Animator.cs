// Stand-in for UnityEngine.Animator (Unity engine): plays an animation state machine driven by
// parameters. No state machine exists and nothing moves; it keeps whether it is enabled and the
// parameters the game sets.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        [NonSerialized] readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => m_Bools[name] = value;

        internal bool GetBool(string name) => m_Bools.TryGetValue(name, out bool b) && b;
    }
}
