/*
 * Makes the protobuf message class SBindSDK usable from Lua through xLua. __Register installs
 * seven instance methods, a Type getter and setter, a TypeFieldNumber constant, static Parser and
 * Descriptor getters and a constructor. Each callback fetches the ObjectTranslator for the calling
 * Lua state and reads its inputs from the Lua stack, with instance callbacks taking the target
 * message from slot 1. It then invokes the C# member, pushes any result and returns the number of
 * values pushed. Overloaded calls choose a branch by stack size and by what slot 2 converts to,
 * and exceptions are caught and re-raised as Lua errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua.LuaDLL;
	using LuaAPI = XLua.LuaDLL.Lua;
	using RealStatePtr = System.IntPtr;
	/// <summary>
	/// A stateless container for static callbacks; its instances carry nothing.
	/// </summary>
	public class OrgStarIoProtobufSBindSDKWrap 
	{
		
        public OrgStarIoProtobufSBindSDKWrap()
        {
		} 
		
        /// <summary>
        /// Instance-level registration is finished before class-level registration begins, and each
        /// phase is bracketed by its Begin and End call.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// Looked up from L each time rather than stored, so the wrapper holds no reference to
			// any particular Lua state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.SBindSDK);
			// The counts 7, 1 and 1 correspond to the seven methods plus the single Type getter
			// and setter registered below; change them together with the registrations.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
			
			// These are invoked as obj:Method(...) from Lua, which places the SBindSDK instance in
			// slot 1 ahead of any argument.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			
			
			// Type is this class's only property, so it is the only entry in both the getter and
			// the setter tables.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // The constructor callback is attached here, and the trailing 2 and 0 agree with the
		    // two static getters below and the lack of static setters.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 2, 0);
			// Exposed as the literal 1 rather than read from the message type, so it must be kept
			// in step with the message definition by hand.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", 1);
			
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		/// <summary>
		/// Slot 1 holds the called class table, so a stack size of 1 means no arguments and yields
		/// an empty SBindSDK. A size of 2 with an SBindSDK in slot 2 runs the copying constructor,
		/// and every other combination reaches the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				int __gen_param_count = LuaAPI.lua_gettop(L);
                if(__gen_param_count == 1)
                {
				    Org.Star.Io.Protobuf.SBindSDK __cl_gen_ret = new Org.Star.Io.Protobuf.SBindSDK();
				    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
				if(__gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SBindSDK>(L, 2))
                {
                    Org.Star.Io.Protobuf.SBindSDK _other = (Org.Star.Io.Protobuf.SBindSDK)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SBindSDK));
				    Org.Star.Io.Protobuf.SBindSDK __cl_gen_ret = new Org.Star.Io.Protobuf.SBindSDK(_other);
				    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
				
			}
            catch(Exception __gen_e) {
				// The full exception text, including its stack trace, becomes the Lua error
				// message.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Only reached when the argument shapes above did not match.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SBindSDK constructor!");
            
        }
        
		
        
		
        
        
        
        /// <summary>
        /// Clone yields an independent SBindSDK, which is pushed as its own object and counted as
        /// one return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    // A non-SBindSDK object in slot 1 fails this cast, and the
			    			    // resulting exception is reported through the catch.
			    			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
                
			        Org.Star.Io.Protobuf.SBindSDK gen_ret = gen_to_be_invoked.Clone(  );
			        translator.Push(L, gen_ret);
			    
				
				
				
				
				
				
				
				return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The Equals(object) branch is checked first and Equals(SBindSDK) second; whichever
        /// matches pushes a boolean, and anything but exactly one argument leads to the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
            			
			        int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( obj );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SBindSDK>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SBindSDK other = (Org.Star.Io.Protobuf.SBindSDK)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SBindSDK));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
			}
			
            catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
		    
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SBindSDK.Equals!");
        }
        
        /// <summary>
        /// Hash is computed by the message itself and handed back as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
                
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
			    			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
                
			        string gen_ret = gen_to_be_invoked.ToString(  );
			        LuaAPI.lua_pushstring(L, gen_ret);
			    
				
				
				
				
				
				
				
				return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Writes the message into the CodedOutputStream found in slot 2 and leaves nothing on the
        /// stack, hence the 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
                // No Assignable check guards this slot, so a wrong-typed argument surfaces as a
                // cast exception turned into a Lua error.
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( output );
                
				
				
				
				
				
				
				
				return 0;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The integer pushed is the serialized size in bytes of the message as it stands now.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
                
			        int gen_ret = gen_to_be_invoked.CalculateSize(  );
			        LuaAPI.xlua_pushinteger(L, gen_ret);
			    
				
				
				
				
				
				
				
				return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// An SBindSDK argument is merged first if it matches, otherwise a CodedInputStream is read
        /// into the message. Either way the message in slot 1 changes in place and zero values are
        /// returned. Mismatched arguments fall to the error at the end.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
            			
			        int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SBindSDK>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SBindSDK other = (Org.Star.Io.Protobuf.SBindSDK)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SBindSDK));
                    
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
		    
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SBindSDK.MergeFrom!");
        }
        
		
        
        /// <summary>
        /// Needs no instance, so slot 1 is never read; it pushes the class's shared Parser.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				translator.Push(L, Org.Star.Io.Protobuf.SBindSDK.Parser);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }
        
        /// <summary>
        /// Also static: pushes the message Descriptor object.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
				translator.Push(L, Org.Star.Io.Protobuf.SBindSDK.Descriptor);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }
        
        /// <summary>
        /// The integer Type value of the instance in slot 1 is pushed with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Slot 1 is the target message and slot 2 the new Type, read as an integer by
        /// xlua_tointeger before it is assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Type(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SBindSDK gen_to_be_invoked = (Org.Star.Io.Protobuf.SBindSDK)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
		
		
		
		
    }
}
