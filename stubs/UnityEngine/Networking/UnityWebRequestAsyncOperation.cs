// Stand-in for UnityEngine.Networking.UnityWebRequestAsyncOperation (Unity engine): a sent
// UnityWebRequest; a coroutine that yields it goes on once the request is done.
namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        readonly UnityWebRequest m_Request;

        internal UnityWebRequestAsyncOperation(UnityWebRequest request) { m_Request = request; }

        internal override bool IsDoneNow => m_Request.isDone;
    }
}
