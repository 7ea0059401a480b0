// Stand-in for UnityEngine.BlendWeights (Unity engine): how many bones move a vertex of a skinned mesh.
namespace UnityEngine
{
    public enum BlendWeights
    {
        OneBone = 1,
        TwoBones = 2,
        FourBones = 4,
    }
}
