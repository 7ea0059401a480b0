// Stand-in for UnityEngine.AudioClip (Unity engine): a sound. No sound exists: a clip asked for by
// the asset rule (AssetRule.cs) is a blank one that has its name and lasts 0 seconds.
namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        [SerializeField] float m_Length = 0f;

        internal AudioClip() { }

        // Seconds.
        public float length => m_Length;
    }
}
