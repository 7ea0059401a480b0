/*
 * Keeps one TCP connection to a server and moves framed protobuf messages across it on two
 * background threads. Connect starts an asynchronous connect. ConnectHandler then clears the
 * queues and starts two threads: a send thread that writes one queued frame per interval, and a
 * receive thread that reads whole frames, decodes them and queues the results. SendMessage and
 * Tick are the main thread's side: SendMessage encodes a message and appends it to the send queue,
 * and Tick drains the receive queue and hands each message to NetWorkEventMgr by its type. The
 * static socket is the shared state: each thread stops once it no longer matches the socket it was
 * started with, and CloseSever ends a link by nulling it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace network.socket
    {
    public class NetWorkConnect
        {
        private static NetWorkConnect _Instance;
        /// <summary>
        /// Static and shared by every instance and thread; the background threads compare it with
        /// the socket they were started with to know whether their link is still the current one.
        /// </summary>
        private static Socket _Socket;
        private string _IP;
        private int _Port;
        private bool _IsConnected;
        /// <summary>
        /// Set by the send thread when a write fails or is partial; it stops only the send loop,
        /// and CloseSever resets it to false.
        /// </summary>
        private bool _IsNeedClose;

        //发送协议队列
        private LinkedList<Protocal> _SendPackList;
        /// <summary>
        /// Guards _SendPackList; created once and kept across reconnects, like _ReceiveObjectLock
        /// below.
        /// </summary>
        private Object _SendObjectLock;
        //接受协议队列
        private LinkedList<ProtoBean> _ReceivePackList;
        private Object _ReceiveObjectLock;

        /// <summary>
        /// Milliseconds each background loop sleeps per pass; the send thread writes at most one
        /// frame per pass.
        /// </summary>
        private int frameRate = 17;

        public NetWorkConnect()
            {
            _IsConnected = false;
            _IsNeedClose = false;

            }

        public bool IsConnected()
            {
            return _IsConnected;
            }

        /// <summary>
        /// 设置发送协议频率 
        /// </summary>
        /// <param name="rate"></param>
        public void SetFrameRate(int rate)
            {
            // Turns messages per second into a sleep interval with integer division, e.g. 60 gives
            // 1000 / 60 = 16 ms; a rate above 1000 gives 0, and a rate of 0 throws
            // DivideByZeroException.
            this.frameRate = 1000 / rate;
            }

        /// <summary>
        /// 获取实例化对象 
        /// </summary>
        /// <returns></returns>
        public static NetWorkConnect GetInstance()
            {
            // The single instance is created on first call, with no lock around the check.
            if (_Instance == null)
                {
                _Instance = new NetWorkConnect();
                }

            return _Instance;
            }

        /// <summary>
        /// 连接服务器 
        /// </summary>
        public bool Connect(String ip, int port)
            {
            // A second Connect while linked first closes the current link, which flushes its
            // queued sends and stops its threads.
            if (_IsConnected)
                {
                this.CloseSever();
                }

            _IP = ip;
            _Port = port;
            try
                {
                // IPAddress.Parse throws on a malformed address; that and any socket error are
                // caught below and give false.
                IPAddress ipAddress = IPAddress.Parse(ip);
                IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, port);
                // An IPv4 TCP socket, so the address passed must be IPv4.
                _Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                _IsConnected = false;
                // Only starts the connect: true below means the attempt began, and success or
                // failure is reported later from ConnectHandler through EventManager events.
                _Socket.BeginConnect(ipEndPoint, new AsyncCallback(ConnectHandler), _Socket);
                }
            catch (System.Exception msg)
                {
                Util.LogError(msg.Message);
                return false;
                }
            return true;
            }

        private void ConnectHandler(IAsyncResult iAsyncResult)
            {
            Socket serverSocket = (Socket)iAsyncResult.AsyncState;
            // Runs on a callback thread, not the caller's; Connected tells whether the
            // asynchronous connect succeeded.
            if (serverSocket.Connected)
                {
                this._IsConnected = true;
                // The queues are reused across links, so anything left from an earlier one is
                // dropped before the new threads start.
                if (_SendPackList != null) _SendPackList.Clear();
                if (_ReceivePackList != null) _ReceivePackList.Clear();
                InitNetWorkThread();
                //连接服务器成功
                EventManager.Singleton.Publish(new EventData("IsConnected"));
                }
            else
                {
                this._IsConnected = false;
                Util.LogError("连接服务器失败!!!!!!");
                //连接服务器失败
                EventManager.Singleton.Publish(new EventData("Error",NetErrorType.ConnectFail));
                }
            }

        //建立接受发送协议线程
        private void InitNetWorkThread()
            {
            // Queues and locks are created only on the first successful connect and then reused,
            // which CloseSever relies on when it locks them.
            if (_SendPackList == null) _SendPackList = new LinkedList<Protocal>();
            if (_SendObjectLock == null) _SendObjectLock = new object();
            if (_ReceivePackList == null) _ReceivePackList = new LinkedList<ProtoBean>();
            if (_ReceiveObjectLock == null) _ReceiveObjectLock = new object();

            // Each thread works for this socket only, so threads of a closed link that have not yet
            // woken stop instead of going on with the next one.
            //创建一个发送线程 
            Thread SendMessageThread = new Thread(SendMessageThreadFun);
            SendMessageThread.Start(_Socket);

            //创建一个接受线程 
            Thread ReceiveMessageThread = new Thread(ReceiveMessageThreadFun);
            ReceiveMessageThread.Start(_Socket);
            }

        private void SendMessageThreadFun(object socket)
            {
            // Ends when the link is closed, when a newer socket has replaced this one, or after a
            // failed write.
            while (_IsConnected && _Socket == (Socket)socket && !_IsNeedClose)
                {
                Protocal pack = null;
                if (_SendObjectLock == null) _SendObjectLock = new Object();
                if (_SendPackList == null) _SendPackList = new LinkedList<Protocal>();
                lock (_SendObjectLock)
                    {
                    if (_SendPackList.Count > 0)
                        {
                        // Takes one frame per pass, oldest first, so frames go out in the order
                        // SendMessage queued them.
                        pack = _SendPackList.First.Value;
                        _SendPackList.RemoveFirst();
                        try
                            {
                            byte[] reData = pack.getProto();
                            int dataLength = reData.Length;
                            // Send blocks and runs while the lock is held, so a SendMessage caller
                            // waits until it finishes.
                            int length = _Socket.Send(reData, 0, reData.Length, SocketFlags.None);
                            // A short write leaves the frame half sent, so sending stops; break
                            // here leaves both the lock and the while loop.
                            if (dataLength != length)
                                {
                                _IsNeedClose = true;
                                break;
                                }
                            }
                        catch (System.Exception)
                            {
                            _IsNeedClose = true;
                            break;
                            }
                        }
                    }
                // Sleeps after every pass, whether or not a frame was sent, which caps sending at
                // one frame per frameRate milliseconds.
                Thread.Sleep(frameRate);
                }

            }
         public void SendMessage(Google.Protobuf.IMessage protoClass)
            {
            // When disconnected the message is dropped and a BreakConnect error event is published
            // instead.
            if (!IsConnected())
                {
                Util.Log("SendMessage:断开连接");
                //连接服务器失败
                EventManager.Singleton.Publish(new EventData("Error", NetErrorType.BreakConnect));
                return;
                }
            if (_SendObjectLock == null) _SendObjectLock = new Object();
            if (_SendPackList == null) _SendPackList = new LinkedList<Protocal>();
            Protocal pack = new Protocal();
            // Encoding happens on the caller's thread outside the lock, so only the append is
            // serialized with the send thread.
            pack.setProto(NetWorkUtility.encode(protoClass));
            lock (_SendObjectLock)
                {
                _SendPackList.AddLast(pack);
                }
            }

        //接受消息
        private void ReceiveMessageThreadFun(object socket)
            {
            // Unlike the send loop this one ignores _IsNeedClose; it stops on disconnect, on a
            // socket change, or after a read error.
            while (_IsConnected && _Socket == (Socket)socket)
                {
                if (!((Socket)socket).Connected || IsClosedByServer((Socket)socket))
                    {
                    // A link closed meanwhile (a logout, a new connect) is no loss of the one
                    // that took its place.
                    if (_Socket != (Socket)socket) break;
                    Util.Log("_Socket:断开连接");
                    //连接服务器失败
                    EventManager.Singleton.Publish(new EventData("Error", NetErrorType.BreakConnect));
                    this.CloseSever();
                    break;
                    }
                try
                    {
                    // A frame is begun only when bytes are waiting, so an idle link costs one
                    // check per pass.
                    if (((Socket)socket).Available > 0)
                        {
                        // The first 4 bytes are the frame length, which counts the 4-byte type
                        // plus the payload but not itself.
                        byte[] bfr = new byte[4];
                        int readByteLen = ((Socket)socket).Receive(bfr);
                        readByteLen = System.BitConverter.ToInt32(bfr, 0);
                        // A length below 4 cannot hold the type field; the thrown exception is
                        // caught below and closes the link.
                        if (readByteLen < 4)
                            {
                            throw new IOException("Invalid packet length: " + readByteLen);
                            }
                        MemoryStream msgReceive = new MemoryStream();
                        // The header is kept in the buffer so the bytes handed to decode form the
                        // whole frame as encode built it.
                        msgReceive.Write(bfr, 0, bfr.Length);
                        byte[] data = new byte[1024];
                        // Reads the rest in chunks of at most 1024 bytes, e.g. a length of 3000
                        // takes at least three blocking Receive calls (1024, 1024, 952), more if
                        // any returns fewer bytes.
                        while (readByteLen > 0)
                            {
                            int recvLen = 0;
                            if (readByteLen > data.Length)
                                {
                                recvLen = ((Socket)socket).Receive(data, data.Length, System.Net.Sockets.SocketFlags.None);
                                }
                            else
                                {
                                recvLen = ((Socket)socket).Receive(data, readByteLen, System.Net.Sockets.SocketFlags.None);
                                }
                            // Receive returns 0 once the peer has closed; without this check the
                            // loop would spin with readByteLen unchanged.
                            if (recvLen <= 0)
                                {
                                throw new IOException("Connection closed while receiving packet");
                                }
                            msgReceive.Write(data, 0, recvLen);
                            readByteLen -= recvLen;
                            }
                        lock (_ReceiveObjectLock)
                            {
                            // Decoding on this thread means Tick only ever sees ready ProtoBeans.
                            _ReceivePackList.AddLast(NetWorkUtility.decode(msgReceive.ToArray()));
                            }
                        }

                    }
                catch (Exception msg)
                    {
                    Util.Log("Failed to clientSocket error." + msg.Message);
                    // Closes only if this socket is still current, so an error on an already
                    // replaced link leaves the new one alone.
                    if (_Socket == (Socket)socket) this.CloseSever();
                    break;
                    }
                Thread.Sleep(frameRate);
                }
            }

        /// <summary>
        /// Connected stays true after the server closes the link: the socket then polls readable
        /// with nothing to read. A close of our own (CloseSever clears _IsConnected first) is not
        /// the server's.
        /// </summary>
        private bool IsClosedByServer(Socket socket)
            {
            try
                {
                return socket.Poll(0, SelectMode.SelectRead) && socket.Available == 0 && _IsConnected;
                }
            catch (Exception)
                {
                // An error from a socket being closed counts as not closed by the server; the
                // loop's own checks then end the thread.
                return false;
                }
            }

        /// <summary>
        /// 获取所有接受的协议 
        /// </summary>
        /// <returns></returns>
        public List<ProtoBean> GetAllReceivePack()
            {
            // Null until the first successful connect, when nothing can have been received yet.
            if (_ReceiveObjectLock != null)
                {
                // 加锁 
                lock (_ReceiveObjectLock)
                    {
                    // Returns null rather than an empty list when nothing is waiting; Tick checks
                    // for that.
                    if (_ReceivePackList.Count <= 0)
                        {
                        return null;
                        }
                    List<ProtoBean> protoBean = new List<ProtoBean>();
                    // Copies in arrival order and clears under the same lock, so each message is
                    // returned once even while the receive thread keeps adding.
                    protoBean.AddRange(_ReceivePackList);
                    _ReceivePackList.Clear();
                    return protoBean;
                    }
                }
            return null;
            }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void CloseSever()
            {
            // A second call after a close does nothing, since the socket is already null.
            if (_Socket == null) return;
            // What is still queued (the logout QuitModel sends just before closing) is written
            // before the queue goes; on a broken link there is nothing to write to.
            try
                {
                lock (_SendObjectLock)
                    {
                    while (_SendPackList.Count > 0)
                        {
                        // Blocking writes of whole frames, oldest first; a failure abandons the
                        // rest, which the next step discards.
                        _Socket.Send(_SendPackList.First.Value.getProto());
                        _SendPackList.RemoveFirst();
                        }
                    }
                }
            catch (Exception)
                {
                }
            try
                {
                // The queues are cleared under their locks, and the locks stay, so the other
                // threads never lock a null or a different object, nor find a queue gone.
                lock (_SendObjectLock)
                    {
                    _SendPackList.Clear();
                    }

                lock (_ReceiveObjectLock)
                    {
                    _ReceivePackList.Clear();
                    }

                // Clearing _IsConnected ends both thread loops and makes SendMessage refuse new
                // messages; _IsNeedClose is reset so the next link's send thread can run.
                _IsConnected = false;
                _IsNeedClose = false;

                _Socket.Shutdown(SocketShutdown.Both);
                _Socket.Close();
                // Nulling the static socket makes the identity checks in both threads fail, so
                // their loops end.
                _Socket = null;

                Util.Log("连接断开-CloseSever");
                }
            catch (Exception)
                {

                }
            }

        /// <summary>
        /// 逻辑主线程执行收到的消息处理
        /// </summary>
        public void Tick()
            {
            // Handlers run on whichever thread calls Tick; messages queued while disconnected are
            // not dispatched, and CloseSever clears them anyway.
            if (_IsConnected)
                {
                List<ProtoBean> beans = GetAllReceivePack();
                if (beans != null)
                    {
                    for (int i = 0; i < beans.Count; i++)
                        {
                        // Handlers are called in arrival order, looked up by the type id taken
                        // from each frame.
                        NetWorkEventMgr.GetInstance().NotifyEvent(beans[i].getType(), beans[i]);
                        }
                    beans.Clear();
                    }
                }
            }
        }
    }
