// Stand-in for BestHTTP.SignalR.Messages.IHubMessage (BestHTTP library): marks the server
// messages that answer a hub invocation (failure, progress, result); no caller reads a member
// through it.
namespace BestHTTP.SignalR.Messages
{
    public interface IHubMessage
    {
    }
}
