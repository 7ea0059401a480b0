/*
 * Bridges Lua functions to C# delegate signatures whose results are protobuf message parsers,
 * messages, repeated fields and int-keyed maps from Org.Star.Io.Protobuf. Every method runs the
 * same sequence on the Lua state held by luaEnv: it takes luaEnv.luaEnvLock, pushes the error
 * handler and the target function with pcall_prepare, pushes the optional object argument through
 * the translator, and calls for exactly one result. It then converts the value at errFunc + 1 to
 * the declared return type and cuts the stack back to its height before the call. The methods
 * share luaEnv, errorFuncRef and luaReference and write no fields, so they differ only in argument
 * count and in the type requested from GetObject.
 */
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the referenced Lua function with no arguments and returns its single result as a
        /// MessageParser&lt;DiffHurtMail&gt;. The steps are traced here in full; every other method
        /// in this class repeats them with one argument or with a different result type.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHurtMail> __Gen_Delegate_Imp1692()
        {
            // Holding luaEnv.luaEnvLock keeps other threads off the shared Lua stack from the
            // first push until lua_settop restores it. C# locks are reentrant, so a Lua function
            // that calls back into C# on the same thread can enter another bridge method without
            // blocking. If anything inside throws, the lock statement still releases the lock.
            lock (luaEnv.luaEnvLock)
            {
                // rawL is the native Lua state handle that every LuaAPI call and the translator
                // work on, and every stack index computed below is relative to this state.
                var L = luaEnv.rawL;
                
                // pcall_prepare pushes the handler registered under errorFuncRef and then the
                // function registered under luaReference, and returns the stack index of the
                // handler. Example: with 3 values already on the stack, the handler lands at 4 and
                // the function at 5, so errFunc is 4.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                // The translator converts between C# objects and Lua values; in this method it is
                // needed only to read the result, since no argument is pushed.
                ObjectTranslator translator = luaEnv.translator;
                
                // PCall receives argument count 0, result count 1 and errFunc as the message
                // handler index. Because one result is requested, Lua replaces the function at
                // errFunc + 1 with exactly one value: extra return values are dropped, and a
                // function that returns nothing leaves nil there.
                PCall(L, 0, 1, errFunc);
                // GetObject reads slot errFunc + 1 and converts it toward the requested type. The
                // explicit cast then throws InvalidCastException if the returned object has
                // another type, while a null passes through unchanged because MessageParser is a
                // class.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHurtMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHurtMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHurtMail>));
                
                // Setting the top to errFunc - 1 pops both the result and the error handler,
                // restoring the caller's stack height. In the example errFunc is 4, so the stack
                // is cut back to the 3 values it held before the call. The converted result is
                // already in __gen_ret, so popping the Lua value does not lose it.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Runs the zero-argument sequence of __Gen_Delegate_Imp1692 and returns the single Lua
        /// result as a MessageParser&lt;DiffMassBattleReportMailInfo&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> __Gen_Delegate_Imp1693()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                // The type passed to GetObject and the cast must name the same type. If they
                // differ, a value that GetObject converted correctly could still fail the cast.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the object p0 to the referenced Lua function and returns its single result as a
        /// DiffMassBattleReportMailInfo; this is the first method with one argument, and its stack
        /// layout is traced below.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo __Gen_Delegate_Imp1694(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                // PushAny places p0 directly above the function, at errFunc + 2, and picks the Lua
                // representation from p0's runtime type. It must run after pcall_prepare, because
                // Lua expects the function below its arguments.
                translator.PushAny(L, p0);
                
                
                // With 1 argument and 1 result, the call consumes the function and p0 at errFunc +
                // 1 and errFunc + 2, and the result takes errFunc + 1. Example: with errFunc 4,
                // the function is at 5 and p0 at 6 before the call, and only the result is at 5
                // after it.
                PCall(L, 1, 1, errFunc);
                // The result index is the same as in the zero-argument methods, because the call
                // has already consumed the argument slot.
                Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo __gen_ret = (Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo));
                
                // The same cut to errFunc - 1 works with an argument, since only the handler and
                // the result remain above the caller's values after the call.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a DiffMassMailTeamBean, using
        /// the one-argument stack layout traced in __Gen_Delegate_Imp1694.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffMassMailTeamBean __Gen_Delegate_Imp1695(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                // p0 is typed object, so a value type arrives boxed, and PushAny chooses the Lua
                // value from the boxed runtime type.
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean __gen_ret = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMassMailTeamBean));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and converts its single result to
        /// MessageParser&lt;DiffMassMailTeamBean&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassMailTeamBean> __Gen_Delegate_Imp1696()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                // No argument is pushed, so the function is alone above the handler at errFunc + 1
                // when PCall runs with count 0.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassMailTeamBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassMailTeamBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassMailTeamBean>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua function's single result as a
        /// MessageParser&lt;DiffBattleReportMailInfo&gt;; the call takes no arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleReportMailInfo> __Gen_Delegate_Imp1697()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                // The handler pushed first, at errFunc, is the one Lua invokes with the error
                // object if the called function raises an error, before control returns to PCall.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleReportMailInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleReportMailInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleReportMailInfo>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a DiffMailTeamBean, using the
        /// same one-argument layout of handler, function and argument.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffMailTeamBean __Gen_Delegate_Imp1698(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                // The argument is pushed while the lock is held, so no other thread can interleave
                // values between the function and p0.
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffMailTeamBean __gen_ret = (Org.Star.Io.Protobuf.DiffMailTeamBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMailTeamBean));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function without arguments and converts the one value it leaves at errFunc
        /// + 1 to MessageParser&lt;DiffMailTeamBean&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamBean> __Gen_Delegate_Imp1699()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamBean>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns the RepeatedField&lt;DiffMailTeamHeroBean&gt;
        /// it produces. The collection is returned as GetObject yields it, and this method converts
        /// no elements.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMailTeamHeroBean> __Gen_Delegate_Imp1700(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                // The requested type is the closed generic RepeatedField<DiffMailTeamHeroBean>, so
                // a repeated field with any other element type fails the cast.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMailTeamHeroBean> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMailTeamHeroBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffMailTeamHeroBean>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call whose single result is converted to
        /// MessageParser&lt;DiffMailTeamHeroBean&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamHeroBean> __Gen_Delegate_Imp1701()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamHeroBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamHeroBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailTeamHeroBean>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the Lua result as a DiffMailTeamHeroBean, the element type of the
        /// repeated field returned by __Gen_Delegate_Imp1700.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffMailTeamHeroBean __Gen_Delegate_Imp1702(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                // If the Lua function returns nothing, the slot read here holds nil, the
                // one-result rule having padded it.
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean __gen_ret = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMailTeamHeroBean));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a
        /// MessageParser&lt;DiffMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMail> __Gen_Delegate_Imp1703()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMail>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and converts its single result to a DiffMail; the stack is
        /// restored to errFunc - 1 before returning.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffMail __Gen_Delegate_Imp1704(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffMail __gen_ret = (Org.Star.Io.Protobuf.DiffMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMail));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call whose result is read at errFunc + 1 and cast to
        /// MessageParser&lt;DiffRecordMail&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordMail> __Gen_Delegate_Imp1705()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordMail>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the Lua result as a DiffRecordMail, following the one-argument
        /// sequence.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffRecordMail __Gen_Delegate_Imp1706(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffRecordMail __gen_ret = (Org.Star.Io.Protobuf.DiffRecordMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffRecordMail));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns the RepeatedField&lt;DiffRecordBean&gt; it
        /// yields; the element type is fixed by the closed generic passed to GetObject.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordBean> __Gen_Delegate_Imp1707(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordBean> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRecordBean>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function without arguments and returns the single result as a
        /// MessageParser&lt;DiffRecordBean&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordBean> __Gen_Delegate_Imp1708()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRecordBean>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and converts the Lua result to a DiffRecordBean, the element type of the field
        /// returned by __Gen_Delegate_Imp1707.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffRecordBean __Gen_Delegate_Imp1709(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffRecordBean __gen_ret = (Org.Star.Io.Protobuf.DiffRecordBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffRecordBean));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning the Lua result as a MessageParser&lt;DiffPropBean&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPropBean> __Gen_Delegate_Imp1710()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPropBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPropBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffPropBean>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a DiffPropBean.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffPropBean __Gen_Delegate_Imp1711(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                // Only one argument slot exists, so a caller with several values must combine them
                // into p0 before calling.
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffPropBean __gen_ret = (Org.Star.Io.Protobuf.DiffPropBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffPropBean));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and converts the value it leaves to
        /// MessageParser&lt;DiffUser&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffUser> __Gen_Delegate_Imp1712()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffUser> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffUser>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffUser>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the Lua result as a DiffUser; the handler and result are popped
        /// together before returning.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffUser __Gen_Delegate_Imp1713(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffUser __gen_ret = (Org.Star.Io.Protobuf.DiffUser)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffUser));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call whose single result is cast to MessageParser&lt;DiffBattleInfo&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleInfo> __Gen_Delegate_Imp1714()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleInfo>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a DiffBattleInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffBattleInfo __Gen_Delegate_Imp1715(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffBattleInfo __gen_ret = (Org.Star.Io.Protobuf.DiffBattleInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBattleInfo));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the MapField&lt;int, DiffBattleTeam&gt; the Lua function yields.
        /// The int key type is part of the requested type, so a map with other key or value types
        /// fails the cast.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleTeam> __Gen_Delegate_Imp1716(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleTeam> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleTeam>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a
        /// MessageParser&lt;DiffBattleTeam&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleTeam> __Gen_Delegate_Imp1717()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleTeam> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleTeam>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and converts the Lua result to a DiffBattleTeam, the value type of the map
        /// returned by __Gen_Delegate_Imp1716.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffBattleTeam __Gen_Delegate_Imp1718(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffBattleTeam __gen_ret = (Org.Star.Io.Protobuf.DiffBattleTeam)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBattleTeam));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the Lua result as a MapField&lt;int, DiffBattleSkill&gt;, read
        /// from the same errFunc + 1 slot as every other one-result call here.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleSkill> __Gen_Delegate_Imp1719(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleSkill> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleSkill>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleSkill>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the Lua result as a MapField&lt;int, DiffBattleBuff&gt;; apart
        /// from the value type, this is the same sequence as __Gen_Delegate_Imp1719.
        /// </summary>
        public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleBuff> __Gen_Delegate_Imp1720(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleBuff> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleBuff>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffBattleBuff>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call returning the Lua result as a MessageParser&lt;DiffBattleSkill&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleSkill> __Gen_Delegate_Imp1721()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleSkill> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleSkill>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleSkill>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and returns its result as a DiffBattleSkill.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffBattleSkill __Gen_Delegate_Imp1722(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffBattleSkill __gen_ret = (Org.Star.Io.Protobuf.DiffBattleSkill)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBattleSkill));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function without arguments and converts its result to
        /// MessageParser&lt;DiffBattleBuff&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBuff> __Gen_Delegate_Imp1723()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBuff> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBuff>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBuff>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the Lua result as a DiffBattleBuff, the value type of the map
        /// returned by __Gen_Delegate_Imp1720.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffBattleBuff __Gen_Delegate_Imp1724(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffBattleBuff __gen_ret = (Org.Star.Io.Protobuf.DiffBattleBuff)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBattleBuff));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Zero-argument call whose single result is cast to MessageParser&lt;DiffTeam&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTeam> __Gen_Delegate_Imp1725()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTeam> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTeam>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 to the Lua function and converts its result to a DiffTeam.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffTeam __Gen_Delegate_Imp1726(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffTeam __gen_ret = (Org.Star.Io.Protobuf.DiffTeam)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffTeam));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Calls the Lua function with no arguments and returns its result as a
        /// MessageParser&lt;DiffHero&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHero> __Gen_Delegate_Imp1727()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHero> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHero>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHero>));
                
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes p0 and returns the Lua result as a DiffHero, ending the run of one-argument
        /// bridges with the same layout of handler, function, argument and result.
        /// </summary>
        public Org.Star.Io.Protobuf.DiffHero __Gen_Delegate_Imp1728(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.DiffHero __gen_ret = (Org.Star.Io.Protobuf.DiffHero)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffHero));
                
                // Cutting to errFunc - 1 leaves the stack exactly as the caller had it, so
                // repeated calls through these bridges do not grow the Lua stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
