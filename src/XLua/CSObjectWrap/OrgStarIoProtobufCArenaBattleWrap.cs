/*
 * Makes the protobuf message Org.Star.Io.Protobuf.CArenaBattle usable from Lua through xLua.
 * __Register fills the instance method, getter and setter tables, then the class table with the
 * constructor, two field-number constants and static Parser and Descriptor getters. Every other
 * method here is a callback that Lua can reach only through those tables. Each callback finds the
 * ObjectTranslator for the Lua state, takes self from stack slot 1 and any argument from slot 2,
 * calls the matching C# member, pushes the result and returns how many values it pushed. Each one
 * catches every .NET exception and raises it as a Lua error instead, so no exception leaves the
 * callback.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufCArenaBattleWrap
    {
        public OrgStarIoProtobufCArenaBattleWrap()
        {
        }
        
        /// <summary>
        /// Builds both the instance and class tables for one Lua state L; until it has run, Lua
        /// code cannot construct or use CArenaBattle through these callbacks.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
    		System.Type type = typeof(Org.Star.Io.Protobuf.CArenaBattle);
    		// Declares 0 metamethods, 7 methods, 2 getters and 2 setters, matching the
    		// registrations that follow; keep these counts in step when members are added or
    		// removed.
    		Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
    		// Indices -3, -2 and -1 name the method, getter and setter tables in that order, so
    		// the index chosen decides whether a name is callable, readable or assignable.
    		Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
    		Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
    		Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
    		Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
    		Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
    		Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
    		Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
    		// Type and Id are registered as both getter and setter, so Lua reads obj.Id and
    		// assigns obj.Id = 5 as plain fields.
    		Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
    		Utils.RegisterFunc(L, -2, "Id", _g_get_Id);
    	    Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
    	    Utils.RegisterFunc(L, -1, "Id", _s_set_Id);
    	    Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

    	    // Starts the class table with __CreateInstance as the constructor; 3, 2 and 0 describe
    	    // class fields, static getters and static setters, and no static setters are
    	    // registered below.
    	    Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
    	    // Constants are stored once as values at index -4, so CArenaBattle.TypeFieldNumber
    	    // reads 1 and IdFieldNumber reads 2 without any callback.
    	    Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
    	    Utils.RegisterObject(L, translator, -4, "IdFieldNumber", 2);
    		// Parser and Descriptor are registered only as static getters, so Lua can read but not
    		// assign them.
    		Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
    		Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
    		Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Constructor reached by calling the class table from Lua. Slot 1 holds the class table
        /// itself, so a stack height of 1 means no arguments and 2 means one. CArenaBattle() builds
        /// an empty message; CArenaBattle(other) with another CArenaBattle uses the copy
        /// constructor. Any other call shape falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.CArenaBattle gen_ret = new Org.Star.Io.Protobuf.CArenaBattle();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CArenaBattle>(L, 2))
                {
                    Org.Star.Io.Protobuf.CArenaBattle gen_param_0 = (Org.Star.Io.Protobuf.CArenaBattle)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CArenaBattle));
                    Org.Star.Io.Protobuf.CArenaBattle gen_ret = new Org.Star.Io.Protobuf.CArenaBattle(gen_param_0);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e)
            {
                // The exception's ToString, stack trace included, becomes the Lua error text, so
                // the C# cause stays visible to script.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no overload matched, e.g. a single numeric argument, which is not
            // assignable to CArenaBattle.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CArenaBattle constructor!");
            
        }
        
        /// <summary>
        /// Calls Clone on self and pushes the returned object as a new userdata, one result. If
        /// slot 1 does not hold a CArenaBattle, the cast throws and the catch reports it as a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
                {
                    
                        Org.Star.Io.Protobuf.CArenaBattle gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Branches are tried in order and the first whose test passes runs; each needs exactly one
        /// argument besides self. The bool result is pushed as a Lua boolean, and a call such as
        /// obj:Equals() with no argument matches neither branch and ends in the invalid-arguments
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
            
            
            
                
                {
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<object>(L, 2)) 
                    {
                        object gen_other = translator.GetObject(L, 2, typeof(object));
                        
                            bool gen_ret = gen_to_be_invoked.Equals( gen_other );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CArenaBattle>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CArenaBattle gen_other = (Org.Star.Io.Protobuf.CArenaBattle)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CArenaBattle));
                        
                            bool gen_ret = gen_to_be_invoked.Equals( gen_other );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                }
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CArenaBattle.Equals!");
        }
        
        /// <summary>
        /// Pushes the int hash with xlua_pushinteger, so Lua receives an integer rather than a
        /// float.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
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
        /// Pushes the message's text form as a Lua string; the format is whatever
        /// CArenaBattle.ToString produces.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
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
        /// Serializes self into the CodedOutputStream given at slot 2 and pushes nothing, hence 0.
        /// The argument is fetched without an Assignable check, so whatever GetObject returns is
        /// cast and passed on, and any exception from that path is reported as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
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
        /// Pushes the byte count that WriteTo would write for the current field values, for
        /// instance to size a buffer before serializing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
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
        /// Picks an overload by what slot 2 holds: another CArenaBattle is merged into self, while
        /// a CodedInputStream has its bytes parsed into self. Both change self in place and push
        /// nothing; a call with no argument or with another kind of value ends in the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CArenaBattle gen_to_be_invoked = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
            
            
            
                
                {
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CArenaBattle>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CArenaBattle other = (Org.Star.Io.Protobuf.CArenaBattle)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CArenaBattle));
                        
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
            
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CArenaBattle.MergeFrom!");
        }
        
        
        /// <summary>
        /// Static getter: nothing is read from the stack, and the type's shared Parser object is
        /// pushed as a userdata.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CArenaBattle.Parser);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Placed after the try so 1 is returned only once the push has succeeded; the catch
            // path returns through luaL_error instead.
            return 1;
        }
        
        /// <summary>
        /// Same shape as the Parser getter, pushing the type's Descriptor.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CArenaBattle.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of obj.Type: self comes from slot 1 and the int value is pushed as a Lua
        /// integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CArenaBattle target = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, target.Type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Handles reads of obj.Id the same way as the Type getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Id(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CArenaBattle target = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
                    LuaAPI.xlua_pushinteger(L, target.Id);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Handles obj.Type = v: self is at slot 1 and v at slot 2, and xlua_tointeger converts v
        /// to an int, so obj.Type = 3 stores 3. Returns 0 because an assignment yields no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CArenaBattle target = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
                target.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same as the Type setter, storing the converted slot-2 value into Id.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Id(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CArenaBattle target = (Org.Star.Io.Protobuf.CArenaBattle)translator.FastGetCSObj(L, 1);
                target.Id = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
