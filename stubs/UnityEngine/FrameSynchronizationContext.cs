// Part of the Unity engine stand-in: the engine's synchronization context of the main thread.
// The thread that runs the scene (adds components, runs frames) gets it as
// SynchronizationContext.Current; work posted to it from any thread runs on that thread in the
// next frame (PlayerLoop), after the coroutines. Send from the main thread runs at once; from
// another thread it waits for the frame that runs it.
using System;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    internal sealed class FrameSynchronizationContext : SynchronizationContext
    {
        static readonly FrameSynchronizationContext s_Instance = new FrameSynchronizationContext();
        static int s_MainThread = -1;

        readonly Queue<(SendOrPostCallback callback, object state, ManualResetEventSlim done)> m_Queue
            = new Queue<(SendOrPostCallback, object, ManualResetEventSlim)>();

        // Makes the calling thread the main thread, with this context, if it is not yet.
        internal static void Enter()
        {
            if (SynchronizationContext.Current == s_Instance) return;
            s_MainThread = Environment.CurrentManagedThreadId;
            SetSynchronizationContext(s_Instance);
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (m_Queue) m_Queue.Enqueue((d, state, null));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Environment.CurrentManagedThreadId == s_MainThread)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim(false);
            lock (m_Queue) m_Queue.Enqueue((d, state, done));
            done.Wait();
        }

        public override SynchronizationContext CreateCopy() => this;

        // Runs the work posted before this call (work posted while it runs waits for the next frame).
        internal static void RunPosted()
        {
            int count;
            lock (s_Instance.m_Queue) count = s_Instance.m_Queue.Count;
            for (int i = 0; i < count; i++)
            {
                (SendOrPostCallback callback, object state, ManualResetEventSlim done) item;
                lock (s_Instance.m_Queue) item = s_Instance.m_Queue.Dequeue();
                try
                {
                    item.callback(item.state);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
                finally
                {
                    item.done?.Set();
                }
            }
        }

        internal static void Clear()
        {
            lock (s_Instance.m_Queue)
            {
                foreach (var item in s_Instance.m_Queue) item.done?.Set();
                s_Instance.m_Queue.Clear();
            }
        }
    }
}
