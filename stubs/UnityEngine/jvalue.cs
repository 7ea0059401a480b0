// Stand-in for UnityEngine.jvalue (Unity engine): one argument value of a raw Java call. There is
// no Java side; the game names the type only in its Lua bridge signatures.
namespace UnityEngine
{
#pragma warning disable CS8981 // the engine's own lower-case name
    public struct jvalue
    {
    }
#pragma warning restore CS8981
}
