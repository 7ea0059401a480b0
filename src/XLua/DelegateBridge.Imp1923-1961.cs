/*
 * Turns calls on the Lua function held by this bridge into typed C# results for protobuf types:
 * message parsers, single messages and repeated fields. Every method runs the same steps under the
 * environment lock. It prepares a protected call that puts the error handler and the referenced
 * function on the Lua stack, pushes the optional argument, and calls asking for exactly one
 * result. It then converts the value just above the error handler to the declared type and cuts
 * the stack back to its height before the call. The zero-argument methods return a MessageParser,
 * while the one-argument methods pass an object through and get back a message or a RepeatedField.
 */
using System;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the bound Lua function with one argument and returns its single result as an
        /// SCancelCollect. Stack trace with an empty stack: pcall_prepare puts the handler at index
        /// 1, so errFunc is 1, and the function at 2. p0 goes to 3. After the call the function and
        /// argument are replaced by the result at 2, which is errFunc + 1. lua_settop(0) then
        /// leaves the stack as it was found.
        /// </summary>
        public Org.Star.Io.Protobuf.SCancelCollect __Gen_Delegate_Imp1923(object p0)
        {
            // All access to the raw Lua state happens inside this lock on the environment's shared
            // lock object. A C# lock is reentrant, so a Lua callback on the same thread that
            // enters another bridge method does not block on itself.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // The returned index locates the error handler. Both the result position (errFunc
                // + 1) and the restore height (errFunc - 1) are derived from it, so it must be
                // read before anything else is pushed.
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                // The argument is pushed above the function so the call sees it as its first
                // parameter; its static type is object, so the translator chooses the Lua form
                // from the runtime value.
                translator.PushAny(L, p0);
                
                // The argument count 1 matches the single push above, and the result count 1 is
                // why exactly one value is read back at errFunc + 1.
                PCall(L, 1, 1, errFunc);
                // This is a direct cast, so a Lua value that converts to some other type throws
                // InvalidCastException, while a null result passes through as null.
                Org.Star.Io.Protobuf.SCancelCollect __gen_ret = (Org.Star.Io.Protobuf.SCancelCollect)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SCancelCollect));
                // Resetting to errFunc - 1 removes the handler and the result together. It has to
                // come after GetObject, because the result is gone once the stack is cut.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the bound Lua function with no arguments and expects a MessageParser for
        /// CGetReport back. Because nothing is pushed after preparation, the function sits directly
        /// above the handler when PCall runs.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetReport> __Gen_Delegate_Imp1924()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                // Zero here must match the pushes made after pcall_prepare. A count higher than
                // what was pushed would make the function itself be taken as an argument.
                PCall(L, 0, 1, errFunc);
                // The single result lands where the function was, one slot above the handler,
                // which is why errFunc + 1 holds for both zero-argument and one-argument calls.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetReport> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetReport>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetReport>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object to Lua and converts the single return value into a CGetReport message.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetReport __Gen_Delegate_Imp1925(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                // Any runtime value, including a protobuf message or a plain number, goes through
                // PushAny, so the Lua side receives whatever form the translator selects.
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // GetObject is told the target type so the translator can convert to it; the cast
                // that follows only restates that type for the compiler.
                Org.Star.Io.Protobuf.CGetReport __gen_ret = (Org.Star.Io.Protobuf.CGetReport)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetReport));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Asks Lua for a MessageParser of SGetReport without arguments. Worked case: with three
        /// values already on the stack, errFunc is 4, the result is read at 5, and lua_settop(3)
        /// returns the stack to three values.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetReport> __Gen_Delegate_Imp1926()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                // The value is taken before the stack is reset; after lua_settop(errFunc - 1)
                // index errFunc + 1 no longer holds it.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetReport> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetReport>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetReport>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends p0 to Lua and returns the result as an SGetReport. The lock is held for the whole
        /// round trip, including the conversion, so no other thread can reuse the Lua stack in
        /// between.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetReport __Gen_Delegate_Imp1927(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetReport __gen_ret = (Org.Star.Io.Protobuf.SGetReport)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetReport));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser for CTaxation. The translator and Lua state
        /// pointer are read from the environment on every call instead of being cached on the
        /// bridge.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTaxation> __Gen_Delegate_Imp1928()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                // With no arguments, only the function above the handler is consumed by the call
                // and replaced by its one result.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTaxation> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTaxation>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CTaxation>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call returning a CTaxation. The result is read at errFunc + 1 no matter how
        /// many values the caller already had below the handler.
        /// </summary>
        public Org.Star.Io.Protobuf.CTaxation __Gen_Delegate_Imp1929(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                // One argument, one result. If the Lua function returns more values they are cut
                // to one, and if it returns none the single slot is filled with nil.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CTaxation __gen_ret = (Org.Star.Io.Protobuf.CTaxation)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CTaxation));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser for CForceTaxation produced by the Lua function when it is
        /// called with no input.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CForceTaxation> __Gen_Delegate_Imp1930()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                // Reading at a fixed offset from errFunc rather than at the stack top keeps this
                // correct whatever was on the stack before the call.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CForceTaxation> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CForceTaxation>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CForceTaxation>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Forwards p0 to Lua and casts the one result to CForceTaxation.
        /// </summary>
        public Org.Star.Io.Protobuf.CForceTaxation __Gen_Delegate_Imp1931(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CForceTaxation __gen_ret = (Org.Star.Io.Protobuf.CForceTaxation)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CForceTaxation));
                // Restoring the height keeps repeated bridge calls from growing the Lua stack;
                // each call leaves exactly as many values as it found.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments for a MessageParser of CMarch.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMarch> __Gen_Delegate_Imp1932()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                // The counts passed here are the only place the call's shape is stated; changing
                // the pushes above means changing this line too.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMarch> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMarch>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMarch>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a single argument and converts the reply to CMarch.
        /// </summary>
        public Org.Star.Io.Protobuf.CMarch __Gen_Delegate_Imp1933(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                // The extra slot taken by PushAny is consumed by this call, so after it returns
                // the stack holds the handler and the one result.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CMarch __gen_ret = (Org.Star.Io.Protobuf.CMarch)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMarch));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call whose result is converted to a MessageParser for PReach.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PReach> __Gen_Delegate_Imp1934()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                // A nil result with the requested reference type comes back as null when GetObject
                // yields null; the cast does not reject it.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PReach> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PReach>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PReach>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends p0 and returns the Lua result as a PReach message.
        /// </summary>
        public Org.Star.Io.Protobuf.PReach __Gen_Delegate_Imp1935(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The requested type and the cast type are the same here, as in every method in
                // this class, so a caller can rely on the declared return type.
                Org.Star.Io.Protobuf.PReach __gen_ret = (Org.Star.Io.Protobuf.PReach)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PReach));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Obtains a MessageParser for TQueuereach from the bound function without passing it any
        /// value.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQueuereach> __Gen_Delegate_Imp1936()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQueuereach> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQueuereach>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQueuereach>));
                // After this reset the handler pushed by pcall_prepare is gone as well, since it
                // sat at errFunc, above the restore height.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call returning TQueuereach; the lock is released when the block exits,
        /// whether by return or by an exception.
        /// </summary>
        public Org.Star.Io.Protobuf.TQueuereach __Gen_Delegate_Imp1937(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TQueuereach __gen_ret = (Org.Star.Io.Protobuf.TQueuereach)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TQueuereach));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call that yields the MessageParser for CJoinMass.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinMass> __Gen_Delegate_Imp1938()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                // The parser object is whatever the translator maps the Lua value to; this method
                // does no protobuf work of its own.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinMass> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinMass>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CJoinMass>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one object to the Lua function and returns the CJoinMass it produces.
        /// </summary>
        public Org.Star.Io.Protobuf.CJoinMass __Gen_Delegate_Imp1939(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                // The error handler index given here lets a failing Lua call report through the
                // handler rather than unwind past this frame unprotected.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CJoinMass __gen_ret = (Org.Star.Io.Protobuf.CJoinMass)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CJoinMass));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Requests a MessageParser for CKickMass from Lua with an empty argument list.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CKickMass> __Gen_Delegate_Imp1940()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CKickMass> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CKickMass>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CKickMass>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument bridge returning CKickMass. Worked case: with two values already present,
        /// errFunc is 3, the function is at 4 and p0 at 5, the result ends at 4, and settop(2)
        /// restores the caller's two values.
        /// </summary>
        public Org.Star.Io.Protobuf.CKickMass __Gen_Delegate_Imp1941(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CKickMass __gen_ret = (Org.Star.Io.Protobuf.CKickMass)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CKickMass));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls Lua with no arguments and returns a MessageParser for CMassMatch.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassMatch> __Gen_Delegate_Imp1942()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassMatch> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassMatch>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassMatch>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Hands p0 to Lua and converts the result to CMassMatch.
        /// </summary>
        public Org.Star.Io.Protobuf.CMassMatch __Gen_Delegate_Imp1943(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CMassMatch __gen_ret = (Org.Star.Io.Protobuf.CMassMatch)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMassMatch));
                // Cutting the stack before returning means the returned C# object no longer
                // depends on any Lua stack slot.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call producing a MessageParser for CExitMass.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitMass> __Gen_Delegate_Imp1944()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitMass> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitMass>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CExitMass>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Single-argument call producing a CExitMass message.
        /// </summary>
        public Org.Star.Io.Protobuf.CExitMass __Gen_Delegate_Imp1945(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CExitMass __gen_ret = (Org.Star.Io.Protobuf.CExitMass)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CExitMass));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser for CGetMassList as supplied by the bound Lua function.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassList> __Gen_Delegate_Imp1946()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassList>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Forwards one object and returns the CGetMassList that Lua gives back.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetMassList __Gen_Delegate_Imp1947(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetMassList __gen_ret = (Org.Star.Io.Protobuf.CGetMassList)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetMassList));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning a MessageParser for SGetMassList.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassList> __Gen_Delegate_Imp1948()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassList>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 through and casts the single result to SGetMassList.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetMassList __Gen_Delegate_Imp1949(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetMassList __gen_ret = (Org.Star.Io.Protobuf.SGetMassList)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetMassList));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Unlike the message methods, this one returns a RepeatedField of DiffMassArmy for one
        /// argument. The steps are the same; only the target type handed to GetObject and the cast
        /// change.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMassArmy> __Gen_Delegate_Imp1950(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The whole RepeatedField is taken as one Lua value at errFunc + 1, not spread
                // over several result slots, because the call asks for one result.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMassArmy> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMassArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMassArmy>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a MessageParser for MassInfor.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassInfor> __Gen_Delegate_Imp1951()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassInfor> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassInfor>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassInfor>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call that converts the Lua result to MassInfor.
        /// </summary>
        public Org.Star.Io.Protobuf.MassInfor __Gen_Delegate_Imp1952(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.MassInfor __gen_ret = (Org.Star.Io.Protobuf.MassInfor)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.MassInfor));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes one object and returns a RepeatedField of MassTeam, read as a single converted
        /// value.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MassTeam> __Gen_Delegate_Imp1953(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MassTeam> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MassTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MassTeam>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser for MassTeam from a zero-argument Lua call.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassTeam> __Gen_Delegate_Imp1954()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassTeam> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MassTeam>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends p0 and returns the result as a single MassTeam, in contrast with the RepeatedField
        /// form above.
        /// </summary>
        public Org.Star.Io.Protobuf.MassTeam __Gen_Delegate_Imp1955(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.MassTeam __gen_ret = (Org.Star.Io.Protobuf.MassTeam)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.MassTeam));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call returning a RepeatedField of DiffTeam, using the same prepare, push,
        /// call, read and restore steps.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffTeam> __Gen_Delegate_Imp1956(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffTeam> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffTeam>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call that returns a MessageParser for Information.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.Information> __Gen_Delegate_Imp1957()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.Information> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.Information>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.Information>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one argument and returns the result converted to Information.
        /// </summary>
        public Org.Star.Io.Protobuf.Information __Gen_Delegate_Imp1958(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.Information __gen_ret = (Org.Star.Io.Protobuf.Information)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.Information));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the MessageParser for PUnionBattleInfos obtained from a no-argument Lua call.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfos> __Gen_Delegate_Imp1959()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfos> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfos>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfos>));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Forwards p0 to Lua and converts the result to PUnionBattleInfos.
        /// </summary>
        public Org.Star.Io.Protobuf.PUnionBattleInfos __Gen_Delegate_Imp1960(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PUnionBattleInfos __gen_ret = (Org.Star.Io.Protobuf.PUnionBattleInfos)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PUnionBattleInfos));
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call returning a RepeatedField of Information, the collection form of the
        /// message handled two methods above.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.Information> __Gen_Delegate_Imp1961(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = XLua.LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.Information> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.Information>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.Information>));
                // The final reset leaves the Lua stack as this call found it, so the next bridge
                // call starts from the same height.
                XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
