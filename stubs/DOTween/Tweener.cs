// Stand-in for DG.Tweening.Tweener (DOTween): a tween of one value of a target, from the value it
// has when the tween starts to an end value (see Tween).
namespace DG.Tweening
{
    public abstract class Tweener : Tween
    {
    }
}
