/*
 * Lets C# code call a Lua function as a typed delegate whose result is a protobuf message, a
 * MessageParser<T> or a RepeatedField<T>. Every method runs one fixed sequence under
 * luaEnv.luaEnvLock. pcall_prepare pushes the error handler and the bound Lua function and returns
 * the handler's stack index. PushAny adds the single object argument where there is one, and PCall
 * runs the function asking for one result. GetObject converts the value just above the handler to
 * the declared type, and lua_settop trims the stack back to its height on entry. All of this works
 * on the one Lua stack behind luaEnv.rawL, so the order and the lock both matter.
 */
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the bound Lua function with no arguments and returns its single result as a
        /// MessageParser&lt;CRefreshShop&gt;. The other no-argument methods here follow the same
        /// steps and differ only in the parser type they ask for.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshShop> __Gen_Delegate_Imp2117()
        {
            // Holds the environment lock for the whole push, call, read and trim sequence. The
            // stack indices computed below stay valid only while no other thread pushes onto the
            // same Lua state.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Example: with 3 values already on the stack, the handler lands at 4 and the
                // function at 5, so errFunc is 4. The call result will then sit at 5.
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Zero arguments and one result. Lua replaces the function slot with exactly one
                // value, padding with nil if the function returns nothing and dropping any extra
                // return values.
                PCall(L, 0, 1, errFunc);
                
                
                // The result is read before the stack is trimmed. GetObject gets the target type
                // so it knows which conversion to attempt, and the cast then narrows the returned
                // object to the parser type.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshShop> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshShop>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefreshShop>));
                // Setting the top to errFunc - 1 removes both the result and the error handler. In
                // the example above the top goes from 5 back to 3, leaving the caller's stack as
                // it was.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object to the bound Lua function and returns its result as a CRefreshShop.
        /// </summary>
        public Org.Star.Io.Protobuf.CRefreshShop __Gen_Delegate_Imp2118(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare must run before the argument is pushed, because the Lua call
                // expects its arguments directly above the function.
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // With an empty stack on entry, errFunc is 1, the function sits at 2 and p0 goes
                // to 3.
                translator.PushAny(L, p0);
                
                // One argument, one result: slots 2 and 3 from the example are consumed and the
                // result takes slot 2. That is why the read below still uses errFunc + 1 even
                // though an argument was pushed.
                PCall(L, 1, 1, errFunc);
                
                
                // If GetObject hands back an object that is not a CRefreshShop, the cast throws
                // InvalidCastException.
                Org.Star.Io.Protobuf.CRefreshShop __gen_ret = (Org.Star.Io.Protobuf.CRefreshShop)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CRefreshShop));
                // Trims to errFunc - 1, here 0, so nothing pushed by this method stays on the
                // stack after it returns.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Asks the bound Lua function, called with no arguments, for a
        /// MessageParser&lt;CRecruitSoldier&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitSoldier> __Gen_Delegate_Imp2119()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // The handler stays below the function during the call, so Lua can run it if the
                // function raises an error.
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument count must match how many values were pushed after the function,
                // and here there are none.
                PCall(L, 0, 1, errFunc);
                
                
                // errFunc + 1 is the slot the function held before the call and the one its only
                // result holds afterwards.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitSoldier> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitSoldier>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitSoldier>));
                // After this the stack height equals the height on entry.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts whatever the bound Lua function returns for the given object into a
        /// CRecruitSoldier.
        /// </summary>
        public Org.Star.Io.Protobuf.CRecruitSoldier __Gen_Delegate_Imp2120(object p0)
        {
            // lock releases the monitor on an exception as well as on return, so a throwing call
            // or cast does not leave the environment locked.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // p0 is typed object, so a value-type argument arrives boxed. PushAny decides how
                // it is represented on the Lua side.
                translator.PushAny(L, p0);
                
                // Trace with 5 values on entry: handler 6, function 7, p0 8. After the call the
                // result is at 7, which is errFunc + 1.
                PCall(L, 1, 1, errFunc);
                
                
                // The converted value is held in a C# local, so it stays available after its stack
                // slot is discarded.
                Org.Star.Io.Protobuf.CRecruitSoldier __gen_ret = (Org.Star.Io.Protobuf.CRecruitSoldier)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CRecruitSoldier));
                // In the trace above the top returns from 7 to 5.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Fetches a MessageParser&lt;SRecruitSoldier&gt; from the bound Lua function, passing no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRecruitSoldier> __Gen_Delegate_Imp2121()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // The Lua function comes from the luaReference field and the handler from
                // errorFuncRef, so each call uses whatever pair this bridge instance holds.
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // No PushAny here: parser getters take nothing, so the call starts right after the
                // function is on the stack.
                PCall(L, 0, 1, errFunc);
                
                
                // The type passed to GetObject and the cast target are the same
                // MessageParser<SRecruitSoldier>.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRecruitSoldier> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRecruitSoldier>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SRecruitSoldier>));
                // Must come after GetObject, because trimming first would drop the result before
                // it is read.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Runs the bound Lua function on one object and returns the SRecruitSoldier it produces.
        /// </summary>
        public Org.Star.Io.Protobuf.SRecruitSoldier __Gen_Delegate_Imp2122(object p0)
        {
            // Every step below reads or writes the single stack of luaEnv.rawL, which is why all
            // of them sit inside one lock block.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Pushed after pcall_prepare so it lands directly above the function. The order
                // handler, function, argument is what the call expects.
                translator.PushAny(L, p0);
                
                // With errFunc at 2, the stack before the call is handler 2, function 3, argument
                // 4. Afterwards it is handler 2, result 3.
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.SRecruitSoldier __gen_ret = (Org.Star.Io.Protobuf.SRecruitSoldier)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SRecruitSoldier));
                // In that layout the top becomes 1, the height on entry.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser&lt;CSaveTalent&gt; that the bound Lua function yields when
        /// called without arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveTalent> __Gen_Delegate_Imp2123()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare grows the stack by two, the handler and the function, and returns
                // the lower of the two indices.
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // If the Lua function raises an error, Lua runs the handler at errFunc with the
                // error value before the protected call returns.
                PCall(L, 0, 1, errFunc);
                
                
                // Only one value is read, matching the single result requested from PCall.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveTalent> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveTalent>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSaveTalent>));
                // Two values leave the stack here, the handler and the parser's slot.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Maps one object to a CSaveTalent through the bound Lua function.
        /// </summary>
        public Org.Star.Io.Protobuf.CSaveTalent __Gen_Delegate_Imp2124(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument count 1 covers only the value above the function. The function
                // itself and the handler below it are not counted.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CSaveTalent __gen_ret = (Org.Star.Io.Protobuf.CSaveTalent)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSaveTalent));
                // The call consumed the argument, so only the handler and the result remain to be
                // removed.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Obtains a MessageParser&lt;CSelection&gt; from the bound Lua function with no arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSelection> __Gen_Delegate_Imp2125()
        {
            // A thread calling into the same environment would push onto this same stack. The lock
            // keeps its values from interleaving with these.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PCall receives errFunc so the call knows where the handler sits. The handler is
                // not one of the arguments.
                PCall(L, 0, 1, errFunc);
                
                
                // MessageParser<T> is a class, so a null from GetObject passes through this cast
                // as null rather than throwing.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSelection> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSelection>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSelection>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Hands one object to the bound Lua function and converts the answer to CSelection.
        /// </summary>
        public Org.Star.Io.Protobuf.CSelection __Gen_Delegate_Imp2126(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // Entry height 4: handler 5, function 6, p0 7 before the call, then handler 5 and
                // result 6 after it.
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CSelection __gen_ret = (Org.Star.Io.Protobuf.CSelection)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSelection));
                // Back to height 4 in that example.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parser getter for CResetTalent: no arguments, one result.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetTalent> __Gen_Delegate_Imp2127()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Entry height 10 gives errFunc 11, with the parser at 12 after the call and the
                // top restored to 10 at the end.
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetTalent> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetTalent>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CResetTalent>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one object to the bound Lua function and returns the resulting CResetTalent.
        /// </summary>
        public Org.Star.Io.Protobuf.CResetTalent __Gen_Delegate_Imp2128(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny is the only step the one-argument methods add to the no-argument ones;
                // the rest of the sequence is the same.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CResetTalent __gen_ret = (Org.Star.Io.Protobuf.CResetTalent)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CResetTalent));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser&lt;SResetTalent&gt; produced by the bound Lua function with no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SResetTalent> __Gen_Delegate_Imp2129()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The translator is not used until after this call, when it reads the result.
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SResetTalent> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SResetTalent>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SResetTalent>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Turns one object into an SResetTalent by calling the bound Lua function.
        /// </summary>
        public Org.Star.Io.Protobuf.SResetTalent __Gen_Delegate_Imp2130(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // If the Lua function calls back into C# and, on this same thread, into another
                // bridge method, that method re-enters this lock. Because it trims back to its own
                // entry height, the slots this method is using stay intact.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.SResetTalent __gen_ret = (Org.Star.Io.Protobuf.SResetTalent)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SResetTalent));
                // Restores the height found on entry, whatever it was, rather than emptying the
                // stack, so values owned by outer callers survive.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Asks the bound Lua function, with no arguments, for a MessageParser&lt;CRecruitAll&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitAll> __Gen_Delegate_Imp2131()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Entry height 1 gives errFunc 2 and the function at 3, which the result replaces.
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitAll> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitAll>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRecruitAll>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object to the bound Lua function and returns a CRecruitAll.
        /// </summary>
        public Org.Star.Io.Protobuf.CRecruitAll __Gen_Delegate_Imp2132(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                // Read at errFunc + 1 and not at the stack top. Both are the same slot only
                // because exactly one result was requested.
                Org.Star.Io.Protobuf.CRecruitAll __gen_ret = (Org.Star.Io.Protobuf.CRecruitAll)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CRecruitAll));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument getter that returns a MessageParser&lt;SSelection&gt; from the bound Lua
        /// function.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSelection> __Gen_Delegate_Imp2133()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                // A null here reaches the caller as a null parser.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSelection> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSelection>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSelection>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the bound Lua function with one object and returns the SSelection it yields.
        /// </summary>
        public Org.Star.Io.Protobuf.SSelection __Gen_Delegate_Imp2134(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // Entry height 7: handler 8, function 9, p0 10, and the result ends up at 9.
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.SSelection __gen_ret = (Org.Star.Io.Protobuf.SSelection)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SSelection));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;CSpyOn&gt; from the bound Lua function, called without
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpyOn> __Gen_Delegate_Imp2135()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpyOn> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpyOn>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSpyOn>));
                // errFunc - 1 is exactly the height before pcall_prepare, because pcall_prepare
                // added two values and errFunc is the first of them.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Feeds one object to the bound Lua function and returns a CSpyOn.
        /// </summary>
        public Org.Star.Io.Protobuf.CSpyOn __Gen_Delegate_Imp2136(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.CSpyOn __gen_ret = (Org.Star.Io.Protobuf.CSpyOn)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSpyOn));
                // Two slots are released here, where three were pushed: the call already consumed
                // the argument.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Gets a MessageParser&lt;SSpyOn&gt; from the bound Lua function, with no arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSpyOn> __Gen_Delegate_Imp2137()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSpyOn> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSpyOn>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSpyOn>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Runs the bound Lua function on one object and casts its result to SSpyOn.
        /// </summary>
        public Org.Star.Io.Protobuf.SSpyOn __Gen_Delegate_Imp2138(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.SSpyOn __gen_ret = (Org.Star.Io.Protobuf.SSpyOn)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SSpyOn));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the bound Lua function with one object and returns an AlertInfo. Unlike its
        /// neighbours, this method has no parser getter directly before it.
        /// </summary>
        public Org.Star.Io.Protobuf.AlertInfo __Gen_Delegate_Imp2139(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // Entry height 2: handler 3, function 4, p0 5, result at 4 afterwards, top back to
                // 2 at the end.
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.AlertInfo __gen_ret = (Org.Star.Io.Protobuf.AlertInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.AlertInfo));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the bound Lua function with one object and returns a
        /// RepeatedField&lt;AlertBuild&gt;, a protobuf collection rather than a single message.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertBuild> __Gen_Delegate_Imp2140(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                // RepeatedField<T> is a class, so a null result passes through the cast. A
                // non-matching object makes the cast throw InvalidCastException.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertBuild> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertBuild>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertBuild>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument getter returning the MessageParser&lt;AlertInfo&gt; produced by the bound
        /// Lua function.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertInfo> __Gen_Delegate_Imp2141()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one object to the bound Lua function and returns a
        /// RepeatedField&lt;DefAlertTeam&gt;.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DefAlertTeam> __Gen_Delegate_Imp2142(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                // The same conversion path as the message results, only with the collection type
                // passed to GetObject and used in the cast.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DefAlertTeam> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DefAlertTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DefAlertTeam>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;DefAlertTeam&gt; from the bound Lua function, called with no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DefAlertTeam> __Gen_Delegate_Imp2143()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DefAlertTeam> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DefAlertTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DefAlertTeam>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object to the bound Lua function and returns a DefAlertTeam.
        /// </summary>
        public Org.Star.Io.Protobuf.DefAlertTeam __Gen_Delegate_Imp2144(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // With errFunc at 6, p0 sits at 8 before the call and the result at 7 after it.
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.DefAlertTeam __gen_ret = (Org.Star.Io.Protobuf.DefAlertTeam)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DefAlertTeam));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Gets the MessageParser&lt;AlertTeam&gt; from the bound Lua function without arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertTeam> __Gen_Delegate_Imp2145()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertTeam> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertTeam>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the bound Lua function on one object and returns an AlertTeam.
        /// </summary>
        public Org.Star.Io.Protobuf.AlertTeam __Gen_Delegate_Imp2146(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.AlertTeam __gen_ret = (Org.Star.Io.Protobuf.AlertTeam)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.AlertTeam));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser&lt;AlertBuild&gt; that the bound Lua function produces with no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertBuild> __Gen_Delegate_Imp2147()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertBuild> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertBuild>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.AlertBuild>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Runs the bound Lua function with one object and returns an AlertBuild.
        /// </summary>
        public Org.Star.Io.Protobuf.AlertBuild __Gen_Delegate_Imp2148(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.AlertBuild __gen_ret = (Org.Star.Io.Protobuf.AlertBuild)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.AlertBuild));
                // Executed only after the cast above succeeds. A throwing cast leaves this method
                // before the trim runs.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument getter for a MessageParser&lt;PAlert&gt; from the bound Lua function.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlert> __Gen_Delegate_Imp2149()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlert> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlert>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlert>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object to the bound Lua function and returns a PAlert.
        /// </summary>
        public Org.Star.Io.Protobuf.PAlert __Gen_Delegate_Imp2150(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.PAlert __gen_ret = (Org.Star.Io.Protobuf.PAlert)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PAlert));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;PDeleteAlert&gt; from the bound Lua function, called with no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PDeleteAlert> __Gen_Delegate_Imp2151()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PDeleteAlert> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PDeleteAlert>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PDeleteAlert>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the bound Lua function with one object and returns a PDeleteAlert.
        /// </summary>
        public Org.Star.Io.Protobuf.PDeleteAlert __Gen_Delegate_Imp2152(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.PDeleteAlert __gen_ret = (Org.Star.Io.Protobuf.PDeleteAlert)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PDeleteAlert));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Gets a MessageParser&lt;PAlertList&gt; from the bound Lua function without arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlertList> __Gen_Delegate_Imp2153()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlertList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlertList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PAlertList>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends one object to the bound Lua function and returns a PAlertList.
        /// </summary>
        public Org.Star.Io.Protobuf.PAlertList __Gen_Delegate_Imp2154(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                
                
                Org.Star.Io.Protobuf.PAlertList __gen_ret = (Org.Star.Io.Protobuf.PAlertList)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PAlertList));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the bound Lua function with one object and returns a
        /// RepeatedField&lt;AlertInfo&gt;.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertInfo> __Gen_Delegate_Imp2155(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                // Entry height 3: handler 4, function 5, p0 6, then the collection at 5, and the
                // top back to 3.
                PCall(L, 1, 1, errFunc);
                
                
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.AlertInfo>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument getter for a MessageParser&lt;CAskHelp&gt;. The var declarations from here
        /// on infer the same types the explicit declarations above spell out.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAskHelp> __Gen_Delegate_Imp2156()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // errFunc, inferred as int here, still marks the handler, so the result read below
                // is at errFunc + 1 as before.
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAskHelp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAskHelp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAskHelp>));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes one object to the bound Lua function and returns a CAskHelp.
        /// </summary>
        public Org.Star.Io.Protobuf.CAskHelp __Gen_Delegate_Imp2157(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // PushAny and PCall sit on adjacent lines here, but the order is the same:
                // argument first, then the call.
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.CAskHelp __gen_ret = (Org.Star.Io.Protobuf.CAskHelp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CAskHelp));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a MessageParser&lt;DropBean&gt; from the bound Lua function, called with no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DropBean> __Gen_Delegate_Imp2163()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DropBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DropBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DropBean>));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Calls the bound Lua function with one object and returns a DropBean.
        /// </summary>
        public Org.Star.Io.Protobuf.DropBean __Gen_Delegate_Imp2164(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.DropBean __gen_ret = (Org.Star.Io.Protobuf.DropBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DropBean));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Gets a MessageParser&lt;CJoinBroadcast&gt; from the bound Lua function, with no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinBroadcast> __Gen_Delegate_Imp2165()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinBroadcast> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinBroadcast>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinBroadcast>));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Runs the bound Lua function on one object and returns a CJoinBroadcast.
        /// </summary>
        public Org.Star.Io.Protobuf.CJoinBroadcast __Gen_Delegate_Imp2166(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.CJoinBroadcast __gen_ret = (Org.Star.Io.Protobuf.CJoinBroadcast)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CJoinBroadcast));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// No-argument getter for a MessageParser&lt;SJoinBroadcast&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SJoinBroadcast> __Gen_Delegate_Imp2167()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SJoinBroadcast> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SJoinBroadcast>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SJoinBroadcast>));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes one object to the bound Lua function and returns an SJoinBroadcast.
        /// </summary>
        public Org.Star.Io.Protobuf.SJoinBroadcast __Gen_Delegate_Imp2168(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.SJoinBroadcast __gen_ret = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SJoinBroadcast));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns a MessageParser&lt;CExitBroadcast&gt; from the bound Lua function, called
        /// without arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitBroadcast> __Gen_Delegate_Imp2169()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitBroadcast> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitBroadcast>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitBroadcast>));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Calls the bound Lua function with one object and returns a CExitBroadcast.
        /// </summary>
        public Org.Star.Io.Protobuf.CExitBroadcast __Gen_Delegate_Imp2170(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.CExitBroadcast __gen_ret = (Org.Star.Io.Protobuf.CExitBroadcast)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CExitBroadcast));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Gets a MessageParser&lt;SExitBroadcast&gt; from the bound Lua function, with no
        /// arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SExitBroadcast> __Gen_Delegate_Imp2171()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);

                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SExitBroadcast> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SExitBroadcast>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SExitBroadcast>));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Sends one object to the bound Lua function and returns an SExitBroadcast.
        /// </summary>
        public Org.Star.Io.Protobuf.SExitBroadcast __Gen_Delegate_Imp2172(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.SExitBroadcast __gen_ret = (Org.Star.Io.Protobuf.SExitBroadcast)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SExitBroadcast));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Calls the bound Lua function with one object and returns a CityInfo. It has no matching
        /// parser getter before it.
        /// </summary>
        public Org.Star.Io.Protobuf.CityInfo __Gen_Delegate_Imp2175(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // Entry height 0 gives handler 1, function 2 and p0 3. After the call the CityInfo
                // is at 2, and the trim below empties the stack again.
                PCall(L, 1, 1, errFunc);

                Org.Star.Io.Protobuf.CityInfo __gen_ret = (Org.Star.Io.Protobuf.CityInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CityInfo));

                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

    }
}
