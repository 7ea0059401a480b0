/*
 * Routes decoded server messages to handlers registered by numeric type, and drives a waiting
 * dialog around requests. RegisterNetWorkEvent and UnRegisterNetWorkEvent keep a list of delegates
 * per type. NetWorkConnect.Tick calls NotifyEvent for each received message, which calls every
 * live handler for that type. The SendMessage overload with wait opens the "loading/UI_Wait"
 * dialog and records the type to expect, and NotifyEvent closes the dialog when a matching message
 * comes in. All state lives on one lazily created instance.
 */
using Org.Star.Io.Protobuf;
using System.Collections.Generic;

namespace network.socket
    {
    public class NetWorkEventMgr
        {
        private static NetWorkEventMgr _Instance;

        /// <summary>
        /// Scratch list of dead handlers found during one NotifyEvent pass; they are removed only
        /// after the loop, so the list being iterated is not changed mid-loop.
        /// </summary>
        private List<NetWorkEventFun> _DeleHandlers;
        private Dictionary<int, List<NetWorkEventFun>> _MessageHandlers;

        // 数据开启等待转圈
        private bool _IsWait = false;

        /// <summary>
        /// When true, the wait ends on a type-102001 message whose parsed SDiff Reqid equals
        /// _Ctype, rather than on a message of the awaited type itself.
        /// </summary>
        private bool _IsDiff = false;

        /// <summary>
        /// Type id recorded by the last waiting SendMessage; only one wait is tracked at a time.
        /// </summary>
        private int _Ctype;

        public NetWorkEventMgr()
            {
            _DeleHandlers = new List<NetWorkEventFun>();
            _MessageHandlers = new Dictionary<int, List<NetWorkEventFun>>();
            }

        public static NetWorkEventMgr GetInstance()
            {
            if (_Instance == null)
                {
                _Instance = new NetWorkEventMgr();
                }

            return _Instance;
            }

        /// <summary>
        /// 获取已经注册了网络协议的数量
        /// </summary>
        /// <returns></returns>
        public int GetRegisterEventCount()
            {
            // Counts types, not handlers; entries are never removed from the dictionary, so a type
            // whose handlers were all unregistered still counts.
            return _MessageHandlers.Count;
            }

        /// <summary>
        /// 根据协议ID获取已经注册了网络协议的数量
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public int GetRegisterEventCountByID(int type)
            {
            List<NetWorkEventFun> handlers = null;
            if (_MessageHandlers.TryGetValue(type, out handlers))
                {
                return handlers.Count;
                }
            return 0;
            }

        /// <summary>
        /// 通知事件
        /// </summary>
        /// <param name="type"></param>
        /// <param name="pack"></param>
        public void NotifyEvent(int type, ProtoBean pack)
            {
            List<NetWorkEventFun> handlers = null;
            // Messages of a type with no registered handler are dropped silently, and the waiting
            // dialog is not checked for them either.
            if (_MessageHandlers.TryGetValue(type, out handlers))
                {
                if (_DeleHandlers != null)
                    {
                    _DeleHandlers.Clear();
                    }
                if (handlers != null)
                    {
                    for (int i = 0; i < handlers.Count; i++)
                        {
                        NetWorkEventFun handler = handlers[i];
                        // Target is null for a static method as well, so only instance-method
                        // handlers are ever called; the rest are pruned here.
                        if (handler == null || handler.Target == null)
                            {
                            _DeleHandlers.Add(handler);
                            continue;
                            }
                        // The wait check runs before each handler call, but once it closes the
                        // dialog _IsWait is false, so the dialog closes at most once.
                        if (_IsWait)
                            {
                            if (_IsDiff)
                                {
                                // Example: with _Ctype 5 recorded, a 102001 message whose Reqid is
                                // 5 closes the dialog, one whose Reqid is 6 does not, and a 101007
                                // message closes it whatever it holds.
                                if (pack.getType() == 102001)
                                    {
                                    SDiff data = SDiff.Parser.ParseFrom(pack.getProto());
                                    if (data.Reqid != null)
                                        {
                                        if (_Ctype == data.Reqid)
                                            {
                                                XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
                                            _IsDiff = false;
                                            _IsWait = false;
                                            }
                                        }
                                    }
                                else if (type == 101007)
                                    {
                                        XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
                                    _IsDiff = false;
                                    _IsWait = false;
                                    }
                                }
                            else
                                {
                                // Without the diff mode, a message of the awaited type itself or
                                // of type 101007 ends the wait.
                                if (_Ctype == type || type == 101007)
                                    {
                                        XSingleton<WindowManager>.Singleton.CloseDialog("loading/UI_Wait");
                                    _IsWait = false;
                                    }
                                }
                            }
                        // Handlers run synchronously in registration order, on the thread that
                        // called NotifyEvent.
                        handler(pack);
                        }
                    foreach (NetWorkEventFun handlerDele in _DeleHandlers)
                        {
                        // Remove drops the first equal entry each time, so a dead entry listed
                        // twice is removed twice.
                        handlers.Remove(handlerDele);
                        }
                    }
                }
            }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="protoClass"></param>
        public void SendMessage(Google.Protobuf.IMessage protoClass)
            {
            NetWorkConnect.GetInstance().SendMessage(protoClass);
            }

        public void SendMessage(Google.Protobuf.IMessage protoClass, bool wait, bool isDiff, CType ctype)
            {
            if (wait)
                {
                // Each waiting send overwrites the previous wait state; a send with wait false
                // leaves that state as it is.
                this._IsWait = wait;
                this._IsDiff = isDiff;
                _Ctype = (int)ctype;

                XSingleton<WindowManager>.Singleton.OpenDialogFromRes("loading/UI_Wait", null, false);
                }
            NetWorkConnect.GetInstance().SendMessage(protoClass);

            }

        /// <summary>
        /// 注册事件
        /// </summary>
        /// <param name="type"></param>
        public void RegisterNetWorkEvent(int type, NetWorkEventFun fun)
            {
            // Null handlers are ignored; the same delegate can be added more than once and is then
            // called once per entry.
            if (fun == null)
                {
                return;
                }
            List<NetWorkEventFun> handlers = null;
            if (!_MessageHandlers.TryGetValue(type, out handlers))
                {
                handlers = new List<NetWorkEventFun>();
                // A list is created on the first registration for a type and is never removed.
                _MessageHandlers.Add(type, handlers);
                }
            handlers.Add(fun);
            }

        /// <summary>
        /// 注册事件
        /// </summary>
        public void RegisterNetWorkEvent(CType type, NetWorkEventFun fun)
            {
            RegisterNetWorkEvent((int)type, fun);
            }

        /// <summary>
        /// 注销事件
        /// </summary>
        /// <param name="type"></param>
        /// <param name="fun"></param>
        public void UnRegisterNetWorkEvent(int type, NetWorkEventFun fun)
            {
            if (fun == null)
                {
                return;
                }
            List<NetWorkEventFun> handlers = null;
            if (_MessageHandlers.TryGetValue(type, out handlers))
                {
                if (handlers != null)
                    {
                    for (int i = 0; i < handlers.Count; i++)
                        {
                        NetWorkEventFun handler = handlers[i];
                        // Dead entries met before the match are pruned along the way; i-- keeps
                        // the index on the entry that shifted into this place.
                        if (handler == null || handler.Target == null)
                            {
                            handlers.RemoveAt(i);
                            i--;
                            continue;
                            }
                        // Matches by target object and method, so only the first matching entry
                        // is removed.
                        if (handler.Target == fun.Target && handler.Method == fun.Method)
                            {
                            handlers.Remove(handler);
                            // Stops at the first match, so dead entries after it stay until
                            // NotifyEvent or a later call removes them.
                            return;
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// 注销事件
        /// </summary>
        public void UnRegisterNetWorkEvent(CType type, NetWorkEventFun fun)
            {
            UnRegisterNetWorkEvent((int)type, fun);
            }

        }
    }
