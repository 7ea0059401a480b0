/*
 * Calls one Lua function, held by reference in this bridge, from typed .NET methods and returns
 * its single result as a .NET value. Every method takes the Lua environment lock and pushes the
 * error handler and the target function. It then pushes any argument, runs a protected call, reads
 * the result back through the shared object translator, and trims the Lua stack to its height on
 * entry. The methods come in two shapes: parameterless ones that return a protobuf MessageParser
 * for a message type, and ones taking a single object that return a message instance. All of them
 * share one raw Lua state, so the lock must cover every stack step.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Takes one argument of any .NET type and expects the Lua function to return a value that
        /// converts to SError. The steps below are the template that every one-argument method in
        /// this class follows.
        /// </summary>
        public Org.Star.Io.Protobuf.SError __Gen_Delegate_Imp1845(object p0)
        {
            // Every push, call and pop below works on the single Lua state owned by the
            // environment, so the whole sequence runs under its lock. The lock statement also
            // releases the lock if an exception leaves the block.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare pushes the error handler from errorFuncRef, then the function from
                // luaReference, and returns the handler's stack index. Example: with the stack top
                // at 3 on entry, the handler lands at 4, the function at 5, and errFunc is 4.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument is pushed after the function so that it becomes the function's
                // first parameter. In the example above it sits at index 6.
                translator.PushAny(L, p0);
                // One argument and one result are requested, with errFunc as the message handler
                // index. After the call, the function and its argument are replaced by the single
                // result at errFunc + 1, which is index 5 in the example.
                PCall(L, 1, 1, errFunc);
                // GetObject converts the Lua value at errFunc + 1 toward the requested type and
                // returns object. The explicit cast throws InvalidCastException if that object is
                // of another type, while a null passes through as null.
                Org.Star.Io.Protobuf.SError __gen_ret = (Org.Star.Io.Protobuf.SError)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SError));
                // Setting the top to errFunc - 1 removes both the result and the error handler, so
                // the stack returns to its height on entry (3 in the example). The converted value
                // is already held in a local, so it can be returned after the pop.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// In the zero-argument shape nothing is pushed between preparing and calling, so the Lua
        /// function runs with no parameters. Its one result, expected to be a MessageParser for
        /// CGetUid, replaces the function slot.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUid> __Gen_Delegate_Imp1846()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PCall is given 0 arguments. With a top of 3 on entry, the handler is at 4 and
                // the function at 5, and the result also ends at 5, so errFunc + 1 is still the
                // slot to read.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUid>));
                // Cleanup is identical to the one-argument methods, because errFunc - 1 is
                // measured from the handler and not from the current top, so the number of pushed
                // arguments does not affect it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CGetUid produced by the Lua function from p0. Because p0 is typed object, the
        /// translator picks how to push it from its runtime value.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetUid __Gen_Delegate_Imp1847(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc must be captured before anything else is pushed, since both the read
                // index and the final stack height are derived from it.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // If the Lua function returns no values, a one-result call is padded with nil, so
                // a single slot still exists at errFunc + 1 and the read position does not shift.
                Org.Star.Io.Protobuf.CGetUid __gen_ret = (Org.Star.Io.Protobuf.CGetUid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetUid));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Asks the Lua function for a MessageParser of SGetUid. A parser for any other message
        /// type fails at the cast, because generic type arguments must match exactly.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUid> __Gen_Delegate_Imp1848()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The count of 0 must match the zero pushes above. If an argument were pushed
                // without raising this count, Lua would take that argument as the function to
                // call.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an SGetUid built from the Lua function's result for p0.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetUid __Gen_Delegate_Imp1849(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Exactly one value is pushed here, matching the argument count of 1 passed to
                // PCall on the next line.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The result is read at a fixed offset from the handler rather than from the stack
                // top, so the read stays correct whatever the stack held before this method ran.
                Org.Star.Io.Protobuf.SGetUid __gen_ret = (Org.Star.Io.Protobuf.SGetUid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetUid));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser for CGm that the referenced Lua function yields.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGm> __Gen_Delegate_Imp1850()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Because errFunc is passed as the message handler index, a Lua error raised
                // inside the function is routed through the handler pushed by pcall_prepare.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGm> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGm>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGm>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and converts its result into a CGm.
        /// </summary>
        public Org.Star.Io.Protobuf.CGm __Gen_Delegate_Imp1851(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGm __gen_ret = (Org.Star.Io.Protobuf.CGm)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGm));
                // Restores the entry height. If a caller invoked these methods repeatedly without
                // this step, each call would leave two values behind and the stack would keep
                // growing.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method returning the Lua function's MessageParser for CChooseGod.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChooseGod> __Gen_Delegate_Imp1852()
        {
            lock (luaEnv.luaEnvLock)
            {
                // The raw state pointer is read inside the lock, so it belongs to the same
                // environment whose lock is held for the whole call.
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChooseGod> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChooseGod>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CChooseGod>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts p0 into a CChooseGod through the Lua function. The result is read before the
        /// stack is trimmed.
        /// </summary>
        public Org.Star.Io.Protobuf.CChooseGod __Gen_Delegate_Imp1853(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The target type is passed to GetObject as well as used in the cast, so the
                // translator can convert toward CChooseGod before the cast checks the result.
                Org.Star.Io.Protobuf.CChooseGod __gen_ret = (Org.Star.Io.Protobuf.CChooseGod)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CChooseGod));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua function's MessageParser for CBindSDK and takes no arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBindSDK> __Gen_Delegate_Imp1854()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // With a stack top of 10 on entry, errFunc is 11 and the function sits at 12.
                // After this call the parser is at 12, and settop then lowers the top back to 10.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBindSDK> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBindSDK>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CBindSDK>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a CBindSDK.
        /// </summary>
        public Org.Star.Io.Protobuf.CBindSDK __Gen_Delegate_Imp1855(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The conversion happens before settop because, once the slot at errFunc + 1 is
                // popped, it can no longer be read at that index.
                Org.Star.Io.Protobuf.CBindSDK __gen_ret = (Org.Star.Io.Protobuf.CBindSDK)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CBindSDK));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method that yields the Lua function's MessageParser for CGetUidFormSDK.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUidFormSDK> __Gen_Delegate_Imp1856()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // No values lie between the function and the call, so the only things above the
                // handler are the function and, afterwards, its result.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUidFormSDK> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUidFormSDK>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUidFormSDK>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts p0 through the Lua function into a CGetUidFormSDK.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetUidFormSDK __Gen_Delegate_Imp1857(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Pushing p0 raises the top by one. With errFunc 4, the argument sits at 6 and
                // becomes the function's only parameter.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetUidFormSDK __gen_ret = (Org.Star.Io.Protobuf.CGetUidFormSDK)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetUidFormSDK));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser for CIsNewUid that the Lua function produces.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CIsNewUid> __Gen_Delegate_Imp1858()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // A single result is requested even if the Lua function returns several values.
                // Extra values are discarded, so only one slot above the handler needs cleanup.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CIsNewUid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CIsNewUid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CIsNewUid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CIsNewUid produced by the Lua function from p0.
        /// </summary>
        public Org.Star.Io.Protobuf.CIsNewUid __Gen_Delegate_Imp1859(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument goes through the translator held by the environment; the same
                // translator later converts the result back.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CIsNewUid __gen_ret = (Org.Star.Io.Protobuf.CIsNewUid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CIsNewUid));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method returning the Lua function's MessageParser for SIsNewUid.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SIsNewUid> __Gen_Delegate_Imp1860()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator local is unused until the result is read, because this shape
                // pushes no argument.
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SIsNewUid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SIsNewUid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SIsNewUid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and converts its result into an SIsNewUid.
        /// </summary>
        public Org.Star.Io.Protobuf.SIsNewUid __Gen_Delegate_Imp1861(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // Example: with a top of 0 on entry, errFunc is 1, the function is at 2 and p0 at
                // 3. After the call the result is at 2, which is errFunc + 1.
                Org.Star.Io.Protobuf.SIsNewUid __gen_ret = (Org.Star.Io.Protobuf.SIsNewUid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SIsNewUid));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua function's MessageParser for CGetSDKUid.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetSDKUid> __Gen_Delegate_Imp1862()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator is fetched from the environment on each call rather than cached,
                // so it always matches the state being used.
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetSDKUid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetSDKUid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetSDKUid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CGetSDKUid built from the Lua function's result for p0.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetSDKUid __Gen_Delegate_Imp1863(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // p0 may be any object. How it appears inside Lua depends on its runtime type, as
                // decided by the translator.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetSDKUid __gen_ret = (Org.Star.Io.Protobuf.CGetSDKUid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetSDKUid));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method yielding the Lua function's MessageParser for SGetSDKUid.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetSDKUid> __Gen_Delegate_Imp1864()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // The generic parser type appears both as the conversion target and in the cast,
                // so the two must stay in step if the return type changes.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetSDKUid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetSDKUid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetSDKUid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as an SGetSDKUid.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetSDKUid __Gen_Delegate_Imp1865(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetSDKUid __gen_ret = (Org.Star.Io.Protobuf.SGetSDKUid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetSDKUid));
                // In the example with errFunc 1, the top is set to 0, which leaves the stack empty
                // as it was on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser for SBindSDK that the referenced Lua function produces.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SBindSDK> __Gen_Delegate_Imp1866()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The call shape here is 0 arguments and 1 result, the same as every
                // parser-returning method in this class.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SBindSDK> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SBindSDK>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SBindSDK>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts p0 through the Lua function into an SBindSDK.
        /// </summary>
        public Org.Star.Io.Protobuf.SBindSDK __Gen_Delegate_Imp1867(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The result slot is one above the handler because the function slot it replaces
                // was pushed directly after the handler by pcall_prepare.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SBindSDK __gen_ret = (Org.Star.Io.Protobuf.SBindSDK)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SBindSDK));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method returning the Lua function's MessageParser for PForbid.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PForbid> __Gen_Delegate_Imp1868()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // All stack positions in this method are absolute indices computed from errFunc,
                // so values that a caller left on the stack before entry are never touched.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PForbid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PForbid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PForbid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a PForbid produced by the Lua function from p0.
        /// </summary>
        public Org.Star.Io.Protobuf.PForbid __Gen_Delegate_Imp1869(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // A Lua result that the translator cannot turn into a PForbid surfaces here as an
                // exception from the cast. That exception leaves the method before the stack is
                // trimmed.
                Org.Star.Io.Protobuf.PForbid __gen_ret = (Org.Star.Io.Protobuf.PForbid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PForbid));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua function's MessageParser for TForbid and takes no arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TForbid> __Gen_Delegate_Imp1870()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // With a top of 5 on entry, errFunc is 6 and the result is read from 7.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TForbid> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TForbid>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TForbid>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and converts its result into a TForbid.
        /// </summary>
        public Org.Star.Io.Protobuf.TForbid __Gen_Delegate_Imp1871(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The conversion target matches the return type, so the value returned is already
                // a TForbid or null.
                Org.Star.Io.Protobuf.TForbid __gen_ret = (Org.Star.Io.Protobuf.TForbid)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TForbid));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method yielding the Lua function's MessageParser for PLamp.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLamp> __Gen_Delegate_Imp1872()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // Reads the parser from the slot the function occupied before the call.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLamp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLamp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLamp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a PLamp built from the Lua function's result for p0.
        /// </summary>
        public Org.Star.Io.Protobuf.PLamp __Gen_Delegate_Imp1873(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // This single push is the only difference from the parameterless shape besides the
                // argument count given to PCall.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PLamp __gen_ret = (Org.Star.Io.Protobuf.PLamp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PLamp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser for CCreateMachine that the Lua function produces.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateMachine> __Gen_Delegate_Imp1874()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // Even a nil result occupies the slot at errFunc + 1, so the read and the later
                // settop are unaffected.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateMachine> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateMachine>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCreateMachine>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts p0 through the Lua function into a CCreateMachine.
        /// </summary>
        public Org.Star.Io.Protobuf.CCreateMachine __Gen_Delegate_Imp1875(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // With a top of 2 on entry, errFunc is 3, the function is at 4 and p0 at 5. After
                // the call the CCreateMachine value is read from 4.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CCreateMachine __gen_ret = (Org.Star.Io.Protobuf.CCreateMachine)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCreateMachine));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method returning the Lua function's MessageParser for TMachineComplete.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TMachineComplete> __Gen_Delegate_Imp1876()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // The parser is converted and cast in one step, while the stack still holds it.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TMachineComplete> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TMachineComplete>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TMachineComplete>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a TMachineComplete.
        /// </summary>
        public Org.Star.Io.Protobuf.TMachineComplete __Gen_Delegate_Imp1877(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // Converted into a local first, because the following settop removes the slot this
                // value came from.
                Org.Star.Io.Protobuf.TMachineComplete __gen_ret = (Org.Star.Io.Protobuf.TMachineComplete)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TMachineComplete));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua function's MessageParser for CSpeedUpMachine.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedUpMachine> __Gen_Delegate_Imp1878()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The handler, function and result stay inside the locked region, so no other
                // thread sees this call's values on the stack.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedUpMachine> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedUpMachine>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpeedUpMachine>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CSpeedUpMachine produced by the Lua function from p0.
        /// </summary>
        public Org.Star.Io.Protobuf.CSpeedUpMachine __Gen_Delegate_Imp1879(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The read index does not depend on how many arguments were pushed, because the
                // argument slots are consumed by the call.
                Org.Star.Io.Protobuf.CSpeedUpMachine __gen_ret = (Org.Star.Io.Protobuf.CSpeedUpMachine)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSpeedUpMachine));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method yielding the Lua function's MessageParser for CMachineReform.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineReform> __Gen_Delegate_Imp1880()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // Reads the single requested result from just above the handler.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineReform> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineReform>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineReform>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts p0 through the Lua function into a CMachineReform.
        /// </summary>
        public Org.Star.Io.Protobuf.CMachineReform __Gen_Delegate_Imp1881(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The cast type, the GetObject type and the return type are all CMachineReform,
                // and they must change together.
                Org.Star.Io.Protobuf.CMachineReform __gen_ret = (Org.Star.Io.Protobuf.CMachineReform)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMachineReform));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua function's MessageParser for CReformSave and takes no arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformSave> __Gen_Delegate_Imp1882()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // With a top of 7 on entry, errFunc is 8 and the parser is read from 9 before the
                // top goes back to 7.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformSave> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformSave>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformSave>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a CReformSave.
        /// </summary>
        public Org.Star.Io.Protobuf.CReformSave __Gen_Delegate_Imp1883(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CReformSave __gen_ret = (Org.Star.Io.Protobuf.CReformSave)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CReformSave));
                // Trimming to errFunc - 1 pops the result and the handler, ending this call with
                // the stack at the height it had on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
