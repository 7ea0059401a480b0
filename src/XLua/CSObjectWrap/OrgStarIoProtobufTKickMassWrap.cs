using System;

using XLua;

namespace XLua.CSObjectWrap
{
	using Utils = XLua.Utils;
#if USE_UNI_LUA
    using LuaAPI = UniLua.Lua;
    using LuaDLL = UniLua.Lua;
    using LuaTable = UniLua.LuaTable;
    using LuaFunction = UniLua.LuaFunction;
#else
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaDLL = XLua.LuaDLL.Lua;
#endif

    public class OrgStarIoProtobufTKickMassWrap 
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.TKickMass);
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 3);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ArmyId", _g_get_ArmyId);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Roleid", _g_get_Roleid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Kick", _g_get_Kick);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ArmyId", _s_set_ArmyId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Roleid", _s_set_Roleid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Kick", _s_set_Kick);
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ArmyIdFieldNumber", ((int)Org.Star.Io.Protobuf.TKickMass.ArmyIdFieldNumber));
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleidFieldNumber", ((int)Org.Star.Io.Protobuf.TKickMass.RoleidFieldNumber));
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KickFieldNumber", ((int)Org.Star.Io.Protobuf.TKickMass.KickFieldNumber));
			
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if(LuaDLL.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.TKickMass gen_ret = new Org.Star.Io.Protobuf.TKickMass();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                if(LuaDLL.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.TKickMass>(L, 2))
                {
                    Org.Star.Io.Protobuf.TKickMass _other = (Org.Star.Io.Protobuf.TKickMass)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TKickMass));
                    Org.Star.Io.Protobuf.TKickMass gen_ret = new Org.Star.Io.Protobuf.TKickMass(_other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TKickMass constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                    Org.Star.Io.Protobuf.TKickMass gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
            
            
            
                
                if(LuaDLL.lua_gettop(L) == 2 && translator.Assignable<object>(L, 2))
                {
                    object _other = translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( _other );
                        LuaDLL.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(LuaDLL.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.TKickMass>(L, 2))
                {
                    Org.Star.Io.Protobuf.TKickMass _other = (Org.Star.Io.Protobuf.TKickMass)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TKickMass));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( _other );
                        LuaDLL.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TKickMass.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( output );
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
            
            
            
                
                if(LuaDLL.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.TKickMass>(L, 2))
                {
                    Org.Star.Io.Protobuf.TKickMass other = (Org.Star.Io.Protobuf.TKickMass)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TKickMass));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    return 0;
                }
                if(LuaDLL.lua_gettop(L) == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TKickMass.MergeFrom!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, Org.Star.Io.Protobuf.TKickMass.Parser);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    translator.Push(L, Org.Star.Io.Protobuf.TKickMass.Descriptor);
                
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ArmyId(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ArmyId);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.Roleid);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Kick(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Kick);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ArmyId(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ArmyId = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Roleid(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Roleid = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Kick(IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TKickMass gen_to_be_invoked = (Org.Star.Io.Protobuf.TKickMass)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Kick = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
