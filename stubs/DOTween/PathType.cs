// Stand-in for DG.Tweening.PathType (DOTween): the line a path tween follows through its points:
// straight lines, or a smooth Catmull-Rom curve.
namespace DG.Tweening
{
    public enum PathType
    {
        Linear,
        CatmullRom,
    }
}
