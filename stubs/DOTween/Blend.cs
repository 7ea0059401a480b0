// Part of the DOTween stand-in: the blends between a start and an end value that tweens use (the
// fraction may run a little outside 0 to 1 with an overshooting ease), and the rounding of
// snapping.
using System;
using UnityEngine;

namespace DG.Tweening
{
    internal static class Blend
    {
        internal static float Float(float a, float b, float t) => a + (b - a) * t;

        internal static Vector2 Vector2(Vector2 a, Vector2 b, float t) => new Vector2(Float(a.x, b.x, t), Float(a.y, b.y, t));

        internal static Vector3 Vector3(Vector3 a, Vector3 b, float t)
            => new Vector3(Float(a.x, b.x, t), Float(a.y, b.y, t), Float(a.z, b.z, t));

        internal static Color Color(Color a, Color b, float t)
            => new Color(Float(a.r, b.r, t), Float(a.g, b.g, t), Float(a.b, b.b, t), Float(a.a, b.a, t));

        // The short way round between two rotations.
        internal static Quaternion Rotation(Quaternion a, Quaternion b, float t)
        {
            double dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
            if (dot < 0)
            {
                b = new Quaternion(-b.x, -b.y, -b.z, -b.w);
                dot = -dot;
            }
            double wa, wb;
            if (dot > 0.9995)
            {
                wa = 1 - t;
                wb = t;
            }
            else
            {
                double angle = Math.Acos(Math.Min(1.0, dot));
                double sin = Math.Sin(angle);
                wa = Math.Sin((1 - t) * angle) / sin;
                wb = Math.Sin(t * angle) / sin;
            }
            var q = new Quaternion((float)(wa * a.x + wb * b.x), (float)(wa * a.y + wb * b.y), (float)(wa * a.z + wb * b.z), (float)(wa * a.w + wb * b.w));
            double len = Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return len > 0 ? new Quaternion((float)(q.x / len), (float)(q.y / len), (float)(q.z / len), (float)(q.w / len)) : b;
        }

        internal static float Snap(float v) => (float)Math.Round(v);

        internal static Vector2 Snap(Vector2 v) => new Vector2(Snap(v.x), Snap(v.y));

        internal static Vector3 Snap(Vector3 v) => new Vector3(Snap(v.x), Snap(v.y), Snap(v.z));
    }
}
