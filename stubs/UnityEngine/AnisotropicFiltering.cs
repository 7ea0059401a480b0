// Stand-in for UnityEngine.AnisotropicFiltering (Unity engine): how textures are filtered at an angle.
namespace UnityEngine
{
    public enum AnisotropicFiltering
    {
        Disable = 0,
        Enable = 1,
        ForceEnable = 2,
    }
}
