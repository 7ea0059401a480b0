/*
 * Lets Lua functions stand in for C# delegates whose results are Google.Protobuf message types,
 * their MessageParser<T> parsers, or one RepeatedField collection. Each method takes the
 * environment lock and has pcall_prepare stack an error handler and the bound Lua function. It
 * pushes the argument when there is one, runs PCall asking for exactly one result, converts that
 * result with the environment's ObjectTranslator, and resets the stack top to errFunc - 1 before
 * returning. Most methods come in pairs: one with no argument that returns a parser, and one that
 * takes an object and returns the message. Every method reads the shared members luaEnv,
 * errorFuncRef and luaReference and keeps nothing between calls.
 */
using System.Runtime.CompilerServices;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Runs the bound Lua function with no arguments and hands back its one result as a
        /// MessageParser&lt;CBuy&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuy> __Gen_Delegate_Imp2195()
        {
            // The lock covers the whole stack sequence, from preparing the call to resetting the
            // top. Another thread using the same environment cannot push or pop between these
            // steps and shift the indices derived from errFunc.
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the absolute stack index of the error handler, and the function to
                // call sits directly above it. That is why the result is later read from errFunc +
                // 1. Example: with 3 values already on the stack, the handler lands at 4 and the
                // function at 5, and errFunc is 4.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator comes from the same environment whose lock is held, so pushing
                // and converting use that environment's object mapping.
                ObjectTranslator translator = luaEnv.translator;
                
            // PCall is asked for 0 arguments and 1 result. Lua's call protocol consumes the
            // function slot and leaves the result in its place, so afterwards the value occupies
            // errFunc + 1, which is 5 in the example.
            PCall(L, 0, 1, errFunc);
                
                
                
                // GetObject converts the Lua value at errFunc + 1 into the requested CLR type. The
                // cast only narrows the static type, and a null passes through it unchanged.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuy> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuy>));
                // Setting the top to errFunc - 1 drops both the error handler and the result. This
                // returns the stack to its height before the call (3 in the example), so repeated
                // calls do not grow the stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                // The converted object is a CLR reference held in a local, so popping its Lua slot
                // above does not affect what is returned.
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// Passes p0 as the sole argument to the bound Lua function and converts its single result
        /// into a CBuy message.
        /// </summary>
        public Org. Star. Io. Protobuf. CBuy __Gen_Delegate_Imp2196(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument is pushed after pcall_prepare, so it sits above the function:
                // handler at errFunc, function at errFunc + 1, p0 at errFunc + 2. Because p0 is
                // typed object, PushAny chooses the Lua representation from its runtime value.
                translator.PushAny(L, p0);
                    
            // With 1 argument and 1 result, the call consumes the function and p0 and leaves the
            // result at errFunc + 1, the slot the function held.
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. CBuy __gen_ret = (Org. Star. Io. Protobuf. CBuy)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CBuy));
                // Cleanup matches the no-argument form. The argument slot was already consumed by
                // the call, so errFunc - 1 again restores the original top.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// Same no-argument shape as the CBuy parser method, returning a
        /// MessageParser&lt;CSale&gt;. Only the type given to GetObject and the cast differ.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CSale> __Gen_Delegate_Imp2197()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // The typeof argument and the cast name the same generic type. Keep them identical
                // so the conversion requested matches the type the method returns.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CSale> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CSale>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CSale>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument form for CSale. It pushes p0, asks the call for one result, and converts
        /// that result to CSale.
        /// </summary>
        public Org. Star. Io. Protobuf. CSale __Gen_Delegate_Imp2198(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. CSale __gen_ret = (Org. Star. Io. Protobuf. CSale)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CSale));
                // errFunc - 1 is computed from the index returned by pcall_prepare, not from the
                // current top. This keeps the reset correct however the stack changed during the
                // call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument call whose single result is read as a MessageParser&lt;CPutInBox&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutInBox> __Gen_Delegate_Imp2199()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // pcall_prepare fetches the handler and the function through errorFuncRef and
                // luaReference on every call. Neither stays on the stack between calls, which is
                // why each method starts with this step.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutInBox> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutInBox>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutInBox>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// Feeds p0 through the bound Lua function and returns the result as a CPutInBox.
        /// </summary>
        public Org. Star. Io. Protobuf. CPutInBox __Gen_Delegate_Imp2200(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Order matters here. If p0 were pushed before pcall_prepare, it would sit below
                // the handler, and the argument count of 1 would make PCall treat the function
                // itself as the argument.
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. CPutInBox __gen_ret = (Org. Star. Io. Protobuf. CPutInBox)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CPutInBox));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning the Lua result as a MessageParser&lt;CPutOutBox&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutOutBox> __Gen_Delegate_Imp2201()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutOutBox> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutOutBox>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CPutOutBox>));
                // Edge case: if the stack was empty before the call, errFunc is 1 and the result
                // sits at 2, so this resets the top to 0.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant; the Lua result is converted to CPutOutBox.
        /// </summary>
        public Org. Star. Io. Protobuf. CPutOutBox __Gen_Delegate_Imp2202(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            // The argument count 1 must equal the number of values pushed after pcall_prepare,
            // which here is the single PushAny.
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. CPutOutBox __gen_ret = (Org. Star. Io. Protobuf. CPutOutBox)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CPutOutBox));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// Returns the Lua function's only result as a MessageParser&lt;CBuyBox&gt;; nothing is
        /// pushed as an argument.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuyBox> __Gen_Delegate_Imp2203()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            // The 0 passed as the argument count matches the empty gap between pcall_prepare and
            // this call. Pushing a value here without raising the count would shift which slot is
            // taken as the function.
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuyBox> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuyBox>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CBuyBox>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// Pushes p0, calls the bound function, and converts the result to CBuyBox.
        /// </summary>
        public Org. Star. Io. Protobuf. CBuyBox __Gen_Delegate_Imp2204(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                // The result is read before the stack is reset. Reversing these two lines would
                // read a slot above the new top.
                Org. Star. Io. Protobuf. CBuyBox __gen_ret = (Org. Star. Io. Protobuf. CBuyBox)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CBuyBox));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;TUpdateBox2Role&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TUpdateBox2Role> __Gen_Delegate_Imp2205()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // Only one result was requested, so errFunc + 1 is the only result slot to read.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TUpdateBox2Role> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TUpdateBox2Role>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TUpdateBox2Role>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant producing a TUpdateBox2Role from the Lua result.
        /// </summary>
        public Org. Star. Io. Protobuf. TUpdateBox2Role __Gen_Delegate_Imp2206(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. TUpdateBox2Role __gen_ret = (Org. Star. Io. Protobuf. TUpdateBox2Role)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. TUpdateBox2Role));
                // Leaves the stack exactly as it was before pcall_prepare; for example, a top of 7
                // before the call is 7 again here.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;CCreateUnion&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CCreateUnion> __Gen_Delegate_Imp2207()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            // Runs while the environment lock is still held, so the Lua function executes on the
            // locked state.
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CCreateUnion> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CCreateUnion>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CCreateUnion>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// Passes p0 to the bound function and converts the result into a CCreateUnion.
        /// </summary>
        public Org. Star. Io. Protobuf. CCreateUnion __Gen_Delegate_Imp2208(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                // The value at errFunc + 1 is the function's return value, not the argument. The
                // argument slot at errFunc + 2 was consumed by the call.
                Org. Star. Io. Protobuf. CCreateUnion __gen_ret = (Org. Star. Io. Protobuf. CCreateUnion)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CCreateUnion));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;TCreate&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate> __Gen_Delegate_Imp2209()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // The requested type is the closed generic MessageParser<TCreate>, so the
                // conversion targets that exact parser type.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a TCreate converted from the Lua result.
        /// </summary>
        public Org. Star. Io. Protobuf. TCreate __Gen_Delegate_Imp2210(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny is used for every argument in this part because each parameter is
                // declared as object, whatever the message type returned.
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. TCreate __gen_ret = (Org. Star. Io. Protobuf. TCreate)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. TCreate));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;TCreate2Role&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate2Role> __Gen_Delegate_Imp2211()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // The parser comes from the Lua side as a value and is converted, not constructed
                // here.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate2Role> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate2Role>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TCreate2Role>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a TCreate2Role.
        /// </summary>
        public Org. Star. Io. Protobuf. TCreate2Role __Gen_Delegate_Imp2212(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. TCreate2Role __gen_ret = (Org. Star. Io. Protobuf. TCreate2Role)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. TCreate2Role));
                // Cleanup happens inside the lock block, so the stack is back at its prior height
                // before another thread can enter.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;CApplyUnion&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CApplyUnion> __Gen_Delegate_Imp2213()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // Conversion and cast follow the same pattern as the other parser methods, with
                // CApplyUnion as the type argument.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CApplyUnion> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CApplyUnion>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CApplyUnion>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a CApplyUnion.
        /// </summary>
        public Org. Star. Io. Protobuf. CApplyUnion __Gen_Delegate_Imp2214(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            // Same stack layout as the other one-argument methods: handler, function, argument,
            // then one result left in the function's slot.
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. CApplyUnion __gen_ret = (Org. Star. Io. Protobuf. CApplyUnion)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CApplyUnion));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;TApply&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply> __Gen_Delegate_Imp2215()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply>));
                // With 2 values pushed by pcall_prepare and one result replacing the function,
                // this removes exactly 2 slots.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a TApply.
        /// </summary>
        public Org. Star. Io. Protobuf. TApply __Gen_Delegate_Imp2216(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                // The returned TApply is whatever object GetObject produced for the Lua result.
                Org. Star. Io. Protobuf. TApply __gen_ret = (Org. Star. Io. Protobuf. TApply)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. TApply));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;TApply2Role&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply2Role> __Gen_Delegate_Imp2217()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            // The result count of 1 guarantees one value at errFunc + 1 for the conversion below
            // to read.
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply2Role> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply2Role>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TApply2Role>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a TApply2Role.
        /// </summary>
        public Org. Star. Io. Protobuf. TApply2Role __Gen_Delegate_Imp2218(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. TApply2Role __gen_ret = (Org. Star. Io. Protobuf. TApply2Role)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. TApply2Role));
                // After the call the stack holds 3 fewer values than before it: the argument and
                // the function were consumed, and the result filled the function's slot. This line
                // then removes the handler and that result.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;CUnionList&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CUnionList> __Gen_Delegate_Imp2219()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // GetObject is told the exact parser type so the translator can map the Lua value
                // to it.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CUnionList> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CUnionList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CUnionList>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a CUnionList.
        /// </summary>
        public Org. Star. Io. Protobuf. CUnionList __Gen_Delegate_Imp2220(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            // p0 travels to Lua as the call's only argument.
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. CUnionList __gen_ret = (Org. Star. Io. Protobuf. CUnionList)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CUnionList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;SUnionList&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. SUnionList> __Gen_Delegate_Imp2221()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. SUnionList> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. SUnionList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. SUnionList>));
                // Same reset to errFunc - 1 used throughout, so the stack height is unchanged by
                // this call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning an SUnionList.
        /// </summary>
        public Org. Star. Io. Protobuf. SUnionList __Gen_Delegate_Imp2222(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                // The Lua result is converted and narrowed to SUnionList before the stack is
                // reset.
                Org. Star. Io. Protobuf. SUnionList __gen_ret = (Org. Star. Io. Protobuf. SUnionList)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. SUnionList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// Takes one object and returns a RepeatedField&lt;ApplyUnionInfo&gt;, the protobuf
        /// repeated-field collection, instead of a single message. The stack steps are the same as
        /// in the one-argument message methods.
        /// </summary>
        public Google.Protobuf.Collections. RepeatedField<Org. Star. Io. Protobuf. ApplyUnionInfo> __Gen_Delegate_Imp2223(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                // GetObject is asked for the collection type itself, so the Lua result must map to
                // a RepeatedField<ApplyUnionInfo>. A null passes through the cast unchanged.
                Google.Protobuf.Collections. RepeatedField<Org. Star. Io. Protobuf. ApplyUnionInfo> __gen_ret = (Google.Protobuf.Collections. RepeatedField<Org. Star. Io. Protobuf. ApplyUnionInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections. RepeatedField<Org. Star. Io. Protobuf. ApplyUnionInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;ApplyUnionInfo&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. ApplyUnionInfo> __Gen_Delegate_Imp2224()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // Reads the one result from the slot where the function was placed by
                // pcall_prepare.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. ApplyUnionInfo> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. ApplyUnionInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. ApplyUnionInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a single ApplyUnionInfo, unlike the collection method
        /// above, which returns a list of them.
        /// </summary>
        public Org. Star. Io. Protobuf. ApplyUnionInfo __Gen_Delegate_Imp2225(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            // One argument pushed and one result expected, matching the other single-object
            // methods.
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. ApplyUnionInfo __gen_ret = (Org. Star. Io. Protobuf. ApplyUnionInfo)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. ApplyUnionInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;CChangeUnionName&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CChangeUnionName> __Gen_Delegate_Imp2226()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // The parser type argument here is CChangeUnionName; the rest of the sequence is
                // unchanged.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CChangeUnionName> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CChangeUnionName>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. CChangeUnionName>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a CChangeUnionName.
        /// </summary>
        public Org. Star. Io. Protobuf. CChangeUnionName __Gen_Delegate_Imp2227(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. CChangeUnionName __gen_ret = (Org. Star. Io. Protobuf. CChangeUnionName)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. CChangeUnionName));
                // Resets the top below the handler, removing every value this method put on the
                // stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;TChangeName&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName> __Gen_Delegate_Imp2228()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            // No values are pushed between pcall_prepare and this call, hence the argument count
            // of 0.
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a TChangeName.
        /// </summary>
        public Org. Star. Io. Protobuf. TChangeName __Gen_Delegate_Imp2229(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                // The result is read at errFunc + 1 regardless of how many values the Lua function
                // tried to return, because the call was asked for exactly one.
                Org. Star. Io. Protobuf. TChangeName __gen_ret = (Org. Star. Io. Protobuf. TChangeName)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. TChangeName));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;TChangeName2Role&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName2Role> __Gen_Delegate_Imp2230()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName2Role> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName2Role>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. TChangeName2Role>));
                // Restores the pre-call stack height so the next call's errFunc index starts from
                // the same base.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a TChangeName2Role.
        /// </summary>
        public Org. Star. Io. Protobuf. TChangeName2Role __Gen_Delegate_Imp2231(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument goes on after the function, keeping the call layout of handler,
                // function, argument.
                translator.PushAny(L, p0);
                    
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. TChangeName2Role __gen_ret = (Org. Star. Io. Protobuf. TChangeName2Role)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. TChangeName2Role));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// No-argument variant returning a MessageParser&lt;PUnionDiff&gt;.
        /// </summary>
        public Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. PUnionDiff> __Gen_Delegate_Imp2232()
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                
            PCall(L, 0, 1, errFunc);
                
                
                
                // Converts the single result into the PUnionDiff parser type before cleanup.
                Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. PUnionDiff> __gen_ret = (Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. PUnionDiff>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf. MessageParser<Org. Star. Io. Protobuf. PUnionDiff>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
        /// <summary>
        /// One-argument variant returning a PUnionDiff converted from the Lua result.
        /// </summary>
        public Org. Star. Io. Protobuf. PUnionDiff __Gen_Delegate_Imp2233(object p0)
        {
            lock(luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                    
            // After this call the result occupies errFunc + 1, exactly as in every other method
            // here.
            PCall(L, 1, 1, errFunc);
                
                
                
                Org. Star. Io. Protobuf. PUnionDiff __gen_ret = (Org. Star. Io. Protobuf. PUnionDiff)translator.GetObject(L, errFunc + 1, typeof(Org. Star. Io. Protobuf. PUnionDiff));
                // Final reset to errFunc - 1 removes the handler and the result; the lock is
                // released when the return leaves the block.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                    
                    
            }
        }
        
    }
}
