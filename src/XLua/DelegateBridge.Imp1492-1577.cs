/*
 * Backs C# delegate shapes with a Lua function held by this bridge. Every method takes the
 * environment lock and has pcall_prepare place the error handler and the bound Lua function on the
 * Lua stack. It pushes the single object argument when the shape has one, then calls through PCall
 * asking for exactly one result. The result is read from the slot just above the error handler,
 * converted by the shared ObjectTranslator to the method's declared type and cast, and the stack
 * is then cut back to its height before the call. The methods share only luaEnv, its lock, its
 * state and its translator, and all of them keep the same order of steps.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Zero-argument shape whose Lua result is converted to a Google.Protobuf FileDescriptor; a
        /// non-null object of another type makes the explicit cast throw InvalidCastException.
        /// </summary>
        public Google.Protobuf.Reflection.FileDescriptor __Gen_Delegate_Imp1492()
        {
            // Every method here locks the same luaEnvLock before touching rawL, so two threads
            // cannot interleave pushes and pops on the one Lua stack. C# Monitor locks are
            // reentrant, so a same-thread re-entry into a bridge method while this lock is held
            // does not deadlock.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the stack index of the error handler, and the Lua function sits right
                // above it at errFunc + 1. All later index arithmetic is relative to this value
                // rather than to absolute positions.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // No arguments are pushed, so nargs is 0. An nresults of 1 makes Lua trim extra
                // return values or pad with nil, so exactly one value is left where the function
                // was.
                PCall(L, 0, 1, errFunc);

                // GetObject must run before lua_settop below, since the reset pops the very slot
                // being read.
                Google.Protobuf.Reflection.FileDescriptor __gen_ret = (Google.Protobuf.Reflection.FileDescriptor)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Reflection.FileDescriptor));

                // Restores the stack to its height before pcall_prepare. With errFunc 5, the
                // result at 6 and the handler at 5 are both dropped and the top becomes 4.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Same zero-argument path as the FileDescriptor shape, differing only in the target type,
        /// MessageDescriptor, that is passed to GetObject and used in the cast.
        /// </summary>
        public Google.Protobuf.Reflection.MessageDescriptor __Gen_Delegate_Imp1494()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // pcall_prepare has to run before anything else is pushed; pushing first would put
                // values below the function and move the result away from errFunc + 1.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                // typeof here tells the translator which C# type to produce; the cast then only
                // narrows the returned object, and a null from GetObject stays null.
                Google.Protobuf.Reflection.MessageDescriptor __gen_ret = (Google.Protobuf.Reflection.MessageDescriptor)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Reflection.MessageDescriptor));

                // Leaving this out would leave the handler and the result behind, so the stack
                // would grow by two slots on every invocation.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument shape: p0 is handed to Lua as the function's only argument, and the one
        /// result comes back as a MessageDescriptor.
        /// </summary>
        public Google.Protobuf.Reflection.MessageDescriptor __Gen_Delegate_Imp1495(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // PushAny chooses the Lua representation from p0's runtime type, since the
                // parameter is only typed as object. It must follow pcall_prepare so the argument
                // sits above the function.
                translator.PushAny(L, p0);
                // nargs is 1 for the single pushed p0. Lua's protected call consumes the function
                // and its argument and leaves one result in the function's old slot.
                PCall(L, 1, 1, errFunc);

                // With errFunc at 3, the function was at 4 and p0 at 5; after the call the result
                // is at 4, which is errFunc + 1.
                Google.Protobuf.Reflection.MessageDescriptor __gen_ret = (Google.Protobuf.Reflection.MessageDescriptor)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Reflection.MessageDescriptor));

                // Pops the result and the handler together; p0 is already gone, taken by the call.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument shape returning the Lua result as CSevenDaysReward. This and the following
        /// methods spell out their local types and name the translator translator_, but they keep
        /// the same order of steps.
        /// </summary>
        public Org.Star.Io.Protobuf.CSevenDaysReward __Gen_Delegate_Imp1500(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                // rawL is read inside the lock, so the state pointer used for the whole call is
                // the one the lock guards.
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                // The argument must land above the function pushed by pcall_prepare; pushing it
                // earlier would leave it below the handler and break every errFunc-relative index.
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // Conversion comes before the stack reset so the value is taken off the stack
                    // before its slot is discarded.
                    Org.Star.Io.Protobuf.CSevenDaysReward __gen_ret = (Org.Star.Io.Protobuf.CSevenDaysReward)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSevenDaysReward));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning a Google.Protobuf MessageParser for CArenaInfo, the object
        /// protobuf uses to parse that message type.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaInfo> __Gen_Delegate_Imp1501()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // With nothing pushed after pcall_prepare, the function is the top value, so 0 is
                // the only argument count that keeps it as the callee.
                PCall(L, 0, 1, errFunc);
                
                
                    // The closed generic type is passed to GetObject as is; a parser for a
                    // different message type would fail the explicit cast.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaInfo>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaInfo>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a CArenaInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.CArenaInfo __Gen_Delegate_Imp1502(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                // translator_ is the environment's shared translator, used for both the push and
                // the read so both sides of the call go through the same object mapping.
                translator_.PushAny(L, p0);
                
                // errFunc is handed to PCall so the protected call can find the handler; how a Lua
                // error surfaces is left to PCall.
                PCall(L, 1, 1, errFunc);
                
                
                    // Example: a stack height of 0 before the call gives errFunc 1 and the result
                    // at 2, and settop(0) below leaves the stack empty again.
                    Org.Star.Io.Protobuf.CArenaInfo __gen_ret = (Org.Star.Io.Protobuf.CArenaInfo)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CArenaInfo));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape yielding the MessageParser for ArenaRole.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ArenaRole> __Gen_Delegate_Imp1503()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // Asks for one result even if the Lua function returns several; only the first is
                // kept.
                PCall(L, 0, 1, errFunc);
                
                
                    // With exactly one result requested, errFunc + 1 is also the stack top at this
                    // point.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ArenaRole> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ArenaRole>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ArenaRole>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Single-argument shape converting the Lua result to ArenaRole.
        /// </summary>
        public Org.Star.Io.Protobuf.ArenaRole __Gen_Delegate_Imp1504(object p0)
        {
            // Everything from preparing the call to resetting the stack stays inside the lock, so
            // no other thread sees the stack while the handler or result is still on it.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // The cast is checked at run time against ArenaRole; the settop that follows
                    // runs only when GetObject and the cast complete.
                    Org.Star.Io.Protobuf.ArenaRole __gen_ret = (Org.Star.Io.Protobuf.ArenaRole)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.ArenaRole));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape producing the MessageParser for SArenaInfo.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SArenaInfo> __Gen_Delegate_Imp1505()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    // Going through GetObject with a target type lets the translator turn the Lua
                    // value into the requested C# type instead of reading a raw Lua value.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SArenaInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SArenaInfo>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SArenaInfo>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Sends p0 to Lua and returns the single result as SArenaInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.SArenaInfo __Gen_Delegate_Imp1506(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                // Exactly one value is pushed here, matching the nargs of 1 in PCall; the two must
                // change together if the shape ever gains a parameter.
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.SArenaInfo __gen_ret = (Org.Star.Io.Protobuf.SArenaInfo)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SArenaInfo));
                    // The reset targets errFunc - 1 instead of popping a fixed count, so it
                    // restores the entry height whatever the call left above the handler.
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape returning a Google.Protobuf RepeatedField of ArenaRole, protobuf's
        /// list container for repeated fields.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ArenaRole> __Gen_Delegate_Imp1507(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // The whole closed generic type, element type included, goes to GetObject; a
                    // RepeatedField with another element type would fail the cast.
                    Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ArenaRole> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ArenaRole>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ArenaRole>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for CRefreshArena.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshArena> __Gen_Delegate_Imp1508()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Because every index below is derived from this return value, the method works at
                // any stack height it is entered with.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshArena> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshArena>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshArena>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Passes p0 through Lua and returns the result as CRefreshArena.
        /// </summary>
        public Org.Star.Io.Protobuf.CRefreshArena __Gen_Delegate_Imp1509(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                // Argument count 1, result count 1: after the call the stack holds the handler and
                // one result, errFunc and errFunc + 1.
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.CRefreshArena __gen_ret = (Org.Star.Io.Protobuf.CRefreshArena)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CRefreshArena));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape for the CArenaBattle MessageParser.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaBattle> __Gen_Delegate_Imp1510()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // The call sees only the function above the handler; there are no argument slots
                // to consume.
                PCall(L, 0, 1, errFunc);
                
                
                    // The read happens while the lock is still held, since the value lives on the
                    // shared stack until settop.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaBattle> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaBattle>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaBattle>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Single-argument shape returning CArenaBattle.
        /// </summary>
        public Org.Star.Io.Protobuf.CArenaBattle __Gen_Delegate_Imp1511(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                // Fetching translator_ into a local only saves repeated field reads; it changes
                // nothing in the order of stack operations.
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.CArenaBattle __gen_ret = (Org.Star.Io.Protobuf.CArenaBattle)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CArenaBattle));
                    // Returning after the reset keeps the stack balanced: the method leaves the
                    // stack exactly as tall as it found it.
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape for the CArenaScoreGift MessageParser.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaScoreGift> __Gen_Delegate_Imp1512()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    // Example: errFunc 2 puts the parser at 3, and settop(1) afterwards removes
                    // both it and the handler.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaScoreGift> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaScoreGift>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CArenaScoreGift>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape giving back CArenaScoreGift.
        /// </summary>
        public Org.Star.Io.Protobuf.CArenaScoreGift __Gen_Delegate_Imp1513(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                // Order matters: handler and function first, then p0, then the call; any other
                // order misplaces the callee.
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.CArenaScoreGift __gen_ret = (Org.Star.Io.Protobuf.CArenaScoreGift)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CArenaScoreGift));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for TArenaBeatLog.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArenaBeatLog> __Gen_Delegate_Imp1514()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // If the Lua function returns nothing, Lua's result adjustment leaves a nil at
                // errFunc + 1 rather than an empty slot.
                PCall(L, 0, 1, errFunc);
                
                
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArenaBeatLog> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArenaBeatLog>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArenaBeatLog>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// p0 goes in as the only argument; the result comes out as TArenaBeatLog.
        /// </summary>
        public Org.Star.Io.Protobuf.TArenaBeatLog __Gen_Delegate_Imp1515(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // The translated object is held in a C# local, so it stays usable after the
                    // Lua slot it came from is popped.
                    Org.Star.Io.Protobuf.TArenaBeatLog __gen_ret = (Org.Star.Io.Protobuf.TArenaBeatLog)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TArenaBeatLog));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for CSaveArmy.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveArmy> __Gen_Delegate_Imp1516()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // PCall is the only step that runs Lua code; everything before it only arranges
                // the stack.
                PCall(L, 0, 1, errFunc);
                
                
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveArmy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveArmy>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveArmy>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape converting the Lua result to CSaveArmy.
        /// </summary>
        public Org.Star.Io.Protobuf.CSaveArmy __Gen_Delegate_Imp1517(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                // After this call p0's slot no longer exists; only the handler and the one result
                // remain above the entry height.
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.CSaveArmy __gen_ret = (Org.Star.Io.Protobuf.CSaveArmy)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSaveArmy));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape returning a Google.Protobuf MapField keyed by int with TeamBean
        /// values, protobuf's container for map fields.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.TeamBean> __Gen_Delegate_Imp1518(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // Key and value types are both part of the type given to GetObject; a MapField
                    // with other key or value types would fail the cast.
                    Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.TeamBean> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.TeamBean>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.TeamBean>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for TeamBean.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamBean> __Gen_Delegate_Imp1519()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    // Read before the reset, since settop(errFunc - 1) discards this slot.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamBean>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamBean>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Passes p0 to Lua and returns the result as TeamBean.
        /// </summary>
        public Org.Star.Io.Protobuf.TeamBean __Gen_Delegate_Imp1520(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                // Both counts are fixed by the shape: one pushed value in, one value out.
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.TeamBean __gen_ret = (Org.Star.Io.Protobuf.TeamBean)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TeamBean));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for CCancelDefend.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelDefend> __Gen_Delegate_Imp1521()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare uses errorFuncRef and luaReference, both held by this bridge, so
                // every call reaches the same Lua function with the same error handler.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelDefend> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelDefend>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelDefend>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape giving back CCancelDefend.
        /// </summary>
        public Org.Star.Io.Protobuf.CCancelDefend __Gen_Delegate_Imp1522(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.CCancelDefend __gen_ret = (Org.Star.Io.Protobuf.CCancelDefend)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCancelDefend));
                    // Example: entry height 7 gives errFunc 8 and the result at 9; settop(7)
                    // returns the stack to seven slots.
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for CGetEmbassyInfo.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetEmbassyInfo> __Gen_Delegate_Imp1523()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    // The cast and the typeof name the same type, so the cast only fails when the
                    // translator returns some other kind of object.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetEmbassyInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetEmbassyInfo>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetEmbassyInfo>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Sends p0 to Lua and converts the result to CGetEmbassyInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetEmbassyInfo __Gen_Delegate_Imp1524(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                // p0 is pushed as is, with no conversion on the C# side; its runtime type decides
                // how it appears to Lua.
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.CGetEmbassyInfo __gen_ret = (Org.Star.Io.Protobuf.CGetEmbassyInfo)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetEmbassyInfo));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape for the SGetEmbassyInfo MessageParser.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetEmbassyInfo> __Gen_Delegate_Imp1525()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // A result count of 1 lets GetObject rely on a value existing at errFunc + 1 even
                // when the Lua function returns none.
                PCall(L, 0, 1, errFunc);
                
                
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetEmbassyInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetEmbassyInfo>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetEmbassyInfo>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape returning SGetEmbassyInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetEmbassyInfo __Gen_Delegate_Imp1526(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.SGetEmbassyInfo __gen_ret = (Org.Star.Io.Protobuf.SGetEmbassyInfo)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetEmbassyInfo));
                    // Stack reset happens after the read and before the return, the last step
                    // inside the lock.
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape returning a RepeatedField of TeamInfo.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.TeamInfo> __Gen_Delegate_Imp1527(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // The element type is part of the requested type; a list of a different
                    // message type would not pass the cast.
                    Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.TeamInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.TeamInfo>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.TeamInfo>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for TeamInfo.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamInfo> __Gen_Delegate_Imp1528()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    // errFunc + 1 was the function's slot before the call and holds the result
                    // after it.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamInfo>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TeamInfo>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Passes p0 to Lua and returns the result as TeamInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.TeamInfo __Gen_Delegate_Imp1529(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                // The call consumes the function and p0 and leaves one value in the function's old
                // slot.
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.TeamInfo __gen_ret = (Org.Star.Io.Protobuf.TeamInfo)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TeamInfo));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape returning a RepeatedField of AlertTeam.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertTeam> __Gen_Delegate_Imp1530(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertTeam> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertTeam>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertTeam>));
                    // Without this reset, repeated calls would each leave the handler and the list
                    // on the shared stack.
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for CGetArmySeat.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetArmySeat> __Gen_Delegate_Imp1531()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // Nothing sits above the function, so nargs of 0 keeps the function as the callee.
                PCall(L, 0, 1, errFunc);
                
                
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetArmySeat> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetArmySeat>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetArmySeat>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape converting the Lua result to CGetArmySeat.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetArmySeat __Gen_Delegate_Imp1532(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                // Pushed inside the lock, after pcall_prepare, in the one position the call
                // expects an argument.
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.CGetArmySeat __gen_ret = (Org.Star.Io.Protobuf.CGetArmySeat)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetArmySeat));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape for the SGetArmySeat MessageParser.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetArmySeat> __Gen_Delegate_Imp1533()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                
                
                    // Example: errFunc 4 reads the parser at 5; settop(3) below clears slots 4 and
                    // 5.
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetArmySeat> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetArmySeat>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetArmySeat>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Sends p0 to Lua and returns the result as SGetArmySeat.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetArmySeat __Gen_Delegate_Imp1534(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    Org.Star.Io.Protobuf.SGetArmySeat __gen_ret = (Org.Star.Io.Protobuf.SGetArmySeat)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetArmySeat));
                    // Restores the entry height; code running after this method sees the stack as
                    // it left it.
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape returning a MapField with int keys and int values.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int,int> __Gen_Delegate_Imp1535(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // The requested type fixes both key and value as int, so a map object of any
                    // other pairing fails the explicit cast.
                    Google.Protobuf.Collections.MapField<int,int> __gen_ret = (Google.Protobuf.Collections.MapField<int,int>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int,int>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// Zero-argument shape returning the MessageParser for CRepair.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRepair> __Gen_Delegate_Imp1536()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                
                // Extra values from the Lua function are dropped by the result count of 1, so the
                // result slot is predictable.
                PCall(L, 0, 1, errFunc);
                
                
                    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRepair> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRepair>)translator_.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRepair>));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape giving back CRepair.
        /// </summary>
        public Org.Star.Io.Protobuf.CRepair __Gen_Delegate_Imp1537(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator_ = luaEnv.translator;
                translator_.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                    // The value is converted and kept in a C# local before the stack reset throws
                    // away its Lua slot.
                    Org.Star.Io.Protobuf.CRepair __gen_ret = (Org.Star.Io.Protobuf.CRepair)translator_.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CRepair));
                    LuaAPI.lua_settop(L, errFunc - 1);
                    return __gen_ret;
                    
            }
        }
        
        /// <summary>
        /// One-argument shape returning DiffReport; from here on the methods use var locals and the
        /// name translator, with the same steps.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffReport __Gen_Delegate_Imp1544(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // The handler index returned here anchors both the result read at errFunc + 1 and
                // the reset to errFunc - 1.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // The cast is checked at run time, and a non-null object of another type throws
                // InvalidCastException before the stack reset below runs.
                Org.Star.Io.Protobuf.DiffReport __gen_ret = (Org.Star.Io.Protobuf.DiffReport)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffReport));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape returning the MessageParser for CCreateBuild.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateBuild> __Gen_Delegate_Imp1545()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // Zero arguments, one result: the function at errFunc + 1 is replaced by its
                // single return value.
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateBuild> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateBuild>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateBuild>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes p0 to Lua and returns the result as CCreateBuild.
        /// </summary>
        public Org.Star.Io.Protobuf.CCreateBuild __Gen_Delegate_Imp1546(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The single push matches the nargs of 1 on the next line.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.CCreateBuild __gen_ret = (Org.Star.Io.Protobuf.CCreateBuild)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCreateBuild));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape for the CUpgradeBuild MessageParser.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpgradeBuild> __Gen_Delegate_Imp1547()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpgradeBuild> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpgradeBuild>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpgradeBuild>));

                // Example: errFunc 10 puts the parser at 11, and settop(9) leaves nine slots.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument shape returning CUpgradeBuild.
        /// </summary>
        public Org.Star.Io.Protobuf.CUpgradeBuild __Gen_Delegate_Imp1548(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // Must run before the reset below; once settop lowers the top, index errFunc + 1
                // no longer holds the result.
                Org.Star.Io.Protobuf.CUpgradeBuild __gen_ret = (Org.Star.Io.Protobuf.CUpgradeBuild)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUpgradeBuild));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape returning the MessageParser for TBuildComplete.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuildComplete> __Gen_Delegate_Imp1553()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The Lua function runs only here, while the lock taken above is held.
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuildComplete> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuildComplete>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TBuildComplete>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends p0 to Lua and converts the result to TBuildComplete.
        /// </summary>
        public Org.Star.Io.Protobuf.TBuildComplete __Gen_Delegate_Imp1554(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.TBuildComplete __gen_ret = (Org.Star.Io.Protobuf.TBuildComplete)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TBuildComplete));

                // Drops both the result and the handler that pcall_prepare pushed, in one step.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape returning the MessageParser for COpenArea.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.COpenArea> __Gen_Delegate_Imp1555()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                // With one result requested, this read never goes past the stack top.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.COpenArea> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.COpenArea>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.COpenArea>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument shape giving back COpenArea.
        /// </summary>
        public Org.Star.Io.Protobuf.COpenArea __Gen_Delegate_Imp1556(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // p0 sits above the function so the call sees it as the first and only argument.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.COpenArea __gen_ret = (Org.Star.Io.Protobuf.COpenArea)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.COpenArea));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape for the PChat MessageParser.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChat> __Gen_Delegate_Imp1561()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChat> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChat>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChat>));

                // Resetting to errFunc - 1 undoes everything pushed since entry, whatever the
                // entry height was.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes p0 to Lua and returns the result as PChat.
        /// </summary>
        public Org.Star.Io.Protobuf.PChat __Gen_Delegate_Imp1562(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // After this call, errFunc + 1 holds the result and nothing remains above it.
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.PChat __gen_ret = (Org.Star.Io.Protobuf.PChat)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PChat));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument shape returning DiffChat.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffChat __Gen_Delegate_Imp1563(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // Uses the same translator that pushed p0, so the object mapping is consistent for
                // the argument and the result.
                Org.Star.Io.Protobuf.DiffChat __gen_ret = (Org.Star.Io.Protobuf.DiffChat)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffChat));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape returning the MessageParser for PChatList.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChatList> __Gen_Delegate_Imp1564()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The function runs without arguments; a nil is padded in if it returns nothing.
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChatList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChatList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PChatList>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends p0 to Lua and converts the result to PChatList.
        /// </summary>
        public Org.Star.Io.Protobuf.PChatList __Gen_Delegate_Imp1565(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.PChatList __gen_ret = (Org.Star.Io.Protobuf.PChatList)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PChatList));

                // Example: entry height 2 gives errFunc 3 and the result at 4; settop(2) restores
                // two slots.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument shape returning a RepeatedField of DiffChat.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffChat> __Gen_Delegate_Imp1566(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // The closed generic type, with DiffChat as its element type, goes to GetObject;
                // any other list type fails the cast.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffChat> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffChat>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffChat>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape returning the MessageParser for TSaveChat.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSaveChat> __Gen_Delegate_Imp1567()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSaveChat> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSaveChat>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSaveChat>));

                // Stack height after this line equals the height before pcall_prepare.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// One-argument shape giving back TSaveChat.
        /// </summary>
        public Org.Star.Io.Protobuf.TSaveChat __Gen_Delegate_Imp1568(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // nargs of 1 covers p0 alone; the handler below the function is never passed as an
                // argument.
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.TSaveChat __gen_ret = (Org.Star.Io.Protobuf.TSaveChat)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TSaveChat));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape for the CExitGroup MessageParser.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitGroup> __Gen_Delegate_Imp1575()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // Taken inside the lock, so the index stays valid until the reset below.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitGroup> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitGroup>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitGroup>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes p0 to Lua and returns the result as CExitGroup.
        /// </summary>
        public Org.Star.Io.Protobuf.CExitGroup __Gen_Delegate_Imp1576(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // The value comes from errFunc + 1, the function's former slot, now holding its
                // one result.
                Org.Star.Io.Protobuf.CExitGroup __gen_ret = (Org.Star.Io.Protobuf.CExitGroup)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CExitGroup));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Zero-argument shape returning the MessageParser for TExitGroup.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup> __Gen_Delegate_Imp1577()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TExitGroup>));

                // Last stack step before the return; together with pcall_prepare it brackets the
                // call so the method leaves no values behind.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

    }
}
