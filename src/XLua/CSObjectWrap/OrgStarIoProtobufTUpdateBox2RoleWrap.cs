/*
 * Exposes the protobuf message class Org.Star.Io.Protobuf.TUpdateBox2Role to Lua through xLua.
 * __Register fills the instance metatable with seven methods, three property getters and three
 * setters, then fills the class table with three field-number constants, the static Parser and
 * Descriptor getters and the constructor. Each instance callback finds the ObjectTranslator for
 * the Lua state, reads the target message from stack slot 1 and any argument from slot 2, calls
 * the C# member, pushes the result and returns the number of values pushed. A C# exception thrown
 * during a call is caught and reported to the Lua caller with luaL_error, with the exception text
 * appended to the message.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks plus the __Register entry point; no per-instance state is kept
    /// here, so the public constructor creates an empty object that nothing in this class uses.
    /// </summary>
    public class OrgStarIoProtobufTUpdateBox2RoleWrap
    {
        public OrgStarIoProtobufTUpdateBox2RoleWrap()
        {
        }
        
        /// <summary>
        /// Registration runs in two phases: object members first, then class members. Each Begin
        /// call must be matched by its End call before the next phase starts.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.TUpdateBox2Role);
            // The counts 7, 3 and 3 equal the method, getter and setter registrations that follow,
            // so any member added or removed below needs these numbers changed to match.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 3, -1);
            // Instance methods registered under METHOD_IDX are reached from Lua with colon syntax,
            // so the message itself arrives in slot 1 of each callback.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
            // Kind, Roleid and Boxid are paired getter and setter entries, so Lua reads and
            // assigns them like fields, for example msg.Boxid = 5.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Kind", _g_get_Kind);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Roleid", _g_get_Roleid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Boxid", _g_get_Boxid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Kind", _s_set_Kind);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Roleid", _s_set_Roleid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Boxid", _s_set_Boxid);
            
			// The object table is closed here with null for every optional handler argument, so
			// lookups use only the entries registered above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the constructor for calls on the class table. The 2 matches
            // the Parser and Descriptor getters, and the 0 means no static setters, so both stay
            // read-only from Lua.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
            // These are plain integer values stored once in the class table, not getters: Kind is
            // field 1, Roleid is field 2 and Boxid is field 3, matching the message's protobuf
            // field numbers.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KindFieldNumber", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleidFieldNumber", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BoxidFieldNumber", 3);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Descriptor", _g_get_Descriptor);
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        /// <summary>
        /// Chooses a constructor by the stack height, since the class table itself sits in slot 1.
        /// TUpdateBox2Role() leaves a height of 1 and builds an empty message.
        /// TUpdateBox2Role(other) leaves a height of 2 and builds a copy of other through the copy
        /// constructor.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.TUpdateBox2Role gen_ret = new Org.Star.Io.Protobuf.TUpdateBox2Role();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                // The Assignable check runs before the cast. A second argument of another type
                // skips this branch and falls through to the invalid-arguments error instead of
                // throwing a cast exception.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.TUpdateBox2Role>(L, 2))
                {
                    Org.Star.Io.Protobuf.TUpdateBox2Role gen_param_0 = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TUpdateBox2Role));
                    
                    Org.Star.Io.Protobuf.TUpdateBox2Role gen_ret = new Org.Star.Io.Protobuf.TUpdateBox2Role(gen_param_0);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Concatenating the exception adds its full text, stack trace included, to the Lua
                // error message.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any argument count other than 0 or 1, and for a single argument that is
            // not a TUpdateBox2Role.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TUpdateBox2Role constructor!");
            
        }
        
        /// <summary>
        /// Pushes the result of the message's own Clone as a new userdata, so changes made in Lua
        /// to the copy do not touch the original.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads slot 1 without a type check. Calling with dot syntax and no
                // self passes something else there, and the cast then throws into the catch below.
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    Org.Star.Io.Protobuf.TUpdateBox2Role gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Tries two overload branches in order, both needing exactly one argument after self.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
            
            
                // Assignable<object> accepts whatever Lua value is in slot 2. GetObject converts
                // it to a C# object, and the bool from Equals is pushed as a Lua boolean.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2&& translator.Assignable<object>(L, 2))
                {
                    object gen_param_0 = translator.GetObject(L, 2, typeof(object));
                    
                    
                    
                    var gen_ret = gen_to_be_invoked.Equals( gen_param_0 );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2&& translator.Assignable<Org.Star.Io.Protobuf.TUpdateBox2Role>(L, 2))
                {
                    Org.Star.Io.Protobuf.TUpdateBox2Role gen_param_0 = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TUpdateBox2Role));
                    
                    
                    
                    var gen_ret = gen_to_be_invoked.Equals( gen_param_0 );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the stack height is not 2, for example msg:Equals() with no
            // argument.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TUpdateBox2Role.Equals!");
            
        }
        
        /// <summary>
        /// The int hash code is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    
                    var gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The text returned by the message's ToString is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    
                    var gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Serialises the message into a CodedOutputStream held by Lua. The method returns nothing,
        /// so the callback pushes nothing and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                // Slot 2 is not checked with Assignable first. A value that cannot be cast to
                // CodedOutputStream raises an InvalidCastException, which the catch turns into a
                // Lua error.
                Google.Protobuf.CodedOutputStream gen_param_0 = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( gen_param_0 );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the int returned by CalculateSize as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    
                    var gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Merges either another TUpdateBox2Role or the contents of a CodedInputStream into this
        /// message. The argument type chooses the overload, and neither branch pushes a result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
            
            
                // The message check comes first, so a TUpdateBox2Role argument always takes the
                // message overload. Only other values are tested against CodedInputStream.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2&& translator.Assignable<Org.Star.Io.Protobuf.TUpdateBox2Role>(L, 2))
                {
                    Org.Star.Io.Protobuf.TUpdateBox2Role gen_param_0 = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TUpdateBox2Role));
                    
                    gen_to_be_invoked.MergeFrom( gen_param_0 );
                    
                    
                    
                    return 0;
                }
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream gen_param_0 = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( gen_param_0 );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the stack height is not 2, or when the argument is neither a message of
            // this type nor a CodedInputStream.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TUpdateBox2Role.MergeFrom!");
            
        }
        
        
        /// <summary>
        /// Static getter: it reads no instance from the stack and pushes the class-level Parser
        /// object for Lua to parse bytes with.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, Org.Star.Io.Protobuf.TUpdateBox2Role.Parser);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter that pushes the class-level message Descriptor through the translator as a
        /// C# object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, Org.Star.Io.Protobuf.TUpdateBox2Role.Descriptor);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Kind is pushed with xlua_pushinteger as a 32-bit integer, unlike Roleid below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Kind(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Kind);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                // Roleid is pushed with lua_pushint64 so the full 64-bit value reaches Lua. The
                // same value sent through xlua_pushinteger would need a 32-bit int.
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.Roleid);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Boxid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                // Boxid uses the same 32-bit integer push as Kind.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Boxid);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter callbacks receive the message in slot 1 and the new value in slot 2. They return
        /// 0 because an assignment pushes nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Kind(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as a 32-bit int, so Kind takes the value after that
                // conversion.
                gen_to_be_invoked.Kind = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Roleid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                // lua_toint64 reads slot 2 as a 64-bit integer, which matches the 64-bit push used
                // by the Roleid getter.
                gen_to_be_invoked.Roleid = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Boxid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUpdateBox2Role gen_to_be_invoked = (Org.Star.Io.Protobuf.TUpdateBox2Role)translator.FastGetCSObj(L, 1);
                // Boxid is read back through the same 32-bit xlua_tointeger path as Kind, so both
                // properties convert values the same way.
                gen_to_be_invoked.Boxid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
