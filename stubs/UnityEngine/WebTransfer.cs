// Part of the Unity engine stand-in: one transfer of WWW or UnityWebRequest.
//   - http and https: a real request (System.Net.Http), run in the background; the game's
//     coroutine sees it done in the first frame after the answer has come. An answer of 400 or
//     more, or no answer, is an error.
//   - Any other address is a local file, found by the asset rule (AssetRule.cs): "file://" is
//     dropped; an Android package address ("jar:file://<package>!/assets/<path>") and a bundle path
//     "<dataPath>!assets/<path>" name <path> in the streaming assets folder (Assets/StreamingAssets),
//     else <path> as the asset rule finds a local file (relative to the project root, to Assets/ or
//     to persistentDataPath). A file that exists is read at once. One that does not is, like any
//     missing art or prefab, there but empty (its asset is a placeholder or a blank: see
//     AssetBundle.cs) unless the rule reads it as text: a missing text file is an error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal sealed class WebTransfer
    {
        static readonly HttpClient s_Client = new HttpClient();

        internal readonly string Url;
        // Local transfers: the file found (null when missing) and the asset name the address gives.
        internal readonly bool IsLocal;
        internal readonly string LocalFile;
        internal readonly string AssetPath;

        readonly Task<Answer> m_Task;
        Answer m_Answer;

        sealed class Answer
        {
            internal byte[] Data = new byte[0];
            internal long Code;
            internal string Reason;
            internal string Failure;
        }

        // method: "GET" or "POST"; body and headers may be null.
        internal WebTransfer(string url, string method, byte[] body, string contentType, IDictionary<string, string> headers)
        {
            Url = url ?? throw new ArgumentNullException(nameof(url));
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                m_Task = Send(url, method, body, contentType, headers);
                return;
            }
            IsLocal = true;
            AssetPath = LocalPath(url, out LocalFile);
            var answer = new Answer();
            if (LocalFile != null)
            {
                try
                {
                    answer.Data = File.ReadAllBytes(LocalFile);
                    answer.Code = 200;
                }
                catch (IOException e) { answer.Failure = e.Message; }
                catch (UnauthorizedAccessException e) { answer.Failure = e.Message; }
            }
            else if (AssetRule.IsTextFile(AssetPath))
                answer.Failure = "Cannot connect to destination host";
            m_Answer = answer;
        }

        internal bool IsDone => m_Answer != null || m_Task.IsCompleted;

        Answer Result
        {
            get
            {
                if (m_Answer == null)
                {
                    if (!m_Task.IsCompleted) return null;
                    m_Answer = m_Task.GetAwaiter().GetResult();
                }
                return m_Answer;
            }
        }

        // The answer's bytes (empty until done, and on a failure).
        internal byte[] Data => Result?.Data ?? new byte[0];

        internal long ResponseCode => Result?.Code ?? 0;

        // The error as UnityWebRequest words it: null when all went well.
        internal string RequestError
        {
            get
            {
                Answer a = Result;
                if (a == null) return null;
                if (a.Failure != null) return a.Failure;
                if (!IsLocal && a.Code >= 400) return $"HTTP/1.1 {a.Code} {a.Reason}";
                return null;
            }
        }

        // The error as WWW words it: null when all went well.
        internal string WwwError
        {
            get
            {
                Answer a = Result;
                if (a == null) return null;
                if (a.Failure != null) return IsLocal ? $"Couldn't open file {AssetPath}" : a.Failure;
                if (!IsLocal && a.Code >= 400) return $"{a.Code} {a.Reason}";
                return null;
            }
        }

        static async Task<Answer> Send(string url, string method, byte[] body, string contentType, IDictionary<string, string> headers)
        {
            var answer = new Answer();
            try
            {
                using (var request = new HttpRequestMessage(new HttpMethod(method), url))
                {
                    if (body != null)
                    {
                        request.Content = new ByteArrayContent(body);
                        if (contentType != null) request.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                    }
                    if (headers != null)
                        foreach (KeyValuePair<string, string> h in headers)
                        {
                            if (request.Content != null && h.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase))
                            {
                                request.Content.Headers.Remove(h.Key);
                                request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                            }
                            else
                                request.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                    using (HttpResponseMessage response = await s_Client.SendAsync(request).ConfigureAwait(false))
                    {
                        answer.Code = (long)response.StatusCode;
                        answer.Reason = response.ReasonPhrase;
                        answer.Data = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    }
                }
            }
            catch (HttpRequestException e)
            {
                answer.Failure = e.InnerException is SocketException s && s.SocketErrorCode == SocketError.HostNotFound
                    ? "Cannot resolve destination host"
                    : "Cannot connect to destination host";
            }
            catch (TaskCanceledException)
            {
                answer.Failure = "Request timeout";
            }
            catch (Exception e) when (e is InvalidOperationException || e is UriFormatException || e is ArgumentException)
            {
                answer.Failure = e.Message;
            }
            return answer;
        }

        // The path a local address names (file: the file found, or null).
        internal static string LocalPath(string url, out string file)
        {
            string path = url;
            if (path.StartsWith("jar:", StringComparison.OrdinalIgnoreCase)) path = path.Substring(4);
            if (path.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) path = path.Substring(7);
            foreach (string marker in new[] { "!/assets/", "!assets/" })
            {
                int at = path.IndexOf(marker, StringComparison.Ordinal);
                if (at < 0) continue;
                string inner = path.Substring(at + marker.Length);
                string streaming = Path.Combine(Application.streamingAssetsPath, inner);
                file = File.Exists(streaming) ? Path.GetFullPath(streaming) : AssetRule.FindFile(inner);
                return inner;
            }
            file = AssetRule.FindFile(path);
            return path;
        }
    }
}
