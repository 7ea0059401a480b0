// Stand-in for DG.Tweening.Core.DOTweenAnimationType (DOTween): what a DOTweenAnimation does.
namespace DG.Tweening.Core
{
    public enum DOTweenAnimationType
    {
        None,
        ShakePosition,
    }
}
