// Stand-in for UnityEngine.AudioSource (Unity engine): plays a clip. Nothing is heard; it keeps its
// clip, volume and pitch, and is playing from Play until Stop or until the clip's length (at its
// pitch) has passed in game time.
using System;

namespace UnityEngine
{
    public sealed class AudioSource : Behaviour
    {
        [SerializeField] AudioClip m_Clip;
        [SerializeField] float m_Volume = 1f;
        [SerializeField] float m_Pitch = 1f;
        [NonSerialized] bool m_Playing;
        [NonSerialized] float m_StartTime;

        public AudioClip clip
        {
            get => m_Clip;
            set => m_Clip = value;
        }

        // 0 to 1.
        public float volume
        {
            get => m_Volume;
            set => m_Volume = Mathf.Clamp01(value);
        }

        public float pitch
        {
            get => m_Pitch;
            set => m_Pitch = value;
        }

        internal bool isPlaying
        {
            get
            {
                if (!m_Playing || m_Clip == null || !IsAlive(this)) return false;
                float rate = Math.Abs(m_Pitch);
                return rate > 0f && Time.time - m_StartTime < m_Clip.length / rate;
            }
        }

        public void Play()
        {
            m_Playing = true;
            m_StartTime = Time.time;
        }

        public void Stop() => m_Playing = false;
    }
}
