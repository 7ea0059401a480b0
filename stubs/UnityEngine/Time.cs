// Stand-in for UnityEngine.Time (Unity engine): time advances by a fixed step per frame
// (PlayerLoop), so runs repeat. deltaTime and time follow timeScale; realtimeSinceStartup does not.
namespace UnityEngine
{
    public static class Time
    {
        static float s_TimeScale = 1f;
        static double s_Time;
        static double s_Realtime;

        // The step of the frame being run, scaled by timeScale.
        public static float deltaTime { get; private set; } = 1f / 30f;

        // Scaled seconds since the start, at the beginning of this frame.
        public static float time => (float)s_Time;

        // Unscaled seconds since the start, a fixed step per frame.
        public static float realtimeSinceStartup => (float)s_Realtime;

        public static float timeScale
        {
            get => s_TimeScale;
            set => s_TimeScale = value < 0f ? 0f : value;
        }

        // Frames run so far (the number of the frame being run).
        internal static int frameCount { get; private set; }

        // The time kept for waits (WaitForSeconds, Invoke, Destroy after t): a wait of s seconds
        // that starts at time t is over from the frame whose time reaches t + s; Due() says so,
        // allowing for the rounding of the steps that led there.
        internal static double timeAsDouble => s_Time;

        internal static bool Due(double at) => s_Time + 1e-6 >= at;

        internal static void BeginFrame(float step)
        {
            frameCount++;
            deltaTime = step * s_TimeScale;
            s_Time += deltaTime;
            s_Realtime += step;
        }

        internal static void Reset(float step)
        {
            frameCount = 0;
            s_Time = 0.0;
            s_Realtime = 0.0;
            s_TimeScale = 1f;
            deltaTime = step;
        }
    }
}
