// Stand-in for UnityEngine.AI.NavMeshAgent (Unity engine): moves its GameObject towards a
// destination over the navigation mesh. No navigation mesh exists: once a frame (after the scripts'
// Update, PlayerLoop) an enabled agent on an active GameObject moves its transform in a straight
// line towards its destination at its speed, turns to face the way it goes, and stops within its
// stopping distance. There is no avoidance of other agents, and no acceleration (the game sets it
// so high that agents reach full speed at once). The other settings are kept as set.
using System;
using System.Collections.Generic;

namespace UnityEngine.AI
{
    public sealed class NavMeshAgent : Behaviour
    {
        static readonly List<NavMeshAgent> s_Live = new List<NavMeshAgent>();

        [SerializeField] float m_Speed = 3.5f;
        [SerializeField] float m_Acceleration = 8f;
        [SerializeField] float m_AngularSpeed = 120f;
        [SerializeField] float m_StoppingDistance;
        [SerializeField] float m_Radius = 0.5f;
        [SerializeField] int m_AvoidancePriority = 50;
        [NonSerialized] Vector3 m_Destination;
        [NonSerialized] bool m_HasPath;

        static NavMeshAgent()
        {
            PlayerLoop.FrameUpdate += MoveAll;
            PlayerLoop.Resetting += () => s_Live.Clear();
        }

        public NavMeshAgent()
        {
            s_Live.Add(this);
        }

        public float speed { get => m_Speed; set => m_Speed = value; }

        public float acceleration { get => m_Acceleration; set => m_Acceleration = value; }

        // Degrees a second.
        public float angularSpeed { get => m_AngularSpeed; set => m_AngularSpeed = value; }

        public float stoppingDistance { get => m_StoppingDistance; set => m_StoppingDistance = value; }

        public float radius { get => m_Radius; set => m_Radius = value; }

        // 0 (most important) to 99.
        public int avoidancePriority
        {
            get => m_AvoidancePriority;
            set => m_AvoidancePriority = Math.Clamp(value, 0, 99);
        }

        // Where the agent is going (its own position when it has nowhere to go). Setting it on an
        // agent that is not active and enabled is an error, as in the engine.
        public Vector3 destination
        {
            get => m_HasPath ? m_Destination : transform.position;
            set
            {
                if (!isActiveAndEnabled)
                {
                    Debug.LogError("\"SetDestination\" can only be called on an active agent that has been placed on a NavMesh.");
                    return;
                }
                m_Destination = value;
                m_HasPath = true;
            }
        }

        static void MoveAll()
        {
            s_Live.RemoveAll(a => !IsAlive(a));
            foreach (NavMeshAgent a in s_Live.ToArray())
                if (a.m_HasPath && a.isActiveAndEnabled && SceneObjects.IsLive(a.m_GameObject))
                    a.Move(Time.deltaTime);
        }

        void Move(float dt)
        {
            Transform t = transform;
            Vector3 to = m_Destination - t.position;
            float left = to.magnitude;
            if (left <= m_StoppingDistance || left < 1E-05f) return;
            float step = Math.Min(m_Speed * dt, left);
            Vector3 dir = to / left;
            t.position += dir * step;
            var flat = new Vector3(dir.x, 0f, dir.z);
            if (flat.sqrMagnitude > 1E-10f) t.rotation = Quaternion.LookRotation(flat, Vector3.up);
        }
    }
}
