// Stand-in for UnityEngine.Touch (Unity engine): one finger on the screen. There is no screen, so
// Input reports none; the struct only carries its position in pixels.
namespace UnityEngine
{
    public struct Touch
    {
        Vector2 m_Position;

        public Vector2 position
        {
            get => m_Position;
            internal set => m_Position = value;
        }
    }
}
