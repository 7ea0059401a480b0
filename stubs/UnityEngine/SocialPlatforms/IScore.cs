// Stand-in for UnityEngine.SocialPlatforms.IScore (Unity engine): a score on a leaderboard of the platform's social service.
// There is no such service here; the game names the type only in its Lua bridge signatures.
namespace UnityEngine.SocialPlatforms
{
    public interface IScore
    {
    }
}
