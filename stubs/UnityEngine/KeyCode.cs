// Stand-in for UnityEngine.KeyCode (Unity engine): the keys the game asks Input about, with the
// engine's values.
namespace UnityEngine
{
    public enum KeyCode
    {
        Escape = 27,
        A = 97,
        E = 101,
        Q = 113,
        R = 114,
        S = 115,
        T = 116,
        W = 119,
        Menu = 319,
    }
}
