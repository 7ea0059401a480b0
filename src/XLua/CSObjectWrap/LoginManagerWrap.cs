/*
 * Exposes the fields of LoginManager to Lua through xLua. __Register fills a Lua state's instance
 * metatable with one getter and one setter callback per field name, and makes the class table
 * callable so scripts can construct new instances. Each callback takes the same path: look up the
 * ObjectTranslator for the state, take the LoginManager from stack slot 1, then push the field's
 * value or overwrite it from slot 2. Strings and integers use direct Lua API calls, while lists,
 * dictionaries and message types go through the translator. A C# exception inside any callback
 * becomes a Lua error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaDLL = XLua.LuaDLL.Lua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    /// <summary>
    /// Holds only static callbacks and is never instantiated. __Register must run for a given Lua
    /// state before scripts in that state read or write these fields, because the field-name
    /// lookups are resolved from the tables it fills.
    /// </summary>
    public class LoginManagerWrap 
    {
        /// <summary>
        /// Registers the LuaState L in a fixed order: object registration opens, all getters are
        /// added, then all setters, then object registration closes, and only after that is the
        /// class table opened and closed. Each Begin call is paired with its End call, and
        /// everything registered in between lands in the tables that the Begin call set up.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator. Fetching it here ties every registration
            // below to L, so registering for one state does not affect another.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LoginManager);
			// The arguments are 0 metamethods, 0 methods, 35 getters, 35 setters and type id -1.
			// The two 35s match the getter and setter registrations below, so when a field is
			// added or removed the counts should be changed together with the RegisterFunc lines.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 35, 35, -1);
			
			
			// The string is the exact key Lua code indexes with, and it is case sensitive. For
			// example, reading obj.serverName in a script is routed to _g_get_serverName, which
			// receives obj in stack slot 1.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "serverName", _g_get_serverName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "reqId", _g_get_reqId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "userId", _g_get_userId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "serverTime", _g_get_serverTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "startServerTime", _g_get_startServerTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vipGiftTime", _g_get_vipGiftTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roleId", _g_get_roleId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nick", _g_get_nick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "regtime", _g_get_regtime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lasttime", _g_get_lasttime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "level", _g_get_level);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vip", _g_get_vip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fighting", _g_get_fighting);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "strength", _g_get_strength);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "citylevel", _g_get_citylevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "godtype", _g_get_godtype);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "powercount", _g_get_powercount);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "language", _g_get_language);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "icon", _g_get_icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "powerTime", _g_get_powerTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "waitTime", _g_get_waitTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nbMachine", _g_get_nbMachine);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nbMachineFighting", _g_get_nbMachineFighting);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monthCard", _g_get_monthCard);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "monthCardReward", _g_get_monthCardReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dailyReward", _g_get_dailyReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "product", _g_get_product);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fundReward", _g_get_fundReward);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "firstPay", _g_get_firstPay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "attrsMap", _g_get_attrsMap);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "techMap", _g_get_techMap);
            // The key is spelled CtiyCollection, matching the C# field it reads. A script has to
            // use this same spelling, or the lookup finds no getter.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CtiyCollection", _g_get_CtiyCollection);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UnionBeanList", _g_get_UnionBeanList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "resource", _g_get_resource);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "resourceProtect", _g_get_resourceProtect);
            
			// The setter table mirrors the getter table name for name, so every field listed above
			// is writable from Lua. For example, obj.level = 5 calls _s_set_level with obj in slot
			// 1 and 5 in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "serverName", _s_set_serverName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "reqId", _s_set_reqId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "userId", _s_set_userId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "serverTime", _s_set_serverTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "startServerTime", _s_set_startServerTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "vipGiftTime", _s_set_vipGiftTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roleId", _s_set_roleId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nick", _s_set_nick);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "regtime", _s_set_regtime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lasttime", _s_set_lasttime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "level", _s_set_level);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "vip", _s_set_vip);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fighting", _s_set_fighting);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "strength", _s_set_strength);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "citylevel", _s_set_citylevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "godtype", _s_set_godtype);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "powercount", _s_set_powercount);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "language", _s_set_language);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "icon", _s_set_icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "powerTime", _s_set_powerTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "waitTime", _s_set_waitTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nbMachine", _s_set_nbMachine);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nbMachineFighting", _s_set_nbMachineFighting);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monthCard", _s_set_monthCard);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "monthCardReward", _s_set_monthCardReward);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dailyReward", _s_set_dailyReward);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "product", _s_set_product);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fundReward", _s_set_fundReward);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "firstPay", _s_set_firstPay);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "attrsMap", _s_set_attrsMap);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "techMap", _s_set_techMap);
            // This key has the same CtiyCollection spelling as its getter, so reads and writes
            // from Lua use one name.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CtiyCollection", _s_set_CtiyCollection);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UnionBeanList", _s_set_UnionBeanList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "resource", _s_set_resource);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "resourceProtect", _s_set_resourceProtect);
            
			// Closes the instance registration. The five nulls supply no extra indexer or
			// base-type hooks, so field access goes only through the getter and setter tables
			// built above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Opens the class table with __CreateInstance as the function run when Lua calls the
		    // class. It declares no static getters or setters, so the class table carries no
		    // fields of its own beyond what registration adds.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			// Publishes the finished class table for this state. This closing call must come after
			// BeginClassRegister, because it completes the table that call opened.
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// This attribute lets native Lua code call the static method through a function pointer
		/// under ahead-of-time compiled builds. Every callback in this class carries it for the
		/// same reason.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			// The try block covers both the translator lookup and the LoginManager constructor. An
			// exception thrown by either becomes a Lua error instead of unwinding into native
			// code.
			try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// When Lua calls the class table, the table itself sits in slot 1, so a stack
				// depth of 1 means no constructor arguments were given. LoginManager() in a script
				// takes this branch, while LoginManager(7) has depth 2 and falls through to the
				// error below.
				if(LuaDLL.lua_gettop(L) == 1)
				{
					
					// Only the parameterless constructor is exposed, which is why the check above
					// accepts exactly one stack slot.
					LoginManager __cl_gen_ret = new LoginManager();
					// Push hands the new instance to Lua as the call's value, so a script receives
					// a handle it can index with the field names registered above.
					translator.Push(L, __cl_gen_ret);
				
					
					// One value was pushed, so the call returns one result to the script.
					return 1;
				}
				
			}
			catch(System.Exception e) {
				// luaL_error raises a Lua error in the calling script. The message includes the
				// exception's ToString output, which is its type, message and stack trace.
				return LuaDLL.luaL_error(L, "c# exception:" + e);
			}
			// Reached when the argument count is anything other than none. This message is what a
			// script sees for a call such as LoginManager("x").
			return LuaDLL.luaL_error(L, "invalid arguments to LoginManager constructor!");
            
        }
		
		
		
		
        
        /// <summary>
        /// Getter for serverName. Slot 1 is the LoginManager being indexed, and the string is
        /// pushed as the single result of the field read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_serverName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // FastGetCSObj fetches the C# object behind the value in slot 1. If it is a
                // different type, the cast throws InvalidCastException, and the catch turns that
                // into a Lua error.
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // A C# string goes to Lua through lua_pushstring, so scripts get a Lua string
                // rather than a userdata handle.
                LuaDLL.lua_pushstring(L, gen_to_be_invoked.serverName);
            } catch(System.Exception gen_e) {
                // The catch returns luaL_error's result, so a failed read raises a Lua error in
                // the script instead of yielding a value.
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that exactly one pushed value is the result. Returning 0 would
            // make obj.serverName read as nil in the script.
            return 1;
        }
        
        /// <summary>
        /// Getter for reqId. xlua_pushinteger gives the script a Lua integer, which matches how the
        /// setter reads the value back with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_reqId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The same slot-1 lookup appears in every getter. The object being read from is
                // always the first stack value.
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.reqId);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for userId. It takes the same string path as serverName, and its setter reads the
        /// value back with lua_tostring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_userId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushstring(L, gen_to_be_invoked.userId);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for serverTime. It is pushed with xlua_pushinteger, not the 64-bit path used for
        /// roleId, regtime and lasttime.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_serverTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.serverTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for startServerTime. It pushes through the same integer path as serverTime, so
        /// scripts read both as Lua integers of the same kind.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_startServerTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.startServerTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for vipGiftTime. It is pushed as an integer and written back through
        /// xlua_tointeger in its setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_vipGiftTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.vipGiftTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for roleId. It uses lua_pushint64 instead of xlua_pushinteger, which keeps the
        /// full 64-bit width; a value such as 5000000000 reaches Lua unchanged through this call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_roleId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // The 64-bit push pairs with lua_toint64 in _s_set_roleId, so a value read and
                // written back by a script keeps the same width.
                LuaDLL.lua_pushint64(L, gen_to_be_invoked.roleId);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for nick. It is pushed as a Lua string, in the same way as serverName and userId.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_nick(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushstring(L, gen_to_be_invoked.nick);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for regtime. Like roleId, it goes through lua_pushint64 and is read back with
        /// lua_toint64.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_regtime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushint64(L, gen_to_be_invoked.regtime);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for lasttime. It takes the 64-bit path, the same one used for regtime.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_lasttime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushint64(L, gen_to_be_invoked.lasttime);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for level. It pushes an integer, and _s_set_level writes whatever xlua_tointeger
        /// reads from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_level(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.level);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for vip. It uses the same integer push, so comparisons in Lua work on plain
        /// numbers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_vip(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.vip);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for fighting. It is pushed as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_fighting(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.fighting);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for strength. It pushes through xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_strength(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.strength);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for citylevel. The Lua key is all lower case, exactly as registered.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_citylevel(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.citylevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for godtype. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_godtype(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.godtype);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for powercount. It pushes an integer, in the same way as strength.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_powercount(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.powercount);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for language. Scripts receive it as a number, not a string, because it goes
        /// through xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_language(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.language);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for icon. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_icon(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.icon);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for powerTime. It uses the 32-bit integer path, unlike the three 64-bit fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_powerTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.powerTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for waitTime. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_waitTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.waitTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for nbMachine. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_nbMachine(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.nbMachine);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for nbMachineFighting. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_nbMachineFighting(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.nbMachineFighting);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for monthCard. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_monthCard(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.monthCard);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for monthCardReward. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_monthCardReward(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.monthCardReward);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for dailyReward. It pushes an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_dailyReward(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.dailyReward);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for product. It pushes an integer. This is the last field with a direct Lua API
        /// push; the ones after it go through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_product(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                LuaDLL.xlua_pushinteger(L, gen_to_be_invoked.product);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for fundReward. This field is a List&lt;int&gt;, which has no direct Lua API
        /// push, so the translator decides how the list reaches the script.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_fundReward(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // translator.Push chooses the representation from the runtime type of the value.
                // Every collection and message field below relies on the same call.
                translator.Push(L, gen_to_be_invoked.fundReward);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for firstPay. This field is also a List&lt;int&gt;, handed over through the
        /// translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_firstPay(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.firstPay);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for attrsMap. This field is a Dictionary&lt;int, int&gt;, pushed through the
        /// translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_attrsMap(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.attrsMap);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for techMap. It is a Dictionary&lt;int, int&gt; and takes the same translator
        /// path as attrsMap.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_techMap(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.techMap);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for CtiyCollection. Its value is an Org.Star.Io.Protobuf.DiffTaxation, passed to
        /// Lua through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_CtiyCollection(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CtiyCollection);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for UnionBeanList. This field is a List of Org.Star.Io.Protobuf.ApplyUnionInfo,
        /// pushed through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_UnionBeanList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.UnionBeanList);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for resource. It is a Dictionary&lt;int, int&gt; pushed through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_resource(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.resource);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for resourceProtect. This is the last getter; it is a Dictionary&lt;int, int&gt;
        /// like resource.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_resourceProtect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.resourceProtect);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result, the pushed dictionary, is returned to the script.
            return 1;
        }
        
        /// <summary>
        /// Setter for serverName. It runs when a script assigns to the field, with the object in
        /// slot 1 and the new value in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_serverName(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Setters locate the target object exactly as the getters do. A wrong type in slot
                // 1 makes the cast throw, and no field is written.
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as a C# string. For example, obj.serverName = "s1"
                // stores "s1" on the object.
                gen_to_be_invoked.serverName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                // A failed assignment becomes a Lua error, and the field keeps its previous value,
                // because the assignment is the last step inside the try.
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 means the setter pushes nothing; an assignment in Lua produces no value.
            return 0;
        }
        
        /// <summary>
        /// Setter for reqId. The value in slot 2 is read with xlua_tointeger before it is stored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_reqId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // The conversion happens before the store, so an exception from it leaves reqId
                // unchanged.
                gen_to_be_invoked.reqId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for userId. It reads slot 2 as a string, matching the string getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_userId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.userId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for serverTime. The value is read with xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_serverTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.serverTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for startServerTime. It takes the same integer read as serverTime.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_startServerTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.startServerTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for vipGiftTime. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_vipGiftTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.vipGiftTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for roleId. It reads slot 2 with lua_toint64, which is the counterpart of the
        /// 64-bit push in the getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_roleId(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // The 64-bit read keeps large ids whole. For example, assigning 5000000000 stores
                // 5000000000 rather than going through the 32-bit integer read.
                gen_to_be_invoked.roleId = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for nick. It reads a string from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_nick(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.nick = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for regtime. It reads through lua_toint64, the same as roleId.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_regtime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.regtime = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for lasttime. It also reads through lua_toint64, the same as regtime.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_lasttime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.lasttime = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for level. It stores whatever xlua_tointeger reads from slot 2; no range is
        /// checked here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_level(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.level = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for vip. The value is read as an integer, with no range check in this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_vip(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.vip = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for fighting. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_fighting(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.fighting = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for strength. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_strength(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.strength = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for citylevel. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_citylevel(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.citylevel = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for godtype. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_godtype(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.godtype = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for powercount. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_powercount(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.powercount = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for language. It takes a number from slot 2, matching the integer getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_language(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.language = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for icon. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_icon(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.icon = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for powerTime. It uses the 32-bit integer read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_powerTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.powerTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for waitTime. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_waitTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.waitTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for nbMachine. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_nbMachine(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.nbMachine = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for nbMachineFighting. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_nbMachineFighting(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.nbMachineFighting = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for monthCard. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_monthCard(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.monthCard = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for monthCardReward. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_monthCardReward(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.monthCardReward = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for dailyReward. The value is read as an integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_dailyReward(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.dailyReward = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for product. This is the last integer setter; the ones after it convert through
        /// the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_product(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.product = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for fundReward. The translator builds or fetches a List&lt;int&gt; from the Lua
        /// value in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_fundReward(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // GetObject is asked for List<int>. If it hands back an object of some other type,
                // the cast throws, and the catch reports it as a Lua error without storing
                // anything.
                gen_to_be_invoked.fundReward = (List<int>)translator.GetObject(L, 2, typeof(List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for firstPay. It converts slot 2 to List&lt;int&gt; in the same way as
        /// fundReward.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_firstPay(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.firstPay = (List<int>)translator.GetObject(L, 2, typeof(List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for attrsMap. It asks the translator for a Dictionary&lt;int, int&gt; built from
        /// slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_attrsMap(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.attrsMap = (Dictionary<int, int>)translator.GetObject(L, 2, typeof(Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for techMap. It converts slot 2 in the same way as attrsMap.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_techMap(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.techMap = (Dictionary<int, int>)translator.GetObject(L, 2, typeof(Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for CtiyCollection. It converts slot 2 to Org.Star.Io.Protobuf.DiffTaxation
        /// through the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_CtiyCollection(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                // The requested type and the cast name the same message type. A value the
                // translator cannot return as that type ends in the catch instead of being stored.
                gen_to_be_invoked.CtiyCollection = (Org.Star.Io.Protobuf.DiffTaxation)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffTaxation));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for UnionBeanList. It asks the translator for a List of
        /// Org.Star.Io.Protobuf.ApplyUnionInfo built from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_UnionBeanList(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.UnionBeanList = (List<Org.Star.Io.Protobuf.ApplyUnionInfo>)translator.GetObject(L, 2, typeof(List<Org.Star.Io.Protobuf.ApplyUnionInfo>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for resource. It converts slot 2 to a Dictionary&lt;int, int&gt;.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_resource(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.resource = (Dictionary<int, int>)translator.GetObject(L, 2, typeof(Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Setter for resourceProtect. This is the last setter registered in __Register, and it
        /// converts slot 2 to a Dictionary&lt;int, int&gt; like resource.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_resourceProtect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                LoginManager gen_to_be_invoked = (LoginManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.resourceProtect = (Dictionary<int, int>)translator.GetObject(L, 2, typeof(Dictionary<int, int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            // No values are pushed, so the assignment returns nothing to the script.
            return 0;
        }
        
		
		
		
		
    }
}
