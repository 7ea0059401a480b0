// Part of the DOTween stand-in: the tween of DOPath, which moves a Transform from where it is
// along a path through the given points (see Path), turning it to face ahead if SetLookAt says so.
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public sealed class PathTweener : Tweener
    {
        readonly Transform m_Transform;
        readonly PathType m_PathType;
        readonly Vector3[] m_Waypoints;
        Path m_Path;
        internal PathOptions m_Options;

        internal PathTweener(Transform target, Vector3[] waypoints, float duration, PathType pathType)
        {
            m_Target = m_Transform = target;
            m_Waypoints = (Vector3[])waypoints.Clone();
            m_Duration = duration;
            m_PathType = pathType;
            TweenRunner.Add(this);
        }

        internal override void Startup() => m_Path = new Path(m_PathType, m_Transform.position, m_Waypoints);

        internal override void Apply(float fraction)
        {
            m_Transform.position = m_Path.Evaluate(fraction);
            if (m_Options.lookAhead > 0f)
                m_Transform.LookAt(m_Path.Evaluate(fraction + m_Options.lookAhead));
        }
    }
}
