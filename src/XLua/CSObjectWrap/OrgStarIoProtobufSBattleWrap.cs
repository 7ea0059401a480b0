/*
 * Exposes the protobuf message class SBattle to Lua through xLua. __Register installs seven
 * instance methods, Type and Report property accessors, two field-number constants, static Parser
 * and Descriptor getters and a constructor callback. Each callback looks up the ObjectTranslator
 * for the Lua state and reads its arguments from the Lua stack. Instance callbacks also take the
 * target message from slot 1. Each one then calls the matching C# member, pushes any result and
 * returns how many values it pushed. Overloads are chosen by argument count and by what slot 2 can
 * convert to, and a C# exception is caught and raised in Lua as an error carrying the exception
 * text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
	using LuaAPI = XLua.LuaDLL.Lua;
	using RealStatePtr = System.IntPtr;
	/// <summary>
	/// Holds no state; all behaviour lives in static callbacks whose delegates are handed to Lua in
	/// __Register.
	/// </summary>
	public class OrgStarIoProtobufSBattleWrap 
	{
		
        public OrgStarIoProtobufSBattleWrap()
        {
		} 
		
        /// <summary>
        /// Registration runs in two phases in this order: instance members between
        /// BeginObjectRegister and EndObjectRegister, then class-level members between
        /// BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator is found by the Lua state pointer rather than kept in a field, and
			// every callback below repeats this lookup for the same reason.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.SBattle);
			// The trailing counts 7, 2 and 2 line up with the seven methods, two getters and two
			// setters registered next, so keep them in step when adding or removing a
			// registration.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
			
			// Lua calls these with colon syntax, so the SBattle instance arrives in stack slot 1
			// and any argument starts at slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			
			
			// Registering getters and setters under property names lets Lua field reads and writes
			// such as msg.Type or msg.Report = r reach the callbacks below.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Report", _g_get_Report);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Report", _s_set_Report);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Class phase: __CreateInstance becomes the callable constructor, and the trailing 2
		    // and 0 match the Parser and Descriptor getters and the absence of static setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
			// The field numbers are pushed as the literals 1 and 2 rather than read from the C#
			// type, so they have to be edited by hand if the message's numbering changes.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReportFieldNumber", 2);
			
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// When Lua calls the class table, that table occupies slot 1. A stack of 1 therefore means
		/// no arguments and builds an empty message, and a stack of 2 holding an SBattle uses the
		/// copying constructor. Any other shape falls through to the invalid-arguments error, for
		/// example two values where the second is a number.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int __gen_param_count = LuaAPI.lua_gettop(L);
                if(__gen_param_count == 1)
                {
				    Org.Star.Io.Protobuf.SBattle __cl_gen_ret = new Org.Star.Io.Protobuf.SBattle();
				    // The new object goes onto the Lua stack, and returning 1 tells Lua one result
				    // was left there.
				    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
				if(__gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SBattle>(L, 2))
                {
                    Org.Star.Io.Protobuf.SBattle _other = (Org.Star.Io.Protobuf.SBattle)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SBattle));
				    Org.Star.Io.Protobuf.SBattle __cl_gen_ret = new Org.Star.Io.Protobuf.SBattle(_other);
				    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
				
			}
            catch(Exception __gen_e) {
				// Concatenation calls Exception.ToString, so the Lua error text carries the C#
				// message and stack trace, and the exception is not left to escape into the native
				// caller.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Reached only when neither constructor shape matched.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SBattle constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Pushes the message's own Clone result as a separate SBattle, so changes made through the
        /// clone do not touch the original.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    // If slot 1 holds some other C# type this cast throws, and the
			    			    // catch turns that into a Lua error.
			    			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                
			        Org.Star.Io.Protobuf.SBattle gen_ret = gen_to_be_invoked.Clone(  );
			        translator.Push(L, gen_ret);
			    
				
				
				
				
				
				
				
				return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Equals(object) is tested before Equals(SBattle), and the first test that passes decides.
        /// Either branch pushes a Lua boolean, and a call without exactly one argument gets the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
            			
			        int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( obj );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SBattle>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SBattle other = (Org.Star.Io.Protobuf.SBattle)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SBattle));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
			}
			
            catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
		    
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SBattle.Equals!");
        }
        
        /// <summary>
        /// The hash comes from the message's own GetHashCode and is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                
			        int gen_ret = gen_to_be_invoked.GetHashCode(  );
			        LuaAPI.xlua_pushinteger(L, gen_ret);
			    
				
				
				
				
				
				
				
				return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                
			        string gen_ret = gen_to_be_invoked.ToString(  );
			        LuaAPI.lua_pushstring(L, gen_ret);
			    
				
				
				
				
				
				
				
				return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Serializes the message into the CodedOutputStream in slot 2 and returns 0 because
        /// nothing is pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                // Slot 2 is not type-checked first as in the overloaded methods; a value of the
                // wrong C# type makes the cast throw, which the catch reports.
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( output );
                
				
				
				
				
				
				
				
				return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the byte count the message's current contents need when serialized, as an
        /// integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                
			        int gen_ret = gen_to_be_invoked.CalculateSize(  );
			        LuaAPI.xlua_pushinteger(L, gen_ret);
			    
				
				
				
				
				
				
				
				return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Merges either another SBattle (tested first) or data read from a CodedInputStream into
        /// the message in slot 1, changing it in place, and returns nothing to Lua. Any other
        /// argument type or count gets the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
            			
			        int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SBattle>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SBattle other = (Org.Star.Io.Protobuf.SBattle)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SBattle));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
			}
			
            catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
		    
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SBattle.MergeFrom!");
        }
        
		
        
        /// <summary>
        /// Static getter, so nothing is read from the stack; it pushes the class's shared Parser
        /// object.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				translator.Push(L, Org.Star.Io.Protobuf.SBattle.Parser);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				translator.Push(L, Org.Star.Io.Protobuf.SBattle.Descriptor);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }
        
        /// <summary>
        /// Reads Type from the instance in slot 1 and pushes it as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Report is a message object rather than a number, so it goes through the translator's
        /// Push instead of an integer push.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Report(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Report);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters get the instance in slot 1 and the new value in slot 2, which xlua_tointeger
        /// reads as an integer before the assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Type(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Report(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.SBattle)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is fetched with GetObject and cast to DiffReport; a value of
                // another C# type makes the cast throw, which becomes a Lua error.
                gen_to_be_invoked.Report = (Org.Star.Io.Protobuf.DiffReport)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffReport));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
