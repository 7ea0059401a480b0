// Stand-in for UnityEngine.Networking.DownloadHandler (Unity engine): what a UnityWebRequest
// received.
namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        readonly WebTransfer m_Transfer;

        internal DownloadHandler(WebTransfer transfer) { m_Transfer = transfer; }

        // The bytes received (empty until the request is done).
        public byte[] data => m_Transfer.Data;
    }
}
