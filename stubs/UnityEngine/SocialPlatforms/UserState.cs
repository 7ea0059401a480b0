// Stand-in for UnityEngine.SocialPlatforms.UserState (Unity engine): whether a user of the social
// service is online. There is no social service here; the game names the type only in its Lua
// bridge signatures.
namespace UnityEngine.SocialPlatforms
{
    public enum UserState
    {
    }
}
