// Stand-in for BestHTTP.SignalR.Messages.MessageTypes (BestHTTP library): the kinds of server
// message that src/BestHTTP/SignalR/Messages answer to.
namespace BestHTTP.SignalR.Messages
{
    public enum MessageTypes
    {
        Failure,
        MethodCall,
        Progress,
        Result
    }
}
