/*
 * Lets C# call the one Lua function held by luaReference through typed method bodies, each
 * returning a BRIRINIA value or a List of one. Every method runs the same steps in a fixed order
 * under luaEnv.luaEnvLock: pcall_prepare pushes the error handler and then the function, the
 * arguments are pushed, PCall runs the function asking for one result, translator.GetObject
 * converts the value at errFunc + 1, and lua_settop drops everything pushed since the method
 * began. The parameterless methods return a List<T>. The others take one integer, two integers, or
 * an integer and an object, and return a single T. All of them share the environment's raw state
 * pointer, translator and lock, and each leaves the stack at the height it found.
 */
using XLua;
using System.Collections.Generic;
using BRIRINIA;
namespace XLua
{

    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Returns a List&lt;BRIRINIA.DataMonsterhero&gt; built from the Lua function's single
        /// result when the function is called with no arguments. The parameterless methods below
        /// repeat these steps and change only the requested element type.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataMonsterhero> __Gen_Delegate_Imp2521()
        {
            // The lock covers the whole push, call, read and reset sequence because all these
            // methods share one Lua stack. If another thread pushed between pcall_prepare and
            // lua_settop, every index computed from errFunc would point at the wrong slot.
            lock (luaEnv.luaEnvLock)
            {
                // L is the native state pointer; it is read once and used for every stack
                // operation that follows.
                System.IntPtr L = luaEnv.rawL;
                // pcall_prepare pushes the error handler and then the target function, and returns
                // the handler's index. Worked example: with 4 values already on the stack, the
                // handler goes to 5, the function to 6, and errFunc is 5.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The call uses 0 arguments and 1 result. Lua removes the function from slot 6 and
                // puts exactly one value there: nil if the function returned nothing, and any
                // extra return values are dropped.
                PCall(L, 0, 1, errFunc);
                // The result is read at errFunc + 1, which is slot 6 in the example, where the
                // function sat before the call. GetObject returns object, so the cast and the
                // typeof argument name the same type and must be edited together.
                System.Collections.Generic.List<BRIRINIA.DataMonsterhero> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataMonsterhero> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataMonsterhero>));
                // Setting the top to errFunc - 1 (4 in the example) removes both the result and
                // the error handler. Without this step, each call would leave two values behind on
                // the stack.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                // __gen_ret is a C# value obtained before the reset, so dropping the Lua slot does
                // not change what is returned. The lock is released on return because a lock
                // statement exits through a finally block.
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with p0 as its only argument and converts the single result to
        /// BRIRINIA.DataMusic. The other one-integer methods below keep exactly this shape.
        /// </summary>
        public BRIRINIA.DataMusic __Gen_Delegate_Imp2522(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                // The argument is pushed after pcall_prepare so that it sits directly above the
                // function; in the example, the function is at 6 and p0 is at 7.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // Lua finds the function nargs + 1 slots below the top. The 1 here must therefore
                // equal the number of values pushed after pcall_prepare, or a different slot would
                // be called.
                PCall(L, 1, 1, errFunc);
                // PCall replaces the function at 6 and p0 at 7 with one result at 6. So errFunc +
                // 1 is still the correct index even though an argument was pushed.
                BRIRINIA.DataMusic __gen_ret = (BRIRINIA.DataMusic)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataMusic));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless counterpart returning List&lt;BRIRINIA.DataMusic&gt;. Nothing is pushed
        /// after pcall_prepare, so Lua sees no arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataMusic> __Gen_Delegate_Imp2523()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                // In the parameterless methods, the translator is used only after the call, to
                // convert the result.
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // GetObject is given the full List type, so the translator is responsible for
                // turning the Lua value into a list and its elements.
                System.Collections.Generic.List<BRIRINIA.DataMusic> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataMusic> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataMusic>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One-integer lookup returning BRIRINIA.DataName; p0 reaches Lua as its first and only
        /// argument.
        /// </summary>
        public BRIRINIA.DataName __Gen_Delegate_Imp2524(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is recomputed on each call because the stack height at entry can differ
                // between calls. Every later index is relative to it, so nothing here assumes an
                // empty stack.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The value must be converted before lua_settop runs, because after the reset slot
                // errFunc + 1 no longer holds it.
                BRIRINIA.DataName __gen_ret = (BRIRINIA.DataName)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataName));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Parameterless method returning List&lt;BRIRINIA.DataName&gt;, making the same
        /// zero-argument call as the other list methods.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataName> __Gen_Delegate_Imp2525()
        {
            // lock is re-entrant for the same thread. If the Lua function calls back into C# code
            // that enters another of these methods on this thread, the nested call does not block
            // here.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataName> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataName> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataName>));
                // Nothing pushed by this method remains after this line, so the next call starts
                // from the height this one found.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataNormaltech for the integer p0.
        /// </summary>
        public BRIRINIA.DataNormaltech __Gen_Delegate_Imp2526(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                // xlua_pushinteger pushes p0 as a Lua integer rather than a floating-point number.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataNormaltech __gen_ret = (BRIRINIA.DataNormaltech)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataNormaltech));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataNormaltech&gt; version; no argument reaches Lua.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataNormaltech> __Gen_Delegate_Imp2527()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // Unlike the integer methods, nothing is pushed between this line and PCall, so
                // the function is still the top value when it is called.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataNormaltech> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataNormaltech> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataNormaltech>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataParts for p0.
        /// </summary>
        public BRIRINIA.DataParts __Gen_Delegate_Imp2528(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc + 1 being the result slot depends on pcall_prepare placing the function
                // directly above the handler. Pushing anything between the handler and the
                // function would shift the result away from that index.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // One argument in, one result out: after PCall, the handler is at errFunc, the
                // result is at errFunc + 1, and nothing sits above them.
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataParts __gen_ret = (BRIRINIA.DataParts)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataParts));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataParts&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataParts> __Gen_Delegate_Imp2529()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // Only the value at errFunc + 1 is converted. Any further values the Lua function
                // returned were already discarded, because a single result was requested.
                System.Collections.Generic.List<BRIRINIA.DataParts> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataParts> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataParts>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataPay for p0.
        /// </summary>
        public BRIRINIA.DataPay __Gen_Delegate_Imp2530(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                // translator is read from luaEnv on every call instead of being stored, so the
                // method uses whichever translator the environment holds when it runs.
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                // errFunc is passed as the message handler index, so a Lua error raised during the
                // call is routed through the handler pushed by pcall_prepare.
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataPay __gen_ret = (BRIRINIA.DataPay)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataPay));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataPay&gt; version, following the same prepare, call, convert and
        /// reset order.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataPay> __Gen_Delegate_Imp2531()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataPay> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataPay> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataPay>));
                // lua_settop with a positive index sets an absolute height. errFunc - 1 is the
                // height just before pcall_prepare ran.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataPersonalcollect for p0.
        /// </summary>
        public BRIRINIA.DataPersonalcollect __Gen_Delegate_Imp2532(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                // The Type passed to GetObject decides which conversion the translator attempts on
                // the Lua value.
                BRIRINIA.DataPersonalcollect __gen_ret = (BRIRINIA.DataPersonalcollect)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataPersonalcollect));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataPersonalcollect&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataPersonalcollect> __Gen_Delegate_Imp2533()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataPersonalcollect> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataPersonalcollect> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataPersonalcollect>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataPersonalmonster for p0.
        /// </summary>
        public BRIRINIA.DataPersonalmonster __Gen_Delegate_Imp2534(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                // Arguments are pushed in parameter order, so the first value pushed becomes the
                // Lua function's first parameter.
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataPersonalmonster __gen_ret = (BRIRINIA.DataPersonalmonster)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataPersonalmonster));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataPersonalmonster&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataPersonalmonster> __Gen_Delegate_Imp2535()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataPersonalmonster> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataPersonalmonster> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataPersonalmonster>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataPortrait for p0.
        /// </summary>
        public BRIRINIA.DataPortrait __Gen_Delegate_Imp2536(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataPortrait __gen_ret = (BRIRINIA.DataPortrait)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataPortrait));
                // Same reset as in every method: the argument was already consumed by the call, so
                // only the handler and the result remain to be dropped.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataPortrait&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataPortrait> __Gen_Delegate_Imp2537()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataPortrait> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataPortrait> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataPortrait>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataPrestigelevel for p0.
        /// </summary>
        public BRIRINIA.DataPrestigelevel __Gen_Delegate_Imp2538(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataPrestigelevel __gen_ret = (BRIRINIA.DataPrestigelevel)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataPrestigelevel));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataPrestigelevel&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataPrestigelevel> __Gen_Delegate_Imp2539()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataPrestigelevel> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataPrestigelevel> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataPrestigelevel>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-integer variant returning BRIRINIA.DataProductbuild. p0 and p1 become the Lua
        /// function's first and second arguments, in the order they are pushed.
        /// </summary>
        public BRIRINIA.DataProductbuild __Gen_Delegate_Imp2540(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // Worked example with 4 values on the stack at entry: handler at 5, function at 6,
                // p0 at 7, p1 at 8. PCall with 2 arguments calls slot 6 and leaves the result
                // there.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                // The argument count is 2 to match the two pushes above. The result index is still
                // errFunc + 1, because the result always replaces the function.
                PCall(L, 2, 1, errFunc);
                BRIRINIA.DataProductbuild __gen_ret = (BRIRINIA.DataProductbuild)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataProductbuild));
                // The reset target does not depend on the argument count; errFunc - 1 is 4 in the
                // example, just as in the one-argument methods.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The list version takes no arguments, even though the single-value lookup above takes
        /// two.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataProductbuild> __Gen_Delegate_Imp2541()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataProductbuild> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataProductbuild> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataProductbuild>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataProductjob for p0.
        /// </summary>
        public BRIRINIA.DataProductjob __Gen_Delegate_Imp2542(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataProductjob __gen_ret = (BRIRINIA.DataProductjob)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataProductjob));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataProductjob&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataProductjob> __Gen_Delegate_Imp2543()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataProductjob> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataProductjob> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataProductjob>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataProductmenu for p0.
        /// </summary>
        public BRIRINIA.DataProductmenu __Gen_Delegate_Imp2544(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataProductmenu __gen_ret = (BRIRINIA.DataProductmenu)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataProductmenu));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataProductmenu&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataProductmenu> __Gen_Delegate_Imp2545()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataProductmenu> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataProductmenu> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataProductmenu>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataProductplus for p0.
        /// </summary>
        public BRIRINIA.DataProductplus __Gen_Delegate_Imp2546(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataProductplus __gen_ret = (BRIRINIA.DataProductplus)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataProductplus));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataProductplus&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataProductplus> __Gen_Delegate_Imp2547()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataProductplus> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataProductplus> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataProductplus>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataProductskill for p0.
        /// </summary>
        public BRIRINIA.DataProductskill __Gen_Delegate_Imp2548(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataProductskill __gen_ret = (BRIRINIA.DataProductskill)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataProductskill));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataProductskill&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataProductskill> __Gen_Delegate_Imp2549()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataProductskill> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataProductskill> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataProductskill>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataProductskilllevel for p0.
        /// </summary>
        public BRIRINIA.DataProductskilllevel __Gen_Delegate_Imp2550(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataProductskilllevel __gen_ret = (BRIRINIA.DataProductskilllevel)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataProductskilllevel));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataProductskilllevel&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataProductskilllevel> __Gen_Delegate_Imp2551()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataProductskilllevel> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataProductskilllevel> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataProductskilllevel>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataProp for p0.
        /// </summary>
        public BRIRINIA.DataProp __Gen_Delegate_Imp2552(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataProp __gen_ret = (BRIRINIA.DataProp)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataProp));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataProp&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataProp> __Gen_Delegate_Imp2553()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataProp> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataProp> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataProp>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-integer variant returning BRIRINIA.DataPublicmappoint, laid out like the
        /// DataProductbuild lookup: p0 is pushed first and p1 second.
        /// </summary>
        public BRIRINIA.DataPublicmappoint __Gen_Delegate_Imp2554(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // p1 lands at errFunc + 3, directly above p0 at errFunc + 2. Swapping these two
                // lines would swap the Lua parameters.
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, errFunc);
                BRIRINIA.DataPublicmappoint __gen_ret = (BRIRINIA.DataPublicmappoint)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataPublicmappoint));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataPublicmappoint&gt; version, with no arguments.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataPublicmappoint> __Gen_Delegate_Imp2555()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataPublicmappoint> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataPublicmappoint> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataPublicmappoint>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataPush for p0.
        /// </summary>
        public BRIRINIA.DataPush __Gen_Delegate_Imp2556(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataPush __gen_ret = (BRIRINIA.DataPush)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataPush));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataPush&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataPush> __Gen_Delegate_Imp2557()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataPush> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataPush> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataPush>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataQuestaction for p0.
        /// </summary>
        public BRIRINIA.DataQuestaction __Gen_Delegate_Imp2558(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataQuestaction __gen_ret = (BRIRINIA.DataQuestaction)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataQuestaction));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataQuestaction&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataQuestaction> __Gen_Delegate_Imp2559()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataQuestaction> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataQuestaction> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataQuestaction>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataQuestword for p0.
        /// </summary>
        public BRIRINIA.DataQuestword __Gen_Delegate_Imp2560(int p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                
                PCall(L, 1, 1, errFunc);
                BRIRINIA.DataQuestword __gen_ret = (BRIRINIA.DataQuestword)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataQuestword));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataQuestword&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataQuestword> __Gen_Delegate_Imp2561()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataQuestword> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataQuestword> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataQuestword>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-integer variant returning BRIRINIA.DataRankshow, with the same push order and
        /// PCall(L, 2, 1, errFunc) as the other two-integer methods.
        /// </summary>
        public BRIRINIA.DataRankshow __Gen_Delegate_Imp2562(int p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, errFunc);
                BRIRINIA.DataRankshow __gen_ret = (BRIRINIA.DataRankshow)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataRankshow));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// List&lt;BRIRINIA.DataRankshow&gt; version.
        /// </summary>
        public System.Collections.Generic.List<BRIRINIA.DataRankshow> __Gen_Delegate_Imp2563()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                System.Collections.Generic.List<BRIRINIA.DataRankshow> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataRankshow> )translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataRankshow>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns BRIRINIA.DataRegister for an integer and an arbitrary object. This is the only
        /// method here whose second argument is not pushed as an integer.
        /// </summary>
        public BRIRINIA.DataRegister __Gen_Delegate_Imp2564(int p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);                
                // Here the translator is needed before the call as well as after it, because it
                // pushes p1.
                ObjectTranslator translator = luaEnv.translator;
                LuaDLL.Lua.xlua_pushinteger(L, p0);
                // PushAny chooses how to push p1 from its runtime type. Like p1 in the two-integer
                // methods, it ends up at errFunc + 3, directly above p0.
                translator.PushAny(L, p1);
                
                // The count of 2 covers both the integer and the object pushed above; the result
                // is still read from errFunc + 1.
                PCall(L, 2, 1, errFunc);
                // The stack layout at this point matches the two-integer methods, so the same read
                // at errFunc + 1 and reset to errFunc - 1 apply.
                BRIRINIA.DataRegister __gen_ret = (BRIRINIA.DataRegister)translator.GetObject(L, errFunc + 1, typeof(BRIRINIA.DataRegister));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
    }
}
