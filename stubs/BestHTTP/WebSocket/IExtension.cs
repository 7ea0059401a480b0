// Stand-in for BestHTTP.WebSocket.Extensions.IExtension (BestHTTP library): a WebSocket extension
// that adds bits to a frame's header and encodes its data. The frame class lives in the game's
// src/BestHTTP, which this library cannot name, so it is passed as an object.
namespace BestHTTP.WebSocket.Extensions
{
    public interface IExtension
    {
        byte GetFrameHeader(object writer, byte inFlag);

        byte[] Encode(object writer);
    }
}
