// Part of the Unity engine stand-in: the pending Invoke and InvokeRepeating calls, made by
// PlayerLoop once their time (Time.time) has come. They go on while the script is disabled and
// end when it is destroyed or CancelInvoke is called.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Invokes
    {
        sealed class Pending
        {
            internal MonoBehaviour Owner;
            internal string Method;
            internal double Due;
            internal float Rate;   // not above zero: once
            internal long Order;
            internal bool Cancelled;
        }

        static readonly List<Pending> s_Pending = new List<Pending>();
        static long s_Order;

        internal static void Add(MonoBehaviour owner, string method, float delay, float rate)
        {
            if (!Object.IsAlive(owner)) return;
            s_Pending.Add(new Pending { Owner = owner, Method = method, Due = Time.timeAsDouble + System.Math.Max(0f, delay), Rate = rate, Order = s_Order++ });
        }

        internal static void Cancel(MonoBehaviour owner, string method)
        {
            foreach (Pending p in s_Pending)
                if (ReferenceEquals(p.Owner, owner) && p.Method == method) p.Cancelled = true;
            s_Pending.RemoveAll(p => p.Cancelled);
        }

        internal static bool IsPending(MonoBehaviour owner, string method)
            => s_Pending.Exists(p => !p.Cancelled && ReferenceEquals(p.Owner, owner) && p.Method == method);

        internal static void CancelAll(MonoBehaviour owner)
        {
            foreach (Pending p in s_Pending)
                if (ReferenceEquals(p.Owner, owner)) p.Cancelled = true;
            s_Pending.RemoveAll(p => p.Cancelled);
        }

        // Makes the calls that are due, earliest first; a repeating call is made again in a later
        // frame when its next time has also come.
        internal static void Tick()
        {
            if (s_Pending.Count == 0) return;
            var due = s_Pending.FindAll(p => Time.Due(p.Due));
            due.Sort((a, b) => a.Due != b.Due ? a.Due.CompareTo(b.Due) : a.Order.CompareTo(b.Order));
            foreach (Pending p in due)
            {
                if (p.Cancelled) continue;
                if (!Object.IsAlive(p.Owner)) { p.Cancelled = true; continue; }
                if (p.Rate > 0f) p.Due += p.Rate;
                else p.Cancelled = true;
                MethodInfo m = Messages.Find(p.Owner.GetType(), p.Method);
                if (m == null)
                    Debug.LogError($"Trying to Invoke method: {p.Owner.GetType().Name}.{p.Method} couldn't be called.");
                else
                    Messages.Call(p.Owner, m);
            }
            s_Pending.RemoveAll(p => p.Cancelled);
        }

        internal static void Clear()
        {
            s_Pending.Clear();
            s_Order = 0;
        }
    }
}
