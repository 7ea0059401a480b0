// Stand-in for BestHTTP.SignalR.Messages.IServerMessage (BestHTTP library): a message the server
// sends, which names its kind and fills itself from the decoded JSON object.
namespace BestHTTP.SignalR.Messages
{
    public interface IServerMessage
    {
        MessageTypes Type { get; }

        void Parse(object data);
    }
}
