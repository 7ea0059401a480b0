/*
 * Adapts Lua functions to C# delegate shapes whose results are protobuf types: parsers for the
 * Diff message types, single Diff messages, and MapField or RepeatedField collections of them.
 * Every method runs the same fixed sequence under luaEnv.luaEnvLock. pcall_prepare, given
 * errorFuncRef and luaReference, returns the stack index errFunc. The optional argument p0 is
 * pushed through the translator, and PCall runs with an argument count of 0 or 1 and a result
 * count of 1. GetObject converts the value at errFunc + 1, and lua_settop trims the stack to
 * errFunc - 1. The methods share only the Lua environment, its translator and the two references
 * handed to pcall_prepare.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Org.Star.Io.Protobuf;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
	public partial class DelegateBridge : DelegateBridgeBase
	{
		/// <summary>
		/// Calls the Lua function with no arguments and returns its one result as
		/// MessageParser&lt;DiffEquip&gt;; if the converted object is of any other type, the cast
		/// throws InvalidCastException.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEquip> __Gen_Delegate_Imp1729()
		{
		    // The lock covers every step from preparing the call to trimming the stack. All
		    // bridges of this environment work on the one state in rawL, and a push from another
		    // thread in between would move the slots computed from errFunc.
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        // errFunc is an absolute stack index, and every later position is computed from
		        // it. The result slot and the restore height therefore stay correct however many
		        // values were already on the stack.
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // Passes 0 as the argument count and 1 as the result count; nothing was pushed
                // after pcall_prepare, which matches the count of 0.
                PCall(L, 0, 1, errFunc);
                
                
			    // The value is read from the slot right above errFunc; with errFunc = 4 it comes
			    // from slot 5, and the explicit cast enforces the declared parser type.
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEquip> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEquip>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffEquip>));
				// Setting the top to errFunc - 1 drops the slot at errFunc, the result and
				// anything above them. With errFunc = 4 only slots 1 to 3 remain.
				LuaAPI.lua_settop(L, errFunc - 1);
				// Returning after the trim is fine because __gen_ret already holds the converted
				// C# object, not a reference to a stack slot.
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Single-argument form: p0 goes to Lua as the function's only argument, and the one result
		/// comes back cast to DiffEquip.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffEquip __Gen_Delegate_Imp1730(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // PushAny takes p0 as object, so the Lua value pushed depends on what is passed at
                // run time. It is pushed after pcall_prepare and before PCall, which keeps it
                // above the slots that preparation set up.
                translator.PushAny(L, p0);
                // The argument count of 1 matches the single PushAny on the line above; adding a
                // parameter here would need both a second push and a count of 2.
                PCall(L, 1, 1, errFunc);
                
                
			    // Same slot rule as the no-argument form: with errFunc = 4 the result is still
			    // read from slot 5, because the one argument does not change where the result is
			    // read.
			    Org.Star.Io.Protobuf.DiffEquip __gen_ret = (Org.Star.Io.Protobuf.DiffEquip)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffEquip));
				// Trimming to errFunc - 1 also removes the pushed argument if it is still on the
				// stack, so each call leaves the height it found.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call whose result must convert to MessageParser&lt;DiffBuild&gt;; a parser
		/// for a different message type is a distinct generic type and fails the cast.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuild> __Gen_Delegate_Imp1731()
		{
		    // Held for the whole call, as in every method here, so the indices derived from
		    // errFunc cannot be disturbed by a concurrent call on the same state.
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuild> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuild>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBuild>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Passes p0 to the Lua function and casts the single result to DiffBuild.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffBuild __Gen_Delegate_Imp1732(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                // The one push here is the only argument, consistent with the count of 1 given to
                // PCall next.
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffBuild __gen_ret = (Org.Star.Io.Protobuf.DiffBuild)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBuild));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning the Lua result as MessageParser&lt;DiffCityQueue&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityQueue> __Gen_Delegate_Imp1733()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    // Reads the one requested result at errFunc + 1; with errFunc = 7 that is slot 8,
			    // and the trim below leaves slots 1 to 6.
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityQueue> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityQueue>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityQueue>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call: p0 is forwarded unchanged to Lua, and the result is cast to
		/// DiffCityQueue.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffCityQueue __Gen_Delegate_Imp1734(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffCityQueue __gen_ret = (Org.Star.Io.Protobuf.DiffCityQueue)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffCityQueue));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffSoldier&gt; from the Lua function's
		/// single result.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSoldier> __Gen_Delegate_Imp1735()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSoldier> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSoldier>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffSoldier>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call that forwards p0 and returns the result as DiffSoldier.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffSoldier __Gen_Delegate_Imp1736(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // The converted object is cast before the stack is trimmed, so the Lua value is
			    // still in its slot while GetObject reads it.
			    Org.Star.Io.Protobuf.DiffSoldier __gen_ret = (Org.Star.Io.Protobuf.DiffSoldier)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffSoldier));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call producing MessageParser&lt;DiffBarrack&gt; from the Lua result.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBarrack> __Gen_Delegate_Imp1737()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    // The type argument to GetObject and the cast name the same type, so the requested
			    // conversion and the checked type agree.
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBarrack> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBarrack>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffBarrack>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Forwards p0 as the only Lua argument and casts the result to DiffBarrack.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffBarrack __Gen_Delegate_Imp1738(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffBarrack __gen_ret = (Org.Star.Io.Protobuf.DiffBarrack)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffBarrack));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffCityArmy&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityArmy> __Gen_Delegate_Imp1739()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityArmy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffCityArmy>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call returning DiffCityArmy from the Lua function's single result.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffCityArmy __Gen_Delegate_Imp1740(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // If GetObject yields an object of another message type, the cast throws
			    // InvalidCastException, since each Diff message is its own class.
			    Org.Star.Io.Protobuf.DiffCityArmy __gen_ret = (Org.Star.Io.Protobuf.DiffCityArmy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffCityArmy));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Takes p0 and expects the Lua function to return a protobuf MapField keyed by int with
		/// DiffTeam values.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTeam> __Gen_Delegate_Imp1741(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // The cast needs exactly MapField<int, DiffTeam>; a MapField with another key
			    // type, such as long, or another value type is a different closed generic type and
			    // fails the cast.
			    Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTeam> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTeam>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffTeam>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffWorldArmy&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffWorldArmy> __Gen_Delegate_Imp1742()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffWorldArmy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffWorldArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffWorldArmy>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call that forwards p0 and returns the result as DiffWorldArmy.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffWorldArmy __Gen_Delegate_Imp1743(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffWorldArmy __gen_ret = (Org.Star.Io.Protobuf.DiffWorldArmy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffWorldArmy));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffMassArmy&gt; from the single Lua result.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassArmy> __Gen_Delegate_Imp1744()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassArmy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMassArmy>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call that casts the Lua result to DiffMassArmy.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffMassArmy __Gen_Delegate_Imp1745(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // Same slot arithmetic as the other one-argument methods: the result is read at
			    // errFunc + 1 after the call, not at the slot where p0 was pushed.
			    Org.Star.Io.Protobuf.DiffMassArmy __gen_ret = (Org.Star.Io.Protobuf.DiffMassArmy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMassArmy));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Takes p0 and expects a protobuf RepeatedField of DiffRoleArmy back from Lua.
		/// </summary>
		public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRoleArmy> __Gen_Delegate_Imp1746(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // RepeatedField<DiffRoleArmy> is a distinct generic type, so a RepeatedField of
			    // any other element type fails the cast.
			    Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRoleArmy> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRoleArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffRoleArmy>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffRoleArmy&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRoleArmy> __Gen_Delegate_Imp1747()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRoleArmy> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRoleArmy>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffRoleArmy>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call that forwards p0 and casts the result to DiffRoleArmy.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffRoleArmy __Gen_Delegate_Imp1748(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffRoleArmy __gen_ret = (Org.Star.Io.Protobuf.DiffRoleArmy)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffRoleArmy));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffAlliesBean&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAlliesBean> __Gen_Delegate_Imp1749()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAlliesBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAlliesBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffAlliesBean>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call returning the Lua result as DiffAlliesBean.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffAlliesBean __Gen_Delegate_Imp1750(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffAlliesBean __gen_ret = (Org.Star.Io.Protobuf.DiffAlliesBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffAlliesBean));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffFarmType&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarmType> __Gen_Delegate_Imp1751()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarmType> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarmType>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarmType>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call returning the Lua result as DiffFarmType.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffFarmType __Gen_Delegate_Imp1752(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffFarmType __gen_ret = (Org.Star.Io.Protobuf.DiffFarmType)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffFarmType));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Takes p0 and expects a MapField from int to DiffFarm as the Lua result.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarm> __Gen_Delegate_Imp1753(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // The key type must be int and the value type DiffFarm; a map with DiffFarmType
			    // values would not pass this cast.
			    Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarm> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarm>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFarm>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffFarm&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarm> __Gen_Delegate_Imp1754()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarm> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarm>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFarm>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call returning the Lua result as DiffFarm.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffFarm __Gen_Delegate_Imp1755(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffFarm __gen_ret = (Org.Star.Io.Protobuf.DiffFarm)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffFarm));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffMachine&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachine> __Gen_Delegate_Imp1756()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachine> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachine>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffMachine>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call returning the Lua result as DiffMachine.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffMachine __Gen_Delegate_Imp1757(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffMachine __gen_ret = (Org.Star.Io.Protobuf.DiffMachine)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffMachine));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffTaxation&gt;. It follows the same
		/// prepare, call, read and trim order as the other parser methods.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTaxation> __Gen_Delegate_Imp1758()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTaxation> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTaxation>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffTaxation>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffReport&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffReport> __Gen_Delegate_Imp1759()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    // With errFunc = 2 the result comes from slot 3, and the trim to 1 leaves just the
			    // value that sat below.
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffReport> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffReport>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffReport>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Takes p0 and expects a MapField from int to DiffFightingUnit.
		/// </summary>
		public Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFightingUnit> __Gen_Delegate_Imp1760(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // The cast checks both generic arguments, so only a MapField<int,
			    // DiffFightingUnit> is accepted.
			    Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFightingUnit> __gen_ret = (Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFightingUnit>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.MapField<int, Org.Star.Io.Protobuf.DiffFightingUnit>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Takes p0 and expects a RepeatedField of DiffBattleBean from Lua.
		/// </summary>
		public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleBean> __Gen_Delegate_Imp1761(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleBean> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffBattleBean>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// Takes p0 and expects a RepeatedField of DiffHpBean from Lua.
		/// </summary>
		public Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffHpBean> __Gen_Delegate_Imp1762(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // The element type must be exactly DiffHpBean; a RepeatedField<DiffBattleBean>
			    // from the previous shape is rejected by this cast.
			    Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffHpBean> __gen_ret = (Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffHpBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.Collections.RepeatedField<Org.Star.Io.Protobuf.DiffHpBean>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffFightingUnit&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFightingUnit> __Gen_Delegate_Imp1763()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFightingUnit> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFightingUnit>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffFightingUnit>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call returning the Lua result as DiffFightingUnit.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffFightingUnit __Gen_Delegate_Imp1764(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    Org.Star.Io.Protobuf.DiffFightingUnit __gen_ret = (Org.Star.Io.Protobuf.DiffFightingUnit)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffFightingUnit));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// No-argument call returning MessageParser&lt;DiffHpBean&gt;.
		/// </summary>
		public Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHpBean> __Gen_Delegate_Imp1765()
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                PCall(L, 0, 1, errFunc);
                
                
			    Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHpBean> __gen_ret = (Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHpBean>)translator.GetObject(L, errFunc + 1, typeof(Google.Protobuf.MessageParser<Org.Star.Io.Protobuf.DiffHpBean>));
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
		/// <summary>
		/// One-argument call returning the Lua result as DiffHpBean.
		/// </summary>
		public Org.Star.Io.Protobuf.DiffHpBean __Gen_Delegate_Imp1766(object p0)
		{
		    lock (luaEnv.luaEnvLock)
		    {
		        var L = luaEnv.rawL;
		        int errFunc = LuaAPI.pcall_prepare(L, errorFuncRef, luaReference);
                var translator = luaEnv.translator;
                translator.PushAny(L, p0);
                PCall(L, 1, 1, errFunc);
                
                
			    // The result is read at errFunc + 1 and cast before lua_settop runs. Moving the
			    // trim above this line would discard the slot before it is read.
			    Org.Star.Io.Protobuf.DiffHpBean __gen_ret = (Org.Star.Io.Protobuf.DiffHpBean)translator.GetObject(L, errFunc + 1, typeof(Org.Star.Io.Protobuf.DiffHpBean));
				// Restores the stack to errFunc - 1, the same height rule every method here
				// follows, so calls can follow one another on the shared state without the stack
				// growing.
				LuaAPI.lua_settop(L, errFunc - 1);
				return __gen_ret;
		        
		    }
		}
		
        
        
        
	}
}
