/*
 * Exposes the protobuf message type Org.Star.Io.Protobuf.DiffEquip to Lua through xLua, so Lua
 * code can build, copy, compare, serialize and merge these messages and read or write their
 * Equipid, Equiplv and Heroid values. __Register must run for a Lua state before any of the other
 * members are reached: it binds the instance callbacks into the type's object tables and the
 * constants, static getters and constructor into its class table. Each callback finds the
 * ObjectTranslator for the calling state and takes its arguments off the Lua stack. It then
 * forwards them to the message and pushes any result back. Any C# exception is turned into a Lua
 * error.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds no state; all work is done by the static callbacks, which share nothing but the
    /// translator found per Lua state.
    /// </summary>
    public class OrgStarIoProtobufDiffEquipWrap 
    {
        
        public OrgStarIoProtobufDiffEquipWrap () {
        }
        
        /// <summary>
        /// Sets up the Lua-side view of DiffEquip for state L in two phases: object members first,
        /// then class members. Each Begin call is paired with its End call.
        /// </summary>
        public static void __Register (System.IntPtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.DiffEquip);
            // The 7, 3 and 3 passed here match the seven methods, three getters and three setters
            // registered below, so adding or removing a member here means changing these counts
            // too.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 3, -1);
            // Instance methods go into the object metatable's method table, so Lua reaches them
            // with colon syntax on a DiffEquip value.
            Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.OBJ_META_IDX, "MergeFrom", _m_MergeFrom);
            // Getters and setters are registered under the same three names, giving Lua plain
            // field-style reads and writes that route to the callbacks further down.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Equipid", _g_get_Equipid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Equiplv", _g_get_Equiplv);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Heroid", _g_get_Heroid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Equipid", _s_set_Equipid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Equiplv", _s_set_Equiplv);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Heroid", _s_set_Heroid);
            // Passing null for every optional hook leaves the default handling for lookups not
            // matched by the tables filled above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Registers __CreateInstance as the constructor, so calling the class from Lua ends up
            // in that callback.
            Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
            // The field-number constants are copied into the class table once, as values, at
            // registration time.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EquipidFieldNumber", Org.Star.Io.Protobuf.DiffEquip.EquipidFieldNumber);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EquiplvFieldNumber", Org.Star.Io.Protobuf.DiffEquip.EquiplvFieldNumber);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeroidFieldNumber", Org.Star.Io.Protobuf.DiffEquip.HeroidFieldNumber);
            // Parser and Descriptor are exposed as class-level getters, so each read fetches the
            // current static value rather than a stored copy.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                int  gen_param_count = LuaAPI.lua_gettop(L);
                // The first stack slot holds the class being called, so a count of 1 means the
                // caller passed nothing.
                if (gen_param_count == 1) {
                    Org.Star.Io.Protobuf.DiffEquip gen_ret = new Org.Star.Io.Protobuf.DiffEquip();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffEquip>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffEquip other = (Org.Star.Io.Protobuf.DiffEquip)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffEquip));
                    Org.Star.Io.Protobuf.DiffEquip gen_ret = new Org.Star.Io.Protobuf.DiffEquip(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // luaL_error raises a Lua error carrying the full exception text, so a C# failure
                // reaches Lua as an ordinary error rather than crashing the host.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when neither constructor form matched, for example DiffEquip(5) or
            // DiffEquip(a, b).
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffEquip constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the receiver, supplied by Lua's colon call; every instance callback
                // below reads it the same way.
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    Org.Star.Io.Protobuf.DiffEquip gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
            
            
            
            
            
            
			// The count includes the receiver, so 2 means exactly one argument; any other count
			// goes to the invalid-arguments error.
			int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object obj = translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( obj );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffEquip>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffEquip other = (Org.Star.Io.Protobuf.DiffEquip)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffEquip));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised when the call had the wrong number of arguments or neither branch accepted
            // the argument.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffEquip.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                
                
                {
                    Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                    int gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
            
			int gen_param_count = LuaAPI.lua_gettop(L);
            
                // The message overload is tested before the stream overload, so a value passing
                // the first check never reaches the second.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffEquip>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffEquip other = (Org.Star.Io.Protobuf.DiffEquip)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffEquip));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised when the argument is neither a DiffEquip nor a CodedInputStream, or the count
            // is not 2.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffEquip.MergeFrom!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffEquip.Parser);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffEquip.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Equipid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Equipid);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Equiplv(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Equiplv);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Heroid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Heroid);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Equipid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                int? gen_value;
                // The value is read as int?, matching the property's nullable type. The Equiplv
                // and Heroid setters below read their value the same way.
                translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Equipid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Equiplv(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                int? gen_value;
                translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Equiplv = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Heroid(System.IntPtr L) {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffEquip gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffEquip)translator.FastGetCSObj(L, 1);
                int? gen_value;
                translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Heroid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
