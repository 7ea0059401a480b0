// Stand-in for BestHTTP.Logger.ILogger (BestHTTP library): where the library reports a failure,
// named by the part of the library that met it.
using System;

namespace BestHTTP.Logger
{
    public interface ILogger
    {
        void Exception(string division, string msg, Exception ex);
    }
}
