/*
 * Makes the protobuf message class SSynthesisProp usable from Lua through xLua. __Register puts
 * seven instance methods and a Type getter and setter into the object tables. It also puts the
 * TypeFieldNumber constant, the static Parser and Descriptor getters and the constructor callback
 * into the class table. Each callback resolves the ObjectTranslator for the current Lua state,
 * takes the message from slot 1 and any argument from slot 2, calls the matching C# member, and
 * returns how many values it pushed: 0 or 1. C# exceptions are caught in every callback and raised
 * again as Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Stateless wrapper: everything is static, and the public constructor has no effect on the
    /// callbacks.
    /// </summary>
    public class OrgStarIoProtobufSSynthesisPropWrap 
    {
        public OrgStarIoProtobufSSynthesisPropWrap() 
        {
        }
        
        
        /// <summary>
        /// Index -3 receives methods, -2 getters and -1 setters, so the getter and setter both
        /// named Type live in separate tables. The counts 7, 1 and 1 given to BeginObjectRegister
        /// equal the entries added below.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(Org.Star.Io.Protobuf.SSynthesisProp);
        	Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
        	Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
        	Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
        	Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
        	Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
        	Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
        	Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
        	Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
        	Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
        	Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
        	Utils.EndObjectRegister(type, L, translator, null, null, 
            null, null, null);

            // The field number 1 is stored as a plain value in the class table at -4. Parser and
            // Descriptor have getters only, because the static setter count here is 0.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 2, 0);
            Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
            Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Lua reaches this by calling the class table, which itself takes slot 1. top == 1
        /// therefore means no arguments and yields an empty message. top == 2 with an
        /// SSynthesisProp argument yields a copy of that argument. Anything else, for example a
        /// number as the argument, ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
        	try {
        		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        		if(LuaDLL.Lua.lua_gettop(L) == 1)
        		{
        			Org.Star.Io.Protobuf.SSynthesisProp gen_ret = new Org.Star.Io.Protobuf.SSynthesisProp();
        			translator.Push(L, gen_ret);
        			return 1;
        		}
        		// Assignable checks the type before GetObject runs, so a wrong argument type goes
        		// to the error path and does not throw a cast exception.
        		if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.SSynthesisProp>(L, 2)) 
        		{
        			Org.Star.Io.Protobuf.SSynthesisProp gen_other = (Org.Star.Io.Protobuf.SSynthesisProp)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SSynthesisProp));
        			Org.Star.Io.Protobuf.SSynthesisProp gen_ret = new Org.Star.Io.Protobuf.SSynthesisProp(gen_other);
        			translator.Push(L, gen_ret);
                    return 1;
        		}
        		
        	} catch(System.Exception gen_e) {
                // The Lua error text carries the full exception string, and Lua code can catch it
                // with pcall. luaL_error does not return normally, so the return value is never
                // used.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SSynthesisProp constructor!");
            
        }
        
        /// <summary>
        /// Clone produces a separate message object that is pushed to Lua; the receiver in slot 1
        /// is not changed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
            
                
                {
                    Org.Star.Io.Protobuf.SSynthesisProp gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// msg:Equals(x) gives two stack entries, so gen_param_count is 2. The first branch whose
        /// type test accepts slot 2 decides the result, which is pushed as a Lua boolean. Any other
        /// count raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object gen_other = translator.GetObject(L, 2, typeof(object));
                    
                    {
                        bool gen_ret = gen_to_be_invoked.Equals( gen_other );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                        return 1;
                    }
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SSynthesisProp>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SSynthesisProp gen_other = (Org.Star.Io.Protobuf.SSynthesisProp)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SSynthesisProp));
                    
                    {
                        bool gen_ret = gen_to_be_invoked.Equals( gen_other );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                        return 1;
                    }
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SSynthesisProp.Equals!");
            
        }
        
        /// <summary>
        /// The int hash code is pushed through xLua's integer push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
            
                
                {
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the text that the C# ToString returns as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
            
                
                {
                    string gen_ret = gen_to_be_invoked.ToString(  );
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Writes the encoded message to the CodedOutputStream found in slot 2 and pushes nothing.
        /// Slot 2 is not type-tested first, so a wrong argument surfaces as a caught exception
        /// turned into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( _output );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reports how many bytes the encoded message takes, as a Lua integer, for example to size
        /// a buffer before WriteTo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
            
                
                {
                    int gen_ret = gen_to_be_invoked.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// One Lua name covers two overloads: merging from another SSynthesisProp, or reading
        /// encoded fields from a CodedInputStream. Both require exactly two stack entries. The
        /// message overload is tested first, and a mismatch on both raises the invalid-arguments
        /// error. The receiver is changed in place, so the return value is 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SSynthesisProp>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SSynthesisProp other = (Org.Star.Io.Protobuf.SSynthesisProp)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SSynthesisProp));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream _input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( _input );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SSynthesisProp.MergeFrom!");
            
        }
        
        
        /// <summary>
        /// Needs no receiver: it pushes the static Parser, which turns encoded bytes into new
        /// SSynthesisProp messages.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.SSynthesisProp.Parser);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the static Descriptor of the message type; no stack slot is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.SSynthesisProp.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The message comes from slot 1 and its Type is pushed as a Lua integer, giving one
        /// result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Assigns the integer read from slot 2 to Type on the message in slot 1 and pushes
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        Org.Star.Io.Protobuf.SSynthesisProp gen_to_be_invoked = (Org.Star.Io.Protobuf.SSynthesisProp)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
