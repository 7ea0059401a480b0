// Stand-in for UnityEngine.MonoBehaviour (Unity engine): the base of the game's scripts. The
// engine's messages (Awake, OnEnable, Start, Update, LateUpdate, FixedUpdate, OnDisable,
// OnDestroy, OnApplicationQuit) are found by name, as the engine does, and sent by SceneObjects
// and PlayerLoop. Coroutines and Invoke/InvokeRepeating run in PlayerLoop's frames.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        // Where this script is in its life: Awake sent, OnEnable sent (and no OnDisable since),
        // Start sent.
        [NonSerialized] internal bool m_Awoken;
        [NonSerialized] internal bool m_EnableSent;
        [NonSerialized] internal bool m_Started;

        // Starts a coroutine: it runs at once up to its first yield, then on in the frames that
        // follow. Null (with an error logged) when the GameObject is inactive.
        public Coroutine StartCoroutine(IEnumerator routine) => Coroutines.Start(this, routine);

        // Calls the method of that name on this script after time seconds.
        public void Invoke(string methodName, float time) => Invokes.Add(this, methodName, time, -1f);

        // Calls the method of that name after time seconds, then every repeatRate seconds (once
        // only when repeatRate is not above zero).
        public void InvokeRepeating(string methodName, float time, float repeatRate)
            => Invokes.Add(this, methodName, time, repeatRate > 0f ? repeatRate : -1f);

        // Cancels the pending Invoke/InvokeRepeating calls of that method on this script.
        public void CancelInvoke(string methodName) => Invokes.Cancel(this, methodName);

        // Whether a call of that method on this script is still pending.
        public bool IsInvoking(string methodName) => Invokes.IsPending(this, methodName);
    }
}
