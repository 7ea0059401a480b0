// Stand-in for the parts of the BestHTTP library (SignalR, SocketIO, Decompression) that appear only in
// the signatures of the generated bridges (src/XLua/DelegateBridge.Imp1179-1231.cs): names only. The BestHTTP types
// that the code of src/BestHTTP uses are in stubs/BestHTTP.
namespace BestHTTP.SignalR
{
    public interface IConnection
    {
    }

    public enum TransportStates
    {
    }

    public enum TransportTypes
    {
    }
}

namespace BestHTTP.SocketIO
{
    public class HandshakeData
    {
    }

    public class Packet
    {
    }

    public class Socket
    {
    }

    public enum SocketIOErrors
    {
    }

    public enum SocketIOEventTypes
    {
    }

    public class SocketManager
    {
        public enum States
        {
        }
    }

    public class SocketOptions
    {
    }

    public enum TransportEventTypes
    {
    }
}

namespace BestHTTP.SocketIO.Events
{
    public class SocketIOCallback
    {
    }
}

namespace BestHTTP.SocketIO.JsonEncoders
{
    public interface IJsonEncoder
    {
    }
}

namespace BestHTTP.SocketIO.Transports
{
    public interface ITransport
    {
    }

    public enum TransportStates
    {
    }
}

namespace BestHTTP.Decompression.Zlib
{
    public enum CompressionLevel
    {
    }
}
