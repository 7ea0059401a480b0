/*
 * Lets C# callers invoke a Lua function held by this bridge and get back protobuf message objects
 * or their Google.Protobuf MessageParser instances. Most methods come in pairs: an even-numbered
 * method takes no arguments and returns a MessageParser<T>, and the odd-numbered method after it
 * takes one object and returns a T; the final method has no partner. Every method follows the same
 * steps on the shared Lua stack. It takes the environment lock, reserves an error handler and the
 * target function with pcall_prepare, pushes any argument, and calls PCall. It then converts the
 * single result found at errFunc + 1 through the translator and truncates the stack back to
 * errFunc - 1.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with no arguments and expects it to return a
        /// MessageParser&lt;CReformAbandon&gt;. The steps below are the template that every later
        /// method in this class repeats, with only the argument count and target type changed.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformAbandon> __Gen_Delegate_Imp1884()
        {
            // The raw Lua state and the translator are shared by everything using this
            // environment, so the whole sequence from prepare to stack truncation runs under one
            // lock. The C# lock statement releases the lock even if a call inside throws.
            lock (luaEnv.luaEnvLock)
            {
                // L is the raw state pointer; all stack indices below are absolute positions on
                // this one stack.
                System.IntPtr L = luaEnv.rawL;
                // Lua's protected-call convention is used here. The call places the error handler
                // and then the function named by luaReference above the current stack top, and it
                // returns the handler's index. For example, with 3 values already on the stack,
                // errFunc is 4 and the function sits at 5.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator converts between Lua stack values and CLR objects, both for
                // arguments going in and for the return value coming out.
                ObjectTranslator translator = luaEnv.translator;

                // With 0 arguments and 1 requested result, the function at errFunc + 1 is replaced
                // by exactly one return value in that same slot. In the example above, that slot
                // is 5.
                PCall(L, 0, 1, errFunc);
                
                // GetObject reads the slot just above the handler and converts it toward the
                // requested type. The explicit cast then fixes the static type; a null result
                // passes the cast as null.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformAbandon> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformAbandon>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReformAbandon>));
                // Truncating to errFunc - 1 drops the handler, the result and anything above them.
                // In the example, the stack returns to 3 entries, exactly its height before the
                // call. The converted value was already taken out, so nothing on the stack is
                // needed any more.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This is the one-argument form that follows the template above. p0 is passed to the Lua
        /// function as its only argument, and the single return value is converted to
        /// CReformAbandon.
        /// </summary>
        public Org.Star.Io.Protobuf.CReformAbandon __Gen_Delegate_Imp1885(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument must be pushed after pcall_prepare and before PCall, because Lua
                // expects call arguments directly above the function. In the earlier example p0
                // lands at index 6, above the function at 5.
                translator.PushAny(L, p0);
                
                // nArgs is 1 because exactly one value was pushed. A mismatched count would make
                // Lua treat the function slot or a stray value as the callee.
                PCall(L, 1, 1, errFunc);
                
                // After the call, the argument and function slots are consumed and the one result
                // again sits at errFunc + 1, the same index used by the parameterless form.
                Org.Star.Io.Protobuf.CReformAbandon __gen_ret = (Org.Star.Io.Protobuf.CReformAbandon)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CReformAbandon));
                // The same truncation applies here. The pushed argument was consumed by the call,
                // so errFunc - 1 still restores the starting height.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CMachineAssembling&gt;. The lock,
        /// prepare, call, read and truncate steps match the first method.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineAssembling> __Gen_Delegate_Imp1886()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // No values are pushed between prepare and call, so the argument count is 0.
                PCall(L, 0, 1, errFunc);
                
                // If the Lua function returns something the translator cannot produce as this
                // parser type, the cast decides what the caller receives.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineAssembling> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineAssembling>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineAssembling>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object to the Lua function and returns its result as CMachineAssembling.
        /// </summary>
        public Org.Star.Io.Protobuf.CMachineAssembling __Gen_Delegate_Imp1887(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument goes directly above the prepared function slot; any value left on
                // the stack between pcall_prepare and this push would shift it.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.CMachineAssembling __gen_ret = (Org.Star.Io.Protobuf.CMachineAssembling)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMachineAssembling));
                // This restores the stack to the height it had before pcall_prepare, so repeated
                // calls through this bridge do not grow the Lua stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CMachineRepair&gt;, following the
        /// same stack layout as the first method.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineRepair> __Gen_Delegate_Imp1888()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // The single requested result is what makes errFunc + 1 the right index on the
                // next line.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineRepair> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineRepair>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineRepair>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a CMachineRepair. The stack layout is handler,
        /// function, then argument before the call, and handler, then result after it.
        /// </summary>
        public Org.Star.Io.Protobuf.CMachineRepair __Gen_Delegate_Imp1889(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.CMachineRepair __gen_ret = (Org.Star.Io.Protobuf.CMachineRepair)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMachineRepair));
                // Truncation happens after GetObject, so the value is converted while it is still
                // on the stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CMachineInfo&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineInfo> __Gen_Delegate_Imp1890()
        {
            // The lock covers the translator as well, since it is taken from the same shared
            // environment.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMachineInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a CMachineInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.CMachineInfo __Gen_Delegate_Imp1891(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Only one value is pushed, which matches the nArgs of 1 on the PCall line.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.CMachineInfo __gen_ret = (Org.Star.Io.Protobuf.CMachineInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMachineInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;SMachineInfo&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SMachineInfo> __Gen_Delegate_Imp1892()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // PCall receives errFunc so that the handler reserved by pcall_prepare is the one
                // used for this call.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SMachineInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SMachineInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SMachineInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives an SMachineInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.SMachineInfo __Gen_Delegate_Imp1893(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                // The requested type is passed to GetObject explicitly, so the conversion target
                // matches the cast that follows.
                Org.Star.Io.Protobuf.SMachineInfo __gen_ret = (Org.Star.Io.Protobuf.SMachineInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SMachineInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CReadMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadMail> __Gen_Delegate_Imp1894()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadMail>));
                // errFunc - 1 is one below the handler's slot, which was the stack top before the
                // call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a CReadMail.
        /// </summary>
        public Org.Star.Io.Protobuf.CReadMail __Gen_Delegate_Imp1895(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // p0 is typed as object, so the translator chooses how to represent it on the Lua
                // side.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.CReadMail __gen_ret = (Org.Star.Io.Protobuf.CReadMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CReadMail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;SReadMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadMail> __Gen_Delegate_Imp1896()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // The call runs while the lock is held, so the Lua function runs on this thread
                // before the lock is released.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadMail>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives an SReadMail.
        /// </summary>
        public Org.Star.Io.Protobuf.SReadMail __Gen_Delegate_Imp1897(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.SReadMail __gen_ret = (Org.Star.Io.Protobuf.SReadMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SReadMail));
                // The local holds the converted CLR value, so it stays valid after its Lua slot is
                // removed here.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;PNewMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PNewMail> __Gen_Delegate_Imp1898()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                // The result slot is errFunc + 1 because the function slot that PCall consumed was
                // there.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PNewMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PNewMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PNewMail>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a PNewMail.
        /// </summary>
        public Org.Star.Io.Protobuf.PNewMail __Gen_Delegate_Imp1899(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // One argument in and one result out; the net change leaves the result where the
                // function was.
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.PNewMail __gen_ret = (Org.Star.Io.Protobuf.PNewMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PNewMail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CGetBattleReport&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetBattleReport> __Gen_Delegate_Imp1900()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetBattleReport> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetBattleReport>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetBattleReport>));
                // The stack height is restored before returning, whatever value was converted.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a CGetBattleReport.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetBattleReport __Gen_Delegate_Imp1901(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument's position, one above the function, is what nArgs 1 refers to.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.CGetBattleReport __gen_ret = (Org.Star.Io.Protobuf.CGetBattleReport)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetBattleReport));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;SGetBattleReport&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetBattleReport> __Gen_Delegate_Imp1902()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // The 0 here must match the number of values pushed after pcall_prepare, which is
                // none.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetBattleReport> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetBattleReport>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetBattleReport>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives an SGetBattleReport.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetBattleReport __Gen_Delegate_Imp1903(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.SGetBattleReport __gen_ret = (Org.Star.Io.Protobuf.SGetBattleReport)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetBattleReport));
                // Because errFunc is an absolute index, this truncation stays correct however deep
                // the stack was on entry.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;PBattleReportMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PBattleReportMail> __Gen_Delegate_Imp1904()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                // The generic parser type is passed as a Type object so that the translator can
                // look up how to convert the Lua value.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PBattleReportMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PBattleReportMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PBattleReportMail>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a PBattleReportMail.
        /// </summary>
        public Org.Star.Io.Protobuf.PBattleReportMail __Gen_Delegate_Imp1905(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // errFunc is reused after the argument is pushed; the handler's index does not
                // move when values are added above it.
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.PBattleReportMail __gen_ret = (Org.Star.Io.Protobuf.PBattleReportMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PBattleReportMail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;PRecordMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PRecordMail> __Gen_Delegate_Imp1906()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PRecordMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PRecordMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PRecordMail>));
                // Both the handler and the result are removed in one step by setting the top below
                // the handler.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a PRecordMail.
        /// </summary>
        public Org.Star.Io.Protobuf.PRecordMail __Gen_Delegate_Imp1907(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                // The read index is the same errFunc + 1 as in the parameterless form, because the
                // argument was consumed by the call.
                Org.Star.Io.Protobuf.PRecordMail __gen_ret = (Org.Star.Io.Protobuf.PRecordMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PRecordMail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;TSystemMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMail> __Gen_Delegate_Imp1908()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // Requesting exactly one result means a Lua function returning several values
                // still leaves a single slot to read.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMail>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a TSystemMail.
        /// </summary>
        public Org.Star.Io.Protobuf.TSystemMail __Gen_Delegate_Imp1909(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The push goes through the same translator that converts the result, keeping both
                // directions within one environment.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.TSystemMail __gen_ret = (Org.Star.Io.Protobuf.TSystemMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TSystemMail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;TSystemMailWithPropBean&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMailWithPropBean> __Gen_Delegate_Imp1910()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                // If the Lua function returns nothing, the single requested result slot is filled
                // with nil, and that nil value is what gets converted here.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMailWithPropBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMailWithPropBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSystemMailWithPropBean>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a TSystemMailWithPropBean.
        /// </summary>
        public Org.Star.Io.Protobuf.TSystemMailWithPropBean __Gen_Delegate_Imp1911(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.TSystemMailWithPropBean __gen_ret = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TSystemMailWithPropBean));
                // Restoring the exact height keeps later calls on this environment starting from
                // the same stack layout.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CCollect&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCollect> __Gen_Delegate_Imp1912()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // As in every parameterless method here, the stack holds only the handler and the
                // function when this call is made.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCollect> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCollect>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCollect>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a CCollect.
        /// </summary>
        public Org.Star.Io.Protobuf.CCollect __Gen_Delegate_Imp1913(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Pushing happens inside the lock, so no other caller can place values between the
                // function and its argument.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.CCollect __gen_ret = (Org.Star.Io.Protobuf.CCollect)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCollect));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CCancelCollect&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelCollect> __Gen_Delegate_Imp1914()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelCollect> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelCollect>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CCancelCollect>));
                // This truncation is the only cleanup step; nothing else pops the handler.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a CCancelCollect.
        /// </summary>
        public Org.Star.Io.Protobuf.CCancelCollect __Gen_Delegate_Imp1915(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                // The value is converted before the stack is cut, while the result slot still
                // exists.
                Org.Star.Io.Protobuf.CCancelCollect __gen_ret = (Org.Star.Io.Protobuf.CCancelCollect)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCancelCollect));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;CReadChatMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadChatMail> __Gen_Delegate_Imp1916()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // The call targets the function that pcall_prepare pushed from luaReference, not
                // any value the caller supplies.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadChatMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadChatMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReadChatMail>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives a CReadChatMail.
        /// </summary>
        public Org.Star.Io.Protobuf.CReadChatMail __Gen_Delegate_Imp1917(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // This single push is the only difference in stack work from the parameterless
                // partner method.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.CReadChatMail __gen_ret = (Org.Star.Io.Protobuf.CReadChatMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CReadChatMail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;SReadChatMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadChatMail> __Gen_Delegate_Imp1918()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadChatMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadChatMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadChatMail>));
                // The stack returns to its height before pcall_prepare, matching every other
                // method in this class.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives an SReadChatMail.
        /// </summary>
        public Org.Star.Io.Protobuf.SReadChatMail __Gen_Delegate_Imp1919(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // The arguments are 1 in and 1 out, with errFunc naming the handler reserved for
                // this call alone.
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.SReadChatMail __gen_ret = (Org.Star.Io.Protobuf.SReadChatMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SReadChatMail));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This parameterless call returns a MessageParser&lt;SReadCollectMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadCollectMail> __Gen_Delegate_Imp1920()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                PCall(L, 0, 1, errFunc);
                
                // The requested type and the cast target are the same parser type, so the
                // translator and the cast agree on the expected result.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadCollectMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadCollectMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SReadCollectMail>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
        /// <summary>
        /// This passes one object and receives an SReadCollectMail.
        /// </summary>
        public Org.Star.Io.Protobuf.SReadCollectMail __Gen_Delegate_Imp1921(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                Org.Star.Io.Protobuf.SReadCollectMail __gen_ret = (Org.Star.Io.Protobuf.SReadCollectMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SReadCollectMail));
                // The argument slot is already gone after PCall, so this truncation removes only
                // the handler and the result.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// This is the last method here, a parameterless call returning a
        /// MessageParser&lt;SCancelCollect&gt;. It has no one-argument partner, but its stack
        /// handling matches the first method exactly.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SCancelCollect> __Gen_Delegate_Imp1922()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;

                // No argument is pushed, so the function slot directly above the handler becomes
                // the result slot.
                PCall(L, 0, 1, errFunc);
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SCancelCollect> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SCancelCollect>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SCancelCollect>));
                // This restores the stack to its height on entry before the lock is released on
                // return.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
		
	}
}
