// Stand-in for UnityEngine.Coroutine (Unity engine): a running coroutine. It steps its
// IEnumerator in PlayerLoop's frames: yield null waits a frame; a YieldInstruction
// (WaitForSeconds, WaitForFixedUpdate, another Coroutine, and the asynchronous operations of the
// other stand-ins) waits as that instruction says; a yielded IEnumerator (a CustomYieldInstruction
// among them) runs nested at once and the coroutine goes on when it ends.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal bool m_Done;
        // What it waits for: the next frame (m_ResumeFrame), a time (m_ResumeTime), or an instruction.
        internal int m_ResumeFrame;
        internal double m_ResumeTime = double.NegativeInfinity;
        internal YieldInstruction m_WaitingOn;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Stack.Push(routine);
        }

        // Another coroutine that yields this one waits until it ends.
        internal override bool KeepWaiting => !m_Done;

        internal bool Ready
        {
            get
            {
                if (Time.frameCount < m_ResumeFrame || !Time.Due(m_ResumeTime)) return false;
                if (m_WaitingOn != null && m_WaitingOn.KeepWaiting) return false;
                return true;
            }
        }

        // Runs the coroutine until it next waits or ends.
        internal void Step()
        {
            m_WaitingOn = null;
            m_ResumeTime = double.NegativeInfinity;
            while (!m_Done)
            {
                IEnumerator top = m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    m_Done = true;
                    return;
                }
                if (!moved)
                {
                    m_Stack.Pop();
                    if (m_Stack.Count == 0) m_Done = true;
                    continue;
                }
                object current = top.Current;
                // Whatever it waits for, it goes on no sooner than the next frame.
                m_ResumeFrame = Time.frameCount + 1;
                switch (current)
                {
                    case IEnumerator nested:
                        m_Stack.Push(nested);
                        continue;
                    case WaitForSeconds wait:
                        m_ResumeTime = Time.timeAsDouble + wait.m_Seconds;
                        return;
                    case YieldInstruction instruction:
                        m_WaitingOn = instruction;
                        return;
                    default:
                        return;
                }
            }
        }
    }
}
