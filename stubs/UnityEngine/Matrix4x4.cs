// Stand-in for UnityEngine.Matrix4x4 (Unity engine): a 4x4 transformation matrix (column vectors:
// a point p maps to M * (p, 1)). The renderers give theirs from their transforms.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Matrix4x4
    {
        internal float m00, m10, m20, m30;
        internal float m01, m11, m21, m31;
        internal float m02, m12, m22, m32;
        internal float m03, m13, m23, m33;

        internal static Matrix4x4 identity => new Matrix4x4 { m00 = 1f, m11 = 1f, m22 = 1f, m33 = 1f };

        // Translation, then rotation, then scale, applied to a point from right to left.
        internal static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            Vector3 x = q * new Vector3(s.x, 0f, 0f);
            Vector3 y = q * new Vector3(0f, s.y, 0f);
            Vector3 z = q * new Vector3(0f, 0f, s.z);
            return new Matrix4x4
            {
                m00 = x.x, m10 = x.y, m20 = x.z,
                m01 = y.x, m11 = y.y, m21 = y.z,
                m02 = z.x, m12 = z.y, m22 = z.z,
                m03 = pos.x, m13 = pos.y, m23 = pos.z,
                m33 = 1f,
            };
        }

        // The inverse of TRS(pos, q, s) (a zero scale maps to zero).
        internal static Matrix4x4 InverseTRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            var inv = new Vector3(s.x != 0f ? 1f / s.x : 0f, s.y != 0f ? 1f / s.y : 0f, s.z != 0f ? 1f / s.z : 0f);
            Matrix4x4 scale = TRS(Vector3.zero, Quaternion.identity, inv);
            Matrix4x4 rot = TRS(Vector3.zero, Quaternion.Inverse(q), Vector3.one);
            Matrix4x4 move = TRS(-pos, Quaternion.identity, Vector3.one);
            return scale * rot * move;
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            float[] x = a.ToArray(), y = b.ToArray(), r = new float[16];
            for (int row = 0; row < 4; row++)
                for (int col = 0; col < 4; col++)
                {
                    float sum = 0f;
                    for (int k = 0; k < 4; k++) sum += x[row + 4 * k] * y[k + 4 * col];
                    r[row + 4 * col] = sum;
                }
            return FromArray(r);
        }

        // Column-major: element (row, col) at row + 4 * col.
        float[] ToArray() => new[] { m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33 };

        static Matrix4x4 FromArray(float[] a) => new Matrix4x4
        {
            m00 = a[0], m10 = a[1], m20 = a[2], m30 = a[3],
            m01 = a[4], m11 = a[5], m21 = a[6], m31 = a[7],
            m02 = a[8], m12 = a[9], m22 = a[10], m32 = a[11],
            m03 = a[12], m13 = a[13], m23 = a[14], m33 = a[15],
        };

        // The matrix from a transform's space to world space (its own and its parents' local values).
        internal static Matrix4x4 LocalToWorld(Transform t)
        {
            Matrix4x4 m = identity;
            for (; t != null; t = t.m_Parent)
                m = TRS(t.GetLocalPosition(), t.m_LocalRotation, t.m_LocalScale) * m;
            return m;
        }

        internal static Matrix4x4 WorldToLocal(Transform t)
        {
            Matrix4x4 m = identity;
            for (; t != null; t = t.m_Parent)
                m = m * InverseTRS(t.GetLocalPosition(), t.m_LocalRotation, t.m_LocalScale);
            return m;
        }

        public override string ToString()
            => $"{m00:F5}\t{m01:F5}\t{m02:F5}\t{m03:F5}\n{m10:F5}\t{m11:F5}\t{m12:F5}\t{m13:F5}\n{m20:F5}\t{m21:F5}\t{m22:F5}\t{m23:F5}\n{m30:F5}\t{m31:F5}\t{m32:F5}\t{m33:F5}\n";
    }
}
