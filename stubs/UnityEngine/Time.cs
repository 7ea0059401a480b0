// Stand-in for UnityEngine.Time (Unity engine): time advances by a fixed step per frame
// (PlayerLoop), so runs repeat. deltaTime and time follow timeScale; realtimeSinceStartup does not.
namespace UnityEngine
{
    public static class Time
    {
        static float s_TimeScale = 1f;

        // The step of the frame being run, scaled by timeScale.
        public static float deltaTime { get; private set; }

        // Scaled seconds since the start, at the beginning of this frame.
        public static float time { get; private set; }

        // Unscaled seconds since the start, a fixed step per frame.
        public static float realtimeSinceStartup { get; private set; }

        public static float timeScale
        {
            get => s_TimeScale;
            set => s_TimeScale = value < 0f ? 0f : value;
        }

        // Frames run so far (the number of the frame being run).
        internal static int frameCount { get; private set; }

        internal static void BeginFrame(float step)
        {
            frameCount++;
            deltaTime = step * s_TimeScale;
            time += deltaTime;
            realtimeSinceStartup += step;
        }

        internal static void Reset(float step)
        {
            frameCount = 0;
            time = 0f;
            realtimeSinceStartup = 0f;
            s_TimeScale = 1f;
            deltaTime = step;
        }
    }
}
