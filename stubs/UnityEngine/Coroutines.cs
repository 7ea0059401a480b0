// Part of the Unity engine stand-in: the running coroutines of every script, stepped once a frame
// by PlayerLoop after Update. A script's coroutines stop when its GameObject is deactivated or it
// is destroyed.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class Coroutines
    {
        static readonly List<Coroutine> s_Running = new List<Coroutine>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new System.NullReferenceException("routine is null");
            GameObject go = owner.m_GameObject;
            if (!Object.IsAlive(owner) || go == null || !SceneObjects.IsLive(go) || !go.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{owner.name}' is inactive!");
                return null;
            }
            var co = new Coroutine(owner, routine);
            s_Running.Add(co);
            co.Step();
            if (co.m_Done) s_Running.Remove(co);
            return co;
        }

        // Steps, once each, every coroutine whose wait is over.
        internal static void Tick()
        {
            if (s_Running.Count == 0) return;
            foreach (Coroutine co in s_Running.ToArray())
            {
                if (co.m_Done) continue;
                if (!Object.IsAlive(co.m_Owner)) { co.m_Done = true; continue; }
                if (co.Ready) co.Step();
            }
            s_Running.RemoveAll(co => co.m_Done);
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine co in s_Running)
                if (ReferenceEquals(co.m_Owner, owner)) co.m_Done = true;
        }

        internal static void Clear()
        {
            foreach (Coroutine co in s_Running) co.m_Done = true;
            s_Running.Clear();
        }
    }
}
