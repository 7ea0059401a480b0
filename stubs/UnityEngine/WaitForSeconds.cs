// Stand-in for UnityEngine.WaitForSeconds (Unity engine): a coroutine that yields it goes on
// once that much scaled time (Time.time) has passed.
namespace UnityEngine
{
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;

        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }
}
