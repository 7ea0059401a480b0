// Part of the DOTween stand-in: the ease curves, each a function of the elapsed fraction t
// (0 to 1) to the fraction of the way from the start to the end value. OutBack overshoots the end
// by an amount set by overshoot; OutElastic swings about it with the given amplitude and period
// (a fraction of the duration).
using System;

namespace DG.Tweening
{
    internal static class EaseMath
    {
        internal const float DefaultOvershoot = 1.70158f;
        internal const float DefaultPeriod = 0.3f;

        internal static float Evaluate(Ease ease, float t, float overshoot, float period)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InQuad:
                    return t * t;
                case Ease.OutQuad:
                    return -t * (t - 2f);
                case Ease.OutCirc:
                    t -= 1f;
                    return (float)Math.Sqrt(Math.Max(0f, 1f - t * t));
                case Ease.OutBack:
                    t -= 1f;
                    return t * t * ((overshoot + 1f) * t + overshoot) + 1f;
                case Ease.OutElastic:
                    return OutElastic(t, overshoot, period);
                default:
                    return t;
            }
        }

        static float OutElastic(float t, float amplitude, float period)
        {
            if (t <= 0f) return 0f;
            if (t >= 1f) return 1f;
            if (period <= 0f) period = DefaultPeriod;
            double s;
            if (amplitude < 1f)
            {
                amplitude = 1f;
                s = period / 4f;
            }
            else
                s = period / (2 * Math.PI) * Math.Asin(1f / amplitude);
            return (float)(amplitude * Math.Pow(2, -10 * t) * Math.Sin((t - s) * (2 * Math.PI) / period) + 1);
        }
    }
}
