// Stand-in for DG.Tweening.TweenCallback (DOTween): a tween's callback (OnComplete).
namespace DG.Tweening
{
    public delegate void TweenCallback();
}
