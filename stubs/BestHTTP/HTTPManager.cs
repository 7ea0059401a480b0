// Stand-in for BestHTTP.HTTPManager (BestHTTP library): only its Logger, which the header parser
// in src/BestHTTP reports parse failures to.
using BestHTTP.Logger;

namespace BestHTTP
{
    public static class HTTPManager
    {
        static ILogger logger;

        // Set by the host to route the library's messages elsewhere; the engine log until then.
        public static ILogger Logger
        {
            get { return logger ?? (logger = new DefaultLogger()); }
            set { logger = value; }
        }
    }
}
