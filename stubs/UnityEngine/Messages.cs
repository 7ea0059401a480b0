// Part of the Unity engine stand-in: sends the engine's messages (Awake, Start, Update ...) to a
// script by finding the method of that name on its class or a base class, public or not, as the
// engine does. An exception in a message is logged and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<(Type, string), MethodInfo> s_Cache = new Dictionary<(Type, string), MethodInfo>();

        // The method of a script's class (or its nearest base class) named so and taking no
        // arguments, or null.
        internal static MethodInfo Find(Type type, string name)
        {
            lock (s_Cache)
            {
                if (s_Cache.TryGetValue((type, name), out MethodInfo found)) return found;
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    found = t.GetMethod(name, Flags, null, Type.EmptyTypes, null);
                    if (found != null) break;
                }
                s_Cache[(type, name)] = found;
                return found;
            }
        }

        internal static bool Has(MonoBehaviour mb, string name) => Find(mb.GetType(), name) != null;

        internal static object Send(MonoBehaviour mb, string name)
        {
            MethodInfo m = Find(mb.GetType(), name);
            return m == null ? null : Call(mb, m);
        }

        // Start may be a coroutine, as in the engine.
        internal static void SendStart(MonoBehaviour mb)
        {
            if (Send(mb, "Start") is IEnumerator routine && Object.IsAlive(mb))
                Coroutines.Start(mb, routine);
        }

        internal static object Call(MonoBehaviour mb, MethodInfo m)
        {
            try
            {
                return m.Invoke(mb, null);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                Debug.LogException(e.InnerException);
                return null;
            }
        }
    }
}
