/*
 * Exposes the protobuf message class SStartSpeak to Lua scripts through xLua. __Register fills the
 * per-instance tables (seven methods, plus a getter and a setter for each of Type and Report) and
 * the class table (two field-number constants, the static Parser and Descriptor getters, and
 * __CreateInstance as constructor), so it must run on a Lua state before scripts use the type.
 * Each callback looks up the ObjectTranslator for the calling state, reads the receiver from stack
 * slot 1 and any argument from slot 2, forwards the call to the C# message, and pushes at most one
 * result. C# exceptions are turned into Lua errors and do not cross the native boundary.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no fields, so the empty public constructor creates
    /// nothing that the callbacks use.
    /// </summary>
    public class OrgStarIoProtobufSStartSpeakWrap 
    {
        public OrgStarIoProtobufSStartSpeakWrap() 
        {
        }
        
        
        /// <summary>
        /// RegisterFunc with index -3 targets the method table, -2 the getter table and -1 the
        /// setter table. That is why Type and Report are each registered twice under the same name
        /// without clashing. The counts 7, 2 and 2 passed to BeginObjectRegister match the entries
        /// registered below.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
        	// The translator bound to this Lua state maps Lua userdata to C# objects; every
        	// callback below looks it up again from L instead of keeping a reference.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        	System.Type type = typeof(Org.Star.Io.Protobuf.SStartSpeak);
        	Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
        	Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
        	Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
        	Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
        	Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
        	Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
        	Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
        	Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
        	Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
        	Utils.RegisterFunc(L, -2, "Report", _g_get_Report);
        	Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
        	Utils.RegisterFunc(L, -1, "Report", _s_set_Report);
        	Utils.EndObjectRegister(type, L, translator, null, null, 
            null, null, null);

            // Class-level part: the constants 1 and 2 are stored as plain values in the class
            // table at -4, and Parser and Descriptor are getters only, since the static setter
            // count passed here is 0.
            Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
            Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
            Utils.RegisterObject(L, translator, -4, "ReportFieldNumber", 2);
            Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Runs when Lua calls the class table, so slot 1 holds the class itself and real arguments
        /// start at slot 2. With no argument (top == 1) it builds an empty message; with one
        /// argument assignable to SStartSpeak (top == 2) it uses the copy constructor. Any other
        /// shape, such as two arguments giving top == 3, falls through to the invalid-arguments
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
        	try {
        		ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        		if(LuaDLL.Lua.lua_gettop(L) == 1)
        		{
        			Org.Star.Io.Protobuf.SStartSpeak gen_ret = new Org.Star.Io.Protobuf.SStartSpeak();
        			translator.Push(L, gen_ret);
        			return 1;
        		}
        		if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.SStartSpeak>(L, 2)) 
        		{
        			Org.Star.Io.Protobuf.SStartSpeak gen_other = (Org.Star.Io.Protobuf.SStartSpeak)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SStartSpeak));
        			Org.Star.Io.Protobuf.SStartSpeak gen_ret = new Org.Star.Io.Protobuf.SStartSpeak(gen_other);
        			translator.Push(L, gen_ret);
                    return 1;
        		}
        		
        	} catch(System.Exception gen_e) {
                // luaL_error raises a Lua error whose text includes the exception's ToString
                // output with its stack trace, so a Lua pcall can catch it. The return is there
                // only to satisfy the compiler.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SStartSpeak constructor!");
            
        }
        
        /// <summary>
        /// Pushes the new message returned by Clone and leaves the receiver as it was. A wrong
        /// object in slot 1 fails in the cast or in the call, and the exception is reported as a
        /// Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
            
                
                {
                    Org.Star.Io.Protobuf.SStartSpeak gen_ret = gen_to_be_invoked.Clone(  );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// For a call such as a:Equals(b), a is in slot 1 and b in slot 2, so gen_param_count is 2.
        /// The branches are tried in order, and the first whose type test passes handles the call
        /// and pushes a Lua boolean. A call with no argument (count 1) reaches the
        /// invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
            
            
            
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
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SStartSpeak>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SStartSpeak gen_other = (Org.Star.Io.Protobuf.SStartSpeak)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SStartSpeak));
                    
                    {
                        bool gen_ret = gen_to_be_invoked.Equals( gen_other );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                        return 1;
                    }
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SStartSpeak.Equals!");
            
        }
        
        /// <summary>
        /// Pushes the .NET hash code of the message as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
            
                
                {
                    int gen_ret = gen_to_be_invoked.GetHashCode(  );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
            
                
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
        /// Serializes the receiver into the CodedOutputStream read from slot 2 and returns 0, so
        /// Lua gets no value back. There is no count or type test here: slot 2 goes straight to
        /// GetObject, and any exception that follows becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( _output );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the encoded length in bytes as a Lua integer; Lua can use it to size an output
        /// buffer before calling WriteTo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
            
                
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
        /// Two C# overloads share one Lua name. Another SStartSpeak in slot 2 has its set fields
        /// merged into the receiver, and a CodedInputStream has its encoded data read into the
        /// receiver. The message test runs first. If neither type fits, or the count is not 2, the
        /// invalid-arguments error is raised. Both paths change the receiver in place and push
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SStartSpeak>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SStartSpeak other = (Org.Star.Io.Protobuf.SStartSpeak)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SStartSpeak));
                    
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
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SStartSpeak.MergeFrom!");
            
        }
        
        
        /// <summary>
        /// Static getter: it reads no stack slot and pushes the shared Parser object, which can
        /// build SStartSpeak instances from encoded bytes.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.SStartSpeak.Parser);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes the static message descriptor; like Parser, it needs no receiver in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    translator.Push(L, Org.Star.Io.Protobuf.SStartSpeak.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance getter: xLua passes the message in slot 1, and the Type value is pushed as a
        /// Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Report is pushed through the translator as a C# object, not as a Lua primitive.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Report(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Report);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setter: slot 1 is the message and slot 2 the new value, read as an integer. It returns 0
        /// because an assignment yields nothing to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Slot 2 is converted by GetObject and cast to DiffReport before it is assigned. If
        /// GetObject yields an object of another type, the cast throws and the caller sees a Lua
        /// error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Report(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        Org.Star.Io.Protobuf.SStartSpeak gen_to_be_invoked = (Org.Star.Io.Protobuf.SStartSpeak)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Report = (Org.Star.Io.Protobuf.DiffReport)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffReport));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
