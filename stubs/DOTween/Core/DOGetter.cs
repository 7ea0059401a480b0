// Stand-in for DG.Tweening.Core.DOGetter<T> and DOSetter<T> (DOTween): how DOTween.To reads and
// writes the value it tweens.
namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}
