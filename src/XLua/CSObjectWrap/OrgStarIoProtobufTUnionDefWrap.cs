/*
 * Exposes the protobuf message type TUnionDef to Lua through xLua. __Register fills xLua's
 * per-instance tables (methods, getters, setters) and the class table (constructor, field-number
 * constants, static Parser and Descriptor getters). Each callback then finds the ObjectTranslator
 * for the calling Lua state, reads the receiver from stack slot 1 and any argument from slot 2,
 * calls the matching C# member and pushes the result. Any C# exception thrown inside a callback is
 * turned into a Lua error by luaL_error, and overloads are chosen by argument count and type, in
 * the order they are tested.
 */
using System;
using XLua;
using LuaNativeDLL = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufTUnionDefWrap 
    {
        
        private static LuaDLL.lua_CSFunction tsi;
        private static LuaDLL.lua_CSFunction tsj;
        private static LuaDLL.lua_CSFunction tsk;
        private static LuaDLL.lua_CSFunction tsl;
        private static LuaDLL.lua_CSFunction tsm;
        private static LuaDLL.lua_CSFunction tsn;
        private static LuaDLL.lua_CSFunction tso;
        private static LuaDLL.lua_CSFunction tsp;
        private static LuaDLL.lua_CSFunction tsq;
        private static LuaDLL.lua_CSFunction tsr;
        private static LuaDLL.lua_CSFunction tss;
        private static LuaDLL.lua_CSFunction tst;

        private static LuaDLL.lua_CSFunction tsu;
        private static LuaDLL.lua_CSFunction tsv;

        private static LuaDLL.lua_CSFunction tsw;
        
	    /// <summary>
	    /// Must run once per Lua state before Lua code touches TUnionDef, because it fills the
	    /// metatables that later index and call lookups use; the Begin, Register and End calls must
	    /// stay in this order because each RegisterFunc writes into tables that the matching Begin
	    /// call has set up.
	    /// </summary>
	    public static void __Register(IntPtr L)
	    {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.TUnionDef);
			// The numbers 7, 3 and 2 match the methods, getters and setters registered below, so
			// adding or removing a binding means changing them to match.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 2, -1);
			
			
			
						
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
			
			
			// Uniondef gets a getter but no setter, so through this wrapper Lua can read the
			// nested message but has no setter to assign it.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Unionid", _g_get_Unionid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Roleid", _g_get_Roleid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Uniondef", _g_get_Uniondef);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Unionid", _s_set_Unionid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Roleid", _s_set_Roleid);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance is the function Lua runs when the class table is called, for
		    // example TUnionDef() or TUnionDef(other); the trailing 2 and 0 match the two static
		    // getters and no static setters registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
			// The field numbers are stored as plain constant values on the class table, so Lua
			// reads TUnionDef.UnionidFieldNumber as 1 without any C# call.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionidFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleidFieldNumber", 2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UniondefFieldNumber", 3);
			
            
			// Parser and Descriptor are static, so they are registered as class getters and read
			// from the type, not from an instance.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
		     
            try 
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // The class table itself arrives in slot 1, so a stack top of 1 means the call had
			    // no user arguments and the parameterless constructor is used.
			    if(LuaNativeDLL.lua_gettop(L) == 1)
			    {
				    
				    Org.Star.Io.Protobuf.TUnionDef __cl_gen_ret = new Org.Star.Io.Protobuf.TUnionDef();
				    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                // A stack top of 2 holding a TUnionDef selects the copy constructor; for example
                // TUnionDef(msg) gives gettop 2 with msg in slot 2, and a new message built from
                // msg is returned.
                if (LuaNativeDLL.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.TUnionDef>(L, 2))
                {
                    Org.Star.Io.Protobuf.TUnionDef _message = (Org.Star.Io.Protobuf.TUnionDef)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TUnionDef));
                    
				    Org.Star.Io.Protobuf.TUnionDef __cl_gen_ret = new Org.Star.Io.Protobuf.TUnionDef(_message);
				    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
			}
			catch(System.Exception __gen_e) {
				// Errors thrown while converting arguments or building the object come back to Lua
				// as an error carrying the exception text.
				return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            // Reached for any other argument shape, such as two plain numbers or three arguments,
            // since neither branch above returned.
            return LuaNativeDLL.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TUnionDef constructor!");
            
        }
        
		
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
                // FastGetCSObj reads slot 1 with no type check; if the receiver is some other C#
                // type the cast throws InvalidCastException, which the catch turns into a Lua
                // error.
                Org.Star.Io.Protobuf.TUnionDef __cl_gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    
                        // The new message from Clone is pushed as a separate C# object, so later
                        // changes made through Lua to the clone do not reach the original.
                        Org.Star.Io.Protobuf.TUnionDef __cl_gen_ret = __cl_gen_to_be_invoked.Clone(  );
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
                Org.Star.Io.Protobuf.TUnionDef __cl_gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                // The argument count includes the receiver, so a call written as a:Equals(b) gives
                // 2.
                int __gen_param_count = LuaNativeDLL.lua_gettop(L);
            
                // The System.Object overload is tested first, so the TUnionDef branch below runs
                // only when this test fails for the value in slot 2.
                if(__gen_param_count == 2&& translator.Assignable<System.Object>(L, 2)) 
                {
                    System.Object _other = (System.Object)translator.GetObject(L, 2, typeof(System.Object));
                    
                        bool __cl_gen_ret = __cl_gen_to_be_invoked.Equals( _other );
                        LuaNativeDLL.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                if(__gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.TUnionDef>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.TUnionDef _other = (Org.Star.Io.Protobuf.TUnionDef)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TUnionDef));
                    
                        bool __cl_gen_ret = __cl_gen_to_be_invoked.Equals( _other );
                        LuaNativeDLL.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Reached when the argument count is not 2 or neither type test accepts slot 2.
            return LuaNativeDLL.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TUnionDef.Equals!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
                Org.Star.Io.Protobuf.TUnionDef __cl_gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    
                        int __cl_gen_ret = __cl_gen_to_be_invoked.GetHashCode(  );
                        // The C# int hash code is pushed as a Lua integer, so Lua can compare it
                        // numerically.
                        LuaNativeDLL.xlua_pushinteger(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
                Org.Star.Io.Protobuf.TUnionDef __cl_gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    
                        string __cl_gen_ret = __cl_gen_to_be_invoked.ToString(  );
                        // The string from ToString is pushed as a Lua string, not as a wrapped C#
                        // object.
                        LuaNativeDLL.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
                Org.Star.Io.Protobuf.TUnionDef __cl_gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                // Unlike Equals and MergeFrom, no count or type check guards slot 2; a wrong value
                // makes GetObject or the cast throw, and the catch reports it as a Lua error.
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                {
                    
                    __cl_gen_to_be_invoked.WriteTo( _output );
                    
                    
                    
                    // WriteTo writes into the stream given from Lua and returns nothing, so no
                    // values are left for the Lua caller.
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
                Org.Star.Io.Protobuf.TUnionDef __cl_gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
            
                
                {
                    
                    
                        int __cl_gen_ret = __cl_gen_to_be_invoked.CalculateSize(  );
                        // The size CalculateSize returns fits an int and is pushed as a Lua
                        // integer.
                        LuaNativeDLL.xlua_pushinteger(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
                Org.Star.Io.Protobuf.TUnionDef __cl_gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                int __gen_param_count = LuaNativeDLL.lua_gettop(L);
            
                // Merging from another TUnionDef is tested before merging from a CodedInputStream;
                // each branch changes the receiver in place and returns no values.
                if(__gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.TUnionDef>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.TUnionDef _other = (Org.Star.Io.Protobuf.TUnionDef)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TUnionDef));
                    
                    __cl_gen_to_be_invoked.MergeFrom( _other );
                    
                    
                    
                    return 0;
                }
                // The CodedInputStream branch reads encoded data from the stream into the
                // receiver, so the stream must already be positioned at the message bytes.
                if(__gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream _input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    __cl_gen_to_be_invoked.MergeFrom( _input );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            // Any other argument shape, including a missing argument, ends here with a Lua error
            // naming MergeFrom.
            return LuaNativeDLL.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TUnionDef.MergeFrom!");
        }
        
		
        
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The static Parser is pushed through the translator as a C# object, so Lua can
                // call its methods in turn.
                translator.Push(L, Org.Star.Io.Protobuf.TUnionDef.Parser);
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            // A getter leaves exactly one value, the pushed result, for Lua.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Descriptor is pushed the same way as Parser, as a C# object reached from the
                // type, with no instance needed.
                translator.Push(L, Org.Star.Io.Protobuf.TUnionDef.Descriptor);
            } catch(System.Exception __gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Unionid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUnionDef gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                // Unionid is pushed with xlua_pushinteger, the same integer path its setter reads
                // back with xlua_tointeger.
                LuaNativeDLL.xlua_pushinteger(L, gen_to_be_invoked.Unionid);
            } catch(System.Exception gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUnionDef gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                // Roleid uses the 64-bit push, and its setter assigns lua_toint64 directly, so
                // values beyond the 32-bit range keep their precision on both paths.
                LuaNativeDLL.lua_pushint64(L, gen_to_be_invoked.Roleid);
            } catch(System.Exception gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Uniondef(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUnionDef gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                // The nested Uniondef message is pushed as a C# object, so field changes made on
                // it from Lua act on the object this message holds.
                translator.Push(L, gen_to_be_invoked.Uniondef);
            } catch(System.Exception gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Unionid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUnionDef gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value on the right of an assignment such as msg.Unionid = 5,
                // which arrives here as 5 and is stored on the receiver from slot 1.
                gen_to_be_invoked.Unionid = LuaNativeDLL.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Setters return 0 because an assignment gives no value back to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_Roleid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TUnionDef gen_to_be_invoked = (Org.Star.Io.Protobuf.TUnionDef)translator.FastGetCSObj(L, 1);
                // The 64-bit read here mirrors the 64-bit push in the Roleid getter, so a value
                // read and then written back keeps the same number.
                gen_to_be_invoked.Roleid = LuaNativeDLL.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaNativeDLL.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
		
		
		
		
    }
}
