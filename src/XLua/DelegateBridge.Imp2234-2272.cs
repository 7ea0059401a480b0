/*
 * Lets C# code call one referenced Lua function as a typed delegate, with each method serving one
 * signature: no argument with a protobuf MessageParser result, or one object argument with a
 * protobuf message or RepeatedField result. Every method runs the same steps under the
 * environment's lock. It pushes the error handler and the Lua function, pushes any argument, makes
 * a protected call for one result, converts the value just above the handler to the declared type,
 * and cuts the stack back to its height on entry. The methods share luaEnv, its raw state, its
 * translator, errorFuncRef and luaReference, and keep no state of their own between calls.
 */
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
          
        /// <summary>
        /// Calls the referenced Lua function with no arguments and returns its single result as a
        /// MessageParser&lt;PMemberInfo&gt;. If the translator yields null the cast passes it
        /// through as null; an object of another type makes the cast throw InvalidCastException.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PMemberInfo> __Gen_Delegate_Imp2234()
        {
            // The Lua state is one shared stack that the Lua C API does not guard against
            // concurrent use, so every step from pushing to the final settop stays inside this
            // lock. C# locks are reentrant, so a Lua callback that re-enters a bridge method on
            // the same thread does not block on it.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare pushes the error handler and then the function, and returns the
                // handler's stack index, so the function sits at err_func + 1. For example, with 3
                // values already on the stack the handler lands at 4, the function at 5, and
                // err_func is 4.
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // Taking this reference touches no stack slot, so its place between pcall_prepare
                // and PCall does not change any index used below.
                ObjectTranslator translator = luaEnv.translator;
                // Passes 0 arguments, asks for 1 result and names err_func as the handler index.
                // The call consumes the function slot and leaves the result there, so in the
                // example the result is at 5 and the handler is still at 4.
                PCall(L, 0, 1, err_func);
				// Reads the result at err_func + 1 and asks the translator for the target type;
				// the explicit cast then checks the returned object against that same type.
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PMemberInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PMemberInfo>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PMemberInfo>));
                // Setting the top to err_func - 1 removes both the result and the error handler,
                // which returns the stack to its height on entry (3 in the example). Without this,
                // each call would leave two slots behind and shift every later index.
                LuaAPI.lua_settop(L, err_func - 1);
                // The result now lives in a CLR variable, so it stays usable after its stack slot
                // is discarded; leaving the lock block releases the lock.
                return __gen_ret;
            }
        }
        
        
        /// <summary>
        /// One-argument form: passes p0 to the Lua function and returns its single result as a
        /// PMemberInfo, using the same prepare, call, convert and trim steps as the parameterless
        /// methods.
        /// </summary>
        public Org.Star.Io.Protobuf.PMemberInfo __Gen_Delegate_Imp2235(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The parameter is typed object, so PushAny picks the Lua representation from p0's
                // runtime type. The value goes directly above the function, so Lua sees it as the
                // first argument.
                translator.PushAny(L, p0);
                
                // The argument count is 1, matching the one value pushed. With 3 values on entry,
                // the handler is at 4, the function at 5 and the argument at 6; after the call the
                // function and argument are gone and the result is at 5.
                PCall(L, 1, 1, err_func);
				// Reads at err_func + 1 as in the parameterless case, because the protected call
				// replaces the function and its arguments with the result however many arguments
				// were pushed.
				Org.Star.Io.Protobuf.PMemberInfo __gen_ret = (Org.Star.Io.Protobuf.PMemberInfo)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.PMemberInfo));
                // With err_func 4 the top becomes 3, which discards the handler and the result;
                // nothing from p0 is left, since the call already consumed it.
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns the single result as MemberInfo. The argument
        /// is pushed between pcall_prepare and PCall, the only position where Lua reads it as a
        /// parameter.
        /// </summary>
        public Org.Star.Io.Protobuf.MemberInfo __Gen_Delegate_Imp2236(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.MemberInfo __gen_ret = (Org.Star.Io.Protobuf.MemberInfo)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.MemberInfo));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns a
        /// MessageParser&lt;CUnionMember&gt;. Because nothing is pushed after pcall_prepare, the
        /// result lands in the function's former slot at err_func + 1.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionMember> __Gen_Delegate_Imp2237()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionMember> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionMember>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionMember>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends p0 to Lua and returns a CUnionMember. The whole exchange runs under luaEnvLock, so
        /// a second thread calling any bridge method on the same environment waits until this call
        /// has trimmed the stack.
        /// </summary>
        public Org.Star.Io.Protobuf.CUnionMember __Gen_Delegate_Imp2238(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.CUnionMember __gen_ret = (Org.Star.Io.Protobuf.CUnionMember)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.CUnionMember));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;SUnionMember&gt;. The settop to err_func - 1 runs only after
        /// GetObject, since lowering the top first would drop the slot the result is read from.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionMember> __Gen_Delegate_Imp2239()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionMember> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionMember>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionMember>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result for p0 as SUnionMember. The caller gets null only when the
        /// translator yields null, because a cast either keeps a non-null object or throws.
        /// </summary>
        public Org.Star.Io.Protobuf.SUnionMember __Gen_Delegate_Imp2240(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.SUnionMember __gen_ret = (Org.Star.Io.Protobuf.SUnionMember)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.SUnionMember));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result for p0 as a RepeatedField&lt;MemberInfo&gt;. The object the
        /// translator gives back is returned as it is, and this method copies none of its elements.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MemberInfo> __Gen_Delegate_Imp2241(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MemberInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MemberInfo>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.MemberInfo>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;MemberInfo&gt;. With 7 values on entry, the handler is at 8
        /// and the function at 9, the result is at 9 after the call, and lua_settop(L, 7) restores
        /// the entry height.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MemberInfo> __Gen_Delegate_Imp2242()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MemberInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MemberInfo>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.MemberInfo>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;CUnionApply&gt;. No argument is pushed, so PCall gets 0; a
        /// count of 1 here would make Lua treat the function slot as an argument and the handler
        /// slot as the function.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionApply> __Gen_Delegate_Imp2243()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionApply> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionApply>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionApply>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result for p0 as a CUnionApply. Only the slot at err_func + 1 is
        /// converted, and the settop that follows discards whatever else lies above the handler.
        /// </summary>
        public Org.Star.Io.Protobuf.CUnionApply __Gen_Delegate_Imp2244(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.CUnionApply __gen_ret = (Org.Star.Io.Protobuf.CUnionApply)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.CUnionApply));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;SUnionApply&gt;. On a normal return the Lua stack height is
        /// unchanged, so the caller's own stack indices stay valid after the call.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionApply> __Gen_Delegate_Imp2245()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionApply> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionApply>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SUnionApply>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a SUnionApply for p0. The argument reaches Lua as whatever PushAny makes of its
        /// runtime type, whatever static type the caller held it as.
        /// </summary>
        public Org.Star.Io.Protobuf.SUnionApply __Gen_Delegate_Imp2246(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.SUnionApply __gen_ret = (Org.Star.Io.Protobuf.SUnionApply)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.SUnionApply));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a RepeatedField&lt;ApplyInfo&gt; for p0. With entry height h the handler is at
        /// h+1, the function at h+2 and the argument at h+3; the result ends at h+2 and the final
        /// top is h.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ApplyInfo> __Gen_Delegate_Imp2247(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ApplyInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ApplyInfo>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.ApplyInfo>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;ApplyInfo&gt; from a zero-argument call. GetObject is given
        /// the expected type so the translator can convert toward it, and the cast then confirms
        /// it.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ApplyInfo> __Gen_Delegate_Imp2248()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ApplyInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ApplyInfo>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.ApplyInfo>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an ApplyInfo for p0. The lock also covers GetObject, so no other thread can push
        /// onto the stack before the result is read.
        /// </summary>
        public Org.Star.Io.Protobuf.ApplyInfo __Gen_Delegate_Imp2249(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.ApplyInfo __gen_ret = (Org.Star.Io.Protobuf.ApplyInfo)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.ApplyInfo));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;CAccept&gt;. The handler index from pcall_prepare is what
        /// PCall receives, and it stays valid through the call because nothing below the function
        /// is touched.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAccept> __Gen_Delegate_Imp2250()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAccept> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAccept>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAccept>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CAccept for p0. The single PushAny matches the 1 given to PCall; adding a
        /// parameter would mean raising that count and every index in the trace by the same amount.
        /// </summary>
        public Org.Star.Io.Protobuf.CAccept __Gen_Delegate_Imp2251(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.CAccept __gen_ret = (Org.Star.Io.Protobuf.CAccept)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.CAccept));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;TAccept&gt;. This method keeps no cache, so each call runs
        /// the Lua function again.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept> __Gen_Delegate_Imp2252()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a TAccept for p0. The conversion and the cast both use TAccept, so the type
        /// requested and the type checked are the same.
        /// </summary>
        public Org.Star.Io.Protobuf.TAccept __Gen_Delegate_Imp2253(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.TAccept __gen_ret = (Org.Star.Io.Protobuf.TAccept)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.TAccept));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;TAccept2Role&gt;. With an empty stack on entry, the handler
        /// is at 1 and the function at 2, the result is at 2 after the call, and lua_settop(L, 0)
        /// empties the stack again.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept2Role> __Gen_Delegate_Imp2254()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept2Role> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept2Role>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TAccept2Role>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a TAccept2Role for p0. The Lua function under luaReference is pushed anew on
        /// each call by pcall_prepare and is not left on the stack between calls.
        /// </summary>
        public Org.Star.Io.Protobuf.TAccept2Role __Gen_Delegate_Imp2255(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.TAccept2Role __gen_ret = (Org.Star.Io.Protobuf.TAccept2Role)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.TAccept2Role));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;CRefuse&gt;. With no parameter, only the function lies
        /// between the handler and the result, so err_func + 1 is both where the function was
        /// pushed and where the result is read.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefuse> __Gen_Delegate_Imp2256()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefuse> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefuse>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRefuse>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CRefuse for p0. As in the other one-argument methods, the call consumes the
        /// argument slot, so the settop has nothing from p0 to clear.
        /// </summary>
        public Org.Star.Io.Protobuf.CRefuse __Gen_Delegate_Imp2257(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.CRefuse __gen_ret = (Org.Star.Io.Protobuf.CRefuse)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.CRefuse));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;TRefuse&gt;. The lock is held from pcall_prepare to return,
        /// including while the Lua function runs, so a slow Lua function holds up other threads
        /// using this environment.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TRefuse> __Gen_Delegate_Imp2258()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TRefuse> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TRefuse>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TRefuse>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a TRefuse for p0. err_func is worked out anew from the current stack height on
        /// each call, so indexing stays correct when the stack already holds values.
        /// </summary>
        public Org.Star.Io.Protobuf.TRefuse __Gen_Delegate_Imp2259(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.TRefuse __gen_ret = (Org.Star.Io.Protobuf.TRefuse)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.TRefuse));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;CSetting&gt; from a parameterless Lua call. The value is
        /// stored in __gen_ret before lua_settop, so trimming the stack cannot affect it.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetting> __Gen_Delegate_Imp2260()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetting> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetting>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetting>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CSetting for p0. The parameter is typed object, so a value type passed here is
        /// boxed before PushAny sees it.
        /// </summary>
        public Org.Star.Io.Protobuf.CSetting __Gen_Delegate_Imp2261(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.CSetting __gen_ret = (Org.Star.Io.Protobuf.CSetting)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.CSetting));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;TSetting&gt;. With 2 values on entry, the handler is at 3,
        /// and the parser is read from 4 before lua_settop(L, 2).
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetting> __Gen_Delegate_Imp2262()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetting> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetting>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetting>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a TSetting for p0. The two counts given to PCall are separate: the first, 1, is
        /// the number of values pushed, and the second, 1, is the number of results kept.
        /// </summary>
        public Org.Star.Io.Protobuf.TSetting __Gen_Delegate_Imp2263(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.TSetting __gen_ret = (Org.Star.Io.Protobuf.TSetting)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.TSetting));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;CSetDuty&gt;. Nothing between pcall_prepare and PCall pushes
        /// a value, so any push added there must come with a change to the 0 argument count.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetDuty> __Gen_Delegate_Imp2264()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetDuty> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetDuty>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSetDuty>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CSetDuty for p0. The method has no fields of its own, so concurrent calls
        /// differ only in p0, and the lock makes them run one after another.
        /// </summary>
        public Org.Star.Io.Protobuf.CSetDuty __Gen_Delegate_Imp2265(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.CSetDuty __gen_ret = (Org.Star.Io.Protobuf.CSetDuty)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.CSetDuty));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;TSetDuty&gt;. If the Lua function returns some other kind of
        /// object, the explicit cast throws InvalidCastException, so the caller never receives a
        /// mistyped object.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty> __Gen_Delegate_Imp2266()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a TSetDuty for p0. With 5 values on entry, the handler is at 6, the function at
        /// 7 and the argument at 8; after the call the result is at 7, and lua_settop(L, 5) removes
        /// slots 6 and 7.
        /// </summary>
        public Org.Star.Io.Protobuf.TSetDuty __Gen_Delegate_Imp2267(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.TSetDuty __gen_ret = (Org.Star.Io.Protobuf.TSetDuty)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.TSetDuty));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;TSetDuty2Role&gt;. The lock is taken before pcall_prepare
        /// reads the stack height, so another thread's pushes cannot shift err_func.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty2Role> __Gen_Delegate_Imp2268()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty2Role> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty2Role>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TSetDuty2Role>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a TSetDuty2Role for p0. p0 goes straight to PushAny, and this method makes no
        /// null check on it.
        /// </summary>
        public Org.Star.Io.Protobuf.TSetDuty2Role __Gen_Delegate_Imp2269(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.TSetDuty2Role __gen_ret = (Org.Star.Io.Protobuf.TSetDuty2Role)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.TSetDuty2Role));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MessageParser&lt;CQuitUnion&gt;. Once the stack is trimmed, the __gen_ret
        /// local is the only place the result is held.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CQuitUnion> __Gen_Delegate_Imp2270()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CQuitUnion> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CQuitUnion>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CQuitUnion>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a CQuitUnion for p0. The stack height is restored before the lock is released,
        /// so the next caller starts from the same height.
        /// </summary>
        public Org.Star.Io.Protobuf.CQuitUnion __Gen_Delegate_Imp2271(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, err_func);
				Org.Star.Io.Protobuf.CQuitUnion __gen_ret = (Org.Star.Io.Protobuf.CQuitUnion)translator.GetObject(L, err_func + 1, typeof(Org.Star.Io.Protobuf.CQuitUnion));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its one result as
        /// MessageParser&lt;TQuit&gt;, in the same push, call, read and trim order as the other
        /// parameterless methods.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit> __Gen_Delegate_Imp2272()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int err_func = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, err_func);
				Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit>)translator.GetObject(L, err_func + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuit>));
                LuaAPI.lua_settop(L, err_func - 1);
                return __gen_ret;
            }
        }
    }
}
