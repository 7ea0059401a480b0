// Stand-in for DG.Tweening.AxisConstraint (DOTween): the axes a look-at rotation is kept to
// (None: it turns freely).
namespace DG.Tweening
{
    public enum AxisConstraint
    {
        None,
    }
}
