/*
 * Lets C# code call the one Lua function this bridge refers to as typed methods, one method per
 * signature. Every method holds luaEnv.luaEnvLock for the whole call. It passes errorFuncRef and
 * luaReference to pcall_prepare, which returns the stack index errFunc. It then pushes the
 * argument if there is one, runs PCall for one result, and reads that result from errFunc + 1
 * through luaEnv.translator. Finally it casts the value and cuts the shared stack back to errFunc
 * - 1. Nineteen methods take nothing and return a MessageParser, nineteen take one object and
 * return a message, and one takes an object and returns a RepeatedField of RankInfo. The steps
 * must keep this order, because the result slot exists only between PCall and lua_settop.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with no arguments and converts its single result to
        /// MessageParser&lt;CCompleteBiography&gt;. MessageParser&lt;T&gt; is a class, so a null
        /// from GetObject passes the cast as null, while an object of some other type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public Google.Protobuf.MessageParser<global::Org.Star.Io.Protobuf.CCompleteBiography> __Gen_Delegate_Imp2078()
        {
            // The lock serialises use of luaEnv.rawL, whose stack every bridge method shares. A C#
            // lock is re-entrant, so if Lua calls back into C# on the same thread and reaches
            // another of these methods, that method enters again instead of deadlocking.
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                // errFunc anchors the whole call: the single result is read at errFunc + 1, and
                // the stack is later cut to errFunc - 1. It is taken before anything else is
                // pushed, so later pushes sit above it.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The 0 and 1 mean that no argument was pushed and one value is expected back. The
                // result count stays at 1 because only the slot at errFunc + 1 is read below.
                PCall(L, 0, 1, errFunc);
                // The value must be read before lua_settop runs, since lowering the top discards
                // this slot. For example, if errFunc is 5, the result is read at index 6.
                Google.Protobuf.MessageParser<global::Org.Star.Io.Protobuf.CCompleteBiography> __gen_ret = (Google.Protobuf.MessageParser<global::Org.Star.Io.Protobuf.CCompleteBiography>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<global::Org.Star.Io.Protobuf.CCompleteBiography>));
                // Sets the top to errFunc - 1, which drops the slot at errFunc and everything
                // above it, so nothing this call left there stays on the shared stack. With
                // errFunc 5, the top becomes 4.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// Passes one value of any type to the Lua function and converts its single result to
        /// CCompleteBiography. p0 is typed object, so PushAny can only go by its runtime type, not
        /// by this signature.
        /// </summary>
        public Org.Star.Io.Protobuf.CCompleteBiography __Gen_Delegate_Imp2079(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                // errFunc is fixed before p0 is pushed, so p0 lands above the anchor, and the 1
                // passed to PCall counts exactly that one value.
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                // With one argument pushed and one result requested, the result is still read at
                // errFunc + 1, the same slot the no-argument methods use.
                PCall(L, 1, 1, errFunc);
                // CCompleteBiography is cast straight from GetObject's return. If the Lua value
                // converts to another type, this line throws, and the lock statement still
                // releases luaEnvLock.
                Org.Star.Io.Protobuf.CCompleteBiography __gen_ret = (Org.Star.Io.Protobuf.CCompleteBiography)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CCompleteBiography));
                // Cutting to errFunc - 1 removes the result slot too, so __gen_ret must already
                // hold the converted object. For example, errFunc 3 gives a read at 4 and a new
                // top of 2.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Follows the same zero-argument sequence as the CCompleteBiography parser method, with
        /// MessageParser&lt;CStartSpeak&gt; as the type handed to GetObject and used in the cast.
        /// Both places must name the same type.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CStartSpeak> __Gen_Delegate_Imp2080()
        {
            lock (luaEnv.luaEnvLock)
            {
                // rawL is read inside the lock, so the state pointer is only used while luaEnvLock
                // is held.
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Nothing was pushed after pcall_prepare, so after this call errFunc + 1 is the
                // slot holding the one requested result.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CStartSpeak> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CStartSpeak>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CStartSpeak>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// The one-argument counterpart for CStartSpeak: p0 goes to the Lua function as an object,
        /// and the single result comes back cast to CStartSpeak.
        /// </summary>
        public Org.Star.Io.Protobuf.CStartSpeak __Gen_Delegate_Imp2081(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // This is the only push before PCall, which matches the argument count of 1 passed
                // on the next line.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CStartSpeak __gen_ret = (Org.Star.Io.Protobuf.CStartSpeak)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CStartSpeak));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;SStartSpeak&gt;. A Lua result that
        /// converts to anything else fails the cast; this method converts nothing further.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SStartSpeak> __Gen_Delegate_Imp2082()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // For example, with errFunc 7, the value wanted is read at 8 on the next line, and
                // lua_settop(L, 6) then drops slots 7 and up.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SStartSpeak> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SStartSpeak>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SStartSpeak>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method for SStartSpeak. Its body matches every other one-argument method
        /// here except for the type named in GetObject and the cast.
        /// </summary>
        public Org.Star.Io.Protobuf.SStartSpeak __Gen_Delegate_Imp2083(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SStartSpeak __gen_ret = (Org.Star.Io.Protobuf.SStartSpeak)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SStartSpeak));
                // The stack is restored even though the result is already held in __gen_ret, so
                // later calls on the shared state do not find this call's slots left behind.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CAcceptQuest&gt;. The lock is held
        /// across the whole Lua call, so other threads using this environment wait until it
        /// returns.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAcceptQuest> __Gen_Delegate_Imp2084()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // typeof(MessageParser<CAcceptQuest>) tells the translator which C# type to
                // produce from the Lua value at errFunc + 1.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAcceptQuest> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAcceptQuest>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CAcceptQuest>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CAcceptQuest. Because p0 is typed object, a value-type
        /// argument arrives boxed.
        /// </summary>
        public Org.Star.Io.Protobuf.CAcceptQuest __Gen_Delegate_Imp2085(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The push sits between pcall_prepare and PCall, the only window in which it
                // counts as the Lua function's argument.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CAcceptQuest __gen_ret = (Org.Star.Io.Protobuf.CAcceptQuest)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CAcceptQuest));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CGiveUpQuest&gt;. Nothing is pushed,
        /// so the Lua function receives no arguments.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUpQuest> __Gen_Delegate_Imp2086()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUpQuest> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUpQuest>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUpQuest>));
                // For example, with errFunc 2, the top becomes 1, and only what lay below the
                // anchor survives.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CGiveUpQuest, built on the same steps: lock, prepare,
        /// push, call, read and restore.
        /// </summary>
        public Org.Star.Io.Protobuf.CGiveUpQuest __Gen_Delegate_Imp2087(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The converted value is kept in __gen_ret because the next line clears its stack
                // slot.
                Org.Star.Io.Protobuf.CGiveUpQuest __gen_ret = (Org.Star.Io.Protobuf.CGiveUpQuest)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGiveUpQuest));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;TQuestCount&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuestCount> __Gen_Delegate_Imp2088()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // A result count of 1 means one value is expected back, for the read at errFunc +
                // 1.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuestCount> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuestCount>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TQuestCount>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning TQuestCount, with p0 passed through unchanged as the
        /// sole argument.
        /// </summary>
        public Org.Star.Io.Protobuf.TQuestCount __Gen_Delegate_Imp2089(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The type passed to GetObject and the cast target are both TQuestCount, so the
                // conversion and the cast agree.
                Org.Star.Io.Protobuf.TQuestCount __gen_ret = (Org.Star.Io.Protobuf.TQuestCount)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TQuestCount));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CUnionQuest&gt;. Like every method
        /// here, it never pushes a function itself; pcall_prepare with luaReference decides what
        /// PCall runs.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionQuest> __Gen_Delegate_Imp2090()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionQuest> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionQuest>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUnionQuest>));
                // For example, errFunc 10 means the result is read at 11 and the top is then set
                // to 9.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CUnionQuest.
        /// </summary>
        public Org.Star.Io.Protobuf.CUnionQuest __Gen_Delegate_Imp2091(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Exactly one PushAny call precedes PCall, matching its argument count of 1.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CUnionQuest __gen_ret = (Org.Star.Io.Protobuf.CUnionQuest)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUnionQuest));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CGetRankList&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankList> __Gen_Delegate_Imp2092()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // If more results were requested here, the next line would still read only the
                // first, at errFunc + 1, and lua_settop would drop the rest.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankList>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CGetRankList.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetRankList __Gen_Delegate_Imp2093(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // GetObject receives typeof(CGetRankList), so its conversion targets the same type
                // the cast expects.
                Org.Star.Io.Protobuf.CGetRankList __gen_ret = (Org.Star.Io.Protobuf.CGetRankList)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetRankList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;SGetRankList&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankList> __Gen_Delegate_Imp2094()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankList> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankList>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankList>));
                // Returning the top to errFunc - 1 is what lets the next call made under the lock
                // start from the same height.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning SGetRankList.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetRankList __Gen_Delegate_Imp2095(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The value is read at errFunc + 1 even though an argument was pushed, because the
                // argument and the function do not remain at that slot as results.
                Org.Star.Io.Protobuf.SGetRankList __gen_ret = (Org.Star.Io.Protobuf.SGetRankList)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetRankList));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this one-argument method returns a RepeatedField&lt;RankInfo&gt;
        /// instead of a single message. RepeatedField&lt;T&gt; is a class, so a null from GetObject
        /// comes back as null, and a value of another type makes the cast throw.
        /// </summary>
        public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RankInfo> __Gen_Delegate_Imp2096(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The translator is asked for RepeatedField<RankInfo>, so the Lua value must
                // convert to that collection type itself, not to one RankInfo.
                Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RankInfo> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RankInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.RankInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;RankInfo&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RankInfo> __Gen_Delegate_Imp2097()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // For example, errFunc 4 puts the result read at 5, and the top then drops to 3.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RankInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RankInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.RankInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning a single RankInfo, the element type of the collection
        /// returned by the RepeatedField method.
        /// </summary>
        public Org.Star.Io.Protobuf.RankInfo __Gen_Delegate_Imp2098(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // A RankInfo is read at errFunc + 1 just as in the other one-argument methods.
                Org.Star.Io.Protobuf.RankInfo __gen_ret = (Org.Star.Io.Protobuf.RankInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.RankInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CGetRankInfo&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankInfo> __Gen_Delegate_Imp2099()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetRankInfo>));
                // After this line, only slots below errFunc remain on the stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CGetRankInfo.
        /// </summary>
        public Org.Star.Io.Protobuf.CGetRankInfo __Gen_Delegate_Imp2100(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The argument is pushed with PushAny after errFunc is known, so it sits above the
                // anchor that lua_settop later cuts back to.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetRankInfo __gen_ret = (Org.Star.Io.Protobuf.CGetRankInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetRankInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;SGetRankInfoForStrength&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForStrength> __Gen_Delegate_Imp2101()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // No push precedes this call, hence the argument count of 0.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForStrength> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForStrength>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForStrength>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning SGetRankInfoForStrength.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetRankInfoForStrength __Gen_Delegate_Imp2102(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // A failed cast here throws before lua_settop runs, and leaving the lock block
                // still releases luaEnvLock.
                Org.Star.Io.Protobuf.SGetRankInfoForStrength __gen_ret = (Org.Star.Io.Protobuf.SGetRankInfoForStrength)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetRankInfoForStrength));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;SGetRankInfoForUnion&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForUnion> __Gen_Delegate_Imp2103()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForUnion> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForUnion>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForUnion>));
                // For example, errFunc 6 means a read at 7 and a new top of 5.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning SGetRankInfoForUnion.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetRankInfoForUnion __Gen_Delegate_Imp2104(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // p0 is the one pushed value and matches the 1 passed to PCall.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion __gen_ret = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetRankInfoForUnion));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;SGetRankInfoForMachine&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForMachine> __Gen_Delegate_Imp2105()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // The type named in typeof and in the cast is the same
                // MessageParser<SGetRankInfoForMachine>, so the converted value passes the cast.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForMachine> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForMachine>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForMachine>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning SGetRankInfoForMachine.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetRankInfoForMachine __Gen_Delegate_Imp2106(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetRankInfoForMachine __gen_ret = (Org.Star.Io.Protobuf.SGetRankInfoForMachine)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetRankInfoForMachine));
                // The stack is restored only after __gen_ret holds the result, because this line
                // discards the result slot.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;SGetRankInfoForArena&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForArena> __Gen_Delegate_Imp2107()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // Zero arguments and one result, as in every parser-returning method here.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForArena> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForArena>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetRankInfoForArena>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning SGetRankInfoForArena.
        /// </summary>
        public Org.Star.Io.Protobuf.SGetRankInfoForArena __Gen_Delegate_Imp2108(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The conversion targets SGetRankInfoForArena at errFunc + 1, the slot above the
                // anchor.
                Org.Star.Io.Protobuf.SGetRankInfoForArena __gen_ret = (Org.Star.Io.Protobuf.SGetRankInfoForArena)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetRankInfoForArena));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CRoad&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoad> __Gen_Delegate_Imp2109()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoad> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoad>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoad>));
                // For example, errFunc 8 gives a read at 9 and a top of 7.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CRoad.
        /// </summary>
        public Org.Star.Io.Protobuf.CRoad __Gen_Delegate_Imp2110(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // PushAny is the only push, so the Lua function sees p0 as its one argument.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CRoad __gen_ret = (Org.Star.Io.Protobuf.CRoad)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CRoad));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CMerchant&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMerchant> __Gen_Delegate_Imp2111()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                // GetObject converts the value at errFunc + 1 to MessageParser<CMerchant>, and the
                // cast then types it for the return.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMerchant> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMerchant>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMerchant>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CMerchant.
        /// </summary>
        public Org.Star.Io.Protobuf.CMerchant __Gen_Delegate_Imp2112(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CMerchant __gen_ret = (Org.Star.Io.Protobuf.CMerchant)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMerchant));
                // The stack is cut back to errFunc - 1 only after the result has been read.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;CShopBuy&gt;.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CShopBuy> __Gen_Delegate_Imp2113()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                // The second count must stay 1, matching the single read at errFunc + 1.
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CShopBuy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CShopBuy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CShopBuy>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning CShopBuy.
        /// </summary>
        public Org.Star.Io.Protobuf.CShopBuy __Gen_Delegate_Imp2114(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The value is converted to CShopBuy before lua_settop discards its slot.
                Org.Star.Io.Protobuf.CShopBuy __gen_ret = (Org.Star.Io.Protobuf.CShopBuy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CShopBuy));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// A zero-argument method returning MessageParser&lt;SShopBuy&gt;, with no argument pushed
        /// before PCall.
        /// </summary>
        public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SShopBuy> __Gen_Delegate_Imp2115()
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SShopBuy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SShopBuy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SShopBuy>));
                // For example, errFunc 12 puts the result read at 13 and the new top at 11.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        
        
        /// <summary>
        /// A one-argument method returning SShopBuy, following the same steps and stack bookkeeping
        /// as every other one-argument method here.
        /// </summary>
        public Org.Star.Io.Protobuf.SShopBuy __Gen_Delegate_Imp2116(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                // The result at errFunc + 1 is converted to SShopBuy, then the stack is restored
                // and the value is returned.
                Org.Star.Io.Protobuf.SShopBuy __gen_ret = (Org.Star.Io.Protobuf.SShopBuy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SShopBuy));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
