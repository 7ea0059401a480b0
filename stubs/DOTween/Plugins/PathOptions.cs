// Stand-in for DG.Tweening.Plugins.Options.PathOptions (DOTween): how a path tween turns its
// target: with a look-ahead above zero (SetLookAt) it faces the point of the path that far ahead
// (a fraction of the whole path).
namespace DG.Tweening.Plugins.Options
{
    public struct PathOptions
    {
        internal float lookAhead;
    }
}
