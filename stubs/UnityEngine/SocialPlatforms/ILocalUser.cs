// Stand-in for UnityEngine.SocialPlatforms.ILocalUser (Unity engine): the player signed in to the platform's social service.
// There is no such service here; the game names the type only in its Lua bridge signatures.
namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
    }
}
