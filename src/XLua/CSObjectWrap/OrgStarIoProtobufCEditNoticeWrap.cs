#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;
using System;


namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufCEditNoticeWrap
    {
        public OrgStarIoProtobufCEditNoticeWrap()
        {
        }
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.CEditNotice);
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
            Utils.RegisterFunc(L, -3, "Clone", ((LuaCSFunction)(_m_Clone)));
            Utils.RegisterFunc(L, -3, "Equals", ((LuaCSFunction)(_m_Equals)));
            Utils.RegisterFunc(L, -3, "GetHashCode", ((LuaCSFunction)(_m_GetHashCode)));
            Utils.RegisterFunc(L, -3, "ToString", ((LuaCSFunction)(_m_ToString)));
            Utils.RegisterFunc(L, -3, "WriteTo", ((LuaCSFunction)(_m_WriteTo)));
            Utils.RegisterFunc(L, -3, "CalculateSize", ((LuaCSFunction)(_m_CalculateSize)));
            Utils.RegisterFunc(L, -3, "MergeFrom", ((LuaCSFunction)(_m_MergeFrom)));
            Utils.RegisterFunc(L, -2, "Type", ((LuaCSFunction)(_g_get_Type)));
            Utils.RegisterFunc(L, -2, "Notice", ((LuaCSFunction)(_g_get_Notice)));
            Utils.RegisterFunc(L, -1, "Type", ((LuaCSFunction)(_s_set_Type)));
            Utils.RegisterFunc(L, -1, "Notice", ((LuaCSFunction)(_s_set_Notice)));
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
            Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", ((object)(int)(1)));
            Utils.RegisterObject(L, translator, -4, "NoticeFieldNumber", ((object)(int)(2)));
            Utils.RegisterFunc(L, -2, "Parser", ((LuaCSFunction)(_g_get_Parser)));
            Utils.RegisterFunc(L, -2, "Descriptor", ((LuaCSFunction)(_g_get_Descriptor)));
            Utils.EndClassRegister(type, L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                if ((LuaAPI.lua_gettop(L) == 1))
                {
                    Org.Star.Io.Protobuf.CEditNotice gen_ret = new Org.Star.Io.Protobuf.CEditNotice();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
                if ((LuaAPI.lua_gettop(L) == 2) && translator.Assignable<Org.Star.Io.Protobuf.CEditNotice>(L, 2))
                {
                    Org.Star.Io.Protobuf.CEditNotice other = (Org.Star.Io.Protobuf.CEditNotice)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CEditNotice));
                    
                    Org.Star.Io.Protobuf.CEditNotice gen_ret = new Org.Star.Io.Protobuf.CEditNotice(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CEditNotice constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                
                    Org.Star.Io.Protobuf.CEditNotice gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( obj );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CEditNotice>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CEditNotice other = (Org.Star.Io.Protobuf.CEditNotice)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CEditNotice));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CEditNotice.Equals!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( output );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                
                    int gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CEditNotice>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CEditNotice other = (Org.Star.Io.Protobuf.CEditNotice)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CEditNotice));
                    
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
            
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CEditNotice.MergeFrom!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    Google.Protobuf.MessageParser gen_ret = Org.Star.Io.Protobuf.CEditNotice.Parser;
                    translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    Google.Protobuf.Reflection.MessageDescriptor gen_ret = Org.Star.Io.Protobuf.CEditNotice.Descriptor;
                    translator.Push(L, gen_ret);
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Notice(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Notice);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Notice(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CEditNotice gen_to_be_invoked = (Org.Star.Io.Protobuf.CEditNotice)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Notice = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
