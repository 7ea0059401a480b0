// Stand-in for DG.Tweening.LoopType (DOTween): what a looping tween does at the end of a loop:
// start again from the start value (Restart) or run back to it (Yoyo).
namespace DG.Tweening
{
    public enum LoopType
    {
        Restart,
        Yoyo,
    }
}
