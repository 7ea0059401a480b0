// Stand-in for BestHTTP.WebSocket.WebSocketFrameTypes (BestHTTP library): the frame opcodes that
// src/BestHTTP/WebSocket/Frames/WebSocketFrame.cs writes into the low bits of the header byte,
// with the values RFC 6455 gives them.
namespace BestHTTP.WebSocket
{
    public enum WebSocketFrameTypes : byte
    {
        Continuation = 0x0,
        Text = 0x1,
        Binary = 0x2
    }
}
