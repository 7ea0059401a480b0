// Stand-in for UnityEngine.ParticleSystem (Unity engine): an effect of particles. Nothing is
// simulated or drawn; it keeps its settings (with the engine's defaults: 5 seconds, looping,
// emitting 10 a second, particles living 5 seconds) and whether it has been played. Its main and
// emission modules are views of those settings, as in the engine: a copy of the module struct
// still sets the system's values. A ParticleSystemRenderer comes with it.
using System;

namespace UnityEngine
{
    [RequireComponent(typeof(ParticleSystemRenderer))]
    public sealed class ParticleSystem : Component
    {
        [SerializeField] float m_Duration = 5f;
        [SerializeField] bool m_Looping = true;
        [SerializeField] float m_StartDelay = 0f;
        [SerializeField] float m_StartLifetime = 5f;
        [SerializeField] float m_StartSize = 1f;
        [SerializeField] bool m_EmissionEnabled = true;
        [SerializeField] float m_RateOverTime = 10f;
        [NonSerialized] bool m_Playing;

        public MainModule main => new MainModule(this);

        public EmissionModule emission => new EmissionModule(this);

        public float duration => m_Duration;

        public bool loop => m_Looping;

        public float startDelay => m_StartDelay;

        public float startLifetime => m_StartLifetime;

        public bool enableEmission => m_EmissionEnabled;

        public float emissionRate => m_RateOverTime;

        // Whether Play has been called (and the system not destroyed).
        internal bool isPlaying => m_Playing && IsAlive(this);

        // Plays this system and the systems below it.
        public void Play()
        {
            foreach (ParticleSystem ps in gameObject.GetComponentsInChildren<ParticleSystem>(true))
                ps.m_Playing = true;
        }

        public struct MainModule
        {
            readonly ParticleSystem m_System;

            internal MainModule(ParticleSystem system) { m_System = system; }

            public float duration => m_System.m_Duration;

            public float startDelayMultiplier => m_System.m_StartDelay;

            public float startLifetimeMultiplier => m_System.m_StartLifetime;

            public float startSizeMultiplier
            {
                get => m_System.m_StartSize;
                set => m_System.m_StartSize = value;
            }
        }

        public struct EmissionModule
        {
            readonly ParticleSystem m_System;

            internal EmissionModule(ParticleSystem system) { m_System = system; }

            public bool enabled => m_System.m_EmissionEnabled;
        }
    }
}
