/*
 * Calls a Lua function from C# for many delegate signatures, converting arguments in and results
 * out. Every method locks luaEnvLock and passes errorFuncRef and luaReference to pcall_prepare,
 * which returns the handler index errFunc. It then pushes its parameters left to right and runs
 * PCall with fixed argument and result counts. It reads any results from errFunc + 1 upward and
 * finally sets the stack top to errFunc - 1. Most methods come in pairs per BRIRINIA record type:
 * one passes an int and converts the single result to the record, the other passes nothing and
 * converts the result to a List of that record. The last six methods handle a ref string, an enum,
 * a Color and three calls that return nothing, all sharing the rawL state and translator of the
 * one luaEnv.
 */
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the bound Lua function with one integer and converts its single result to
        /// BRIRINIA.DataTechbuild. It is the single-record half of the DataTechbuild pair; the
        /// method after it returns the whole List.
        /// </summary>
        public BRIRINIA.DataTechbuild __Gen_Delegate_Imp2609(int p0)
        {
            // Holding luaEnvLock for the whole body keeps another thread from pushing or popping
            // on the shared rawL stack between pcall_prepare and lua_settop. Without it, the
            // absolute indices computed from errFunc could point at slots another caller had
            // changed.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // errFunc is the stack index of the message handler. The single result is later
                // read at errFunc + 1, so the function to call sits just above it. Example: if
                // errFunc is 3, the function is at 4 and p0 is pushed to 5.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // The int is pushed as a Lua integer, so the function receives it as its first and
                // only argument without conversion to a float.
                LuaAPI.xlua_pushinteger(L, p0);
                
                // PCall is told 1 argument and 1 result. Lua replaces the function and its
                // argument with exactly one value at errFunc + 1, padding with nil if the script
                // returns nothing and dropping any extra returns. In the example, slots 4 and 5
                // become a single result at 4.
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // The translator converts the Lua value at errFunc + 1 to the CLR type named by
                // typeof, and the cast narrows the object it returns to the method's return type.
                BRIRINIA.DataTechbuild __gen_ret = (BRIRINIA.DataTechbuild)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataTechbuild));
                // Setting the top to errFunc - 1 removes the handler, the result and anything
                // above them; in the example the top goes back to 2. It must follow GetObject,
                // because the value has to stay on the stack while it is read.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Zero-argument variant that asks the Lua function for a List of DataTechbuild records.
        /// Nothing is pushed after pcall_prepare, so PCall is given 0 arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataTechbuild> __Gen_Delegate_Imp2610()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // With no arguments, the function is the only slot the call consumes, and its one
                // result takes that slot at errFunc + 1.
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                // The cast requires the translator to return a List of exactly this element type,
                // or null. Any other object makes the cast throw InvalidCastException before the
                // stack is trimmed.
                System.Collections.Generic.List<BRIRINIA.DataTechbuild> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataTechbuild>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataTechbuild>));
                // Cleanup matches the single-record methods: the stack is cut below errFunc only
                // after the list has been read off it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataTechgrow lookup that takes two integers instead of one. They are pushed in parameter
        /// order, so p0 is the Lua function's first argument and p1 its second.
        /// </summary>
        public BRIRINIA.DataTechgrow __Gen_Delegate_Imp2611(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                // Pushing p1 after p0 matters, because Lua numbers arguments from the bottom up.
                // Swapping these two pushes would swap the parameters the script sees.
                LuaAPI.xlua_pushinteger(L, p1);
                
                // Two arguments, one result. Example with errFunc 3: function at 4, p0 at 5, p1 at
                // 6. After the call a single value sits at 4, which is errFunc + 1.
                int __gen_error = PCall(L, 2, 1, errFunc);
                
                // Read before lua_settop, while slot errFunc + 1 still holds the returned value.
                BRIRINIA.DataTechgrow __gen_ret = (BRIRINIA.DataTechgrow)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataTechgrow));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List counterpart for DataTechgrow. Unlike its single-record partner, it passes no
        /// integers at all.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataTechgrow> __Gen_Delegate_Imp2612()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Zero arguments and one result, so the only change PCall makes is replacing the
                // function with the returned list value.
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataTechgrow> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataTechgrow>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataTechgrow>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataTechtree lookup with the same two-integer shape as the DataTechgrow one: p0, then
        /// p1, then a call expecting one result.
        /// </summary>
        public BRIRINIA.DataTechtree __Gen_Delegate_Imp2613(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                LuaAPI.xlua_pushinteger(L, p1);
                
                // The argument count must match the two pushes above. Passing 1 here would make
                // Lua take the slot holding p0 as the function to call.
                int __gen_error = PCall(L, 2, 1, errFunc);
                
                BRIRINIA.DataTechtree __gen_ret = (BRIRINIA.DataTechtree)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataTechtree));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Fetches the List of DataTechtree records with no input. As in the other methods, the
        /// result is read from errFunc + 1.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataTechtree> __Gen_Delegate_Imp2614()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataTechtree> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataTechtree>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataTechtree>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Single-integer, single-result call returning DataTest. Its stack use is identical to the
        /// DataTechbuild lookup; only the requested CLR type differs.
        /// </summary>
        public BRIRINIA.DataTest __Gen_Delegate_Imp2615(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // The typeof argument tells the translator which conversion to attempt. Changing
                // the return type therefore needs the cast and the typeof changed together.
                BRIRINIA.DataTest __gen_ret = (BRIRINIA.DataTest)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataTest));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Returns the List of DataTest produced by a zero-argument call.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataTest> __Gen_Delegate_Imp2616()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Requests one result even though nothing was passed. A script returning nothing
                // still leaves a nil at errFunc + 1 for the translator to read.
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataTest> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataTest>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataTest>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Looks up a DataTime record by one integer, pushed as the only argument.
        /// </summary>
        public BRIRINIA.DataTime __Gen_Delegate_Imp2617(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                // One pushed value, so nargs is 1, and one converted value comes back.
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataTime __gen_ret = (BRIRINIA.DataTime)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataTime));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataTime from a call with no arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataTime> __Gen_Delegate_Imp2618()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // Even with no arguments, pcall_prepare has to run first, because errFunc, the
                // handler index passed here, comes from it.
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataTime> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataTime>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataTime>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Converts the single result of a one-integer call to DataTimereward.
        /// </summary>
        public BRIRINIA.DataTimereward __Gen_Delegate_Imp2619(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                // Same counts as every single-record method in this group: one argument in, one
                // result out.
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataTimereward __gen_ret = (BRIRINIA.DataTimereward)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataTimereward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataTimereward, fetched with no arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataTimereward> __Gen_Delegate_Imp2620()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataTimereward> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataTimereward>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataTimereward>));
                // Without this settop, each call would leave the handler and the list behind, and
                // the stack would grow by two slots per call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Converts the single result of a one-integer call to DataUnioflag.
        /// </summary>
        public BRIRINIA.DataUnioflag __Gen_Delegate_Imp2621(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // The cast and the typeof both name DataUnioflag, so the returned object must be
                // of that type or null for the cast to succeed.
                BRIRINIA.DataUnioflag __gen_ret = (BRIRINIA.DataUnioflag)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUnioflag));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUnioflag from a zero-argument call.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUnioflag> __Gen_Delegate_Imp2622()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUnioflag> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUnioflag>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUnioflag>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataUnionlevel record from one integer argument.
        /// </summary>
        public BRIRINIA.DataUnionlevel __Gen_Delegate_Imp2623(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                // One argument pushed above the function, one result requested, so the value lands
                // at errFunc + 1.
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataUnionlevel __gen_ret = (BRIRINIA.DataUnionlevel)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUnionlevel));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUnionlevel, no arguments passed.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUnionlevel> __Gen_Delegate_Imp2624()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUnionlevel> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUnionlevel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUnionlevel>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataUnionmenber record from one integer; the type name is used exactly as declared.
        /// </summary>
        public BRIRINIA.DataUnionmenber __Gen_Delegate_Imp2625(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // Read from errFunc + 1, the slot where the function stood before the call.
                BRIRINIA.DataUnionmenber __gen_ret = (BRIRINIA.DataUnionmenber)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUnionmenber));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUnionmenber from a call that pushes nothing.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUnionmenber> __Gen_Delegate_Imp2626()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUnionmenber> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUnionmenber>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUnionmenber>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataUnionquest record from one integer argument.
        /// </summary>
        public BRIRINIA.DataUnionquest __Gen_Delegate_Imp2627(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // p0 is the script's first parameter; no other value is pushed before PCall.
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataUnionquest __gen_ret = (BRIRINIA.DataUnionquest)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUnionquest));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUnionquest, no arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUnionquest> __Gen_Delegate_Imp2628()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUnionquest> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUnionquest>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUnionquest>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataUnionquesttype record from one integer argument.
        /// </summary>
        public BRIRINIA.DataUnionquesttype __Gen_Delegate_Imp2629(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // The translator is fetched once per call from luaEnv and used only for this
                // conversion, inside the lock.
                BRIRINIA.DataUnionquesttype __gen_ret = (BRIRINIA.DataUnionquesttype)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUnionquesttype));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUnionquesttype from a zero-argument call.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUnionquesttype> __Gen_Delegate_Imp2630()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUnionquesttype> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUnionquesttype>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUnionquesttype>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataUniontech record from one integer argument.
        /// </summary>
        public BRIRINIA.DataUniontech __Gen_Delegate_Imp2631(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                // With errFunc at 5, for example, the function sits at 6 and p0 at 7. After the
                // call the single result is at 6, and settop then leaves the top at 4.
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataUniontech __gen_ret = (BRIRINIA.DataUniontech)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUniontech));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUniontech with no arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUniontech> __Gen_Delegate_Imp2632()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUniontech> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUniontech>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUniontech>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataUniontechgrade record from one integer argument.
        /// </summary>
        public BRIRINIA.DataUniontechgrade __Gen_Delegate_Imp2633(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // Conversion happens after PCall and before the stack is cut, the same order as
                // every other reading method here.
                BRIRINIA.DataUniontechgrade __gen_ret = (BRIRINIA.DataUniontechgrade)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUniontechgrade));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUniontechgrade, nothing pushed.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUniontechgrade> __Gen_Delegate_Imp2634()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUniontechgrade> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUniontechgrade>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUniontechgrade>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataUniontechlevel record from one integer argument.
        /// </summary>
        public BRIRINIA.DataUniontechlevel __Gen_Delegate_Imp2635(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataUniontechlevel __gen_ret = (BRIRINIA.DataUniontechlevel)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataUniontechlevel));
                // Trims the handler and the result together, returning the stack to its height
                // before pcall_prepare.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataUniontechlevel from a zero-argument call.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataUniontechlevel> __Gen_Delegate_Imp2636()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataUniontechlevel> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataUniontechlevel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataUniontechlevel>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataValue record from one integer argument.
        /// </summary>
        public BRIRINIA.DataValue __Gen_Delegate_Imp2637(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // As with all record lookups, only one result is requested, so any second value
                // the script returns is discarded by Lua.
                BRIRINIA.DataValue __gen_ret = (BRIRINIA.DataValue)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataValue));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataValue, no arguments passed.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataValue> __Gen_Delegate_Imp2638()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataValue> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataValue>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataValue>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataWall record from one integer argument.
        /// </summary>
        public BRIRINIA.DataWall __Gen_Delegate_Imp2639(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataWall __gen_ret = (BRIRINIA.DataWall)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataWall));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataWall from a call that pushes nothing.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataWall> __Gen_Delegate_Imp2640()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataWall> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataWall>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataWall>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataWalladd record from one integer argument.
        /// </summary>
        public BRIRINIA.DataWalladd __Gen_Delegate_Imp2641(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataWalladd __gen_ret = (BRIRINIA.DataWalladd)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataWalladd));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataWalladd, no arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataWalladd> __Gen_Delegate_Imp2642()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataWalladd> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataWalladd>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataWalladd>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataWallskill record from one integer argument.
        /// </summary>
        public BRIRINIA.DataWallskill __Gen_Delegate_Imp2643(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                // Read while still inside the lock, so no other call can overwrite slot errFunc +
                // 1 first.
                BRIRINIA.DataWallskill __gen_ret = (BRIRINIA.DataWallskill)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataWallskill));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataWallskill from a zero-argument call.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataWallskill> __Gen_Delegate_Imp2644()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataWallskill> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataWallskill>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataWallskill>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// DataWord record from one integer argument, the last of the record pairs.
        /// </summary>
        public BRIRINIA.DataWord __Gen_Delegate_Imp2645(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                LuaAPI.xlua_pushinteger(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                BRIRINIA.DataWord __gen_ret = (BRIRINIA.DataWord)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataWord));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// List of DataWord, no arguments; the six methods after it use other signatures.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataWord> __Gen_Delegate_Imp2646()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                int __gen_error = PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataWord> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataWord>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataWord>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Maps a C# ref string onto Lua's multiple returns. p0 goes in as the only argument, and
        /// the function is expected to return two values: the method's result first, then the new
        /// value for p0.
        /// </summary>
        public string __Gen_Delegate_Imp2647(ref string p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // No translator is fetched, because strings move through lua_pushstring and
                // lua_tostring directly.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                LuaAPI.lua_pushstring(L, p0);
                
                // Asking for 2 results makes Lua fill slots errFunc + 1 and errFunc + 2, using nil
                // for any the function did not return. With errFunc 3: handler 3, function 4 and
                // p0 5 before the call; return value 4 and new p0 5 after it.
                int __gen_error = PCall(L, 1, 2, errFunc);
                
                // The second Lua return is written back into p0 before the first is read. Both
                // reads must come before settop, which discards the slots.
                p0 = LuaAPI.lua_tostring(L, errFunc + 2);
                // Slot errFunc + 1 holds the first Lua return, which is what the caller receives
                // as the method's result.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                // Here settop drops three slots: the handler and both results.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes an arbitrary object to Lua and turns the single result into an
        /// EffectDefine.EffectType value.
        /// </summary>
        public EffectDefine.EffectType __Gen_Delegate_Imp2648(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                // The parameter is typed object, so PushAny decides how to push it from the value
                // it is given.
                translator.PushAny(L, p0);
                
                int __gen_error = PCall(L, 1, 1, errFunc);
                
                EffectDefine.EffectType __gen_ret;
                // An out overload of translator.Get fills the enum directly, unlike the record
                // methods above, which cast the object returned by GetObject.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Void call with five arguments: two objects, two Vector3 values and a flag. Nothing comes
        /// back, so only the stack cleanup follows PCall.
        /// </summary>
        public void __Gen_Delegate_Imp2649(object p0, object p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                translator.PushAny(L, p1);
                
                // Vector3 goes through a dedicated pusher rather than PushAny. p2 and p3 are
                // pushed in order, so the script sees them as its third and fourth arguments.
                translator.PushUnityEngineVector3(L, p2);
                
                translator.PushUnityEngineVector3(L, p3);
                
                // The bool becomes a Lua boolean and is the fifth and last argument.
                LuaAPI.lua_pushboolean(L, p4);
                
                
                // With 5 arguments and 0 results, Lua pops the function and all five values and
                // pushes nothing, leaving the handler as the top slot at errFunc.
                int __gen_error = PCall(L, 5, 0, errFunc);
                
                // Cleanup is still needed with no results, to remove the handler slot; the top
                // ends at errFunc - 1.
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Sends an object and an integer to Lua and reads back a UnityEngine.Color.
        /// </summary>
        public UnityEngine.Color __Gen_Delegate_Imp2650(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                LuaAPI.xlua_pushinteger(L, p1);
                
                // Two pushes, so nargs is 2; afterwards the Color value sits alone at errFunc + 1.
                int __gen_error = PCall(L, 2, 1, errFunc);
                
                UnityEngine.Color __gen_ret;
                // Color is read through the out form of translator.Get, the same pattern as the
                // enum method above, rather than through GetObject and a cast.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
                
            }
        }
        
        /// <summary>
        /// Void call passing an object, a float and two more objects, in that order.
        /// </summary>
        public void __Gen_Delegate_Imp2651(object p0, float p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                // lua_pushnumber pushes p1 as a Lua number, unlike the int parameters above, which
                // use xlua_pushinteger.
                LuaAPI.lua_pushnumber(L, p1);
                
                translator.PushAny(L, p2);
                
                translator.PushAny(L, p3);
                
                
                // Four arguments and zero results. The count has to equal the four pushes above,
                // or Lua would pick the wrong slot as the function.
                int __gen_error = PCall(L, 4, 0, errFunc);
                
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
        /// <summary>
        /// Void call with two objects, a Vector3, a RoleDefine.EffT enum and one more object.
        /// </summary>
        public void __Gen_Delegate_Imp2652(object p0, object p1, UnityEngine.Vector3 p2, RoleDefine.EffT p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                
                translator.PushAny(L, p0);
                
                translator.PushAny(L, p1);
                
                translator.PushUnityEngineVector3(L, p2);
                
                // The enum is pushed with the translator's typed Push overload rather than
                // PushAny, which the object parameters use.
                translator.Push(L, p3);
                
                translator.PushAny(L, p4);
                
                
                // Five arguments and no results, matching the five pushes above.
                int __gen_error = PCall(L, 5, 0, errFunc);
                
                // The stack ends at errFunc - 1 as in every method here, so repeated calls do not
                // make the Lua stack grow.
                LuaAPI.lua_settop(L, errFunc - 1);
                
            }
        }
        
    }
}
