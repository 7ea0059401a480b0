/*
 * Exposes the protobuf message Org.Star.Io.Protobuf.CArenaInfo to Lua through xLua, with the same
 * callback layout as the CArenaBattle wrapper but a single property, Type. __Register fills the
 * instance method, getter and setter tables, then the class table with the constructor, the
 * TypeFieldNumber constant and static Parser and Descriptor getters. Each callback resolves the
 * ObjectTranslator for the Lua state, reads self from slot 1 and any argument from slot 2, invokes
 * the C# member, pushes its result and returns the count of pushed values. Each one catches every
 * .NET exception and raises it as a Lua error so none escapes to the native caller.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufCArenaInfoWrap
    {
        public OrgStarIoProtobufCArenaInfoWrap()
        {
        }
        
        /// <summary>
        /// Registers CArenaInfo on the Lua state L; the callbacks below become reachable from Lua
        /// only through the tables filled here.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(Org.Star.Io.Protobuf.CArenaInfo);
    		// Counts are 0 metamethods, 7 methods, 1 getter and 1 setter, equal to the
    		// registrations below; change them together when members change.
    		Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
    		// Index -3 is the method table; the seven protobuf message methods go here so Lua
    		// calls them with colon syntax, e.g. info:CalculateSize().
    		Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
    		Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
    		Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
    		Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
    		Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
    		Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
    		Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
    		// Type is the only property, listed once as getter (-2) and once as setter (-1), which
    		// lets Lua both read and assign info.Type.
    		Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
    	    Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
    	    Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

    	    // Class table setup with __CreateInstance as constructor; the counts 2, 2 and 0
    	    // describe class fields, static getters and static setters.
    	    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 2, 0);
    	    // The constant is stored as a plain value at index -4, so CArenaInfo.TypeFieldNumber
    	    // reads 1 with no callback.
    	    Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
    		// Parser and Descriptor get static getters only, so Lua cannot overwrite them.
    		Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
    		Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
    		Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Runs when Lua calls the CArenaInfo class table. Slot 1 is the class table, so a height
        /// of 1 means CArenaInfo() and builds an empty message, while a height of 2 with a
        /// CArenaInfo argument copies it through the copy constructor. Anything else reaches the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.CArenaInfo gen_ret = new Org.Star.Io.Protobuf.CArenaInfo();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CArenaInfo>(L, 2))
                {
                    Org.Star.Io.Protobuf.CArenaInfo gen_param_0 = (Org.Star.Io.Protobuf.CArenaInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CArenaInfo));
                    Org.Star.Io.Protobuf.CArenaInfo gen_ret = new Org.Star.Io.Protobuf.CArenaInfo(gen_param_0);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e)
            {
                // ToString of the exception, stack trace included, is appended so the C# failure
                // is readable from Lua.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Only reached when neither constructor form matched, e.g. CArenaInfo(1, 2) with a
            // stack height of 3.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CArenaInfo constructor!");
            
        }
        
        /// <summary>
        /// Pushes the object returned by Clone as new userdata, one result; a wrong or missing self
        /// fails in the cast or call and is reported through the catch.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
                {
                    
                        Org.Star.Io.Protobuf.CArenaInfo gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Needs exactly one argument besides self; branches are checked in order and the first
        /// passing test decides. The result goes back as a Lua boolean, and info:Equals() with no
        /// argument matches nothing and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
            
            
            
                
                {
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<object>(L, 2)) 
                    {
                        object gen_other = translator.GetObject(L, 2, typeof(object));
                        
                            bool gen_ret = gen_to_be_invoked.Equals( gen_other );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CArenaInfo>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CArenaInfo gen_other = (Org.Star.Io.Protobuf.CArenaInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CArenaInfo));
                        
                            bool gen_ret = gen_to_be_invoked.Equals( gen_other );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CArenaInfo.Equals!");
        }
        
        /// <summary>
        /// The int hash is pushed with xlua_pushinteger, so Lua sees an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Returns the C# text form of the message to Lua as a string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Writes self to the CodedOutputStream at slot 2 and returns 0 since nothing is pushed. No
        /// Assignable check runs first; any exception from fetching, casting or writing ends up as
        /// a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
                {
                    Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    return 0;
                }
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Pushes how many bytes WriteTo would produce for the current Type value, useful for
        /// sizing a buffer before writing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
                {
                    
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Chooses by the value at slot 2: a CArenaInfo is merged into self, a CodedInputStream is
        /// parsed into self. Either way self changes in place and nothing is pushed; no argument or
        /// any other kind of value leads to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
            
            
            
                
                {
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CArenaInfo>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CArenaInfo other = (Org.Star.Io.Protobuf.CArenaInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CArenaInfo));
                        
                        gen_to_be_invoked.MergeFrom( other );
                        
                        
                        
                        return 0;
                    }
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                    {
                        Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                        
                        gen_to_be_invoked.MergeFrom( input );
                        
                        
                        
                        return 0;
                    }
                    
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CArenaInfo.MergeFrom!");
        }
        
        
        /// <summary>
        /// Static getter that ignores the stack and pushes CArenaInfo's shared Parser as userdata.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CArenaInfo.Parser);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Sits after the try so 1 is returned only if the push succeeded; failures leave
            // through luaL_error.
            return 1;
        }
        
        /// <summary>
        /// Mirrors the Parser getter, pushing the type's Descriptor instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CArenaInfo.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Serves reads of info.Type: self is taken from slot 1 and the int is pushed as a Lua
        /// integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CArenaInfo target = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, target.Type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Serves info.Type = v with self at slot 1 and v at slot 2; xlua_tointeger turns v into an
        /// int, so info.Type = 2 stores 2, and 0 is returned because an assignment yields nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CArenaInfo target = (Org.Star.Io.Protobuf.CArenaInfo)translator.FastGetCSObj(L, 1);
                target.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
