/*
 * Builds the exception reported when the remote side closes a TCP stream, unless a delegate set in
 * the static bridge field supplies a replacement.
 */
using System;

namespace BestHTTP.Extensions {
    public static class ExceptionHelper
    {
        private static XLua.DelegateBridge __Hotfix0_ServerClosedTCPStream;
        public static Exception ServerClosedTCPStream() {
            if (__Hotfix0_ServerClosedTCPStream != null) {
                return __Hotfix0_ServerClosedTCPStream.__Gen_Delegate_Imp438();
            }
            return new Exception("TCP Stream closed unexpectedly by the remote server");
        }
    }
}
