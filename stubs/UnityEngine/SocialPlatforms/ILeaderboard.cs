// Stand-in for UnityEngine.SocialPlatforms.ILeaderboard (Unity engine): a leaderboard of the platform's social service.
// There is no such service here; the game names the type only in its Lua bridge signatures.
namespace UnityEngine.SocialPlatforms
{
    public interface ILeaderboard
    {
    }
}
