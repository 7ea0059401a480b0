// Stand-in for UnityEngine.SocialPlatforms.IAchievement (Unity engine): an achievement of the platform's social service.
// There is no such service here; the game names the type only in its Lua bridge signatures.
namespace UnityEngine.SocialPlatforms
{
    public interface IAchievement
    {
    }
}
