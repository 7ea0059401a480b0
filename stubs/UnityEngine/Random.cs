// Stand-in for UnityEngine.Random (Unity engine): random numbers. Range with ints gives min up to
// but not including max (min when max is not above min); with floats, min to max.
// The numbers come from one generator seeded at the start, so that runs differ as on the device.
using System;

namespace UnityEngine
{
    public static class Random
    {
        static readonly object s_Lock = new object();
        static System.Random s_Random = new System.Random();

        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            lock (s_Lock) return s_Random.Next(min, max);
        }

        public static float Range(float min, float max)
        {
            double u;
            lock (s_Lock) u = s_Random.NextDouble();
            return Math.Clamp((float)(min + (max - min) * u), Math.Min(min, max), Math.Max(min, max));
        }
    }
}
