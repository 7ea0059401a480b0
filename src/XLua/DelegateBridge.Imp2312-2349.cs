/*
 * Wraps a Lua function as typed C# calls that return protobuf parsers, messages and repeated
 * fields for the Org.Star.Io.Protobuf types. Each method runs the same steps on the environment's
 * shared Lua state. It takes luaEnvLock, lets pcall_prepare push the error handler and the
 * function held by luaReference, and pushes an argument if the signature has one. It then runs
 * PCall asking for one result, converts the value at errFunc + 1 with the environment's
 * translator, and cuts the stack back to errFunc - 1. Parameterless methods return a
 * MessageParser<T>; methods taking object p0 return a message or a RepeatedField.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


using Org.Star.Io.Protobuf;
using Google.Protobuf;
using Google.Protobuf.Collections;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Runs the Lua function with no arguments and returns its value as a
        /// MessageParser&lt;CHelpAll&gt;. Nothing is pushed between pcall_prepare and PCall, so the
        /// argument count given to PCall is 0.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.CHelpAll> __Gen_Delegate_Imp2312()
        {
            
            // All stack work from pcall_prepare to lua_settop uses the single rawL shared by every
            // method here, so it stays inside luaEnvLock. Two threads interleaving pushes on that
            // stack would misplace each other's function, arguments and results.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare pushes the error handler named by errorFuncRef, then the function
                // named by luaReference, and returns the handler's stack index. Example: with 3
                // values already on the stack, the handler lands at 4 and the function at 5, so
                // errFunc is 4.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // One result is requested, and the call replaces the function and its arguments
                // with that result. In the example above, the function at 5 is replaced by the
                // result at 5, which is errFunc + 1.
                PCall(L, 0, 1, errFunc);
                
                
                // The value has to be read before lua_settop discards its slot. Passing the target
                // type lets the translator convert toward MessageParser<CHelpAll>. If a different
                // non-null object comes back, the explicit cast throws InvalidCastException; a
                // null passes through as null.
                MessageParser<Org.Star.Io.Protobuf.CHelpAll> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.CHelpAll>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.CHelpAll>));
                // Setting the top to errFunc - 1 pops the handler and the result together. In the
                // example the top returns to 3, the depth before pcall_prepare, so the caller's
                // stack is left as it was.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One-argument counterpart of the previous method: p0 is handed to the Lua function, and
        /// the result comes back as a CHelpAll message instead of a parser.
        /// </summary>
        public Org.Star.Io.Protobuf.CHelpAll __Gen_Delegate_Imp2313(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument is pushed after pcall_prepare so it sits directly above the
                // function, at errFunc + 2, where the call takes its first argument. Pushed
                // earlier, it would end up beneath the handler.
                translator.PushAny(L, p0);
                // An argument count of 1 matches the single push. With the handler at 4, the
                // function at 5 and p0 at 6, the call consumes slots 5 and 6 and leaves its result
                // at 5. So errFunc + 1 addresses the result exactly as in the zero-argument form.
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CHelpAll __gen_ret = (Org.Star.Io.Protobuf.CHelpAll)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CHelpAll));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning the Lua value as a MessageParser&lt;THelp&gt;. The stack
        /// positions traced in the first method apply unchanged; only the conversion target
        /// differs.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.THelp> __Gen_Delegate_Imp2314()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // In the zero-argument methods, the translator is first used only when the result
                // is converted, since no argument is pushed.
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.THelp> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.THelp>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.THelp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// p0 is typed object, so any C# value, including null, reaches PushAny, which works from
        /// the run-time value rather than a declared type. The Lua result is returned as a THelp
        /// message.
        /// </summary>
        public Org.Star.Io.Protobuf.THelp __Gen_Delegate_Imp2315(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                // GetObject reads index errFunc + 1, not the stack top. The two coincide here only
                // because exactly one result was requested and nothing was pushed after the call.
                Org.Star.Io.Protobuf.THelp __gen_ret = (Org.Star.Io.Protobuf.THelp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.THelp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Returns the Lua function's value as a MessageParser&lt;THelp2Role&gt;. On an empty stack
        /// the indices work out as follows: the handler is at 1 and the function at 2, so errFunc
        /// is 1 and the result is read from 2.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.THelp2Role> __Gen_Delegate_Imp2316()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.THelp2Role> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.THelp2Role>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.THelp2Role>));
                // With errFunc at 1, the top is set to 0, leaving the stack empty again, as it was
                // on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and converts the single result to THelp2Role.
        /// </summary>
        public Org.Star.Io.Protobuf.THelp2Role __Gen_Delegate_Imp2317(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                // The converted value is stored in a C# local before lua_settop removes the Lua
                // slot, so the return statement does not touch the Lua stack.
                Org.Star.Io.Protobuf.THelp2Role __gen_ret = (Org.Star.Io.Protobuf.THelp2Role)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.THelp2Role));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call yielding a MessageParser&lt;CUnionDefInfo&gt;. The return happens
        /// inside the lock block, and leaving that block, whether by return or by an exception,
        /// releases luaEnvLock, as with any C# lock statement.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.CUnionDefInfo> __Gen_Delegate_Imp2318()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.CUnionDefInfo> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.CUnionDefInfo>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.CUnionDefInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as a CUnionDefInfo message. The pushed argument is
        /// consumed by the call itself, so no separate pop is needed for p0.
        /// </summary>
        public Org.Star.Io.Protobuf.CUnionDefInfo __Gen_Delegate_Imp2319(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CUnionDefInfo __gen_ret = (Org.Star.Io.Protobuf.CUnionDefInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUnionDefInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Returns the Lua function's value as a MessageParser&lt;SUnionDefInfo&gt;. pcall_prepare
        /// pushes the function again on every call, so each call starts from the caller's current
        /// stack depth rather than reusing an earlier slot.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.SUnionDefInfo> __Gen_Delegate_Imp2320()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.SUnionDefInfo> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.SUnionDefInfo>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.SUnionDefInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the single result converted to SUnionDefInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.SUnionDefInfo __Gen_Delegate_Imp2321(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.SUnionDefInfo __gen_ret = (Org.Star.Io.Protobuf.SUnionDefInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SUnionDefInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Converts the result of the one-argument call to a RepeatedField&lt;HelpDef&gt;, the
        /// protobuf collection type, rather than to a single message or parser.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.HelpDef> __Gen_Delegate_Imp2322(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                // RepeatedField is a class, so if the translator yields null for the Lua value,
                // the cast lets the null through to the caller instead of throwing.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.HelpDef> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.HelpDef>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.HelpDef>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;HelpDef&gt;, the parser for the element
        /// type that the RepeatedField method above carries.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.HelpDef> __Gen_Delegate_Imp2323()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.HelpDef> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.HelpDef>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.HelpDef>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and converts the result to a HelpDef message.
        /// </summary>
        public Org.Star.Io.Protobuf.HelpDef __Gen_Delegate_Imp2324(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.HelpDef __gen_ret = (Org.Star.Io.Protobuf.HelpDef)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.HelpDef));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Returns the Lua value as a MessageParser&lt;TUnionDef&gt;. errorFuncRef and luaReference
        /// are members of the bridge, so every method on one instance calls the same Lua function;
        /// only the declared return type changes how its value is read.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.TUnionDef> __Gen_Delegate_Imp2325()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.TUnionDef> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.TUnionDef>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.TUnionDef>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as a TUnionDef message.
        /// </summary>
        public Org.Star.Io.Protobuf.TUnionDef __Gen_Delegate_Imp2326(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.TUnionDef __gen_ret = (Org.Star.Io.Protobuf.TUnionDef)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TUnionDef));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;TUnionSignIn&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.TUnionSignIn> __Gen_Delegate_Imp2327()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.TUnionSignIn> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.TUnionSignIn>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.TUnionSignIn>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result converted to TUnionSignIn.
        /// </summary>
        public Org.Star.Io.Protobuf.TUnionSignIn __Gen_Delegate_Imp2328(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.TUnionSignIn __gen_ret = (Org.Star.Io.Protobuf.TUnionSignIn)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TUnionSignIn));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;TUnionQuestRefresh&gt;. On a deeper stack the offsets are
        /// unchanged: with 10 values present, errFunc is 11, the function and later the result sit
        /// at 12, and the top is reset to 10.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.TUnionQuestRefresh> __Gen_Delegate_Imp2329()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.TUnionQuestRefresh> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.TUnionQuestRefresh>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.TUnionQuestRefresh>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One-argument form for TUnionQuestRefresh. With 10 values present, p0 goes to 13, above
        /// the function at 12, and the result is read back from 12.
        /// </summary>
        public Org.Star.Io.Protobuf.TUnionQuestRefresh __Gen_Delegate_Imp2330(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.TUnionQuestRefresh __gen_ret = (Org.Star.Io.Protobuf.TUnionQuestRefresh)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TUnionQuestRefresh));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;TUnionMessage&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.TUnionMessage> __Gen_Delegate_Imp2331()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.TUnionMessage> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.TUnionMessage>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.TUnionMessage>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as a TUnionMessage message.
        /// </summary>
        public Org.Star.Io.Protobuf.TUnionMessage __Gen_Delegate_Imp2332(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.TUnionMessage __gen_ret = (Org.Star.Io.Protobuf.TUnionMessage)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TUnionMessage));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;PUnionMassRed&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.PUnionMassRed> __Gen_Delegate_Imp2333()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.PUnionMassRed> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.PUnionMassRed>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.PUnionMassRed>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and converts the result to PUnionMassRed.
        /// </summary>
        public Org.Star.Io.Protobuf.PUnionMassRed __Gen_Delegate_Imp2334(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.PUnionMassRed __gen_ret = (Org.Star.Io.Protobuf.PUnionMassRed)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PUnionMassRed));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Returns the Lua value as a MessageParser&lt;CGetMapInfo&gt;, with the same push, call
        /// and reset sequence as the parsers above.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.CGetMapInfo> __Gen_Delegate_Imp2335()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.CGetMapInfo> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.CGetMapInfo>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.CGetMapInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as a CGetMapInfo message.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetMapInfo __Gen_Delegate_Imp2336(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CGetMapInfo __gen_ret = (Org.Star.Io.Protobuf.CGetMapInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetMapInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;SGetMapInfo&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.SGetMapInfo> __Gen_Delegate_Imp2337()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.SGetMapInfo> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.SGetMapInfo>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.SGetMapInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result converted to SGetMapInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetMapInfo __Gen_Delegate_Imp2338(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.SGetMapInfo __gen_ret = (Org.Star.Io.Protobuf.SGetMapInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetMapInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// One-argument call whose result is converted to a RepeatedField&lt;CityInfo&gt;
        /// collection rather than a single message.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.CityInfo> __Gen_Delegate_Imp2339(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.CityInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.CityInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.CityInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as a RepeatedField&lt;DiffWorldResource&gt;. The
        /// conversion target is the generic collection type, so the translator is asked for that
        /// exact closed generic type.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldResource> __Gen_Delegate_Imp2340(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldResource> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldResource>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldResource>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as a RepeatedField&lt;DiffWorldMonster&gt;.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldMonster> __Gen_Delegate_Imp2341(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldMonster> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldMonster>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffWorldMonster>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;CSavePos&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.CSavePos> __Gen_Delegate_Imp2342()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.CSavePos> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.CSavePos>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.CSavePos>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as a CSavePos message.
        /// </summary>
        public Org.Star.Io.Protobuf.CSavePos __Gen_Delegate_Imp2343(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CSavePos __gen_ret = (Org.Star.Io.Protobuf.CSavePos)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSavePos));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;CGetSavePos&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.CGetSavePos> __Gen_Delegate_Imp2344()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.CGetSavePos> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.CGetSavePos>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.CGetSavePos>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and converts the result to CGetSavePos.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetSavePos __Gen_Delegate_Imp2345(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CGetSavePos __gen_ret = (Org.Star.Io.Protobuf.CGetSavePos)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetSavePos));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;SGetSavePos&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.SGetSavePos> __Gen_Delegate_Imp2346()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.SGetSavePos> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.SGetSavePos>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.SGetSavePos>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns the result as an SGetSavePos message.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetSavePos __Gen_Delegate_Imp2347(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.SGetSavePos __gen_ret = (Org.Star.Io.Protobuf.SGetSavePos)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetSavePos));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser&lt;CDeleteSavePos&gt;.
        /// </summary>
        public MessageParser<Org.Star.Io.Protobuf.CDeleteSavePos> __Gen_Delegate_Imp2348()
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                MessageParser<Org.Star.Io.Protobuf.CDeleteSavePos> __gen_ret = (MessageParser<Org.Star.Io.Protobuf.CDeleteSavePos>)translator.GetObject(L, errFunc + 1, typeof(MessageParser<Org.Star.Io.Protobuf.CDeleteSavePos>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        /// <summary>
        /// Passes p0 and returns a CDeleteSavePos. When the call completes normally, this method,
        /// like each one here, leaves the stack at the depth it had before pcall_prepare.
        /// </summary>
        public Org.Star.Io.Protobuf.CDeleteSavePos __Gen_Delegate_Imp2349(object p0)
        {
            
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CDeleteSavePos __gen_ret = (Org.Star.Io.Protobuf.CDeleteSavePos)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CDeleteSavePos));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
            
        }
        
        
    }
}
