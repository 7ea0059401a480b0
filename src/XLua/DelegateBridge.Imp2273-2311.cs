/*
 * Calls a Lua function from C# and returns its single result as a typed C# value, written as
 * methods of the partial DelegateBridge class. Each method takes the environment lock and uses
 * pcall_prepare to push the error handler and the function. It then pushes its argument if it has
 * one, calls through PCall asking for one result, converts the slot at errFunc + 1 to the declared
 * type, and trims the stack back to errFunc - 1 before returning. The methods come in pairs: a
 * parameterless one returns a Google.Protobuf MessageParser of a message type, and one taking an
 * object returns that message type itself. All of them share the single Lua state luaEnv.rawL and
 * its stack, so the lock must cover the whole sequence.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        
        /// <summary>
        /// Calls the Lua function held by luaReference with p0 as its only argument and returns its
        /// one result converted to the return type. Every method taking an object follows this same
        /// sequence; only the target type changes.
        /// </summary>
        public Org.Star.Io.Protobuf.TQuit __Gen_Delegate_Imp2273(object p0)
        {
            // The lock spans the push, the call, the read and the stack reset. Without it, another
            // thread could push onto the shared Lua stack between these steps and shift the
            // indices this method relies on.
            lock (luaEnv.luaEnvLock)
            {
                // L is the raw Lua state owned by luaEnv. Every stack operation below works on it,
                // so each of them must run while the lock above is held.
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare pushes the error handler named by errorFuncRef, then the function
                // named by luaReference, and returns the stack index of the handler. For example,
                // with an empty stack (top 0) the handler lands at 1 and the function at 2, so
                // errFunc is 1.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator converts between C# objects and Lua stack slots in both
                // directions. It is read once here and used for both the push and the read-back.
                ObjectTranslator translator = luaEnv.translator;
                // PushAny picks the Lua form from the runtime type of p0 and places the argument
                // just above the function, at errFunc + 2 (3 in the empty-stack example).
                translator.PushAny(L, p0);
                // Passes an argument count of 1 and asks for one result, with errFunc marking the
                // handler pushed above. The call replaces the function and its argument with the
                // result, so the result sits at errFunc + 1 (2 in the example).
                PCall(L, 1, 1, errFunc);
                // The result must be read and converted before the next line, because lua_settop
                // discards that slot. The requested type lets GetObject choose the conversion, and
                // the cast then yields the declared return type.
                Org.Star.Io.Protobuf.TQuit __gen_ret = (Org.Star.Io.Protobuf.TQuit)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TQuit));
                // Setting the top to errFunc - 1 removes the handler, the result and anything
                // above them. This returns the stack to its height before pcall_prepare (0 in the
                // example), so repeated calls do not make the stack grow.
                LuaAPI.lua_settop(L, errFunc - 1);
                // __gen_ret is a C# reference by this point, so it remains usable after its Lua
                // stack slot has been discarded.
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless form: calls the Lua function with no arguments and returns its result as a
        /// MessageParser for the paired message type. The next method returns the message type
        /// itself from an object argument.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit2Role> __Gen_Delegate_Imp2274()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Nothing is pushed, so the argument count is 0. The function sits directly at
                // errFunc + 1, and its single result takes that same slot after the call.
                PCall(L, 0, 1, errFunc);
                // Only the closed generic type differs between the parameterless methods. It
                // appears in the return type, the cast and typeof, and all three must name the
                // same MessageParser type.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit2Role> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit2Role>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit2Role>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Trace with three values already on the stack: errFunc is 4, the function is at 5 and p0
        /// at 6. After the call the result is at 5, and settop(3) leaves those three earlier values
        /// untouched.
        /// </summary>
        public Org.Star.Io.Protobuf.TQuit2Role __Gen_Delegate_Imp2275(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TQuit2Role __gen_ret = (Org.Star.Io.Protobuf.TQuit2Role)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TQuit2Role));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The 0 passed to PCall must match the number of pushes. With 1 here, Lua would count down
        /// one slot from the top to find the function and would call the handler slot instead.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditNotice> __Gen_Delegate_Imp2276()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditNotice> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditNotice>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditNotice>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CEditNotice __Gen_Delegate_Imp2277(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // p0 is typed object, so callers can pass any value, and PushAny decides at run
                // time how it appears in Lua.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CEditNotice __gen_ret = (Org.Star.Io.Protobuf.CEditNotice)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CEditNotice));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditNotice> __Gen_Delegate_Imp2278()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Asking for exactly one result makes Lua adjust the return list. A function that
                // returns nothing leaves nil at errFunc + 1, and any extra return values are
                // dropped.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditNotice> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditNotice>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditNotice>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.TEditNotice __Gen_Delegate_Imp2279(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // This push must come after pcall_prepare, because the argument has to lie above
                // the function. Pushing it first would make the call pick the wrong slots as
                // function and argument.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TEditNotice __gen_ret = (Org.Star.Io.Protobuf.TEditNotice)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TEditNotice));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// lock uses a C# Monitor, which is re-entrant. If the Lua function calls back into C# and
        /// reaches another bridge method on this same thread, taking luaEnvLock again does not
        /// block.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditFlag> __Gen_Delegate_Imp2280()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditFlag> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditFlag>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditFlag>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CEditFlag __Gen_Delegate_Imp2281(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The count 1 matches the single PushAny above. Adding an argument requires a
                // second push and a count of 2, since Lua finds the function by counting down that
                // many slots from the top.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CEditFlag __gen_ret = (Org.Star.Io.Protobuf.CEditFlag)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CEditFlag));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Trace with one value already on the stack: errFunc is 2, and the function sits at 3,
        /// which is also where the result is read. settop(1) then keeps that earlier value.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditFlag> __Gen_Delegate_Imp2282()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditFlag> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditFlag>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditFlag>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.TEditFlag __Gen_Delegate_Imp2283(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // Passing errFunc lets the call use the handler at that slot. The handler stays in
                // place after the call, one slot below the result.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TEditFlag __gen_ret = (Org.Star.Io.Protobuf.TEditFlag)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TEditFlag));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The function is looked up through luaReference on every call by pcall_prepare. No stack
        /// slot is held between calls, so each call starts from whatever height the stack has.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditTech> __Gen_Delegate_Imp2284()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditTech> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditTech>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEditTech>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CEditTech __Gen_Delegate_Imp2285(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The read index comes from the value pcall_prepare returned rather than from the
                // current top. The read is therefore correct at any starting stack height.
                Org.Star.Io.Protobuf.CEditTech __gen_ret = (Org.Star.Io.Protobuf.CEditTech)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CEditTech));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// errFunc is at least 1 because pcall_prepare has already pushed the handler, so the top
        /// passed to lua_settop is never negative.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditTech> __Gen_Delegate_Imp2286()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditTech> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditTech>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TEditTech>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The lock statement releases luaEnvLock when the block exits, including when the exit is
        /// caused by an exception.
        /// </summary>
        public Org.Star.Io.Protobuf.TEditTech __Gen_Delegate_Imp2287(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TEditTech __gen_ret = (Org.Star.Io.Protobuf.TEditTech)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TEditTech));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The return happens inside the lock block. The value is computed while the lock is held,
        /// and the lock is released as control leaves the block.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLog> __Gen_Delegate_Imp2288()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLog> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLog>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PLog>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.PLog __Gen_Delegate_Imp2289(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // GetObject returns object, and the explicit cast throws InvalidCastException if
                // the returned object is of a type incompatible with PLog.
                Org.Star.Io.Protobuf.PLog __gen_ret = (Org.Star.Io.Protobuf.PLog)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PLog));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// typeof here names the closed generic MessageParser type, which tells GetObject exactly
        /// what C# type to produce from the Lua result.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUnion> __Gen_Delegate_Imp2290()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUnion> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUnion>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetUnion>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Trace with two values already present: errFunc is 3, the function is at 4 and p0 at 5.
        /// The result replaces both at 4, and settop(2) restores the earlier height.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetUnion __Gen_Delegate_Imp2291(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetUnion __gen_ret = (Org.Star.Io.Protobuf.CGetUnion)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetUnion));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument trace from an empty stack: the handler is at 1 and the function at 2. The
        /// result replaces the function at 2, and settop(0) empties the stack again.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUnion> __Gen_Delegate_Imp2292()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUnion> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUnion>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetUnion>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// L is read inside the lock, so the pointer and all the stack operations that use it
        /// belong to the same locked section.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetUnion __Gen_Delegate_Imp2293(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetUnion __gen_ret = (Org.Star.Io.Protobuf.SGetUnion)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetUnion));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// In the parameterless methods the translator is used only for the read-back, since there
        /// is nothing to push.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDonateTech> __Gen_Delegate_Imp2294()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDonateTech> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDonateTech>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CDonateTech>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CDonateTech __Gen_Delegate_Imp2295(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // A second parameter would need another PushAny after this one and a count of 2.
                // The result index errFunc + 1 would not change, because the results replace both
                // the function and its arguments.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CDonateTech __gen_ret = (Org.Star.Io.Protobuf.CDonateTech)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CDonateTech));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech> __Gen_Delegate_Imp2296()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Only one result is requested and only one slot is read. Even if more results
                // were requested, settop below would still clear them all, because it resets
                // relative to errFunc rather than the top.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// After this method nothing from the call remains on the stack. The handler, the result
        /// and any leftovers all sit at or above errFunc and are cut away by settop.
        /// </summary>
        public Org.Star.Io.Protobuf.TDonateTech __Gen_Delegate_Imp2297(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TDonateTech __gen_ret = (Org.Star.Io.Protobuf.TDonateTech)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TDonateTech));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A parser method for a new message type names that type three times, in the return type,
        /// the cast and typeof, and all three must agree.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech2Role> __Gen_Delegate_Imp2298()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech2Role> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech2Role>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDonateTech2Role>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One argument goes in and one value comes out. The only parts specific to this method are
        /// the message type in its signature, the cast and typeof.
        /// </summary>
        public Org.Star.Io.Protobuf.TDonateTech2Role __Gen_Delegate_Imp2299(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TDonateTech2Role __gen_ret = (Org.Star.Io.Protobuf.TDonateTech2Role)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TDonateTech2Role));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The parameterless parser getter for CUnionInfo, paired with the object-taking method
        /// that follows it.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionInfo> __Gen_Delegate_Imp2300()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A thread that already holds luaEnvLock makes this call wait until the lock is released,
        /// instead of running on the stack at the same time.
        /// </summary>
        public Org.Star.Io.Protobuf.CUnionInfo __Gen_Delegate_Imp2301(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CUnionInfo __gen_ret = (Org.Star.Io.Protobuf.CUnionInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUnionInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument trace with five values present: errFunc is 6 and the function is at 7. The
        /// result takes slot 7, and settop(5) keeps the five earlier values.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionInfo> __Gen_Delegate_Imp2302()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.SUnionInfo __Gen_Delegate_Imp2303(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument occupies errFunc + 2. After the call that slot is free again,
                // because the argument is consumed together with the function.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // This result is still usable after lua_settop because GetObject has already
                // turned the slot into a C# object.
                Org.Star.Io.Protobuf.SUnionInfo __gen_ret = (Org.Star.Io.Protobuf.SUnionInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SUnionInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TVipExp> __Gen_Delegate_Imp2304()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TVipExp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TVipExp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TVipExp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Values pushed earlier by other code lie below errFunc and come through this call
        /// unchanged.
        /// </summary>
        public Org.Star.Io.Protobuf.TVipExp __Gen_Delegate_Imp2305(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TVipExp __gen_ret = (Org.Star.Io.Protobuf.TVipExp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TVipExp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionReward> __Gen_Delegate_Imp2306()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // With one result requested, errFunc + 1 always holds a value after the call, even
                // if the Lua function returns nothing. In that case the slot holds nil, and
                // GetObject receives nil.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionReward> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionReward>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionReward>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.CUnionReward __Gen_Delegate_Imp2307(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny runs after the translator and L are read and before PCall. Only its
                // position relative to pcall_prepare and PCall matters for the stack layout.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CUnionReward __gen_ret = (Org.Star.Io.Protobuf.CUnionReward)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUnionReward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The parser getter for TAddUnionHelp: no arguments, one result, read at errFunc + 1.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAddUnionHelp> __Gen_Delegate_Imp2308()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAddUnionHelp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAddUnionHelp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAddUnionHelp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public Org.Star.Io.Protobuf.TAddUnionHelp __Gen_Delegate_Imp2309(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The cast must match the typeof argument. GetObject converts to the requested
                // type, and the cast then accepts that object as TAddUnionHelp.
                Org.Star.Io.Protobuf.TAddUnionHelp __gen_ret = (Org.Star.Io.Protobuf.TAddUnionHelp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TAddUnionHelp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The parser getter for TDelUnionHelp. Its stack work is the same as in the other
        /// parameterless methods: handler and function pushed, one result read, stack trimmed.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDelUnionHelp> __Gen_Delegate_Imp2310()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDelUnionHelp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDelUnionHelp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TDelUnionHelp>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The last object-taking method. Like the others, it leaves the Lua stack at the height it
        /// found it and returns the converted result as TDelUnionHelp.
        /// </summary>
        public Org.Star.Io.Protobuf.TDelUnionHelp __Gen_Delegate_Imp2311(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TDelUnionHelp __gen_ret = (Org.Star.Io.Protobuf.TDelUnionHelp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TDelUnionHelp));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
