// Stand-in for BestHTTP.Logger.DefaultLogger (BestHTTP library): writes what the library reports
// to the engine log, one error line each.
using System;

namespace BestHTTP.Logger
{
    public sealed class DefaultLogger : ILogger
    {
        public void Exception(string division, string msg, Exception ex)
        {
            UnityEngine.Debug.LogError(string.Format("[{0}]: {1} - {2}", division, msg,
                ex != null ? ex.GetType().Name + ": " + ex.Message : "no exception"));
        }
    }
}
