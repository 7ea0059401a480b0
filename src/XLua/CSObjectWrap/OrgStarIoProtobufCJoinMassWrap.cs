/*
 * Makes the protobuf message type CJoinMass usable from Lua through xLua. __Register runs once for
 * each Lua state and binds seven instance methods, five property getters, four setters, five
 * field-number constants, two static getters and a constructor to callbacks in this class. Each
 * callback follows the same path: it finds the ObjectTranslator for the state, takes the target
 * message from stack slot 1 and any argument from slot 2, calls the C# member, and pushes the
 * result. It returns how many values it pushed. Any exception is caught and raised as a Lua error
 * prefixed with "c# exception:", so C# failures never unwind into native Lua code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static state and callbacks, so one set of callbacks serves every Lua state; the
    /// translator is looked up from L on each call.
    /// </summary>
    public class OrgStarIoProtobufCJoinMassWrap 	
	{
		private static LuaDLL.lua_CSFunction cachedFunction1;
		private static LuaDLL.lua_CSFunction cachedFunction2;
		private static LuaDLL.lua_CSFunction cachedFunction3;
		private static LuaDLL.lua_CSFunction cachedFunction4;
		private static LuaDLL.lua_CSFunction cachedFunction5;
		private static LuaDLL.lua_CSFunction cachedFunction6;
		private static LuaDLL.lua_CSFunction cachedFunction7;
		private static LuaDLL.lua_CSFunction cachedFunction8;
		private static LuaDLL.lua_CSFunction cachedFunction9;
		private static LuaDLL.lua_CSFunction cachedFunction10;
		private static LuaDLL.lua_CSFunction cachedFunction11;
		private static LuaDLL.lua_CSFunction cachedFunction12;
		private static LuaDLL.lua_CSFunction cachedFunction13;
		private static LuaDLL.lua_CSFunction cachedFunction14;
		private static LuaDLL.lua_CSFunction cachedFunction15;
		private static LuaDLL.lua_CSFunction cachedFunction16;
		private static LuaDLL.lua_CSFunction cachedFunction17;
		private static LuaDLL.lua_CSFunction cachedFunction18;
		private static LuaDLL.lua_CSFunction cachedFunction19;
        
		
        /// <summary>
        /// Must run before Lua code touches CJoinMass in state L. The object part
        /// (Begin/EndObjectRegister) fills the per-instance tables, and the class part
        /// (Begin/EndClassRegister) fills the table Lua sees as the type itself. Each Begin must be
        /// closed by its matching End.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.CJoinMass);
			// The 7, 5 and 4 equal the number of method, getter and setter registrations that
			// follow, so adding or removing one of those should change these counts too.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 5, 4, -1); 
			
			
			// Method names are the keys Lua uses, as in msg:Clone(), which places msg in slot 1
			// where each callback expects it.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			
			
			// Getters and setters are keyed by property name; a field access such as msg.ArmyId
			// reaches the GETTER_IDX entry and an assignment reaches the SETTER_IDX entry.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArmyId", _g_get_ArmyId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Roleid", _g_get_Roleid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Teamid", _g_get_Teamid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Soldier", _g_get_Soldier);
            
			// Soldier has a getter above but no setter here, so Lua can read it but has no
			// registered way to assign it.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ArmyId", _s_set_ArmyId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Roleid", _s_set_Roleid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Teamid", _s_set_Teamid);
            
			// The nulls mean no custom index or newindex handlers are supplied, so only the names
			// registered above are resolved for instances.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor Lua calls on the class table; the 2 and 0
		    // match the two class getters and no class setters registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 6, 2, 0);
			// The field numbers are registered as literal values, so Lua reads fixed copies such
			// as TypeFieldNumber = 1 rather than reading them from the C# type on each access.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArmyIdFieldNumber", 2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleidFieldNumber", 3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TeamidFieldNumber", 4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierFieldNumber", 5);
			
			
			
			// Parser and Descriptor are static, so these getters need no instance and read nothing
			// from the stack.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		/// <summary>
		/// Marks the callback as one that native Lua code calls into, which ahead-of-time compiled
		/// builds need for static methods passed as function pointers.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				// One value on the stack selects the parameterless constructor and yields an empty
				// message.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					Org.Star.Io.Protobuf.CJoinMass gen_ret = new Org.Star.Io.Protobuf.CJoinMass();
					translator.Push(L, gen_ret);
					
					return 1;
				}
                // With two values, a CJoinMass in slot 2 selects the copy constructor; any other
                // count or argument type falls through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CJoinMass>(L, 2))
                {
                    Org.Star.Io.Protobuf.CJoinMass gen_other = (Org.Star.Io.Protobuf.CJoinMass)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CJoinMass));
                    Org.Star.Io.Protobuf.CJoinMass gen_ret = new Org.Star.Io.Protobuf.CJoinMass(gen_other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither constructor shape matched; no object was created and
            // nothing was pushed.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CJoinMass constructor!");
            
        }
        
		
		
		
		/// <summary>
		/// Slot 1 must hold the CJoinMass receiver; if the cast fails, the exception is caught
		/// below and reported as a Lua error. One value, the new message, is pushed.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                
                {
                    
                        Org.Star.Io.Protobuf.CJoinMass gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Chooses among Equals overloads by argument count and by the type of slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
            
            
			    // The count includes the receiver, so msg:Equals(x) gives 2: msg in slot 1 and x
			    // in slot 2.
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The branches are tried in the order written, and the first whose count and type
                // checks pass is the one called; the result goes back to Lua as a boolean.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( obj );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CJoinMass>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CJoinMass other = (Org.Star.Io.Protobuf.CJoinMass)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CJoinMass));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the count is not 2 or slot 2 matched neither check, for example
            // msg:Equals() with a count of 1.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CJoinMass.Equals!");
            
        }
        
        
        /// <summary>
        /// Pushes the C# hash code as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Returns the message's C# string form to Lua as a string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Serializes the receiver into the CodedOutputStream passed in slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                // Unlike Equals and MergeFrom, no Assignable check is made before this conversion,
                // so an unusable argument shows up only as an exception caught below.
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                
                gen_to_be_invoked.WriteTo( output );
                
                
                
                // WriteTo returns nothing, so no value is pushed and the count is 0.
                return 0;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Pushes the size CalculateSize reports as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                
                {
                    
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Merges into the receiver in place and pushes nothing, so Lua sees no return value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
            
            
			    int gen_param_count = LuaAPI.lua_gettop(L);
            
                // A CJoinMass argument takes the overload that merges fields from another message
                // object.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CJoinMass>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CJoinMass message = (Org.Star.Io.Protobuf.CJoinMass)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CJoinMass));
                    
                    gen_to_be_invoked.MergeFrom( message );
                    
                    
                    
                    return 0;
                }
                // A CodedInputStream argument takes the overload that reads encoded message data
                // from the stream.
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CJoinMass.MergeFrom!");
            
        }
        
		
		
        
        /// <summary>
        /// Pushes the static Parser object so Lua can parse data without first creating a
        /// CJoinMass.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CJoinMass.Parser);
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CJoinMass.Descriptor);
			} catch(Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Type, ArmyId and Teamid cross as Lua integers through xlua_pushinteger. Each getter
        /// pushes exactly one value and returns 1 once the try block completes.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Type(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ArmyId(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ArmyId);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Roleid uses lua_pushint64 instead of the integer path used by the other numeric fields,
        /// so its 64-bit value is pushed as an int64 and not narrowed.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.Roleid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Teamid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Teamid);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Soldier is pushed as an object through the translator rather than as a number, so Lua
        /// receives the C# value the property returns.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Soldier(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Soldier);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		
		
		
		
        /// <summary>
        /// Setters read the receiver from slot 1 and the new value from slot 2, for example
        /// msg.Type = 3, and push nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Type(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ArmyId(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ArmyId = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Roleid reads slot 2 with lua_toint64 to match its 64-bit getter, so a value written from
        /// Lua and read back keeps the int64 path in both directions.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Roleid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Roleid = LuaAPI.lua_toint64(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Teamid follows the same integer path as Type and ArmyId.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Teamid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CJoinMass gen_to_be_invoked = (Org.Star.Io.Protobuf.CJoinMass)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Teamid = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
