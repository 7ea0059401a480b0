/*
 * Turns calls on C# delegates into calls of the single Lua function this bridge references, with
 * one method per delegate signature. Every method takes the Lua environment's lock and uses
 * pcall_prepare to push the error handler and that function. It then pushes its argument if it has
 * one, runs PCall asking for exactly one result, converts that result through the environment's
 * translator, and lowers the stack back to its entry height. The signatures differ only in arity
 * (none or one object) and in the declared return type: a protobuf message, a MapField, a
 * RepeatedField or a MessageParser. All of them share luaEnv's lock, raw state and translator,
 * plus errorFuncRef and luaReference.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Passes p0 to the referenced Lua function and returns its one result as a map keyed by
        /// int. The steps below are the pattern every other bridge in this file repeats.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBase> __Gen_Delegate_Imp1617(object p0)
        {
            // One lock guards the Lua state shared by the bridges of this environment. Another
            // thread pushing between pcall_prepare and lua_settop would shift every index computed
            // from errFunc.
            lock (luaEnv.luaEnvLock)
            {
                // Every stack operation in this method goes through this one raw state pointer,
                // read while the lock is held.
                System.IntPtr L = luaEnv.rawL;
                // Pushes the error handler named by errorFuncRef, then the function named by
                // luaReference, and returns the handler's index, from which all later positions
                // are derived. Example: with 3 values already on the stack, errFunc is 4 and the
                // function sits at 5.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator converts in both directions: it pushes p0 here and reads the
                // result back below.
                ObjectTranslator translator = luaEnv.translator;
                // p0 is typed object, so the translator chooses how to push it from its runtime
                // type. In the example it lands at 6, directly above the function, which is where
                // Lua expects call arguments.
                translator.PushAny(L, p0);
                
                // One argument and one requested result. Lua consumes the function and p0 and
                // leaves the result where the function stood, index 5 in the example. Because
                // exactly one result is requested, a function that returns nothing yields nil
                // there, and any extra returns are dropped.
                PCall(L, 1, 1, errFunc);
                    
                // Reads index errFunc + 1 and asks the translator for the full closed generic map
                // type. The C# cast throws InvalidCastException for an object of another type. A
                // null passes through unchanged, since MapField is a class.
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBase> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBase>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBase>));
                // Lowering the top to errFunc - 1 pops the result and the handler together,
                // returning the stack to its entry height (3 in the example) so that repeated
                // calls do not grow it.
                LuaAPI.lua_settop(L, errFunc - 1);
                
                // The converted map is held by the C# local, not by the popped stack slot, so it
                // stays valid after lua_settop; the lock is released when the block exits.
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One argument in, one DiffArenaInfo message out. Only the type passed to GetObject and
        /// the cast differ from the map bridge above.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffArenaInfo __Gen_Delegate_Imp1618(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffArenaInfo __gen_ret = (Org.Star.Io.Protobuf.DiffArenaInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffArenaInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the map from int to DiffProduct. The translator is asked for the exact closed
        /// type MapField&lt;int, DiffProduct&gt;, and the cast checks against that same type.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffProduct> __Gen_Delegate_Imp1619(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffProduct> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffProduct>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffProduct>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the map from int to DiffRankActivity. As in each one-argument bridge, p0
        /// occupies errFunc + 2 before the call and the result occupies errFunc + 1 after it.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffRankActivity> __Gen_Delegate_Imp1620(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffRankActivity> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffRankActivity>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffRankActivity>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts the Lua result to a single DiffAddition message rather than a collection. Any
        /// null coming from GetObject reaches the caller unchanged.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffAddition __Gen_Delegate_Imp1621(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffAddition __gen_ret = (Org.Star.Io.Protobuf.DiffAddition)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffAddition));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the map from int to DiffTrade. The stack is lowered to errFunc - 1 in every
        /// normal return, because exactly one result slot was requested whether the function
        /// returned a map, nil or nothing.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTrade> __Gen_Delegate_Imp1622(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTrade> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTrade>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTrade>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Both key and value are primitive here, MapField&lt;long, int&gt;. The translator still
        /// sees only the one slot at errFunc + 1 and must produce the whole map object from it.
        /// </summary>
        public Google.Protobuf.Collections.MapField<long, int> __Gen_Delegate_Imp1623(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.MapField<long, int> __gen_ret = (Google.Protobuf.Collections.MapField<long, int>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<long, int>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffCityEvent. Only the single value p0 crosses into Lua, so anything more
        /// the function needs must travel inside that object.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffCityEvent __Gen_Delegate_Imp1624(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffCityEvent __gen_ret = (Org.Star.Io.Protobuf.DiffCityEvent)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffCityEvent));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the map from int to DiffPolis. The lock is held while the Lua function runs, so
        /// a long-running function keeps other bridges of the same environment waiting.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffPolis> __Gen_Delegate_Imp1625(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffPolis> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffPolis>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffPolis>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffBiography. Traced from an empty stack: errFunc is 1, the function is at
        /// 2 and p0 at 3, the result lands at 2, and lua_settop(L, 0) empties the stack again.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffBiography __Gen_Delegate_Imp1626(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffBiography __gen_ret = (Org.Star.Io.Protobuf.DiffBiography)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBiography));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument bridge: nothing is pushed between pcall_prepare and PCall, and the Lua
        /// result is converted to the MessageParser for DiffBiography.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBiography> __Gen_Delegate_Imp1627()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // With no argument, the function sits directly above the handler and is the only
                // value PCall consumes. Starting from top 3, errFunc is 4 and the function is at
                // 5.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // Fetched even though nothing is pushed, because the result is still converted
                // through it.
                ObjectTranslator translator = luaEnv.translator;
                
                // Zero arguments and one result. Lua replaces the function at 5 with the result,
                // so the read index errFunc + 1 is the same as in the one-argument bridges.
                PCall(L, 0, 1, errFunc);
                    
                // The cast succeeds only when GetObject yields null or an instance of this closed
                // parser type.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBiography> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBiography>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBiography>));
                // From errFunc 4 the top becomes 3, removing the result at 5 and the handler at 4.
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the parser for DiffRankActivity. Nothing is cached between calls, so each call
        /// runs the Lua function again.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRankActivity> __Gen_Delegate_Imp1628()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRankActivity> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRankActivity>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRankActivity>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffRankActivity message. Each run starts from whatever stack height it
        /// finds on entry, because errFunc is computed afresh.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffRankActivity __Gen_Delegate_Imp1629(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffRankActivity __gen_ret = (Org.Star.Io.Protobuf.DiffRankActivity)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffRankActivity));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffPolis parser. No C# value crosses into Lua here, so the result depends
        /// only on the referenced function.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPolis> __Gen_Delegate_Imp1630()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPolis> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPolis>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPolis>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffPolis message. p0 is pushed after pcall_prepare so that it lies above
        /// the function, the order Lua requires for call arguments.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffPolis __Gen_Delegate_Imp1631(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffPolis __gen_ret = (Org.Star.Io.Protobuf.DiffPolis)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffPolis));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffCityEvent parser. The result is read before lua_settop, because once the
        /// top is lowered, errFunc + 1 is no longer part of the stack.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityEvent> __Gen_Delegate_Imp1632()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityEvent> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityEvent>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityEvent>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the map from int to DiffEventBean. p0 reaches Lua through PushAny, so the
        /// translator's rules, not this method, decide how a null or boxed value is pushed.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEventBean> __Gen_Delegate_Imp1633(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEventBean> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEventBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffEventBean>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the parser for DiffEventBean. The stack goes from top n to n + 2 after
        /// pcall_prepare, to n + 1 after PCall and back to n after lua_settop.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEventBean> __Gen_Delegate_Imp1634()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEventBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEventBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEventBean>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffEventBean. The type given to GetObject and the cast type are the same,
        /// so the cast only rejects an object of another type produced by the translator.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffEventBean __Gen_Delegate_Imp1635(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffEventBean __gen_ret = (Org.Star.Io.Protobuf.DiffEventBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffEventBean));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffChatGroup parser. As in the other zero-argument bridges, PCall is told 0
        /// arguments, so the callee is the value directly on top of the stack.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatGroup> __Gen_Delegate_Imp1636()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatGroup> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatGroup>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatGroup>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a RepeatedField of long. Although a list type is requested, the Lua result still
        /// occupies the single slot errFunc + 1 and is converted as one object.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<long> __Gen_Delegate_Imp1637(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.RepeatedField<long> __gen_ret = (Google.Protobuf.Collections.RepeatedField<long>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<long>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffTrade parser. This method does not inspect the parser; it returns
        /// whatever object the translator produced from the Lua return.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTrade> __Gen_Delegate_Imp1638()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTrade> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTrade>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTrade>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffTrade message. With top 7 on entry, errFunc is 8, the function is at 9
        /// and p0 at 10, the result lands at 9, and lua_settop(L, 7) restores the entry height.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffTrade __Gen_Delegate_Imp1639(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffTrade __gen_ret = (Org.Star.Io.Protobuf.DiffTrade)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffTrade));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffMachineAdd parser. lua_settop runs inside the lock, so the next thread
        /// to take it sees the stack at the height this call found.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachineAdd> __Gen_Delegate_Imp1640()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachineAdd> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachineAdd>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachineAdd>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffMachineAdd. L, errFunc and translator are locals, so concurrent callers
        /// do not share them; only their use of the one Lua state is serialized by the lock.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffMachineAdd __Gen_Delegate_Imp1641(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffMachineAdd __gen_ret = (Org.Star.Io.Protobuf.DiffMachineAdd)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMachineAdd));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffAddition parser. errorFuncRef selects the handler pushed by
        /// pcall_prepare, so every bridge on this object reports Lua errors through the same
        /// handler.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddition> __Gen_Delegate_Imp1642()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddition> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddition>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddition>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffAddEffect. errFunc, errFunc + 1 and errFunc - 1 are the only positions
        /// used: the handler, the result and the entry top.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffAddEffect __Gen_Delegate_Imp1643(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffAddEffect __gen_ret = (Org.Star.Io.Protobuf.DiffAddEffect)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffAddEffect));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffAddEffect parser. Since PCall is told 0 arguments, any value pushed
        /// before it would become the callee, so nothing may be inserted between pcall_prepare and
        /// PCall.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddEffect> __Gen_Delegate_Imp1644()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddEffect> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddEffect>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddEffect>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffAddBean parser. The result slot is errFunc + 1 for any argument count,
        /// because Lua places results starting where the called function stood.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddBean> __Gen_Delegate_Imp1645()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAddBean>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffAddBean. The argument count 1 passed to PCall must match the single
        /// PushAny above it; otherwise Lua would treat a different slot as the function.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffAddBean __Gen_Delegate_Imp1646(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffAddBean __gen_ret = (Org.Star.Io.Protobuf.DiffAddBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffAddBean));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffProduct parser. The caller receives an object independent of the Lua
        /// stack, which is left at its entry height.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffProduct> __Gen_Delegate_Imp1647()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffProduct> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffProduct>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffProduct>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffProduct. For entry top 10: errFunc is 11, the function is at 12 and p0
        /// at 13, the result lands at 12, and lua_settop(L, 10) restores the stack.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffProduct __Gen_Delegate_Imp1648(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffProduct __gen_ret = (Org.Star.Io.Protobuf.DiffProduct)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffProduct));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffArenaInfo parser. It differs from the one-argument DiffArenaInfo bridge
        /// only in the missing push, the argument count and the converted type.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaInfo> __Gen_Delegate_Imp1649()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a RepeatedField of DiffArenaLogInfo. The element type appears only in the type
        /// passed to GetObject and in the cast, never in the stack handling.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffArenaLogInfo> __Gen_Delegate_Imp1650(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffArenaLogInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffArenaLogInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffArenaLogInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the map from int to DiffArenaEnemy. The type passed to GetObject matches the
        /// cast on the same line, so both refer to the same closed generic type.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffArenaEnemy> __Gen_Delegate_Imp1651(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffArenaEnemy> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffArenaEnemy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffArenaEnemy>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the DiffArenaEnemy parser, with PCall told to expect no arguments and one
        /// result.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaEnemy> __Gen_Delegate_Imp1652()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                    
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaEnemy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaEnemy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffArenaEnemy>));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns one DiffArenaEnemy. On a normal return, like the others, it leaves the stack
        /// height as it found it and releases the lock.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffArenaEnemy __Gen_Delegate_Imp1653(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                    
                Org.Star.Io.Protobuf.DiffArenaEnemy __gen_ret = (Org.Star.Io.Protobuf.DiffArenaEnemy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffArenaEnemy));
                LuaAPI.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
    }
}
