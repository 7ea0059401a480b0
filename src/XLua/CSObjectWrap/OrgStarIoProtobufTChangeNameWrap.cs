/*
 * Exposes the protobuf message type Org.Star.Io.Protobuf.TChangeName to Lua scripts under xLua.
 * __Register fills the tables for one Lua state: instance methods, getters and setters go to the
 * object side, while the constructor, field-number constants and static Parser and Descriptor
 * getters go to the class side. Every other method is a lua_CSFunction callback: it finds the
 * state's ObjectTranslator, reads the receiver from stack slot 1 and any argument from slot 2,
 * calls the C# member, and returns how many values it pushed. A C# exception becomes a Lua error
 * with the exception text.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks plus a registration entry point, so nothing here keeps state
    /// between calls and each callback works purely on the Lua stack it is handed.
    /// </summary>
    public class OrgStarIoProtobufTChangeNameWrap
    {
		public OrgStarIoProtobufTChangeNameWrap()
		{
		}
		
		/// <summary>
		/// Must run once for each Lua state before scripts touch TChangeName, because the callbacks
		/// below are reachable from Lua only through the names bound here; renaming a string key
		/// changes what Lua code must call.
		/// </summary>
		public static void __Register(RealStatePtr L)
		{
			// The translator is looked up from the state pointer, so a wrapper used with several
			// Lua states always talks to the translator that owns this one.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.TChangeName);
			// The trailing counts size the object tables and match the entries registered below: 7
			// methods, 5 getters and 5 setters; adding or removing a registration means updating
			// these numbers too.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 5, 5, -1);
			
			
			// Method names are bound exactly as in C#, so Lua calls them with colon syntax, e.g.
			// msg:Clone(), which puts msg in slot 1 where each callback expects the receiver.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			// Getters and setters share the property names, so reading msg.Name goes to a getter
			// and assigning msg.Name = v goes to the matching setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Unionid", _g_get_Unionid);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Nick", _g_get_Nick);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Language", _g_get_Language);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Roleid", _g_get_Roleid);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Unionid", _s_set_Unionid);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Name", _s_set_Name);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Nick", _s_set_Nick);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Language", _s_set_Language);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Roleid", _s_set_Roleid);
			
			// No custom index or newindex handlers are supplied; every member access is resolved
			// through the tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // Passes __CreateInstance as the constructor; the 2 here matches the two class getters
		    // Parser and Descriptor registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 6, 2, 0);
			// These constants are pushed as plain values once at registration, so Lua reads e.g.
			// TChangeName.NameFieldNumber as 2 without calling into C#.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionidFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameFieldNumber", 2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NickFieldNumber", 3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LanguageFieldNumber", 4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleidFieldNumber", 5);
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            
			Utils.EndClassRegister(type, L, translator);
		}

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of exactly one value means no constructor argument came from Lua, so an
                // empty message is built.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.TChangeName gen_ret = new Org.Star.Io.Protobuf.TChangeName();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.TChangeName>(L, 2))
                {
                    Org.Star.Io.Protobuf.TChangeName _other = (Org.Star.Io.Protobuf.TChangeName)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TChangeName));
                    
                    // Builds a new message from the one in slot 2 instead of handing back that
                    // same object, so later changes to either side do not show in the other
                    // through this reference.
                    Org.Star.Io.Protobuf.TChangeName gen_ret = new Org.Star.Io.Protobuf.TChangeName(_other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
			catch(System.Exception gen_e) {
				// Raising through luaL_error keeps a managed exception from unwinding across the
				// native Lua boundary; the returned value only satisfies the compiler, since
				// luaL_error does not return normally.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
            // Reached only when neither stack shape matched, for example three values or a second
            // value of another type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TChangeName constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // FastGetCSObj takes slot 1 as the receiver without checking the argument count,
                // so calling Clone with a dot instead of a colon leaves the wrong value there.
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    Org.Star.Io.Protobuf.TChangeName gen_ret = gen_to_be_invoked.Clone(  );
                    // The clone is pushed as a new userdata so Lua holds a separate message from
                    // the receiver.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The object overload is tested first, so the typed overload below runs only when
                // slot 2 fails the object check.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object _obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        var gen_ret = gen_to_be_invoked.Equals( _obj );
                        // The result goes back to Lua as a boolean, not a number.
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.TChangeName>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.TChangeName _other = (Org.Star.Io.Protobuf.TChangeName)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TChangeName));
                    
                        var gen_ret = gen_to_be_invoked.Equals( _other );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TChangeName.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    // The 32-bit hash is pushed as a Lua integer.
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    // Pushes the text form of the message as a Lua string.
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                    // The output stream comes from slot 2 with no argument-count check, so a
                    // missing stream reaches WriteTo as whatever GetObject yields for an empty
                    // slot.
                    Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    
                    gen_to_be_invoked.WriteTo( _output );
                    
                    
                    
                    // Returning 0 tells Lua that WriteTo yields nothing; its effect is the bytes
                    // written into the stream.
                    return 0;
                
            }
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
            
                {
                    
                    // The size is computed by the message itself and returned to Lua as an
                    // integer, e.g. for sizing a buffer before WriteTo.
                    int gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            }
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The message overload is checked before the stream overload; since the two types
                // are distinct, the order only matters if one value could satisfy both checks.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.TChangeName>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.TChangeName _other = (Org.Star.Io.Protobuf.TChangeName)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TChangeName));
                    
                    gen_to_be_invoked.MergeFrom( _other );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream _input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( _input );
                    
                    
                    
                    return 0;
                }
                
            }
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the stack does not hold exactly two values or slot 2 is neither a
            // TChangeName nor a CodedInputStream.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TChangeName.MergeFrom!");
            
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    // The static Parser object is pushed as userdata, so Lua can call its own
                    // parsing methods on it.
                    translator.Push(L, Org.Star.Io.Protobuf.TChangeName.Parser);
			    
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                    translator.Push(L, Org.Star.Io.Protobuf.TChangeName.Descriptor);
			    
                return 1;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Unionid(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
			        // Unionid goes back through xlua_pushinteger, the same integer path used for
			        // Language, while Roleid below uses the 64-bit push.
			        LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Unionid);
			    
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
			        // Name is pushed as a Lua string; Nick below is handled the same way.
			        LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Name);
			    
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Nick(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
			        LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Nick);
			    
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Language(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
			        LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.Language);
			    
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
            
			        // Roleid uses lua_pushint64 so its full 64-bit value reaches Lua, unlike the
			        // other numeric fields, which use xlua_pushinteger.
			        LuaDLL.Lua.lua_pushint64(L, gen_to_be_invoked.Roleid);
			    
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Unionid(RealStatePtr L)
        {
            
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                // The value is read with xlua_tointeger, the reading counterpart of the integer
                // push in the Unionid getter.
                gen_to_be_invoked.Unionid = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Name(RealStatePtr L)
        {
            
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                // The string is taken straight from slot 2 with lua_tostring and assigned to Name.
                gen_to_be_invoked.Name = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Nick(RealStatePtr L)
        {
            
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Nick = LuaAPI.lua_tostring(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Language(RealStatePtr L)
        {
            
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                // Language is read back as an integer, mirroring its getter.
                gen_to_be_invoked.Language = LuaAPI.xlua_tointeger(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Roleid(RealStatePtr L)
        {
            
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.TChangeName gen_to_be_invoked = (Org.Star.Io.Protobuf.TChangeName)translator.FastGetCSObj(L, 1);
                // Roleid is read with lua_toint64 so a 64-bit value set from Lua is kept whole,
                // matching the lua_pushint64 in its getter.
                gen_to_be_invoked.Roleid = LuaAPI.lua_toint64(L, 2);
            
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
