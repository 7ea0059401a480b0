// Stand-in for UnityEngine.SceneManagement.SceneManager (Unity engine): loads and unloads scene
// files. The game has no scene files (everything it shows it makes or loads itself), so a load or
// an unload changes nothing: its operation completes in the next frame, and a coroutine that
// yields it goes on then.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) => new NextFrameOperation();

        public static AsyncOperation UnloadSceneAsync(string sceneName) => new NextFrameOperation();

        // Done from the frame after the one it was made in.
        sealed class NextFrameOperation : AsyncOperation
        {
            readonly int m_Frame = Time.frameCount;

            internal override bool IsDoneNow => Time.frameCount > m_Frame;
        }
    }
}
