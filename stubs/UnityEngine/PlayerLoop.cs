// Part of the Unity engine stand-in, and its only API that the engine does not have: the host's
// frame loop. The host (stubs/Player) and the tests drive the game with it.
//
// One frame (RunFrame): Time advances by a fixed step (1/Application.targetFrameRate when that
// is set above zero, else 1/30 s); Start goes to the scripts that have not had it; then
// FixedUpdate, Update, the coroutines whose wait is over, the work posted to the main thread's
// SynchronizationContext, the Invoke/InvokeRepeating calls that are due, the other stand-ins'
// per-frame work (tweens ...), LateUpdate; then the objects that Destroy asked for are destroyed
// (OnDisable, OnDestroy). Awake and OnEnable are not waited for: they are sent at once when a
// script is added to, or instantiated in, an active hierarchy. A message goes to scripts that are
// enabled on active objects; an exception in one is logged and the frame goes on. The thread that
// adds scripts and runs frames is the main thread: SynchronizationContext.Current there is the
// engine's (FrameSynchronizationContext.cs). After Application.Quit the frame ends, every script
// gets OnApplicationQuit, and no more frames run (until Reset, or ClearQuit).
using System;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        const float DefaultStep = 1f / 30f;

        static bool s_QuitRequested;
        static bool s_Quit;

        // The other stand-ins' per-frame work, run after the scripts' Update and coroutines and
        // before LateUpdate.
        internal static event Action FrameUpdate;

        // The other stand-ins forget their state (Reset).
        internal static event Action Resetting;

        // True once Application.Quit has been honoured: no more frames run until Reset.
        public static bool HasQuit => s_Quit;

        // The number of frames run since the start (or the last Reset).
        public static int FrameCount => Time.frameCount;

        static float Step => Application.targetFrameRate > 0 ? 1f / Application.targetFrameRate : DefaultStep;

        internal static void RequestQuit() => s_QuitRequested = true;

        // Forgets a quit that has been asked for or honoured, and nothing else: frames run again
        // on the same objects. A host that keeps the game after it quit (a test that checks the
        // quit) gives it back this way.
        public static void ClearQuit()
        {
            s_QuitRequested = false;
            s_Quit = false;
        }

        // Runs one frame. False (and nothing is run) once the game has quit.
        public static bool RunFrame()
        {
            if (s_Quit) return false;
            FrameSynchronizationContext.Enter();
            Time.BeginFrame(Step);
            SceneObjects.RunStarts();
            SendToActive("FixedUpdate");
            SendToActive("Update");
            Coroutines.Tick();
            FrameSynchronizationContext.RunPosted();
            Invokes.Tick();
            FrameUpdate?.Invoke();
            SendToActive("LateUpdate");
            SceneObjects.RunPendingDestroys();
            SceneObjects.Compact();
            if (s_QuitRequested)
            {
                s_Quit = true;
                foreach (MonoBehaviour mb in SceneObjects.Behaviours.ToArrayCopy())
                    if (Object.IsAlive(mb) && mb.m_Awoken) Messages.Send(mb, "OnApplicationQuit");
            }
            return !s_Quit;
        }

        // Runs up to count frames (fewer if the game quits); gives the number run.
        public static int RunFrames(int count)
        {
            int run = 0;
            while (run < count && RunFrame()) run++;
            return run;
        }

        // Runs frames until condition is true (it is asked before each frame and after the last),
        // the game quits, or maxFrames have run; gives the condition's last answer.
        public static bool RunUntil(Func<bool> condition, int maxFrames)
        {
            for (int run = 0; ; run++)
            {
                if (condition()) return true;
                if (run >= maxFrames || !RunFrame()) return condition();
            }
        }

        // Runs frames until the game quits or maxFrames have run; gives the number run.
        public static int RunUntilQuit(int maxFrames)
        {
            int run = 0;
            while (run < maxFrames && RunFrame()) run++;
            return run;
        }

        // Destroys every object of the scene (OnDisable and OnDestroy are sent), stops every
        // coroutine and Invoke, forgets loaded assets and log handlers, and sets time, timeScale,
        // targetFrameRate, the paths (read again from the environment) and the quit state back to
        // those of a new start.
        public static void Reset()
        {
            SceneObjects.DestroyAll();
            Coroutines.Clear();
            Invokes.Clear();
            FrameSynchronizationContext.Clear();
            AssetRule.Clear();
            Resetting?.Invoke();
            Application.ResetState();
            Time.Reset(DefaultStep);
            s_QuitRequested = false;
            s_Quit = false;
        }

        static void SendToActive(string message)
        {
            foreach (MonoBehaviour mb in SceneObjects.Behaviours.ToArrayCopy())
            {
                if (!Object.IsAlive(mb) || !mb.m_Started || !mb.m_EnableSent || !mb.m_GameObject.activeInHierarchy) continue;
                System.Reflection.MethodInfo m = Messages.Find(mb.GetType(), message);
                if (m != null) Messages.Call(mb, m);
            }
        }

        static T[] ToArrayCopy<T>(this System.Collections.Generic.IReadOnlyList<T> list)
        {
            var copy = new T[list.Count];
            for (int i = 0; i < copy.Length; i++) copy[i] = list[i];
            return copy;
        }
    }
}
