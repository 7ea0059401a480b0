// Stand-in for UnityEngine.Networking.UnityWebRequest (Unity engine): a request to an address, made
// when sent. http and https are real requests; any other address is a local file found by the asset
// rule (WebTransfer.cs).
using System;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        readonly string m_Url;
        readonly string m_Method;
        WebTransfer m_Transfer;
        DownloadHandler m_DownloadHandler;

        UnityWebRequest(string url, string method)
        {
            m_Url = url;
            m_Method = method;
        }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET");

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            if (m_Transfer == null) m_Transfer = new WebTransfer(m_Url, m_Method, null, null, null);
            return new UnityWebRequestAsyncOperation(this);
        }

        internal bool isDone => m_Transfer != null && m_Transfer.IsDone;

        // Null until done and when all went well.
        public string error => m_Transfer?.RequestError;

        public DownloadHandler downloadHandler
        {
            get
            {
                if (m_Transfer == null) return null;
                return m_DownloadHandler ??= new DownloadHandler(m_Transfer);
            }
        }

        public void Dispose() { }
    }
}
