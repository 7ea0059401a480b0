/*
 * Lets C# code call a Lua function held by this DelegateBridge through typed entry points whose
 * results are BRIRINIA objects. Odd-numbered methods pass no arguments and return a List of a
 * BRIRINIA type; even-numbered ones pass one or two ints and return a single object. Every method
 * runs the same sequence while holding the environment's lock. It puts the error handler and
 * target function on the Lua stack, pushes the int arguments in order, calls through PCall for
 * exactly one result, converts that result with the environment's ObjectTranslator, and resets the
 * stack top to its height before the call. The methods share luaEnv's raw state, lock and
 * translator, plus this bridge's errorFuncRef and luaReference, and keep no state of their own
 * between calls.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Calls the bridged Lua function with no arguments and converts its single return value to
        /// a List of BRIRINIA.DataCitygift; all other no-argument methods below repeat this shape
        /// with another element type.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataCitygift> __Gen_Delegate_Imp2433()
        {
            // Serializes use of the one Lua state owned by luaEnv. The stack indices computed
            // below are absolute, so pushes or pops from another thread between these steps would
            // shift them and the result would be read from the wrong slot.
            lock (this.luaEnv.luaEnvLock)
            {
                // rawL is the native Lua state pointer; every LuaAPI call below works on its
                // single value stack.
                System.IntPtr L = luaEnv.rawL;
                // Puts the handler referenced by errorFuncRef and then the function referenced by
                // luaReference on the stack, and returns the handler's index. Example: with 3
                // values already on the stack, the handler lands at 4 and the function at 5, so
                // errFunc is 4.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The translator is only used after the call, to turn the Lua return value into a
                // CLR object of the requested type.
                ObjectTranslator translator = this.luaEnv.translator;
                
                // Asks for zero arguments and exactly one result. By Lua call rules the function
                // slot is replaced by the results, padded with nil if the function returns nothing
                // and truncated if it returns more, so exactly one result slot remains.
                this.PCall(L, 0, 1, errFunc);
                
                // The result sits where the function was, at errFunc + 1 (5 in the example above).
                // GetObject is told the target type, and the explicit cast throws
                // InvalidCastException if an object of another type comes back.
                System.Collections.Generic.List<BRIRINIA.DataCitygift> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataCitygift>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataCitygift>));
                // Setting the top to errFunc - 1 (3 in the example) pops both the result and the
                // error handler, restoring the height seen before pcall_prepare. Without it every
                // call would leave two slots behind. The result must be read before this line
                // because its slot is gone afterwards.
                LuaAPI.lua_settop(L, errFunc - 1);
                // Returning from inside the lock is fine, since the lock statement releases
                // luaEnvLock on every way out of the block, including an exception thrown by PCall
                // or by the cast.
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same sequence as the no-argument form, but p0 is pushed as the Lua function's only
        /// argument and one BRIRINIA.DataCitylevel is returned instead of a list.
        /// </summary>
        public    BRIRINIA.DataCitylevel __Gen_Delegate_Imp2434(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // Pushed after pcall_prepare so it lands directly above the function, at errFunc +
                // 2 (6 when errFunc is 4), the slot Lua reads as the first argument.
                LuaAPI.xlua_pushinteger(L, p0);
                
                // nargs must equal the number of values pushed since pcall_prepare, because Lua
                // finds the function by counting that many slots down from the top; here one push,
                // so 1.
                this.PCall(L, 1, 1, errFunc);
                
                
                // The argument is consumed by the call, so the single result again sits at errFunc
                // + 1 however many arguments were pushed.
                BRIRINIA.DataCitylevel __gen_ret = (BRIRINIA.DataCitylevel)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataCitylevel));
                // Pops the result and handler together; the argument slot no longer exists after
                // the call, so errFunc - 1 is still the pre-call height.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataCitylevel, with the same stack layout
        /// as Imp2433.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataCitylevel> __Gen_Delegate_Imp2435()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                // With no arguments the function is already on top after pcall_prepare, so the
                // call follows directly with nargs 0.
                this.PCall(L, 0, 1, errFunc);
                
                // Reads from errFunc + 1 even though nothing was pushed beyond the function,
                // because that slot now holds the one requested result.
                System.Collections.Generic.List<BRIRINIA.DataCitylevel> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataCitylevel>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataCitylevel>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two ints and returns one BRIRINIA.DataCitymonster. p0 is pushed first and so
        /// becomes the Lua function's first parameter, p1 its second; swapping the pushes would
        /// swap them on the Lua side.
        /// </summary>
        public    BRIRINIA.DataCitymonster __Gen_Delegate_Imp2436(int p0, int p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // Stack trace with errFunc 4: handler at 4, function at 5, p0 at 6.
                LuaAPI.xlua_pushinteger(L, p0);
                // p1 at 7, making the top 7 just before the call.
                LuaAPI.xlua_pushinteger(L, p1);
                
                // nargs 2 matches the two pushes. After the call the function and both arguments
                // collapse into one result at 5, so the top is 5.
                this.PCall(L, 2, 1, errFunc);
                
                
                // Still errFunc + 1; the two argument slots were consumed by the call and do not
                // shift the result position.
                BRIRINIA.DataCitymonster __gen_ret = (BRIRINIA.DataCitymonster)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataCitymonster));
                // Drops from 5 back to 3 in the trace above, removing the result and the handler.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call converting the Lua return value into a List of
        /// BRIRINIA.DataCitymonster.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataCitymonster> __Gen_Delegate_Imp2437()
        {
            // luaEnvLock is a Monitor lock, which in C# is reentrant. If the Lua function calls
            // back into C# on the same thread and reaches another bridge method, that nested call
            // gets the lock; a different thread waits until this call finishes.
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataCitymonster> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataCitymonster>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataCitymonster>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataCollect. The int reaches Lua
        /// unchanged, including zero and negative values; C# applies no range check here.
        /// </summary>
        public    BRIRINIA.DataCollect __Gen_Delegate_Imp2438(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // The only value pushed between pcall_prepare and PCall, matching nargs 1 on the
                // call.
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataCollect __gen_ret = (BRIRINIA.DataCollect)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataCollect));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataCollect; the element type is known
        /// only to the translator call below.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataCollect> __Gen_Delegate_Imp2439()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                // typeof names the closed generic List type, so the translator converts to a list
                // with this exact element type rather than a general one.
                System.Collections.Generic.List<BRIRINIA.DataCollect> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataCollect>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataCollect>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataDailynum.
        /// </summary>
        public    BRIRINIA.DataDailynum __Gen_Delegate_Imp2440(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the base of this call's slots; values below it are left alone, and
                // the final settop only trims what this call added.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataDailynum __gen_ret = (BRIRINIA.DataDailynum)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataDailynum));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataDailynum.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataDailynum> __Gen_Delegate_Imp2441()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                // Exactly one result is requested, so a Lua function that returns several values
                // yields only the first here.
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataDailynum> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataDailynum>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataDailynum>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataDailyquest.
        /// </summary>
        public    BRIRINIA.DataDailyquest __Gen_Delegate_Imp2442(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                // Both the function and its argument must already be in place when PCall runs;
                // pushing the argument after this line would leave the function called with none.
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataDailyquest __gen_ret = (BRIRINIA.DataDailyquest)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataDailyquest));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataDailyquest.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataDailyquest> __Gen_Delegate_Imp2443()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataDailyquest> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataDailyquest>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataDailyquest>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataDialog.
        /// </summary>
        public    BRIRINIA.DataDialog __Gen_Delegate_Imp2444(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                // A cast to the declared return type; GetObject returns object, so the conversion
                // work happens in the translator and the cast only checks the type.
                BRIRINIA.DataDialog __gen_ret = (BRIRINIA.DataDialog)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataDialog));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataDialog.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataDialog> __Gen_Delegate_Imp2445()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataDialog> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataDialog>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataDialog>));
                // Restores the stack before returning so the next bridge call on this state starts
                // from the same height.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataDrop.
        /// </summary>
        public    BRIRINIA.DataDrop __Gen_Delegate_Imp2446(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // xlua_pushinteger pushes the int as a Lua integer value; p0 is the method's only
                // argument.
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataDrop __gen_ret = (BRIRINIA.DataDrop)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataDrop));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataDrop.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataDrop> __Gen_Delegate_Imp2447()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataDrop> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataDrop>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataDrop>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataDuke.
        /// </summary>
        public    BRIRINIA.DataDuke __Gen_Delegate_Imp2448(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                // Read at errFunc + 1 (5 when errFunc is 4), the slot left by the function and its
                // single argument after the call.
                BRIRINIA.DataDuke __gen_ret = (BRIRINIA.DataDuke)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataDuke));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataDuke.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataDuke> __Gen_Delegate_Imp2449()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataDuke> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataDuke>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataDuke>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataEmbassy.
        /// </summary>
        public    BRIRINIA.DataEmbassy __Gen_Delegate_Imp2450(int p0)
        {
            // The whole prepare-push-call-read-pop sequence stays inside one lock so it is never
            // interleaved with another call on the same Lua state.
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataEmbassy __gen_ret = (BRIRINIA.DataEmbassy)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataEmbassy));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataEmbassy.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataEmbassy> __Gen_Delegate_Imp2451()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataEmbassy> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataEmbassy>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataEmbassy>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataEquipgrow.
        /// </summary>
        public    BRIRINIA.DataEquipgrow __Gen_Delegate_Imp2452(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataEquipgrow __gen_ret = (BRIRINIA.DataEquipgrow)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataEquipgrow));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataEquipgrow.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataEquipgrow> __Gen_Delegate_Imp2453()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                // Here nargs 0 and nresults 1; the error handler at errFunc stays below the call
                // and is removed only by the settop that follows the read.
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataEquipgrow> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataEquipgrow>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataEquipgrow>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataEquipment.
        /// </summary>
        public    BRIRINIA.DataEquipment __Gen_Delegate_Imp2454(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataEquipment __gen_ret = (BRIRINIA.DataEquipment)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataEquipment));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataEquipment.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataEquipment> __Gen_Delegate_Imp2455()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataEquipment> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataEquipment>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataEquipment>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataErrorcode.
        /// </summary>
        public    BRIRINIA.DataErrorcode __Gen_Delegate_Imp2456(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // The single argument; its value is passed to Lua as given, with no lookup or
                // check in C#.
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataErrorcode __gen_ret = (BRIRINIA.DataErrorcode)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataErrorcode));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataErrorcode.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataErrorcode> __Gen_Delegate_Imp2457()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataErrorcode> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataErrorcode>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataErrorcode>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataEvt.
        /// </summary>
        public    BRIRINIA.DataEvt __Gen_Delegate_Imp2458(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataEvt __gen_ret = (BRIRINIA.DataEvt)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataEvt));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataEvt.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataEvt> __Gen_Delegate_Imp2459()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataEvt> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataEvt>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataEvt>));
                // Uses errFunc - 1 rather than a saved top value; both name the same height
                // because pcall_prepare pushed exactly two slots starting at errFunc.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataExhibition.
        /// </summary>
        public    BRIRINIA.DataExhibition __Gen_Delegate_Imp2460(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataExhibition __gen_ret = (BRIRINIA.DataExhibition)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataExhibition));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataExhibition.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataExhibition> __Gen_Delegate_Imp2461()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataExhibition> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataExhibition>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataExhibition>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataExpend.
        /// </summary>
        public    BRIRINIA.DataExpend __Gen_Delegate_Imp2462(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataExpend __gen_ret = (BRIRINIA.DataExpend)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataExpend));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataExpend.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataExpend> __Gen_Delegate_Imp2463()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataExpend> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataExpend>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataExpend>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two int arguments, result converted to BRIRINIA.DataFarm; like Imp2436, p0 becomes the
        /// first Lua parameter and p1 the second.
        /// </summary>
        public    BRIRINIA.DataFarm __Gen_Delegate_Imp2464(int p0, int p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                // Pushed first, so it occupies errFunc + 2.
                LuaAPI.xlua_pushinteger(L, p0);
                // Pushed second, at errFunc + 3; the call below must therefore pass nargs 2.
                LuaAPI.xlua_pushinteger(L, p1);
                
                // Two arguments in, one result out: the top goes from errFunc + 3 down to errFunc
                // + 1.
                this.PCall(L, 2, 1, errFunc);
                
                
                BRIRINIA.DataFarm __gen_ret = (BRIRINIA.DataFarm)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataFarm));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataFarm.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataFarm> __Gen_Delegate_Imp2465()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataFarm> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataFarm>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataFarm>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataForward.
        /// </summary>
        public    BRIRINIA.DataForward __Gen_Delegate_Imp2466(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataForward __gen_ret = (BRIRINIA.DataForward)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataForward));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataForward.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataForward> __Gen_Delegate_Imp2467()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataForward> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataForward>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataForward>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataFund.
        /// </summary>
        public    BRIRINIA.DataFund __Gen_Delegate_Imp2468(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataFund __gen_ret = (BRIRINIA.DataFund)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataFund));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataFund.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataFund> __Gen_Delegate_Imp2469()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataFund> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataFund>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataFund>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataGeneraleffects.
        /// </summary>
        public    BRIRINIA.DataGeneraleffects __Gen_Delegate_Imp2470(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataGeneraleffects __gen_ret = (BRIRINIA.DataGeneraleffects)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataGeneraleffects));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataGeneraleffects.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataGeneraleffects> __Gen_Delegate_Imp2471()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataGeneraleffects> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataGeneraleffects>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataGeneraleffects>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataGod.
        /// </summary>
        public    BRIRINIA.DataGod __Gen_Delegate_Imp2472(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataGod __gen_ret = (BRIRINIA.DataGod)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataGod));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataGod.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataGod> __Gen_Delegate_Imp2473()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataGod> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataGod>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataGod>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two int arguments, result converted to BRIRINIA.DataGodpalace; argument order follows
        /// push order, p0 then p1.
        /// </summary>
        public    BRIRINIA.DataGodpalace __Gen_Delegate_Imp2474(int p0, int p1)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                // nargs 2 matches the pushes of p0 and p1 above; with errFunc 4 the top goes from
                // 7 before the call to 5 after it.
                this.PCall(L, 2, 1, errFunc);
                
                
                BRIRINIA.DataGodpalace __gen_ret = (BRIRINIA.DataGodpalace)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataGodpalace));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// No-argument call returning a List of BRIRINIA.DataGodpalace.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataGodpalace> __Gen_Delegate_Imp2475()
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                
                this.PCall(L, 0, 1, errFunc);
                
                System.Collections.Generic.List<BRIRINIA.DataGodpalace> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataGodpalace>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataGodpalace>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One int argument, result converted to BRIRINIA.DataGuide; same layout as the other
        /// single-argument methods, with the handler at errFunc, the function at errFunc + 1 and p0
        /// at errFunc + 2.
        /// </summary>
        public    BRIRINIA.DataGuide __Gen_Delegate_Imp2476(int p0)
        {
            lock (this.luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = this.luaEnv.translator;
                LuaAPI.xlua_pushinteger(L, p0);
                
                this.PCall(L, 1, 1, errFunc);
                
                
                BRIRINIA.DataGuide __gen_ret = (BRIRINIA.DataGuide)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataGuide));
                // Returns the stack to its height from before pcall_prepare, so repeated calls do
                // not grow it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
