/*
 * Provides typed C# entry points that each call one Lua function held by this bridge, so a C#
 * delegate can be bound to a Lua function. Each method takes the environment lock and asks
 * pcall_prepare to set up the error handler and target function on the shared Lua state rawL. It
 * then pushes its arguments left to right, calls PCall with matching argument and result counts,
 * and reads any single result from slot errFunc + 1. Each method ends by truncating the stack to
 * errFunc - 1. The state it relies on is luaEnv, its lock, rawL, translator, errorFuncRef and
 * luaReference, all reached through the inherited members. LuaAPI and LuaDLL.Lua name the same
 * class through the alias above, so both spellings call the same native methods.
 */
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with no arguments and no results. This is the smallest form of
        /// the pattern every method here follows: lock, prepare, push, call, restore.
        /// </summary>
        public void __Gen_Delegate_Imp0()
        {
            // rawL is one Lua state shared by every bridge of this environment, and the Lua stack
            // is not safe to change from two threads at once. Holding luaEnvLock from prepare
            // through settop stops another call from pushing onto the stack between this call's
            // steps.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // pcall_prepare returns the stack index of the error handler built from
                // errorFuncRef. The function named by luaReference sits just above it, so every
                // later index is relative to errFunc and never an absolute slot number.
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                // The two zeros tell PCall to pass no arguments and to keep no results. The counts
                // must match what was pushed, because Lua finds the function by counting down
                // nArgs slots from the top.
                PCall(L, 0, 0, errFunc);

                // Setting the top to errFunc - 1 drops the error handler and whatever the call
                // left. The stack returns to the height it had before pcall_prepare. Without this,
                // every call would leave at least one slot behind and the stack would grow with
                // each delegate invocation.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes one argument and converts the single Lua result to a C# string.
        /// </summary>
        public string __Gen_Delegate_Imp16(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // PushAny chooses the Lua representation from the runtime type of p0, so one
                // object parameter can carry numbers, strings or wrapped C# objects.
                translator.PushAny(L, p0);
                // One argument and one result are requested. Lua replaces the function and its
                // argument with the result, so the result ends up at errFunc + 1, where the
                // function was.
                PCall(L, 1, 1, errFunc);

                // The result is read before the stack is truncated. After settop the slot no
                // longer exists, so reversing these two steps would read whatever lies beyond the
                // stack top instead of the result.
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);

                // The C# string has already been built from the slot, so dropping the Lua value
                // here does not affect the returned value.
                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns the Lua result as a bool using Lua truthiness: only nil and false give false. A
        /// Lua function that returns 0 or an empty string therefore yields true here.
        /// </summary>
        public bool __Gen_Delegate_Imp17(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // lua_toboolean does not require a boolean value, so a missing result, which Lua
                // fills with nil because one result was requested, reads as false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Two object arguments are pushed in order, so p0 becomes the first Lua parameter and p1
        /// the second. The Lua function's return values are discarded because the result count is
        /// zero.
        /// </summary>
        public void __Gen_Delegate_Imp18(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // Two arguments and zero results. Any values the Lua function returns are dropped
                // by the call itself and never reach C#.
                PCall(L, 2, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Passes one argument and returns the Lua result as an int.
        /// </summary>
        public int __Gen_Delegate_Imp19(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // xlua_tointeger reads the slot as a 32-bit integer. The result slot is always
                // errFunc + 1 when one result is requested, whatever the argument count was.
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Same call shape as the other two-object void methods: both values go through PushAny,
        /// and nothing is read back before the stack is restored.
        /// </summary>
        public void __Gen_Delegate_Imp20(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Two object arguments and no result. The stack is restored to errFunc - 1 exactly as in
        /// every other method, so calls can nest or repeat without drift.
        /// </summary>
        public void __Gen_Delegate_Imp21(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Returns a ulong read from the single Lua result through the translator rather than a
        /// direct numeric conversion.
        /// </summary>
        public ulong __Gen_Delegate_Imp24(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // translator.Get with an out parameter picks the ulong conversion, which lets the
                // full unsigned 64-bit range come back rather than going through a signed or
                // floating value.
                ulong __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes an object and a ulong to Lua and expects no result.
        /// </summary>
        public void __Gen_Delegate_Imp25(object p0, ulong p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // An unsigned 64-bit push is used instead of a plain number because a double
                // cannot hold every ulong exactly. For example, 2^53 + 1 would round to 2^53 if it
                // were pushed as a double.
                LuaAPI.lua_pushuint64(L, p1);
                PCall(L, 2, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Calls the Lua function with a single object argument and discards any result.
        /// </summary>
        public void __Gen_Delegate_Imp26(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Three object arguments, pushed in parameter order, and no result. The argument count 3
        /// passed to PCall must equal the three pushes above it.
        /// </summary>
        public void __Gen_Delegate_Imp30(object p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                PCall(L, 3, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Returns an IScore array produced by the Lua function from one argument.
        /// </summary>
        public UnityEngine.SocialPlatforms.IScore[] __Gen_Delegate_Imp49(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                // Spelled through LuaDLL.Lua here, which is the same class as the LuaAPI alias, so
                // this call behaves like the prepare step in the other methods.
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // GetObject converts the Lua value toward the requested array type, and the cast
                // then enforces it. A returned object of another reference type makes the cast
                // throw InvalidCastException, while a null passes through as null.
                UnityEngine.SocialPlatforms.IScore[] __gen_ret = (UnityEngine.SocialPlatforms.IScore[])translator.GetObject(L, errFunc + 1, typeof(UnityEngine.SocialPlatforms.IScore[]));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two object arguments and returns the single result as an int read with
        /// xlua_tointeger.
        /// </summary>
        public int __Gen_Delegate_Imp50(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a ScorePageToken built from the Lua result through GetObject followed by a cast
        /// to that type.
        /// </summary>
        public GooglePlayGames.BasicApi.ScorePageToken __Gen_Delegate_Imp51(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.ScorePageToken __gen_ret = (GooglePlayGames.BasicApi.ScorePageToken)translator.GetObject(L, errFunc + 1, typeof(GooglePlayGames.BasicApi.ScorePageToken));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes two objects and a ResponseStatus, then calls with three arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp52(object p0, object p1, GooglePlayGames.BasicApi.ResponseStatus p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                // The enum is boxed to object so the translator's Push can choose its Lua form
                // from the runtime enum type instead of treating it as a plain integer.
                translator.Push(L, (object)p2);
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns an InvType enum read from the single Lua result.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.Invitation.InvType __Gen_Delegate_Imp53(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // The out overload of Get fixes the target type at compile time, so the enum
                // conversion is chosen without a typeof argument or a cast.
                GooglePlayGames.BasicApi.Multiplayer.Invitation.InvType __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes one argument and returns the Lua result as a Participant via GetObject and a
        /// cast.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.Participant __Gen_Delegate_Imp54(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.Multiplayer.Participant __gen_ret = (GooglePlayGames.BasicApi.Multiplayer.Participant)translator.GetObject(L, errFunc + 1, typeof(GooglePlayGames.BasicApi.Multiplayer.Participant));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls Lua with five arguments of mixed kinds and no result. Each kind uses its own push:
        /// PushAny for objects, a boxed Push for the enum and an integer push for the int.
        /// </summary>
        public void __Gen_Delegate_Imp55(object p0, GooglePlayGames.BasicApi.Multiplayer.Invitation.InvType p1, object p2, object p3, int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The InvType value is boxed so Push can pick the enum representation registered
                // for it.
                translator.Push(L, (object)p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // The int goes through the integer push, so Lua receives it as an integer, not as
                // a wrapped object. The argument count then becomes 5, matching the five pushes.
                LuaAPI.xlua_pushinteger(L, p4);
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Pushes two objects, a boxed ParticipantResult enum and a uint, then calls with four
        /// arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp56(object p0, object p1, GooglePlayGames.BasicApi.Multiplayer.MatchOutcome.ParticipantResult p2, uint p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, (object)p2);
                // A uint needs its own push because values above int.MaxValue cannot go through
                // the int push. For example, 4294967295 is twice as large as the largest int.
                LuaAPI.xlua_pushuint(L, p3);
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Three arguments: two objects through PushAny and a boxed ParticipantResult through Push.
        /// No result is kept.
        /// </summary>
        public void __Gen_Delegate_Imp57(object p0, object p1, GooglePlayGames.BasicApi.Multiplayer.MatchOutcome.ParticipantResult p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.Push(L, (object)p2);
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes two objects and a uint. The uint is pushed with xlua_pushuint so its full range
        /// survives, and no result is read.
        /// </summary>
        public void __Gen_Delegate_Imp58(object p0, object p1, uint p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushuint(L, p2);
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a List of strings converted from the single Lua result.
        /// </summary>
        public System.Collections.Generic.List<string> __Gen_Delegate_Imp59(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // The typeof argument tells GetObject which C# type to produce from the Lua value.
                // The cast then fixes the static type, and a null result passes the cast
                // unchanged.
                System.Collections.Generic.List<string> __gen_ret = (System.Collections.Generic.List<string>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<string>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends two objects and returns a ParticipantResult enum read with the out overload of
        /// Get.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.MatchOutcome.ParticipantResult __Gen_Delegate_Imp60(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                GooglePlayGames.BasicApi.Multiplayer.MatchOutcome.ParticipantResult __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and returns the Lua result as a uint.
        /// </summary>
        public uint __Gen_Delegate_Imp61(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                // xlua_touint is the unsigned counterpart of the int read, so results above
                // int.MaxValue come back as the matching uint.
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a ParticipantStatus enum from one argument, read through translator.Get before
        /// the stack is truncated.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.Participant.ParticipantStatus __Gen_Delegate_Imp62(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.Multiplayer.Participant.ParticipantStatus __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Player converted from the Lua result by GetObject and checked by the cast.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.Player __Gen_Delegate_Imp63(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.Multiplayer.Player __gen_ret = (GooglePlayGames.BasicApi.Multiplayer.Player)translator.GetObject(L, errFunc + 1, typeof(GooglePlayGames.BasicApi.Multiplayer.Player));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two object arguments and a bool result read with Lua truthiness, so any value other than
        /// nil or false gives true.
        /// </summary>
        public bool __Gen_Delegate_Imp64(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Six arguments of mixed kinds with no result. The enum is boxed for Push and the bool
        /// uses the boolean push, so Lua receives a real boolean rather than an object.
        /// </summary>
        public void __Gen_Delegate_Imp65(object p0, object p1, object p2, GooglePlayGames.BasicApi.Multiplayer.Participant.ParticipantStatus p3, object p4, bool p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, (object)p3);
                translator.PushAny(L, p4);
                // Pushing the bool natively keeps Lua's truthiness exact: false arrives as Lua
                // false, which a wrapped object would not be.
                LuaAPI.lua_pushboolean(L, p5);
                PCall(L, 6, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four object arguments, each through PushAny in parameter order, and zero results.
        /// </summary>
        public void __Gen_Delegate_Imp66(object p0, object p1, object p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns the single Lua result as a byte array.
        /// </summary>
        public byte[] __Gen_Delegate_Imp67(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                // lua_tobytes copies the Lua value into a managed array. That copy is why it has
                // to run before settop removes the slot.
                byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two objects and returns a Participant through GetObject and the matching cast.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.Participant __Gen_Delegate_Imp68(object p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                GooglePlayGames.BasicApi.Multiplayer.Participant __gen_ret = (GooglePlayGames.BasicApi.Multiplayer.Participant)translator.GetObject(L, errFunc + 1, typeof(GooglePlayGames.BasicApi.Multiplayer.Participant));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a List of Participant converted from the Lua result. GetObject receives the
        /// closed generic type so the conversion targets that list type.
        /// </summary>
        public System.Collections.Generic.List<GooglePlayGames.BasicApi.Multiplayer.Participant> __Gen_Delegate_Imp69(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                System.Collections.Generic.List<GooglePlayGames.BasicApi.Multiplayer.Participant> __gen_ret = (System.Collections.Generic.List<GooglePlayGames.BasicApi.Multiplayer.Participant>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<GooglePlayGames.BasicApi.Multiplayer.Participant>));
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MatchTurnStatus enum read from the result slot with the out overload of Get.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch.MatchTurnStatus __Gen_Delegate_Imp70(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch.MatchTurnStatus __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a MatchStatus enum from one argument, read the same way as the other enum
        /// results before the stack is restored.
        /// </summary>
        public GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch.MatchStatus __Gen_Delegate_Imp71(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch.MatchStatus __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// One object argument in and a uint out, read with xlua_touint from errFunc + 1.
        /// </summary>
        public uint __Gen_Delegate_Imp72(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                uint __gen_ret = LuaAPI.xlua_touint(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls Lua with twelve arguments and no result. Argument kinds are bool, uint and two
        /// enums besides objects, and each is pushed with the call matching its C# type.
        /// </summary>
        public void __Gen_Delegate_Imp73(object p0, object p1, object p2, bool p3, object p4, object p5, uint p6, object p7, GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch.MatchTurnStatus p8, GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch.MatchStatus p9, uint p10, uint p11)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushboolean(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.xlua_pushuint(L, p6);
                translator.PushAny(L, p7);
                translator.Push(L, (object)p8);
                translator.Push(L, (object)p9);
                LuaAPI.xlua_pushuint(L, p10);
                LuaAPI.xlua_pushuint(L, p11);
                // The count 12 must equal the twelve pushes above. If one push were added or
                // removed without changing this number, Lua would take a wrong slot as the
                // function to call.
                PCall(L, 12, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an AdvertisingResult and returns a bool under Lua truthiness rules.
        /// </summary>
        public bool __Gen_Delegate_Imp74(GooglePlayGames.BasicApi.Nearby.AdvertisingResult p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // p0 is a declared type rather than object, so it is boxed and passed to Push,
                // which selects the conversion from its runtime type.
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an AdvertisingResult and returns a ResponseStatus enum read through
        /// translator.Get.
        /// </summary>
        public GooglePlayGames.BasicApi.ResponseStatus __Gen_Delegate_Imp75(GooglePlayGames.BasicApi.Nearby.AdvertisingResult p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.ResponseStatus __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an AdvertisingResult and returns the Lua result converted to a string.
        /// </summary>
        public string __Gen_Delegate_Imp76(GooglePlayGames.BasicApi.Nearby.AdvertisingResult p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes an AdvertisingResult and a ResponseStatus, both boxed for Push, followed by one
        /// object, and calls with three arguments and no result.
        /// </summary>
        public void __Gen_Delegate_Imp77(GooglePlayGames.BasicApi.Nearby.AdvertisingResult p0, GooglePlayGames.BasicApi.ResponseStatus p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                translator.Push(L, (object)p1);
                translator.PushAny(L, p2);
                PCall(L, 3, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes a ConnectionRequest and returns an EndpointDetails read through the out overload
        /// of Get.
        /// </summary>
        public GooglePlayGames.BasicApi.Nearby.EndpointDetails __Gen_Delegate_Imp78(GooglePlayGames.BasicApi.Nearby.ConnectionRequest p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                // The out overload of Get supplies the target type statically, so no cast follows
                // as it does after GetObject.
                GooglePlayGames.BasicApi.Nearby.EndpointDetails __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a ConnectionRequest and returns the Lua result copied into a byte array.
        /// </summary>
        public byte[] __Gen_Delegate_Imp79(GooglePlayGames.BasicApi.Nearby.ConnectionRequest p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Pushes a boxed ConnectionRequest and four objects, then calls with five arguments and no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp80(GooglePlayGames.BasicApi.Nearby.ConnectionRequest p0, object p1, object p2, object p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes a ConnectionResponse and returns the Lua result as a long.
        /// </summary>
        public long __Gen_Delegate_Imp81(GooglePlayGames.BasicApi.Nearby.ConnectionResponse p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                // lua_toint64 reads a 64-bit signed value, so results beyond the int range, for
                // example 2^40, come back without truncation.
                long __gen_ret = LuaAPI.lua_toint64(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a ConnectionResponse and returns the Lua result as a string, read before the slot
        /// is dropped.
        /// </summary>
        public string __Gen_Delegate_Imp82(GooglePlayGames.BasicApi.Nearby.ConnectionResponse p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a ConnectionResponse.Status enum converted from the single Lua result.
        /// </summary>
        public GooglePlayGames.BasicApi.Nearby.ConnectionResponse.Status __Gen_Delegate_Imp83(GooglePlayGames.BasicApi.Nearby.ConnectionResponse p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                GooglePlayGames.BasicApi.Nearby.ConnectionResponse.Status __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a ConnectionResponse and returns the Lua result as a byte array.
        /// </summary>
        public byte[] __Gen_Delegate_Imp84(GooglePlayGames.BasicApi.Nearby.ConnectionResponse p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a long and an object and returns a ConnectionResponse read with translator.Get.
        /// </summary>
        public GooglePlayGames.BasicApi.Nearby.ConnectionResponse __Gen_Delegate_Imp85(long p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The long is pushed as a 64-bit integer, not as a double, because a double cannot
                // hold every long exactly. For example, 2^53 + 1 would round.
                LuaAPI.lua_pushint64(L, p0);
                translator.PushAny(L, p1);
                PCall(L, 2, 1, errFunc);
                
                GooglePlayGames.BasicApi.Nearby.ConnectionResponse __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a long and two objects, three arguments in total, and returns a
        /// ConnectionResponse from the single result.
        /// </summary>
        public GooglePlayGames.BasicApi.Nearby.ConnectionResponse __Gen_Delegate_Imp86(long p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                LuaAPI.lua_pushint64(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                PCall(L, 3, 1, errFunc);
                
                GooglePlayGames.BasicApi.Nearby.ConnectionResponse __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments with no result. The ConnectionResponse and the Status enum are boxed for
        /// Push, the long uses the 64-bit push and the two objects use PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp87(GooglePlayGames.BasicApi.Nearby.ConnectionResponse p0, long p1, object p2, GooglePlayGames.BasicApi.Nearby.ConnectionResponse.Status p3, object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                LuaAPI.lua_pushint64(L, p1);
                translator.PushAny(L, p2);
                translator.Push(L, (object)p3);
                translator.PushAny(L, p4);
                PCall(L, 5, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six arguments and no result. The Nullable TimeSpan goes through PushAny along with the
        /// objects.
        /// </summary>
        public void __Gen_Delegate_Imp88(object p0, object p1, object p2, System.Nullable<System.TimeSpan> p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                // Passing a Nullable to an object parameter boxes it. An empty Nullable therefore
                // becomes a null reference, and one with a value becomes a boxed TimeSpan.
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                PCall(L, 6, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six object arguments in parameter order, each through PushAny, with no result kept.
        /// </summary>
        public void __Gen_Delegate_Imp89(object p0, object p1, object p2, object p3, object p4, object p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                translator.PushAny(L, p4);
                translator.PushAny(L, p5);
                PCall(L, 6, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments, one of them a Nullable TimeSpan that boxes to null when it has no value,
        /// and no result.
        /// </summary>
        public void __Gen_Delegate_Imp90(object p0, object p1, System.Nullable<System.TimeSpan> p2, object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                PCall(L, 4, 0, errFunc);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Takes an EndpointDetails, boxed for Push, and returns the Lua result as a string.
        /// </summary>
        public string __Gen_Delegate_Imp91(GooglePlayGames.BasicApi.Nearby.EndpointDetails p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.Push(L, (object)p0);
                PCall(L, 1, 1, errFunc);
                
                string __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                
                LuaDLL.Lua.lua_settop(L, errFunc - 1);
                
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp96(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // lua_tonumber yields a double, and the cast narrows it to float. Precision drops
                // from about 15 to about 7 significant digits, and a value such as 1e39, which is
                // above float.MaxValue, becomes positive infinity.
                float __gen_ret = (float)LuaAPI.lua_tonumber(L, errFunc + 1);

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes an object and a float to Lua with no result expected.
        /// </summary>
        public void __Gen_Delegate_Imp97(object p0, float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // The float widens to double for lua_pushnumber. Widening is exact, so Lua sees
                // the same value the caller passed.
                LuaAPI.lua_pushnumber(L, p1);
                PCall(L, 2, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

        /// <summary>
        /// Returns the Lua result as a plain object.
        /// </summary>
        public object __Gen_Delegate_Imp121(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                // Asking GetObject for typeof(object) leaves the conversion to the translator's
                // default mapping for the Lua value. The cast to object cannot fail.
                object __gen_ret = (object)translator.GetObject(L, errFunc + 1, typeof(object));

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Returns the Lua result as a double read directly with lua_tonumber, without the
        /// narrowing used by the float variant.
        /// </summary>
        public double __Gen_Delegate_Imp131(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);

                double __gen_ret = LuaAPI.lua_tonumber(L, errFunc + 1);

                LuaAPI.lua_settop(L, errFunc - 1);

                return __gen_ret;
            }
        }

        /// <summary>
        /// Passes an object and a double, pushed unchanged with lua_pushnumber, and expects no
        /// result.
        /// </summary>
        public void __Gen_Delegate_Imp132(object p0, double p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                PCall(L, 2, 0, errFunc);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }

    }
}
