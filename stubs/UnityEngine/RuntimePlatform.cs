// Stand-in for UnityEngine.RuntimePlatform (Unity engine): the platform the game runs on. The
// host is a desktop (LinuxPlayer), so the code's Android branches stay off.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android = 11,
        LinuxPlayer = 13,
    }
}
