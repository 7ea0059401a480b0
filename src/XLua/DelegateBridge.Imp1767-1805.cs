/*
 * Adds to DelegateBridge a set of methods that each call the Lua function referenced by
 * luaReference and turn its single return value into a typed C# object. Every method follows the
 * same path: take luaEnv.luaEnvLock, let pcall_prepare push the handler named by errorFuncRef with
 * the target function above it, push at most one argument through the environment's
 * ObjectTranslator, run PCall, read the result with GetObject and cast it, then cut the stack back
 * with lua_settop. Methods without a parameter return a MessageParser; those taking object p0
 * return a message instance or, once, a RepeatedField.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using System;
using Google.Protobuf;
using XLua;
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;

namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		
		
		/// <summary>
		/// Calls the Lua function with no arguments and returns its one result as a
		/// MessageParser&lt;DiffBattleBean&gt;; the steps below are the pattern every method in
		/// this class repeats, differing only in argument count and target type.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBean> __Gen_Delegate_Imp1767()
		{
		    // The whole call runs under the environment's lock, so no other thread can touch the
		    // shared Lua stack between pushing the function and popping its result; the lock
		    // statement also releases it if PCall or the cast throws.
		    lock (luaEnv.luaEnvLock)
            {
                    
            // rawL is the raw lua_State pointer that every LuaAPI call below works on; it belongs
            // to luaEnv and is neither created nor freed here.
            System.IntPtr L = luaEnv.rawL;
			// errFunc is the stack index of the error handler pushed here, with the target
			// function directly above it, which is what the offsets errFunc + 1 and errFunc - 1
			// below rely on. For example, with two values already on the stack the handler lands
			// at 3, the function at 4, and errFunc is 3.
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            // The translator converts between C# objects and Lua values for this environment; it
            // is fetched once and reused for any push and for the read.
            ObjectTranslator translator = luaEnv.translator;
            
            
            // Zero arguments and one result requested: after a normal return the single result
            // takes the function's slot at errFunc + 1, and nothing was pushed between
            // pcall_prepare and this line.
            PCall(L, 0, 1, errFunc);
            
                    
            
            // GetObject converts the value at errFunc + 1 toward the requested type and returns
            // object, so the cast fixes it to MessageParser<DiffBattleBean>; a null passes the
            // cast, while an object of another type raises InvalidCastException.
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBattleBean>));
            // Resets the top to its height before pcall_prepare, dropping handler and result in
            // one step; with errFunc 3 from the example above this is lua_settop(L, 2). It must
            // follow GetObject, because the result slot is gone once the top is lowered.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Same pattern as the method above but with one argument: p0 is passed to the Lua function
		/// and the result comes back as a DiffBattleBean.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffBattleBean __Gen_Delegate_Imp1768(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            // PushAny pushes p0 according to its runtime type, since the parameter is typed
            // object; it lands one slot above the function, at errFunc + 2.
            translator.PushAny(L, p0);
            
            // nargs is 1 to match the single push above; a count that disagreed with the values
            // pushed would make Lua treat the wrong slot as the function.
            PCall(L, 1, 1, errFunc);
            
                    
            
            // The call consumes the function and argument and leaves the result in the function's
            // place, so it is read at errFunc + 1 as in the zero-argument methods. Example: stack
            // top 0 gives errFunc 1, function at 2, p0 at 3; afterwards the DiffBattleBean value
            // is at 2.
            Org.Star.Io.Protobuf.DiffBattleBean __gen_ret = (Org.Star.Io.Protobuf.DiffBattleBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBattleBean));
            // In that example this is lua_settop(L, 0), leaving the stack as it was before the
            // call.
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 to the Lua function and returns its result cast to DiffSkill; with five values
		/// already on the stack, errFunc is 6, p0 sits at 8, the result is read from 7 and
		/// lua_settop(L, 5) restores the stack.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffSkill __Gen_Delegate_Imp1769(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffSkill __gen_ret = (Org.Star.Io.Protobuf.DiffSkill)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffSkill));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// This one-argument method expects a collection back rather than a single message: the Lua
		/// result must come out of GetObject as a RepeatedField&lt;DiffBuff&gt; or as null for the
		/// cast to succeed.
		/// </summary>
		public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBuff> __Gen_Delegate_Imp1770(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBuff> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBuff>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBuff>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Zero-argument call returning MessageParser&lt;DiffBuff&gt;; because nothing is pushed
		/// after pcall_prepare, PCall is told 0 arguments and the function is the only value above
		/// the handler.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuff> __Gen_Delegate_Imp1771()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuff> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuff>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuff>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// One-argument call returning a DiffBuff; the lock is held from pcall_prepare until
		/// lua_settop, so a second thread calling into the same luaEnv waits until this stack has
		/// been cut back.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffBuff __Gen_Delegate_Imp1772(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffBuff __gen_ret = (Org.Star.Io.Protobuf.DiffBuff)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBuff));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Returns MessageParser&lt;DiffSkill&gt; from a call with no arguments; it shares nothing
		/// with the DiffSkill method that takes p0 except the environment's lock, stack and
		/// translator.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSkill> __Gen_Delegate_Imp1773()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSkill> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSkill>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSkill>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// No-argument call producing MessageParser&lt;DiffChatBean&gt;; the cast itself accepts
		/// null for this reference type, so a null from GetObject is returned unchanged.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatBean> __Gen_Delegate_Imp1774()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChatBean>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Sends p0 and returns DiffChatBean. Worked stack: top 1 before the call, errFunc 2,
		/// function 3, p0 4; after PCall the result is at 3 and lua_settop(L, 1) removes handler
		/// and result together.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffChatBean __Gen_Delegate_Imp1775(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffChatBean __gen_ret = (Org.Star.Io.Protobuf.DiffChatBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffChatBean));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Retrieves a MessageParser&lt;DiffChat&gt; from Lua; errFunc is computed fresh on each
		/// call, so the offsets stay correct however deep the stack already is.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChat> __Gen_Delegate_Imp1776()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChat> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChat>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffChat>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffMerchant&gt;; errFunc is handed to PCall
		/// as the index of the handler that pcall_prepare placed below the function.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMerchant> __Gen_Delegate_Imp1777()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMerchant> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMerchant>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMerchant>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 and returns a DiffMerchant. Only the slot errFunc + 1 is read, because PCall
		/// was asked for exactly one result.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffMerchant __Gen_Delegate_Imp1778(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffMerchant __gen_ret = (Org.Star.Io.Protobuf.DiffMerchant)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMerchant));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Returns MessageParser&lt;DiffMailBean&gt; from a call with no arguments; with an empty
		/// stack beforehand, errFunc is 1, the result is read from 2 and lua_settop(L, 0) empties
		/// the stack again.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailBean> __Gen_Delegate_Imp1779()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMailBean>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// One-argument call returning DiffMailBean; p0 may be any object, including null, and it
		/// is PushAny, not this method, that decides how it appears in Lua.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffMailBean __Gen_Delegate_Imp1780(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffMailBean __gen_ret = (Org.Star.Io.Protobuf.DiffMailBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMailBean));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Zero-argument call returning MessageParser&lt;DiffNoticeBean&gt;; as nothing is pushed,
		/// the translator is used only for the GetObject read.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffNoticeBean> __Gen_Delegate_Imp1781()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffNoticeBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffNoticeBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffNoticeBean>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 and returns DiffNoticeBean. Example with top 4: errFunc 5, function 6, p0 7,
		/// result read from 6, then lua_settop(L, 4).
		/// </summary>
		public Org.Star.Io.Protobuf.DiffNoticeBean __Gen_Delegate_Imp1782(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffNoticeBean __gen_ret = (Org.Star.Io.Protobuf.DiffNoticeBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffNoticeBean));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffLampBean&gt;; the converted value is
		/// held in __gen_ret before lua_settop, so trimming the stack afterwards does not change
		/// what is returned.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffLampBean> __Gen_Delegate_Imp1783()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffLampBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffLampBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffLampBean>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// One-argument call returning DiffLampBean; errFunc - 1 is the stack height seen before
		/// pcall_prepare, so the final lua_settop neither removes the caller's own values nor
		/// leaves extra ones.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffLampBean __Gen_Delegate_Imp1784(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffLampBean __gen_ret = (Org.Star.Io.Protobuf.DiffLampBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffLampBean));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Returns MessageParser&lt;DiffForbidBean&gt; from a call with no arguments; top 2
		/// beforehand gives errFunc 3, the result at 4, then lua_settop(L, 2).
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffForbidBean> __Gen_Delegate_Imp1785()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffForbidBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffForbidBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffForbidBean>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 and returns DiffForbidBean; if the cast throws, the exception leaves through
		/// the lock statement, which still releases luaEnvLock.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffForbidBean __Gen_Delegate_Imp1786(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.DiffForbidBean __gen_ret = (Org.Star.Io.Protobuf.DiffForbidBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffForbidBean));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Zero-argument call returning MessageParser&lt;CSolveEvent&gt;; luaReference picks which
		/// Lua function runs and is the same field for every method on a given bridge instance,
		/// each method only fixing the argument count and result type.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSolveEvent> __Gen_Delegate_Imp1787()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSolveEvent> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSolveEvent>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSolveEvent>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Sends p0 to the Lua function and returns a CSolveEvent; with top 3, errFunc is 4, the
		/// function is at 5, p0 at 6, the result is read from 5, and lua_settop(L, 3) follows.
		/// </summary>
		public Org.Star.Io.Protobuf.CSolveEvent __Gen_Delegate_Imp1788(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CSolveEvent __gen_ret = (Org.Star.Io.Protobuf.CSolveEvent)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSolveEvent));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;CHarvest&gt;; errorFuncRef supplies the
		/// handler that pcall_prepare pushes, separately from luaReference, which supplies the
		/// function.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHarvest> __Gen_Delegate_Imp1789()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHarvest> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHarvest>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHarvest>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// One-argument call returning CHarvest; p0 occupies errFunc + 2 only until PCall, which
		/// consumes it together with the function.
		/// </summary>
		public Org.Star.Io.Protobuf.CHarvest __Gen_Delegate_Imp1790(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CHarvest __gen_ret = (Org.Star.Io.Protobuf.CHarvest)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CHarvest));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Retrieves MessageParser&lt;CUpBless&gt; with no arguments; starting from top 7, the
		/// handler is at 8, the result at 9, and lua_settop(L, 7) restores the stack.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpBless> __Gen_Delegate_Imp1791()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpBless> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpBless>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CUpBless>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 and returns CUpBless; L is read from rawL inside the lock and used for every
		/// stack operation of this one call.
		/// </summary>
		public Org.Star.Io.Protobuf.CUpBless __Gen_Delegate_Imp1792(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CUpBless __gen_ret = (Org.Star.Io.Protobuf.CUpBless)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CUpBless));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Zero-argument call returning MessageParser&lt;CReset&gt;; the argument count given to
		/// PCall has to equal the pushes made after pcall_prepare, which here is none.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReset> __Gen_Delegate_Imp1793()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReset> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReset>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CReset>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// One-argument call returning CReset. Example with top 6: errFunc 7, function 8, p0 9,
		/// result read from 8, then lua_settop(L, 6).
		/// </summary>
		public Org.Star.Io.Protobuf.CReset __Gen_Delegate_Imp1794(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CReset __gen_ret = (Org.Star.Io.Protobuf.CReset)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CReset));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Returns MessageParser&lt;CPray&gt; from a call with no arguments;
		/// typeof(MessageParser&lt;CPray&gt;) tells GetObject which C# type to produce, and the
		/// cast repeats that type because GetObject returns object.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPray> __Gen_Delegate_Imp1795()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPray> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPray>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CPray>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 and returns CPray; the result is read before the lock is released, so no other
		/// call on this environment can overwrite the result slot first.
		/// </summary>
		public Org.Star.Io.Protobuf.CPray __Gen_Delegate_Imp1796(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CPray __gen_ret = (Org.Star.Io.Protobuf.CPray)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CPray));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;CSacrifice&gt;; top 10 before the call gives
		/// errFunc 11, the result at 12, and lua_settop(L, 10).
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSacrifice> __Gen_Delegate_Imp1797()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSacrifice> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSacrifice>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CSacrifice>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// One-argument call returning CSacrifice; if GetObject yields an object of some other
		/// message type, the cast throws InvalidCastException instead of returning it.
		/// </summary>
		public Org.Star.Io.Protobuf.CSacrifice __Gen_Delegate_Imp1798(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CSacrifice __gen_ret = (Org.Star.Io.Protobuf.CSacrifice)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CSacrifice));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Zero-argument call returning MessageParser&lt;CGiveUp&gt;; the handler index passed to
		/// PCall is an absolute stack position, so it stays valid while values are pushed above it.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUp> __Gen_Delegate_Imp1799()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CGiveUp>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 and returns CGiveUp; top 2 gives errFunc 3, function 4, p0 5, the result at 4,
		/// then lua_settop(L, 2).
		/// </summary>
		public Org.Star.Io.Protobuf.CGiveUp __Gen_Delegate_Imp1800(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CGiveUp __gen_ret = (Org.Star.Io.Protobuf.CGiveUp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CGiveUp));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Returns MessageParser&lt;SSacrifice&gt; with no arguments; its return type differs from
		/// the CSacrifice parser method, so each needs its own method even though the bodies match.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSacrifice> __Gen_Delegate_Imp1801()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSacrifice> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSacrifice>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.SSacrifice>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// One-argument call returning SSacrifice; lua_settop uses errFunc - 1 rather than a saved
		/// top, which is the same height because the handler was pushed directly onto that top.
		/// </summary>
		public Org.Star.Io.Protobuf.SSacrifice __Gen_Delegate_Imp1802(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.SSacrifice __gen_ret = (Org.Star.Io.Protobuf.SSacrifice)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.SSacrifice));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;CHeroUp&gt;; with top 1, errFunc is 2, the
		/// result is read from 3, and lua_settop(L, 1) follows.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroUp> __Gen_Delegate_Imp1803()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroUp> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroUp>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CHeroUp>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Passes p0 and returns CHeroUp; the method keeps no state of its own between calls,
		/// taking everything it needs from luaEnv, errorFuncRef and luaReference.
		/// </summary>
		public Org.Star.Io.Protobuf.CHeroUp __Gen_Delegate_Imp1804(object p0)
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
                
            translator.PushAny(L, p0);
            
            PCall(L, 1, 1, errFunc);
            
                    
            
            Org.Star.Io.Protobuf.CHeroUp __gen_ret = (Org.Star.Io.Protobuf.CHeroUp)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.CHeroUp));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
		/// <summary>
		/// Zero-argument call returning MessageParser&lt;CEquip&gt;, following the same prepare,
		/// call, read and trim order; swapping the read and the trim would read a slot already
		/// removed.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquip> __Gen_Delegate_Imp1805()
		{
		    lock (luaEnv.luaEnvLock)
            {
                    
            System.IntPtr L = luaEnv.rawL;
			int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
            ObjectTranslator translator = luaEnv.translator;
            
            
            PCall(L, 0, 1, errFunc);
            
                    
            
            Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquip> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquip>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.CEquip>));
            LuaAPI.lua_settop(L, errFunc - 1);
            return __gen_ret;
            
            }
		}
		
	}
}
