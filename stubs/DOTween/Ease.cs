// Stand-in for DG.Tweening.Ease (DOTween): how a tween runs from its start to its end value
// (see EaseMath). OutQuad is what a tween runs with until SetEase says otherwise.
namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
        InQuad,
        OutQuad,
        OutCirc,
        OutBack,
        OutElastic,
    }
}
