// Stand-in for UnityEngine.WWW (Unity engine): fetches an address; a coroutine that yields it goes
// on once it is done. http and https are real requests (a GET, or a POST with a form or a body);
// any other address is a local file found by the asset rule (WebTransfer.cs). The answer is read
// as text (UTF-8), as an image (texture) or as an asset bundle (AssetBundle.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly WebTransfer m_Transfer;
        AssetBundle m_AssetBundle;
        Texture2D m_Texture;

        public WWW(string url)
        {
            m_Transfer = new WebTransfer(url, "GET", null, null, null);
        }

        public WWW(string url, WWWForm form)
        {
            m_Transfer = form == null
                ? new WebTransfer(url, "GET", null, null, null)
                : new WebTransfer(url, "POST", form.data, WWWForm.ContentType, null);
        }

        // A POST of postData (a GET when it is null) with the given request headers.
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Transfer = postData == null
                ? new WebTransfer(url, "GET", null, null, headers)
                : new WebTransfer(url, "POST", postData, WWWForm.ContentType, headers);
        }

        public override bool keepWaiting => !m_Transfer.IsDone;

        // Null until done and when all went well.
        public string error => m_Transfer.WwwError;

        public string text
        {
            get
            {
                if (!m_Transfer.IsDone) return string.Empty;
                byte[] d = m_Transfer.Data;
                int skip = d.Length >= 3 && d[0] == 0xEF && d[1] == 0xBB && d[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(d, skip, d.Length - skip);
            }
        }

        // The answer as an image (a blank one for a missing local image).
        public Texture2D texture
        {
            get
            {
                if (m_Texture == null && m_Transfer.IsDone)
                    m_Texture = Texture2D.FromImageBytes(Path.GetFileNameWithoutExtension(NameOf(m_Transfer)), m_Transfer.Data);
                return m_Texture;
            }
        }

        // The answer as an asset bundle standing for the address's file; null until done or after
        // an error.
        public AssetBundle assetBundle
        {
            get
            {
                if (m_AssetBundle == null && m_Transfer.IsDone && error == null)
                {
                    string path = m_Transfer.IsLocal ? m_Transfer.AssetPath : NameOf(m_Transfer);
                    m_AssetBundle = AssetBundle.ForLocal(path, m_Transfer.LocalFile);
                }
                return m_AssetBundle;
            }
        }

        static string NameOf(WebTransfer t)
        {
            if (t.IsLocal) return t.AssetPath;
            return Uri.TryCreate(t.Url, UriKind.Absolute, out Uri u) ? u.AbsolutePath : t.Url;
        }

        public void Dispose() { }
    }
}
