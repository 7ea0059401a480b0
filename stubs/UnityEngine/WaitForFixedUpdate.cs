// Stand-in for UnityEngine.WaitForFixedUpdate (Unity engine): a coroutine that yields it goes on
// after the next fixed step (PlayerLoop runs one fixed step per frame).
namespace UnityEngine
{
    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }
}
