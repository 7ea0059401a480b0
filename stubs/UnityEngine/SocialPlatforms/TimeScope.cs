// Stand-in for UnityEngine.SocialPlatforms.TimeScope (Unity engine): the period a leaderboard
// covers. There is no social service here; the game names the type only in its Lua bridge
// signatures.
namespace UnityEngine.SocialPlatforms
{
    public enum TimeScope
    {
    }
}
