// Stand-in for UnityEngine.WWWForm (Unity engine): the fields of a form that WWW posts, sent as
// application/x-www-form-urlencoded, UTF-8.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class WWWForm
    {
        readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value) => m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? string.Empty));

        /// <summary>
        /// data is internal in this stub, whereas Unity's WWWForm.data is public.
        /// </summary>
        internal byte[] data
        {
            get
            {
                var sb = new StringBuilder();
                foreach (KeyValuePair<string, string> f in m_Fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }

        internal const string ContentType = "application/x-www-form-urlencoded";
    }
}
