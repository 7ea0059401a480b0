using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
#if UNITY_2017_1_OR_NEWER
using UnityEngine.Profiling;
#elif XLUA_GENERAL
using ProfilerOld = UnityEngine.Profiling.Profiler;
#endif

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public UI_Barrack __Gen_Delegate_Imp2784()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, pTop);
                UI_Barrack __gen_ret = (UI_Barrack) translator.GetObject( L, pTop + 1, typeof(UI_Barrack) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public UI_Battalion __Gen_Delegate_Imp2785()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, pTop);
                UI_Battalion __gen_ret = (UI_Battalion) translator.GetObject( L, pTop + 1, typeof(UI_Battalion) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BRIRINIA.DataExpend> __Gen_Delegate_Imp2786(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                System.Collections.Generic.List<BRIRINIA.DataExpend> __gen_ret = (System.Collections.Generic.List<BRIRINIA.DataExpend>) translator.GetObject( L, pTop + 1, typeof(System.Collections.Generic.List<BRIRINIA.DataExpend>) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2787(object p0, BattleSystem.AnimClip p1, float p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                
                PCall(L, 4, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public UnityEngine.AnimationState __Gen_Delegate_Imp2788(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                UnityEngine.AnimationState __gen_ret = (UnityEngine.AnimationState) translator.GetObject( L, pTop + 1, typeof(UnityEngine.AnimationState) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public float __Gen_Delegate_Imp2789(object p0, BattleSystem.AnimClip p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, pTop);
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, pTop + 1);
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2790(object p0, object p1, object p2, object p3, object p4, int p5, bool p6, bool p7)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                LuaAPI.lua_pushboolean(L, p7);
                
                PCall(L, 8, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public BattleSystem.BattleHero __Gen_Delegate_Imp2791(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, pTop);
                BattleSystem.BattleHero __gen_ret = (BattleSystem.BattleHero) translator.GetObject( L, pTop + 1, typeof(BattleSystem.BattleHero) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2792(object p0, BattleSystem.FioatingWordType p1, object p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2793(object p0, object p1, object p2, UnityEngine.Vector3 p3, UnityEngine.Vector3 p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushUnityEngineVector3(L, p3);
                translator.PushUnityEngineVector3(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                
                PCall(L, 6, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2794(object p0, BattleSystem.FioatingWordType p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                
                PCall(L, 4, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2795(object p0, object p1, object p2, object p3, object p4, float p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.lua_pushnumber(L, p5);
                
                PCall(L, 6, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public BattleSystem.FioatingWord __Gen_Delegate_Imp2796(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                BattleSystem.FioatingWord __gen_ret = (BattleSystem.FioatingWord) translator.GetObject( L, pTop + 1, typeof(BattleSystem.FioatingWord) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public HeroWall __Gen_Delegate_Imp2797(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                HeroWall __gen_ret = (HeroWall) translator.GetObject( L, pTop + 1, typeof(HeroWall) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2798(object p0, float p1, int p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                
                PCall(L, 4, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2799(object p0, PlayerAnimClip p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2800(object p0, PlayerAnimClip p1, float p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                translator.PushAny(L, p3);
                
                PCall(L, 4, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public float __Gen_Delegate_Imp2801(object p0, PlayerAnimClip p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 1, pTop);
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, pTop + 1);
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2802(object p0, object p1, object p2, int p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp2803(object p0, object p1, UnityEngine.Vector3 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                
                PCall(L, 3, 1, pTop);
                bool __gen_ret = LuaAPI.lua_toboolean(L, pTop + 1);
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2804(object p0, object p1, object p2, object p3, object p4, int p5, bool p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                
                PCall(L, 7, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2805(object p0, int p1, int p2, out UnityEngine.Vector2 p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                
                PCall(L, 3, 1, pTop);
                translator.Get(L, pTop + 1, out p3);
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2806(object p0, out UnityEngine.Vector2 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, pTop);
                translator.Get(L, pTop + 1, out p1);
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2807(object p0, object p1, object p2, bool p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2808(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, int p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2809(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, object p3, bool p4, int p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                
                PCall(L, 6, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2810(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2811(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                translator.PushAny(L, p3);
                
                PCall(L, 4, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2812(object p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2, object p3, UnityEngine.Vector2 p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushUnityEngineVector3(L, p1);
                translator.PushUnityEngineVector3(L, p2);
                translator.PushAny(L, p3);
                translator.PushUnityEngineVector2(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public void __Gen_Delegate_Imp2813(object p0, object p1, out Int64 p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                PCall(L, 4, 1, pTop);
                p2 = LuaAPI.lua_toint64(L, pTop + 1);
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public System.Collections.Generic.List<DiffChatInfo> __Gen_Delegate_Imp2814(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, pTop);
                System.Collections.Generic.List<DiffChatInfo> __gen_ret = (System.Collections.Generic.List<DiffChatInfo>) translator.GetObject( L, pTop + 1, typeof(System.Collections.Generic.List<DiffChatInfo>) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public DiffChatInfo __Gen_Delegate_Imp2815(object p0, int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                PCall(L, 2, 1, pTop);
                DiffChatInfo __gen_ret = (DiffChatInfo) translator.GetObject( L, pTop + 1, typeof(DiffChatInfo) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2816(object p0, Int64 p1, object p2, int p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                translator.PushAny(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public bool __Gen_Delegate_Imp2817(object p0, Int64 p1, object p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 1, pTop);
                bool __gen_ret = LuaAPI.lua_toboolean(L, pTop + 1);
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public ChatPrivate __Gen_Delegate_Imp2818(object p0, Int64 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                
                PCall(L, 2, 1, pTop);
                ChatPrivate __gen_ret = (ChatPrivate) translator.GetObject( L, pTop + 1, typeof(ChatPrivate) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public LoaclChatPrivate[] __Gen_Delegate_Imp2819(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                LoaclChatPrivate[] __gen_ret = (LoaclChatPrivate[]) translator.GetObject( L, pTop + 1, typeof(LoaclChatPrivate[]) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public LoaclChatPrivateChats[] __Gen_Delegate_Imp2820(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                LoaclChatPrivateChats[] __gen_ret = (LoaclChatPrivateChats[]) translator.GetObject( L, pTop + 1, typeof(LoaclChatPrivateChats[]) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2821(object p0, ChatChannel p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                
                PCall(L, 2, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public int __Gen_Delegate_Imp2822(object p0, object p1, object p2, out int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                PCall(L, 3, 2, pTop);
                p3 = LuaAPI.xlua_tointeger(L, pTop + 2);
                int __gen_ret = LuaAPI.xlua_tointeger(L, pTop + 1);
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public UI_ChatPlayer __Gen_Delegate_Imp2823(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                UI_ChatPlayer __gen_ret = (UI_ChatPlayer) translator.GetObject( L, pTop + 1, typeof(UI_ChatPlayer) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2824(object p0, Int64 p1, object p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushint64(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                
                PCall(L, 5, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public UnityEngine.UI.Image __Gen_Delegate_Imp2825(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                PCall(L, 1, 1, pTop);
                UnityEngine.UI.Image __gen_ret = (UnityEngine.UI.Image) translator.GetObject( L, pTop + 1, typeof(UnityEngine.UI.Image) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2826(object p0, Gameplay.CityMenuType p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.Push(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                PCall(L, 4, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public Gameplay.CityMenu __Gen_Delegate_Imp2827(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                PCall(L, 2, 1, pTop);
                Gameplay.CityMenu __gen_ret = (Gameplay.CityMenu) translator.GetObject( L, pTop + 1, typeof(Gameplay.CityMenu) );
                LuaAPI.lua_settop(L, pTop - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp2828(object p0, object p1, CityMonsterType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var pTop = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, p2);
                
                PCall(L, 3, 0, pTop);
                
                LuaAPI.lua_settop(L, pTop - 1);
            }
        }
        
        public System.Collections.Generic.List<Org.Star.Io.Protobuf.ArenaRole> __Gen_Delegate_Imp2983(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                System.Collections.Generic.List<Org.Star.Io.Protobuf.ArenaRole> __gen_ret = (System.Collections.Generic.List<Org.Star.Io.Protobuf.ArenaRole>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<Org.Star.Io.Protobuf.ArenaRole>));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        public PVPData[] __Gen_Delegate_Imp2984(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                PVPData[] __gen_ret = (PVPData[])translator.GetObject(L, errFunc + 1, typeof(PVPData[]));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        public PVPData __Gen_Delegate_Imp2985(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                PVPData __gen_ret = (PVPData)translator.GetObject(L, errFunc + 1, typeof(PVPData));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        public void __Gen_Delegate_Imp3019(object p0, int p1, out int p2, out int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                PCall(L, 2, 2, errFunc);

                p2 = LuaAPI.xlua_tointeger(L, errFunc + 1);
                p3 = LuaAPI.xlua_tointeger(L, errFunc + 2);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        public void __Gen_Delegate_Imp3020(object p0, object p1, int p2, int p3, int p4, int p5, object p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                LuaAPI.xlua_pushinteger(L, p5);
                translator.PushAny(L, p6);
                PCall(L, 7, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

    }
}
