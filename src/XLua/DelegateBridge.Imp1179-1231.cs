/*
 * Routes C# delegate calls into the Lua function that luaReference refers to, with one method for
 * each delegate signature. Each method takes luaEnv's lock and calls pcall_prepare to put the
 * error handler and the target function on the shared raw Lua stack. It then pushes its parameters
 * left to right and calls PCall with the argument count and the number of results it wants (0 or
 * 1). It converts the first result into the declared C# type, then sets the stack top back to
 * errFunc - 1. The methods share the same lock, raw state and ObjectTranslator. They differ only
 * in how each parameter and the return value cross between C# and Lua.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one argument and turns its first result into a MessageTypes
        /// value. The translator's Get overload for this enum fills an out variable instead of
        /// handing back an object that would need a cast.
        /// </summary>
        public BestHTTP.SignalR.Messages.MessageTypes __Gen_Delegate_Imp1179(object p0)
        {
            // The lock keeps callers on different threads from pushing onto the one shared Lua
            // stack at the same time. C# locks are reentrant, so if the Lua code calls back into
            // another method here on the same thread, it does not deadlock.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the stack index that pcall_prepare returns for the error handler. The
                // code reads the first result at errFunc + 1, which is where Lua's protected call
                // leaves results when the called function sits right above the handler.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // PushAny chooses the Lua representation from p0's runtime type, so one method
                // serves any object passed as p0.
                translator.PushAny(L, p0);
                // The arguments are 1 and 1: one pushed argument and one expected result. errFunc
                // is passed so the protected call knows where its handler sits on the stack.
                PCall(L, 1, 1, errFunc);

                // The result has to be read before the lua_settop below, because the reset removes
                // the slot being read.
                BestHTTP.SignalR.Messages.MessageTypes __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                // Setting the top to errFunc - 1 removes the handler, the result and anything
                // above them. This restores the stack height from before pcall_prepare; for
                // example, a handler at index 5 leaves the top at 4. Without it, each call would
                // leave values behind on the shared stack.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument call whose result is requested from GetObject as object[] and then cast. If
        /// GetObject yields null, the cast passes it through unchanged. If it yields an object of
        /// another type, the cast throws InvalidCastException.
        /// </summary>
        public object[] __Gen_Delegate_Imp1183(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // GetObject returns object, so the explicit cast is what gives the method its
                // declared array type.
                object[] __gen_ret = (object[])translator.GetObject(L, errFunc + 1, typeof(object[]));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument call that returns the Lua result as an IDictionary&lt;string, object&gt;.
        /// The interface type itself is the target type handed to GetObject.
        /// </summary>
        public System.Collections.Generic.IDictionary<string, object> __Gen_Delegate_Imp1184(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // The cast succeeds only if GetObject produces something that implements
                // IDictionary<string, object> (or null). Otherwise the caller gets an
                // InvalidCastException after the stack has been read but before it is reset.
                System.Collections.Generic.IDictionary<string, object> __gen_ret = (System.Collections.Generic.IDictionary<string, object>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IDictionary<string, object>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Two-argument call whose result is read as a plain Lua number with lua_tonumber, without
        /// going through the translator. A double maps directly onto Lua's number type.
        /// </summary>
        public double __Gen_Delegate_Imp1187(System.Object p0, System.Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                // Arguments are pushed in parameter order: p0 becomes the Lua function's first
                // argument and p1 its second.
                _translator.PushAny(L, p1);

                // The 2 must equal the number of values pushed after pcall_prepare. A wrong count
                // would shift which stack slots Lua takes as the function and which as its
                // arguments.
                PCall(L, 2, 1, errFunc);


                // lua_tonumber reads from errFunc + 1, the slot the single requested result
                // occupies.
                double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument call whose result is converted to the TransportTypes enum through the
        /// out-parameter Get overload.
        /// </summary>
        public BestHTTP.SignalR.TransportTypes __Gen_Delegate_Imp1188(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SignalR.TransportTypes __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched from GetObject as IConnection and cast, so a
        /// value of the wrong kind fails at the cast.
        /// </summary>
        public BestHTTP.SignalR.IConnection __Gen_Delegate_Imp1189(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SignalR.IConnection __gen_ret = (BestHTTP.SignalR.IConnection)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SignalR.IConnection));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call that converts the result to TransportStates, filling the local through
        /// Get's out parameter before the stack is reset.
        /// </summary>
        public BestHTTP.SignalR.TransportStates __Gen_Delegate_Imp1190(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SignalR.TransportStates __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call that asks for no results. Lua only sees the object and the state
        /// value; nothing comes back.
        /// </summary>
        public void __Gen_Delegate_Imp1191(object p0, BestHTTP.SignalR.TransportStates p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                // The enum goes through Push with its own static type, unlike the object
                // parameters, which use PushAny and are dispatched on their runtime type.
                _translator.Push(L, p1);

                // Zero results are requested, so nothing is read. The reset below still has to run
                // to remove the handler that pcall_prepare left.
                PCall(L, 2, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two-argument call whose result comes back as IServerMessage through GetObject and a
        /// cast.
        /// </summary>
        public BestHTTP.SignalR.Messages.IServerMessage __Gen_Delegate_Imp1192(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);

                PCall(L, 2, 1, errFunc);

                BestHTTP.SignalR.Messages.IServerMessage __gen_ret = (BestHTTP.SignalR.Messages.IServerMessage)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SignalR.Messages.IServerMessage));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument call with no result; the ushort is pushed as a Lua integer.
        /// </summary>
        public void __Gen_Delegate_Imp1193(object p0, object p1, ushort p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);
                // xlua_pushinteger is used for the ushort so it arrives as a number; every ushort
                // value fits in a Lua integer, so none is lost.
                LuaAPI.xlua_pushinteger(L, p2);
                _translator.PushAny(L, p3);

                // Four matches the four pushes above: p0, p1, p2 and p3, in that order.
                PCall(L, 4, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call whose result is converted to the SocketIOErrors enum with Get.
        /// </summary>
        public BestHTTP.SocketIO.SocketIOErrors __Gen_Delegate_Imp1194(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.SocketIOErrors __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call, an object and a SocketIOErrors value, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1195(object p0, BestHTTP.SocketIO.SocketIOErrors p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three-argument call with no result; the enum sits between two objects, and Lua sees them
        /// in that order.
        /// </summary>
        public void __Gen_Delegate_Imp1196(object p0, BestHTTP.SocketIO.SocketIOErrors p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                _translator.PushAny(L, p2);

                PCall(L, 3, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched as a List&lt;SocketIOCallback&gt;. GetObject
        /// gets the closed generic type, so the cast matches exactly what is requested.
        /// </summary>
        public System.Collections.Generic.List<BestHTTP.SocketIO.Events.SocketIOCallback> __Gen_Delegate_Imp1197(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                System.Collections.Generic.List<BestHTTP.SocketIO.Events.SocketIOCallback> __gen_ret = (System.Collections.Generic.List<BestHTTP.SocketIO.Events.SocketIOCallback>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BestHTTP.SocketIO.Events.SocketIOCallback>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four-argument call with no result; the two bools go through lua_pushboolean, so Lua
        /// receives true booleans rather than numbers.
        /// </summary>
        public void __Gen_Delegate_Imp1198(object p0, bool p1, bool p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                // p1 and p2 keep their positions; swapping these two pushes would swap their
                // meaning on the Lua side without any error.
                LuaAPI.lua_pushboolean(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                _translator.PushAny(L, p3);

                PCall(L, 4, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes one SocketIOEventTypes value and returns the Lua result as a string read directly
        /// with lua_tostring.
        /// </summary>
        public string __Gen_Delegate_Imp1199(BestHTTP.SocketIO.SocketIOEventTypes p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                // Push is used instead of PushAny because the parameter's static type is the enum,
                // not object.
                _translator.Push(L, p0);

                PCall(L, 1, 1, errFunc);

                // lua_tostring reads the result slot at errFunc + 1; this has to happen before
                // lua_settop removes that slot.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one TransportEventTypes value and returns the first Lua result as a string, the
        /// same way as the SocketIOEventTypes version above.
        /// </summary>
        public string __Gen_Delegate_Imp1200(BestHTTP.SocketIO.TransportEventTypes p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.Push(L, p0);

                PCall(L, 1, 1, errFunc);

                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched from GetObject as Socket and cast.
        /// </summary>
        public BestHTTP.SocketIO.Socket __Gen_Delegate_Imp1201(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.Socket __gen_ret = (BestHTTP.SocketIO.Socket)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.Socket));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched as SocketManager through GetObject and cast.
        /// </summary>
        public BestHTTP.SocketIO.SocketManager __Gen_Delegate_Imp1202(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.SocketManager __gen_ret = (BestHTTP.SocketIO.SocketManager)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.SocketManager));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call returning HandshakeData. Both arguments go through PushAny, so their
        /// Lua form depends on their runtime types.
        /// </summary>
        public BestHTTP.SocketIO.HandshakeData __Gen_Delegate_Imp1203(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);

                PCall(L, 2, 1, errFunc);

                BestHTTP.SocketIO.HandshakeData __gen_ret = (BestHTTP.SocketIO.HandshakeData)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.HandshakeData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call whose result is fetched as List&lt;object&gt; and cast.
        /// </summary>
        public System.Collections.Generic.List<object> __Gen_Delegate_Imp1204(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);

                PCall(L, 2, 1, errFunc);

                System.Collections.Generic.List<object> __gen_ret = (System.Collections.Generic.List<object>)_translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<object>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is converted to the TransportEventTypes enum with Get.
        /// </summary>
        public BestHTTP.SocketIO.TransportEventTypes __Gen_Delegate_Imp1205(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.TransportEventTypes __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call passing an object and a TransportEventTypes value, with no result to
        /// read.
        /// </summary>
        public void __Gen_Delegate_Imp1206(object p0, BestHTTP.SocketIO.TransportEventTypes p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call whose result is converted to SocketIOEventTypes through Get's out
        /// parameter.
        /// </summary>
        public BestHTTP.SocketIO.SocketIOEventTypes __Gen_Delegate_Imp1207(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.SocketIOEventTypes __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call passing an object and a SocketIOEventTypes value; zero results are
        /// requested.
        /// </summary>
        public void __Gen_Delegate_Imp1208(object p0, BestHTTP.SocketIO.SocketIOEventTypes p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two-argument call whose result is fetched as object[]. It differs from the one-argument
        /// array version above only in its argument count.
        /// </summary>
        public object[] __Gen_Delegate_Imp1209(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);

                PCall(L, 2, 1, errFunc);

                object[] __gen_ret = (object[])_translator.GetObject(L, errFunc + 1, typeof(object[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched as Packet through GetObject and cast.
        /// </summary>
        public BestHTTP.SocketIO.Packet __Gen_Delegate_Imp1210(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.Packet __gen_ret = (BestHTTP.SocketIO.Packet)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.Packet));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven-argument call with no result that mixes every way of pushing used here: PushAny
        /// for objects, Push for the two enums, xlua_pushinteger for the ints.
        /// </summary>
        public void __Gen_Delegate_Imp1211(object p0, BestHTTP.SocketIO.TransportEventTypes p1, BestHTTP.SocketIO.SocketIOEventTypes p2, object p3, object p4, int p5, int p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                _translator.Push(L, p2);
                _translator.PushAny(L, p3);
                _translator.PushAny(L, p4);
                // p5 and p6 are pushed as Lua integers, so any int value, negatives included,
                // fits.
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.xlua_pushinteger(L, p6);

                // Seven must stay equal to the seven pushes above. Adding or removing a parameter
                // means changing this count together with the pushes.
                PCall(L, 7, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Call with two fixed arguments followed by the elements of p2, each spread out as its own
        /// Lua argument rather than passed as one array.
        /// </summary>
        public BestHTTP.SocketIO.Socket __Gen_Delegate_Imp1212(object p0, object p1, object[] p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);
                // When p2 is null nothing extra is pushed, so a null array and an empty array
                // produce the same call.
                if (p2 != null)
                {
                    for (int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                    {
                        // Elements go on in array order, so p2[0] becomes the third Lua argument.
                        _translator.PushAny(L, p2[__gen_i]);
                    }
                }

                // The count has to agree with the pushes: for example, a p2 of length 3 gives 2 +
                // 3 = 5, and a null p2 gives 2.
                PCall(L, 2 + (p2 == null ? 0 : p2.Length), 1, errFunc);

                // Only the first result is read; Lua results beyond one are not requested because
                // PCall asks for exactly one.
                BestHTTP.SocketIO.Socket __gen_ret = (BestHTTP.SocketIO.Socket)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.Socket));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Call with three fixed arguments followed by the spread-out elements of p3, returning a
        /// Socket.
        /// </summary>
        public BestHTTP.SocketIO.Socket __Gen_Delegate_Imp1213(object p0, object p1, object p2, object[] p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);
                _translator.PushAny(L, p2);
                // Same null handling as above: a null p3 adds no arguments, and a non-null one
                // adds p3.Length of them.
                if (p3 != null)
                {
                    for (int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
                    {
                        _translator.PushAny(L, p3[__gen_i]);
                    }
                }

                // For example, a p3 holding two values gives 3 + 2 = 5 arguments.
                PCall(L, 3 + (p3 == null ? 0 : p3.Length), 1, errFunc);

                BestHTTP.SocketIO.Socket __gen_ret = (BestHTTP.SocketIO.Socket)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.Socket));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-argument call with no result; the SocketIOEventTypes value is second, between two
        /// objects.
        /// </summary>
        public void __Gen_Delegate_Imp1214(object p0, BestHTTP.SocketIO.SocketIOEventTypes p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                _translator.PushAny(L, p2);

                PCall(L, 3, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four-argument call with no result, ending with a bool pushed as a Lua boolean.
        /// </summary>
        public void __Gen_Delegate_Imp1215(object p0, BestHTTP.SocketIO.SocketIOEventTypes p1, object p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                _translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);

                PCall(L, 4, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Call with two fixed arguments, the object and the event type, followed by the spread-out
        /// elements of p2, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1216(object p0, BestHTTP.SocketIO.SocketIOEventTypes p1, object[] p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                if (p2 != null)
                {
                    for (int __gen_i = 0; __gen_i < p2.Length; __gen_i++)
                    {
                        _translator.PushAny(L, p2[__gen_i]);
                    }
                }

                // The count again tracks the pushes: for a p2 of length 4 it is 2 + 4 = 6, and it
                // is 2 if p2 is null or empty.
                PCall(L, 2 + (p2 == null ? 0 : p2.Length), 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call whose result is converted to the nested SocketManager.States enum with
        /// Get.
        /// </summary>
        public BestHTTP.SocketIO.SocketManager.States __Gen_Delegate_Imp1217(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.SocketManager.States __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call passing an object and a SocketManager.States value, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1218(object p0, BestHTTP.SocketIO.SocketManager.States p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched as SocketOptions and cast.
        /// </summary>
        public BestHTTP.SocketIO.SocketOptions __Gen_Delegate_Imp1219(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.SocketOptions __gen_ret = (BestHTTP.SocketIO.SocketOptions)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.SocketOptions));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call returning HandshakeData; the two-argument version above uses the same
        /// conversion.
        /// </summary>
        public BestHTTP.SocketIO.HandshakeData __Gen_Delegate_Imp1220(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.HandshakeData __gen_ret = (BestHTTP.SocketIO.HandshakeData)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.HandshakeData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched as ITransport. The interface is the target
        /// type, so any implementing object passes the cast.
        /// </summary>
        public BestHTTP.SocketIO.Transports.ITransport __Gen_Delegate_Imp1221(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.Transports.ITransport __gen_ret = (BestHTTP.SocketIO.Transports.ITransport)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.Transports.ITransport));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call returning a Socket, with no spread array, unlike the variadic Socket
        /// versions above.
        /// </summary>
        public BestHTTP.SocketIO.Socket __Gen_Delegate_Imp1222(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);

                PCall(L, 2, 1, errFunc);

                BestHTTP.SocketIO.Socket __gen_ret = (BestHTTP.SocketIO.Socket)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.Socket));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched as IJsonEncoder through GetObject and cast.
        /// </summary>
        public BestHTTP.SocketIO.JsonEncoders.IJsonEncoder __Gen_Delegate_Imp1223(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.JsonEncoders.IJsonEncoder __gen_ret = (BestHTTP.SocketIO.JsonEncoders.IJsonEncoder)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.SocketIO.JsonEncoders.IJsonEncoder));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call converting the result to BestHTTP.SocketIO.Transports.TransportStates.
        /// This is a different enum type from the SignalR TransportStates used earlier.
        /// </summary>
        public BestHTTP.SocketIO.Transports.TransportStates __Gen_Delegate_Imp1224(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.SocketIO.Transports.TransportStates __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call passing an object and the SocketIO transport state, with no result.
        /// </summary>
        public void __Gen_Delegate_Imp1225(object p0, BestHTTP.SocketIO.Transports.TransportStates p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One-argument call whose result is fetched as WebSocket and cast.
        /// </summary>
        public BestHTTP.WebSocket.WebSocket __Gen_Delegate_Imp1226(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.WebSocket.WebSocket __gen_ret = (BestHTTP.WebSocket.WebSocket)_translator.GetObject(L, errFunc + 1, typeof(BestHTTP.WebSocket.WebSocket));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is converted to the CompressionLevel enum with Get.
        /// </summary>
        public BestHTTP.Decompression.Zlib.CompressionLevel __Gen_Delegate_Imp1227(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);

                PCall(L, 1, 1, errFunc);

                BestHTTP.Decompression.Zlib.CompressionLevel __gen_ret;
                _translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call passing an object and a CompressionLevel value; zero results are
        /// requested.
        /// </summary>
        public void __Gen_Delegate_Imp1228(object p0, BestHTTP.Decompression.Zlib.CompressionLevel p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);

                PCall(L, 2, 0, errFunc);
                

                
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three-argument call whose byte argument goes to Lua as an integer and whose result comes
        /// back as a byte.
        /// </summary>
        public byte __Gen_Delegate_Imp1229(object p0, object p1, byte p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);

                PCall(L, 3, 1, errFunc);

                // xlua_tointeger returns a wider integer, and the cast keeps only its low 8 bits
                // when unchecked: a Lua result of 300 becomes 44 (300 - 256), and -1 becomes 255.
                byte __gen_ret = (byte)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-argument call with a byte in the middle position, whose result is read as a byte
        /// array by lua_tobytes.
        /// </summary>
        public byte[] __Gen_Delegate_Imp1230(object p0, byte p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                _translator.PushAny(L, p2);

                PCall(L, 3, 1, errFunc);

                // The array is read from errFunc + 1 before the stack is reset, because the reset
                // removes the slot holding the Lua value.
                byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven-argument call with no result: an object, a CompressionLevel, two bools and three
        /// ints, in that order.
        /// </summary>
        public void __Gen_Delegate_Imp1231(object p0, BestHTTP.Decompression.Zlib.CompressionLevel p1, bool p2, bool p3, int p4, int p5, int p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator _translator = luaEnv.translator;
                _translator.PushAny(L, p0);
                _translator.Push(L, p1);
                LuaAPI.lua_pushboolean(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.xlua_pushinteger(L, p6);

                // Seven arguments are counted: p0 and p1 through the translator, p2 and p3 as
                // booleans, and p4 to p6 as integers.
                PCall(L, 7, 0, errFunc);
                

                
                // Even with no results, the reset is needed to remove the handler placed by
                // pcall_prepare, leaving the shared stack as it was before the call.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
		
    }
}
