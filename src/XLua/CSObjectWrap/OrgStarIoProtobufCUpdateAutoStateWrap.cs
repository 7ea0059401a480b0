/*
 * Exposes the protobuf message CUpdateAutoState to Lua scripts through xLua. __Register runs
 * against one Lua state and binds seven instance methods, the Type, Armyid and Auto property
 * getters and setters, three field-number constants and the static Parser and Descriptor getters.
 * __CreateInstance backs the Lua-side constructor. Each callback looks up the ObjectTranslator for
 * the state, takes the target message from stack slot 1 and any argument from slot 2, then pushes
 * results and returns how many values it left for Lua. Any C# exception is caught and raised as a
 * Lua error whose text starts with "c# exception:", so exceptions do not escape into native Lua
 * code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufCUpdateAutoStateWrap
    {
        /// <summary>
        /// The class holds only static callbacks and registration code, so this constructor does
        /// nothing and no instance state is shared between calls.
        /// </summary>
        public OrgStarIoProtobufCUpdateAutoStateWrap() { }

        /// <summary>
        /// Builds the Lua view of CUpdateAutoState on state L: instance members first, then
        /// class-level members, each phase opened and closed by its own Begin and End call.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator maps between Lua values and C# objects for this state. Each callback
            // looks it up again from its own L rather than keeping a reference.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.CUpdateAutoState);
            // The counts 7, 3 and 3 agree with the seven method, three getter and three setter
            // registrations below, so keep them in step when a member is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 3, -1);
            // The string is the name Lua code uses, for example msg:Clone(), and each name is
            // bound to the static callback of the same member below.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
            // Getters and setters share Lua names, so reading msg.Auto goes through _g_get_Auto
            // while msg.Auto = 1 goes through _s_set_Auto.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Armyid", _g_get_Armyid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Auto", _g_get_Auto);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Armyid", _s_set_Armyid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Auto", _s_set_Auto);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Registers __CreateInstance as the class constructor, so calling the class table from
            // Lua builds a message.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
            // The values 1, 2 and 3 are pushed as plain class constants beside Type, Armyid and
            // Auto, and Lua can read them without an instance.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArmyidFieldNumber", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AutoFieldNumber", 3);
            // Parser and Descriptor are static members, so they are bound as class getters and
            // their callbacks read no object from the stack.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Picks a constructor by stack shape. One value means no user arguments, so
        /// CUpdateAutoState() builds an empty message. Two values with a CUpdateAutoState in slot
        /// 2, as in CUpdateAutoState(m), use the copy constructor. Any other shape, such as a
        /// number in slot 2 or three values, falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.CUpdateAutoState gen_ret = new Org.Star.Io.Protobuf.CUpdateAutoState();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Assignable is checked before GetObject, so the cast on the next line only runs
                // on a value the translator already accepted as this type.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CUpdateAutoState>(L, 2))
                {
                    Org.Star.Io.Protobuf.CUpdateAutoState other = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CUpdateAutoState));
                    
                        Org.Star.Io.Protobuf.CUpdateAutoState gen_ret = new Org.Star.Io.Protobuf.CUpdateAutoState(other);
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error hands the exception text to Lua as an error, so a failing constructor
                // surfaces in the calling script rather than crossing the native boundary.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither stack shape matched. No exception was thrown in that case,
            // so the message names the constructor instead.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUpdateAutoState constructor!");
            
        }
        
        
        
        /// <summary>
        /// Calls Clone on the message in slot 1 and pushes the returned message, giving Lua one
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // FastGetCSObj reads slot 1 without a type test. A value of another type makes the
			    // cast throw, and a null target makes the Clone call throw. Both cases land in the
			    // catch and become a Lua error.
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);Org.Star.Io.Protobuf.CUpdateAutoState gen_ret = gen_to_be_invoked.Clone(
                    );
                    translator.Push(L, gen_ret);
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            return 1;
        }
        
        /// <summary>
        /// Offers both Equals overloads to Lua, tried in order. The object overload is tested
        /// first, and the typed overload is checked only if that test fails. Either one pushes a
        /// single boolean. Calls without exactly one argument after the target reach the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    // For msg:Equals(other) the stack holds msg and other, so the top is 2 and
                    // other is read from slot 2.
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<object>(L, 2)) 
                    {
                        object other = translator.GetObject(L, 2, typeof(object));
                        
                        
                        
                            bool gen_ret = gen_to_be_invoked.Equals( other );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                }
                {
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CUpdateAutoState>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CUpdateAutoState other = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CUpdateAutoState));
                        
                        
                        
                            bool gen_ret = gen_to_be_invoked.Equals( other );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            
            // Reached when no overload matched the stack, for example msg:Equals() with a top of
            // 1.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUpdateAutoState.Equals!");
            
        }
        
        /// <summary>
        /// Forwards to the message's GetHashCode and pushes the int as a Lua integer, one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the string from the message's ToString as one Lua string result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            return 1;
        }
        
        /// <summary>
        /// Serializes the message in slot 1 into the CodedOutputStream given in slot 2. Unlike
        /// Equals and MergeFrom, it does not check the argument count.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( output );
                
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            // Returns 0 because WriteTo is void, so the Lua call yields no values.
            return 0;
        }
        
        /// <summary>
        /// Pushes the int from CalculateSize, the serialized length in bytes that protobuf reports
        /// for the message's current field values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                    int gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            return 1;
        }
        
        /// <summary>
        /// Chooses between the two MergeFrom overloads by the type in slot 2. A CUpdateAutoState
        /// merges another message, and a CodedInputStream reads from a stream. The message check
        /// comes first. Both branches return 0 results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CUpdateAutoState>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CUpdateAutoState other = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CUpdateAutoState));
                        
                        gen_to_be_invoked.MergeFrom( other );
                        
                        
                        return 0;
                    }
                    
                }
                {
                    // Reached only when slot 2 was not a CUpdateAutoState, so a stream argument
                    // always takes this branch.
                    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                    {
                        Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                        
                        gen_to_be_invoked.MergeFrom( input );
                        
                        
                        return 0;
                    }
                    
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } finally {
                
            }
            
            // Raised when slot 2 is neither a message nor an input stream, or when the argument
            // count is not exactly one.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUpdateAutoState.MergeFrom!");
            
        }
        
        
        /// <summary>
        /// Pushes the static Parser, which Lua code can use to build messages from serialized data
        /// without first constructing an instance.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CUpdateAutoState.Parser);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the static Descriptor as one result. Like Parser, it takes no target object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.CUpdateAutoState.Descriptor);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        /// <summary>
        /// Reads Type from the message in slot 1 and pushes it with xlua_pushinteger, so Lua sees a
        /// plain integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern as the Type getter, for Armyid.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Armyid(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Armyid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Same pattern as the Type getter, for Auto.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Auto(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Auto);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// For a setter, xLua places the target in slot 1 and the assigned value in slot 2. The
        /// value is converted with xlua_tointeger before it is stored in Type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing for Lua, so it returns 0.
            return 0;
        }
        
        /// <summary>
        /// Same pattern as the Type setter. The value in slot 2 is converted to an integer and
        /// stored in Armyid.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Armyid(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Armyid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Same pattern as the Type setter. The value in slot 2 is converted to an integer and
        /// stored in Auto.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Auto(RealStatePtr L)
        {
            
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CUpdateAutoState gen_to_be_invoked = (Org.Star.Io.Protobuf.CUpdateAutoState)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Auto = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        

		
		
    }
}
