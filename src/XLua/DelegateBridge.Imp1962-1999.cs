/*
 * Calls one referenced Lua function from C# and returns its single result converted to a
 * Protobuf-related type. Every method takes luaEnv.luaEnvLock and has pcall_prepare set up the
 * stack around errorFuncRef and luaReference. It then pushes its argument if it has one, runs
 * PCall for exactly one result, converts the slot at errFunc + 1 through the shared
 * ObjectTranslator, casts it to the declared type and trims the stack back to errFunc - 1. Most
 * methods come in pairs: one with no argument that returns a MessageParser<T>, then one that takes
 * an object and returns T. The lock, rawL, translator and both references belong to the enclosing
 * bridge, so the steps must run in this order inside one lock.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {

		/// <summary>
		/// Calls the referenced Lua function with no arguments and returns its result as a
		/// MessageParser&lt;PUnionBattleInfo&gt;. The steps below are the template every other
		/// method in this class follows. Only the argument count and the target type change.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfo> __Gen_Delegate_Imp1962()
		{
            // The lock covers the whole push, call, read and trim sequence on the shared rawL
            // stack, so no other thread taking the same lock can add or remove slots between those
            // steps. A lock statement also releases the lock if an exception leaves the block.
            lock (luaEnv.luaEnvLock)
            {
                // pcall_prepare returns the stack index kept as errFunc. Every later index in the
                // method is relative to it, so it has to be taken before anything else is pushed.
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                // The 0 is the argument count and the 1 is the number of results kept. Under Lua's
                // rule for a fixed result count, a function that returns nothing is padded with
                // nil and extra return values are dropped, so exactly one value ends up above
                // errFunc.
                PCall(L, 0, 1, errFunc);
                // The result sits in the slot right after errFunc. GetObject is asked for the
                // target type, and the explicit cast throws InvalidCastException if it hands back
                // an object of some other type.
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleInfo>));
                // For example, if pcall_prepare returned 5, the result was read from slot 6 and
                // lua_settop(L, 4) trims the stack to four slots. That removes slots 5 and 6 and
                // leaves only what sat below errFunc. The value is already converted, so nothing
                // is lost.
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Pushes one argument before the call and returns the Lua result cast to PUnionBattleInfo.
		/// a01 is typed object, so any C# value can be passed, and the translator alone decides how
		/// it appears in Lua.
		/// </summary>
		public Org.Star.Io.Protobuf.PUnionBattleInfo __Gen_Delegate_Imp1963(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                // The argument is pushed after pcall_prepare and before PCall, so it sits on top
                // of the stack when PCall is told there is exactly one argument.
                translator.PushAny(L, a01);
                
                // The argument count of 1 matches the single value pushed just above.
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PUnionBattleInfo __gen_ret = (Org.Star.Io.Protobuf.PUnionBattleInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PUnionBattleInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Same no-argument call as the first method, typed for PUnionBattleCancel. The lock is
		/// held until after lua_settop, so the stack is back at its earlier height before another
		/// caller can use it.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleCancel> __Gen_Delegate_Imp1964()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleCancel> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleCancel>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleCancel>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// One-argument form returning PUnionBattleCancel. The return value is read before
		/// lua_settop; swapping those two lines would read a slot that had already been discarded.
		/// </summary>
		public Org.Star.Io.Protobuf.PUnionBattleCancel __Gen_Delegate_Imp1965(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PUnionBattleCancel __gen_ret = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PUnionBattleCancel));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;PUnionBattleReportMails&gt;. errorFuncRef
		/// and luaReference are fields of the bridge instance, so all methods on one instance call
		/// the same Lua function with the same error handler and differ only in how the result is
		/// typed.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMails> __Gen_Delegate_Imp1966()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMails> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMails>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMails>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Takes one object and returns PUnionBattleReportMails. No try block surrounds the call,
		/// so any exception PCall raises passes straight to the caller after the lock is released.
		/// </summary>
		public Org.Star.Io.Protobuf.PUnionBattleReportMails __Gen_Delegate_Imp1967(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PUnionBattleReportMails __gen_ret = (Org.Star.Io.Protobuf.PUnionBattleReportMails)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PUnionBattleReportMails));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns the Lua result as MessageParser&lt;PUnionBattleReportMail&gt;, the singular
		/// type, which is separate from the plural one two methods above. Choosing the wrong method
		/// fails only at the cast, not earlier.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMail> __Gen_Delegate_Imp1968()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMail> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMail>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.PUnionBattleReportMail>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes a01 and returns PUnionBattleReportMail. L, errFunc and translator are locals set
		/// once per call, so nothing carries from one call to the next except the shared Lua state
		/// itself.
		/// </summary>
		public Org.Star.Io.Protobuf.PUnionBattleReportMail __Gen_Delegate_Imp1969(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.PUnionBattleReportMail __gen_ret = (Org.Star.Io.Protobuf.PUnionBattleReportMail)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.PUnionBattleReportMail));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call typed for MessageParser&lt;CMassSort&gt;. The Type handed to GetObject
		/// and the cast target name the same type, so the conversion and the cast ask for the same
		/// thing.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassSort> __Gen_Delegate_Imp1970()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassSort> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassSort>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMassSort>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Converts the Lua result to CMassSort. The cast is a reference conversion, so a null from
		/// GetObject passes through unchanged and null is returned.
		/// </summary>
		public Org.Star.Io.Protobuf.CMassSort __Gen_Delegate_Imp1971(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CMassSort __gen_ret = (Org.Star.Io.Protobuf.CMassSort)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMassSort));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;SDiffMassTeam&gt;. The slot at errFunc + 1
		/// is read only after PCall returns, because that is where the single result ends up.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffMassTeam> __Gen_Delegate_Imp1972()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffMassTeam> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffMassTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffMassTeam>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes one object and returns SDiffMassTeam. The whole body, including the argument
		/// push, stays inside the lock, so no other caller holding the lock can pop the pushed
		/// value before PCall runs.
		/// </summary>
		public Org.Star.Io.Protobuf.SDiffMassTeam __Gen_Delegate_Imp1973(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SDiffMassTeam __gen_ret = (Org.Star.Io.Protobuf.SDiffMassTeam)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SDiffMassTeam));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call typed for MessageParser&lt;CUpdateAutoState&gt;. The Lua code runs
		/// while this thread owns luaEnvLock. C# locks are reentrant, so Lua that calls back into a
		/// bridge method of the same environment on this thread can take the lock again.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpdateAutoState> __Gen_Delegate_Imp1974()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpdateAutoState> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpdateAutoState>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpdateAutoState>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Returns CUpdateAutoState for one argument. The result is still read at errFunc + 1 even
		/// though a01 was pushed: errFunc is fixed before the push, and the call consumes the
		/// argument, leaving only the result above errFunc.
		/// </summary>
		public Org.Star.Io.Protobuf.CUpdateAutoState __Gen_Delegate_Imp1975(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CUpdateAutoState __gen_ret = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUpdateAutoState));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;TKickMass&gt;. errFunc is passed to PCall so
		/// that error handling during the call uses the handler set up at that index by
		/// pcall_prepare.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TKickMass> __Gen_Delegate_Imp1976()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TKickMass> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TKickMass>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TKickMass>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes a01 and returns TKickMass. This method makes no copy of what GetObject hands
		/// back; the caller receives that object as it is, after the cast.
		/// </summary>
		public Org.Star.Io.Protobuf.TKickMass __Gen_Delegate_Imp1977(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TKickMass __gen_ret = (Org.Star.Io.Protobuf.TKickMass)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TKickMass));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call typed for MessageParser&lt;SDiffWorldArmy&gt;. It is the parser half of
		/// the pair completed by the next method.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffWorldArmy> __Gen_Delegate_Imp1978()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffWorldArmy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffWorldArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffWorldArmy>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// One-argument form returning SDiffWorldArmy. It matches the parser-typed method above for
		/// the same message type.
		/// </summary>
		public Org.Star.Io.Protobuf.SDiffWorldArmy __Gen_Delegate_Imp1979(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SDiffWorldArmy __gen_ret = (Org.Star.Io.Protobuf.SDiffWorldArmy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SDiffWorldArmy));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Breaks the parser-then-message pattern. It takes one object and asks GetObject for a
		/// MapField&lt;int, DiffWorldArmy&gt;, so the result is typed as an int-keyed Protobuf map
		/// rather than a message. The call sequence is otherwise the usual one-argument form.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffWorldArmy> __Gen_Delegate_Imp1980(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffWorldArmy> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffWorldArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffWorldArmy>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;SDiffAllies&gt;. It resumes the paired
		/// pattern after the map-returning method above.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffAllies> __Gen_Delegate_Imp1981()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffAllies> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffAllies>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SDiffAllies>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// One-argument form returning SDiffAllies. The parameter name and object type are the same
		/// across all one-argument methods here, so only the return type tells them apart.
		/// </summary>
		public Org.Star.Io.Protobuf.SDiffAllies __Gen_Delegate_Imp1982(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SDiffAllies __gen_ret = (Org.Star.Io.Protobuf.SDiffAllies)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SDiffAllies));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;CGetMassInfo&gt;. The requested Type is
		/// built with typeof at compile time, so no lookup by name is needed to tell GetObject what
		/// to produce.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassInfo> __Gen_Delegate_Imp1983()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGetMassInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes one object and returns CGetMassInfo. It uses the same errFunc + 1 read offset as
		/// the no-argument forms.
		/// </summary>
		public Org.Star.Io.Protobuf.CGetMassInfo __Gen_Delegate_Imp1984(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CGetMassInfo __gen_ret = (Org.Star.Io.Protobuf.CGetMassInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGetMassInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;SGetMassInfo&gt;. It is the counterpart of
		/// the CGetMassInfo parser above for a different message type.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassInfo> __Gen_Delegate_Imp1985()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SGetMassInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// One-argument form returning SGetMassInfo. lua_settop runs before the return, so the Lua
		/// stack is at its earlier height when the caller regains control.
		/// </summary>
		public Org.Star.Io.Protobuf.SGetMassInfo __Gen_Delegate_Imp1986(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.SGetMassInfo __gen_ret = (Org.Star.Io.Protobuf.SGetMassInfo)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SGetMassInfo));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call typed for MessageParser&lt;TArmyBackCity&gt;. The lock object belongs
		/// to luaEnv rather than to this bridge, so every bridge sharing that environment also
		/// shares this lock.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyBackCity> __Gen_Delegate_Imp1987()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyBackCity> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyBackCity>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyBackCity>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes a01 and returns TArmyBackCity. It follows the one-argument sequence with no extra
		/// steps.
		/// </summary>
		public Org.Star.Io.Protobuf.TArmyBackCity __Gen_Delegate_Imp1988(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TArmyBackCity __gen_ret = (Org.Star.Io.Protobuf.TArmyBackCity)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TArmyBackCity));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;TArmyMonster&gt;. The single result is kept,
		/// whatever the Lua function returns.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyMonster> __Gen_Delegate_Imp1989()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyMonster> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyMonster>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TArmyMonster>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// One-argument form returning TArmyMonster. If the Lua result converts to some unrelated
		/// type, the cast throws, and the lock is released on the way out.
		/// </summary>
		public Org.Star.Io.Protobuf.TArmyMonster __Gen_Delegate_Imp1990(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TArmyMonster __gen_ret = (Org.Star.Io.Protobuf.TArmyMonster)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TArmyMonster));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call typed for MessageParser&lt;CPay&gt;. It takes the same lock and stack
		/// steps as the other parser-returning methods.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPay> __Gen_Delegate_Imp1991()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPay> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPay>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPay>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes one object and returns CPay. Nothing about a01 is checked on the C# side; it goes
		/// to the translator exactly as received.
		/// </summary>
		public Org.Star.Io.Protobuf.CPay __Gen_Delegate_Imp1992(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CPay __gen_ret = (Org.Star.Io.Protobuf.CPay)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CPay));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;CMonthCardReward&gt;. It is the first half
		/// of the pair completed by the next method.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMonthCardReward> __Gen_Delegate_Imp1993()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMonthCardReward> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMonthCardReward>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CMonthCardReward>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// One-argument form returning CMonthCardReward. The argument occupies the stack only
		/// between the push and the call.
		/// </summary>
		public Org.Star.Io.Protobuf.CMonthCardReward __Gen_Delegate_Imp1994(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CMonthCardReward __gen_ret = (Org.Star.Io.Protobuf.CMonthCardReward)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CMonthCardReward));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call typed for MessageParser&lt;CFundReward&gt;. No stack slots are used
		/// besides those set up by pcall_prepare and the single result.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFundReward> __Gen_Delegate_Imp1995()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFundReward> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFundReward>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CFundReward>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Passes a01 and returns CFundReward. The stack is trimmed to errFunc - 1 before
		/// returning, as in every other method.
		/// </summary>
		public Org.Star.Io.Protobuf.CFundReward __Gen_Delegate_Imp1996(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.CFundReward __gen_ret = (Org.Star.Io.Protobuf.CFundReward)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CFundReward));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;TPushMonthReward&gt;. The cast and the Type
		/// passed to GetObject both name this parser type.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TPushMonthReward> __Gen_Delegate_Imp1997()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TPushMonthReward> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TPushMonthReward>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.TPushMonthReward>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// One-argument form returning TPushMonthReward. It is the message-typed partner of the
		/// parser method above.
		/// </summary>
		public Org.Star.Io.Protobuf.TPushMonthReward __Gen_Delegate_Imp1998(object a01)
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                translator.PushAny(L, a01);
                
                PCall(L, 1, 1, errFunc);
                Org.Star.Io.Protobuf.TPushMonthReward __gen_ret = (Org.Star.Io.Protobuf.TPushMonthReward)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.TPushMonthReward));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		/// <summary>
		/// Last method, a no-argument call returning MessageParser&lt;CRoleInfo&gt;. Unlike the
		/// other parser methods, no one-argument partner follows it.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfo> __Gen_Delegate_Imp1999()
		{
            lock (luaEnv.luaEnvLock)
            {
                IntPtr L = luaEnv.rawL; int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference); ObjectTranslator translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfo> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfo>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CRoleInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
            }
		}
		
		
    }
}
