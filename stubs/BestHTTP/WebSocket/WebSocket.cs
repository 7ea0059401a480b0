// Stand-in for BestHTTP.WebSocket.WebSocket (BestHTTP library): only the extensions that a frame
// built for this socket runs its data through (src/BestHTTP/WebSocket/Frames/WebSocketFrame.cs).
using BestHTTP.WebSocket.Extensions;

namespace BestHTTP.WebSocket
{
    public class WebSocket
    {
        public IExtension[] Extensions { get; set; }
    }
}
