namespace network.socket
    {
    /// <summary>
    /// Reason sent with the "Error" event; ErrorModel.SeverOff reads it back as an int and picks
    /// its tip word from it (1 and 2).
    /// </summary>
    public enum NetErrorType
        {
        //连接服务器失败
        ConnectFail = 1,
        //连接断开
        BreakConnect = 2
        }
    }
