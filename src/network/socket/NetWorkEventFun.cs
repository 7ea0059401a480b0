namespace network.socket
    {
    /// <summary>
    /// Handler of one received message, registered with NetWorkEventMgr under the message's type
    /// number; it parses the body from pack.getProto() itself.
    /// </summary>
    public delegate void NetWorkEventFun(ProtoBean pack);
    }
