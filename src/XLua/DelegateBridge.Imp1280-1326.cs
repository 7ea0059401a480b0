/*
 * Each method calls one Lua function, held by luaReference, as an ordinary typed C# call. Under
 * the environment's lock, a method uses pcall_prepare to get the stack slot of the error handler
 * errorFuncRef, pushes each C# argument in parameter order, and calls PCall with the argument
 * count and the number of results it will read, zero or one. A single result is read from the slot
 * just above errFunc and converted to the declared return type. Then lua_settop(errFunc - 1) drops
 * the handler and everything above it. Every method shares the lock, rawL, translator and both
 * references.
 */
using System;
using System.Collections.Generic;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Takes no arguments, so PCall gets 0 arguments and 1 result. The list comes back through
        /// GetObject plus a cast: a Lua value that converts to some other type makes the cast throw
        /// InvalidCastException, and a null from GetObject stays null through the cast.
        /// </summary>
        public System.Collections.Generic.List<System.Type> __Gen_Delegate_Imp1280()
        {
            // Every push, call and read below works on the one Lua stack behind rawL, so the whole
            // sequence runs inside luaEnvLock. Another thread that takes the same lock cannot push
            // onto the stack between these steps and shift the slots that errFunc points to.
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the absolute stack index of the error handler. All later positions
                // are computed from it, so nothing may be pushed before this call or between the
                // arguments and PCall.
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The two counts must match the code around them: 0 because nothing was pushed
                // after pcall_prepare, and 1 because exactly one slot is read back afterwards.
                PCall(L, 0, 1, errFunc);
                // After a protected call, Lua puts the first result where the called function was,
                // which is one slot above the handler. For example, with errFunc 4 the list is
                // read from slot 5.
                System.Collections.Generic.List<System.Type> __gen_ret = (System.Collections.Generic.List<System.Type>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<System.Type>));
                // Resetting the top to errFunc - 1 removes the handler and the result in one step.
                // For example, with errFunc 4 only slots 1 to 3 remain. The result was already
                // converted to a C# value above, so nothing is lost.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same zero-argument path as the method above, but the single result is converted with
        /// GetObject to Engine. A Lua value that is not an Engine makes the cast fail.
        /// </summary>
        public Engine __Gen_Delegate_Imp1281()
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Engine __gen_ret = (Engine)translator.GetObject(L, errFunc + 1, typeof(Engine));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes one untyped argument and expects one result, which is cast to
        /// UnityEngine.Component.
        /// </summary>
        public UnityEngine.Component __Gen_Delegate_Imp1282(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny picks the Lua representation from the runtime type of p0, because the
                // parameter's static type is only object.
                translator.PushAny(L, p0);
                
                // One pushed argument, so the argument count is 1. If you add a parameter and push
                // it, this count must grow with it, or the function is called with the wrong set
                // of stack values.
                PCall(L, 1, 1, errFunc);
                UnityEngine.Component __gen_ret = (UnityEngine.Component)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Component));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same one-argument, one-result path; the result is converted to Gameplay.PlacementObject
        /// through GetObject and a cast.
        /// </summary>
        public Gameplay.PlacementObject __Gen_Delegate_Imp1283(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Gameplay.PlacementObject __gen_ret = (Gameplay.PlacementObject)translator.GetObject(L, errFunc + 1, typeof(Gameplay.PlacementObject));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same shape as the method above, with the result cast to Gameplay.Build.
        /// </summary>
        public Gameplay.Build __Gen_Delegate_Imp1284(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Gameplay.Build __gen_ret = (Gameplay.Build)translator.GetObject(L, errFunc + 1, typeof(Gameplay.Build));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns nothing: three arguments go in and PCall asks for 0 results, so no read happens
        /// before the stack is reset.
        /// </summary>
        public void __Gen_Delegate_Imp1285(object p0, UnityEngine.Vector3 p1, bool p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The Vector3 goes through a push method dedicated to that struct rather than
                // PushAny, so no boxing to object is needed for this argument.
                translator.PushUnityEngineVector3(L, p1);
                // A C# bool becomes a Lua boolean directly through the Lua API, without the
                // translator.
                LuaDLL.Lua.lua_pushboolean(L, p2);
                
                // Three values were pushed (p0, p1 and p2), so the argument count is 3. With 0
                // results there is nothing at errFunc + 1 to read.
                PCall(L, 3, 0, errFunc);
                
                // With no result, this reset only removes the handler and whatever the call left
                // above it. It keeps the stack height the same across repeated calls.
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two arguments, one result cast to UnityEngine.Component; the Vector3 uses its dedicated
        /// push.
        /// </summary>
        public UnityEngine.Component __Gen_Delegate_Imp1286(object p0, UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                PCall(L, 2, 1, errFunc);
                UnityEngine.Component __gen_ret = (UnityEngine.Component)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Component));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments: one object and three Vector3 values, pushed in order p1, p2, p3. The Lua
        /// function receives them in that positional order, so reordering these lines changes which
        /// vector it sees as each parameter.
        /// </summary>
        public void __Gen_Delegate_Imp1287(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, UnityEngine.Vector3 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                
                // The count of 4 covers p0 plus the three vectors. No result is requested.
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the four-argument variant above but with two Vector3 values, so PCall gets 3
        /// arguments.
        /// </summary>
        public void __Gen_Delegate_Imp1288(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Gameplay.IntVector2 is read back with the typed Get overload into an out local instead
        /// of GetObject and a cast.
        /// </summary>
        public Gameplay.IntVector2 __Gen_Delegate_Imp1289(object p0, Gameplay.IntVector2 p1, Gameplay.IntVector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // Push with a Gameplay.IntVector2 argument uses the overload the compiler picks
                // for that static type. Only the first argument goes through the runtime-typed
                // PushAny.
                translator.Push(L, p1);
                translator.Push(L, p2);
                
                PCall(L, 3, 1, errFunc);
                Gameplay.IntVector2 __gen_ret;
                // The typed Get fills __gen_ret from slot errFunc + 1. The value is copied into
                // the local before lua_settop removes that slot.
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments of mixed kinds: ints go through xlua_pushinteger, bools through
        /// lua_pushboolean, and both object parameters through PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp1290(object p0, int p1, bool p2, object p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                // Five values were pushed (p0 to p4), so the argument count is 5. For example,
                // with errFunc 4 the arguments occupy slots 6 to 10, above the function at 5.
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same layout as the method above except that p1 is an object pushed with PushAny rather
        /// than an int.
        /// </summary>
        public void __Gen_Delegate_Imp1291(object p0, object p1, bool p2, object p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaDLL.Lua.lua_pushboolean(L, p2);
                translator.PushAny(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes an object, a Vector3, another object and a float, then calls with 4 arguments and
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp1292(object p0, UnityEngine.Vector3 p1, object p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushAny(L, p2);
                // The float is pushed as a Lua number.
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Gameplay.PlacementRoadType value goes through the translator's typed Push; the float
        /// after it becomes a Lua number.
        /// </summary>
        public void __Gen_Delegate_Imp1293(object p0, Gameplay.PlacementRoadType p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Quaternion has its own push method, like Vector3. Four arguments are passed and none
        /// are returned.
        /// </summary>
        public void __Gen_Delegate_Imp1294(object p0, UnityEngine.Vector3 p1, UnityEngine.Quaternion p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineQuaternion(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Mixes a Vector3 push and a typed IntVector2 push, then reads one IntVector2 result with
        /// the typed Get.
        /// </summary>
        public Gameplay.IntVector2 __Gen_Delegate_Imp1295(object p0, UnityEngine.Vector3 p1, Gameplay.IntVector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.Push(L, p2);
                
                PCall(L, 3, 1, errFunc);
                Gameplay.IntVector2 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes two IntVector2 values and reads the single result back as a Vector3 with the typed
        /// Get overload.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1296(object p0, Gameplay.IntVector2 p1, Gameplay.IntVector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                
                PCall(L, 3, 1, errFunc);
                UnityEngine.Vector3 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The result is read as Gameplay.PlacementFitState with the typed Get, the same path the
        /// struct results above use.
        /// </summary>
        public Gameplay.PlacementFitState __Gen_Delegate_Imp1297(object p0, Gameplay.IntVector2 p1, Gameplay.IntVector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                
                PCall(L, 3, 1, errFunc);
                Gameplay.PlacementFitState __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes four ints after p0, each through xlua_pushinteger, so PCall gets 5 arguments. The
        /// one result is read as Gameplay.PlacementFitState.
        /// </summary>
        public Gameplay.PlacementFitState __Gen_Delegate_Imp1298(object p0, int p1, int p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                LuaDLL.Lua.xlua_pushinteger(L, p4);
                
                // 5 arguments (p0 and the four ints) and 1 result. The result again lands at
                // errFunc + 1, however many arguments were pushed.
                PCall(L, 5, 1, errFunc);
                Gameplay.PlacementFitState __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same arguments as the two IntVector2 methods above, but with 0 results, so there is no
        /// Get before the reset.
        /// </summary>
        public void __Gen_Delegate_Imp1299(object p0, Gameplay.IntVector2 p1, Gameplay.IntVector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.Push(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One argument, with the result cast to UnityEngine.Collider through GetObject.
        /// </summary>
        public UnityEngine.Collider __Gen_Delegate_Imp1300(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                UnityEngine.Collider __gen_ret = (UnityEngine.Collider)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Collider));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The int is pushed as a Lua integer. The result must convert to Dictionary&lt;string,
        /// Gameplay.PlacementTile&gt; or the cast throws.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, Gameplay.PlacementTile> __Gen_Delegate_Imp1301(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, errFunc);
                System.Collections.Generic.Dictionary<string, Gameplay.PlacementTile> __gen_ret = (System.Collections.Generic.Dictionary<string, Gameplay.PlacementTile>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.Dictionary<string, Gameplay.PlacementTile>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Gameplay.CityMenuType value goes through the translator's typed Push. The call has 2
        /// arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1302(object p0, Gameplay.CityMenuType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One argument and one result, cast to Gameplay.CityMenu.
        /// </summary>
        public Gameplay.CityMenu __Gen_Delegate_Imp1303(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Gameplay.CityMenu __gen_ret = (Gameplay.CityMenu)translator.GetObject(L, errFunc + 1, typeof(Gameplay.CityMenu));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes p0 and a Gameplay.PlacementObjectBasicsState value, then calls with 2 arguments
        /// and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1304(object p0, Gameplay.PlacementObjectBasicsState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same two-argument, no-result shape as the method above, with a
        /// Gameplay.PlacementObjectEventState value as the second argument.
        /// </summary>
        public void __Gen_Delegate_Imp1305(object p0, Gameplay.PlacementObjectEventState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Two PushAny arguments, a typed IntVector2 push and a bool, giving 4 arguments and no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp1306(object p0, object p1, Gameplay.IntVector2 p2, bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                LuaDLL.Lua.lua_pushboolean(L, p3);
                
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Objects and ints alternate: objects go through PushAny and ints through
        /// xlua_pushinteger. The order of these five pushes is the order the Lua function receives
        /// them.
        /// </summary>
        public void __Gen_Delegate_Imp1307(object p0, int p1, object p2, int p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                LuaDLL.Lua.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Enum value then int after p0: 3 arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp1308(object p0, Gameplay.CityMenuType p1, int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Bool, int, float and bool after p0, each with its own Lua push call, giving 5 arguments
        /// and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1309(object p0, bool p1, int p2, float p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaDLL.Lua.lua_pushboolean(L, p1);
                LuaDLL.Lua.xlua_pushinteger(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                LuaDLL.Lua.lua_pushboolean(L, p4);
                
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// One argument; the IntVector2 result comes back through the typed Get.
        /// </summary>
        public Gameplay.IntVector2 __Gen_Delegate_Imp1310(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Gameplay.IntVector2 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes p0 and an IntVector2, with no result requested.
        /// </summary>
        public void __Gen_Delegate_Imp1311(object p0, Gameplay.IntVector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Gameplay.GridRoadData result is read with GetObject and a cast, the path used for
        /// types that are not read with the typed Get.
        /// </summary>
        public Gameplay.GridRoadData __Gen_Delegate_Imp1312(object p0, Gameplay.IntVector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, errFunc);
                Gameplay.GridRoadData __gen_ret = (Gameplay.GridRoadData)translator.GetObject(L, errFunc + 1, typeof(Gameplay.GridRoadData));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The bool result is read with lua_toboolean, which follows Lua truthiness: nil and false
        /// give false, and any other value, including 0, gives true.
        /// </summary>
        public bool __Gen_Delegate_Imp1313(object p0, Gameplay.IntVector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, errFunc);
                // If the Lua function returns nothing, this slot holds nil when the call fills the
                // requested result count, so the method returns false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One argument, with the result cast to Gameplay.PlacementInfo through GetObject.
        /// </summary>
        public Gameplay.PlacementInfo __Gen_Delegate_Imp1314(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Gameplay.PlacementInfo __gen_ret = (Gameplay.PlacementInfo)translator.GetObject(L, errFunc + 1, typeof(Gameplay.PlacementInfo));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes p0 and a Gameplay.PlacementTileState value; 2 arguments, no result.
        /// </summary>
        public void __Gen_Delegate_Imp1315(object p0, Gameplay.PlacementTileState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Gameplay.CameraPlaneAxes result is read with the typed Get into an out local.
        /// </summary>
        public Gameplay.CameraPlaneAxes __Gen_Delegate_Imp1316(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Gameplay.CameraPlaneAxes __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The setter counterpart of the method above: it passes a CameraPlaneAxes value and reads
        /// nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp1317(object p0, Gameplay.CameraPlaneAxes p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The Gameplay.PerspectiveZoomMode result comes back through the typed Get.
        /// </summary>
        public Gameplay.PerspectiveZoomMode __Gen_Delegate_Imp1318(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                Gameplay.PerspectiveZoomMode __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a PerspectiveZoomMode value with p0; 2 arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1319(object p0, Gameplay.PerspectiveZoomMode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The UnityEngine.Plane result is read with the typed Get and copied out before the stack
        /// reset.
        /// </summary>
        public UnityEngine.Plane __Gen_Delegate_Imp1320(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                UnityEngine.Plane __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The result must convert to List&lt;Vector3&gt; through GetObject, or the cast fails.
        /// </summary>
        public System.Collections.Generic.List<UnityEngine.Vector3> __Gen_Delegate_Imp1321(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, errFunc);
                System.Collections.Generic.List<UnityEngine.Vector3> __gen_ret = (System.Collections.Generic.List<UnityEngine.Vector3>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Ray is pushed with its dedicated push method, and the Vector3 result is read with
        /// the typed Get.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1322(object p0, UnityEngine.Ray p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineRay(L, p1);
                
                PCall(L, 2, 1, errFunc);
                UnityEngine.Vector3 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// The Vector3 argument is pushed, and the bool result follows Lua truthiness through
        /// lua_toboolean.
        /// </summary>
        public bool __Gen_Delegate_Imp1323(object p0, UnityEngine.Vector3 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                
                PCall(L, 2, 1, errFunc);
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two Vector3 arguments after p0 and a Vector3 result: 3 arguments and 1 result.
        /// </summary>
        public UnityEngine.Vector3 __Gen_Delegate_Imp1324(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                PCall(L, 3, 1, errFunc);
                UnityEngine.Vector3 __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes p0, a Vector3 and a float: 3 arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp1325(object p0, UnityEngine.Vector3 p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as the method above with a second float, so the argument count is 4.
        /// </summary>
        public void __Gen_Delegate_Imp1326(object p0, UnityEngine.Vector3 p1, float p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                LuaDLL.Lua.lua_pushnumber(L, p2);
                LuaDLL.Lua.lua_pushnumber(L, p3);
                
                // Four values were pushed (p0, the vector and two floats), which is the count
                // passed here. No result is read before lua_settop clears back to errFunc - 1.
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
    }
}
