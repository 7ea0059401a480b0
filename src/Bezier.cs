/*
 * Evaluates a cubic Bezier curve. Both overloads compute the same weighted sum of four control
 * points, one with the points passed in and one with the stored fields.
 */
using UnityEngine;

/// <summary>
/// 贝塞尔曲线
/// </summary>
[System.Serializable]
public class Bezier
{
    public Vector3 p0;
    public Vector3 p1;
    public Vector3 p2;
    public Vector3 p3;

    public Bezier(Vector3 v0,Vector3 v1,Vector3 v2,Vector3 v3)
    {
        p0 = v0;
        p1 = v1;
        p2 = v2;
        p3 = v3;
    }

    /// <summary>
    /// Here the parameters hide the fields of the same names, so the stored points are ignored.
    /// </summary>
    public Vector3 CalculateCubicBezierPoint(float t, Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3)
    {
        float u = 1f - t;
        float tt = t * t;
        float uu = u * u;
        float uuu = uu * u;
        float ttt = tt * t;

        // The weights are u³, 3u²t, 3ut² and t³. At t=0.5 they are 0.125, 0.375, 0.375 and 0.125.
        // The result is p0 at t=0 and p3 at t=1, and t is not clamped.
        Vector3 p = uuu * p0;
        p += 3f * uu * t * p1;
        p += 3f * u * tt * p2;
        p += ttt * p3;

        return p;
    }

    public Vector3 CalculateCubicBezierPoint(float t)
    {
        float u = 1f - t;
        float tt = t * t;
        float uu = u * u;
        float uuu = uu * u;
        float ttt = tt * t;

        Vector3 p = uuu * p0;
        p += 3f * uu * t * p1;
        p += 3f * u * tt * p2;
        p += ttt * p3;

        return p;
    }
}
