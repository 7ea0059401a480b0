// Stand-in for UnityEngine.LogType (Unity engine): the kind of a logged message, as
// Application.logMessageReceivedThreaded reports it.
namespace UnityEngine
{
    public enum LogType
    {
        Error = 0,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }
}
