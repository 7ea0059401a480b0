/*
 * Exposes the protobuf message class Org.Star.Io.Protobuf.TSystemMailWithPropBean to Lua through
 * xLua. __Register fills in, for one Lua state, the per-instance tables of methods, property
 * getters and setters. It then builds the class table with the field-number constants, the static
 * Parser and Descriptor getters, and __CreateInstance as the constructor. Each callback finds the
 * ObjectTranslator for its state, reads the receiver from stack slot 1 and any argument from slot
 * 2, calls the matching C# member and pushes the result back. A C# exception becomes a Lua error
 * with the exception text, and arguments that match no overload raise an "invalid arguments"
 * error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and a do-nothing constructor, so no state is kept between calls.
    /// </summary>
    public class OrgStarIoProtobufTSystemMailWithPropBeanWrap
    {
        public OrgStarIoProtobufTSystemMailWithPropBeanWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up per state, so the same static callbacks serve any Lua
            // state that this type is registered into.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.TSystemMailWithPropBean);
            // The last three numbers size the method, getter and setter tables as 7, 3 and 2,
            // matching the registrations below. While registration runs, those tables sit at
            // relative stack slots -3, -2 and -1, which is why each RegisterFunc names its table
            // by that index.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 2);
            XLua.Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
            XLua.Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
            XLua.Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
            XLua.Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
            XLua.Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
            XLua.Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
            XLua.Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
            // Prop gets a getter but no setter, so it is readable from Lua while no setter handler
            // is registered for it here.
            XLua.Utils.RegisterFunc(L, -2, "Roleid", _g_get_Roleid);
            XLua.Utils.RegisterFunc(L, -2, "Prop", _g_get_Prop);
            XLua.Utils.RegisterFunc(L, -2, "Template", _g_get_Template);
            XLua.Utils.RegisterFunc(L, -1, "Roleid", _s_set_Roleid);
            XLua.Utils.RegisterFunc(L, -1, "Template", _s_set_Template);
            // The nulls register no custom indexers, no base type and no array indexers for
            // instances of this type.
            XLua.Utils.EndObjectRegister(type, L, translator, null, null,
                null, null, null);
            // __CreateInstance becomes the function Lua runs when the class is called. The three
            // field numbers are stored once as constant values in the class field table at -4.
            // Parser and Descriptor are getters at -2, so they are read again on every access.
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
            XLua.Utils.RegisterObject(L, translator, -4, "RoleidFieldNumber", Org.Star.Io.Protobuf.TSystemMailWithPropBean.RoleidFieldNumber);
            XLua.Utils.RegisterObject(L, translator, -4, "PropFieldNumber", Org.Star.Io.Protobuf.TSystemMailWithPropBean.PropFieldNumber);
            XLua.Utils.RegisterObject(L, translator, -4, "TemplateFieldNumber", Org.Star.Io.Protobuf.TSystemMailWithPropBean.TemplateFieldNumber);
            XLua.Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
            XLua.Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
            XLua.Utils.EndClassRegister(type, L, translator);
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls the class table as a constructor, that table occupies slot 1, so
                // a stack top of 1 means no arguments. Example: calling with no arguments gives a
                // top of 1 and the parameterless constructor. Calling with an existing instance
                // gives a top of 2 and the constructor below that takes one.
                int gen_param_count = LuaAPI.lua_gettop(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_ret = new Org.Star.Io.Protobuf.TSystemMailWithPropBean();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Only an argument the translator can convert to this message type selects this
                // overload. Any other count or type falls through to the error after the try
                // block.
                if (gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.TSystemMailWithPropBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_param_0 = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TSystemMailWithPropBean));
                    Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_ret = new Org.Star.Io.Protobuf.TSystemMailWithPropBean(gen_param_0);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                // The message holds the whole exception's string form, including its type and
                // stack trace, so Lua code sees where the C# side failed.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TSystemMailWithPropBean constructor!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the receiver from slot 1, where Lua's colon call syntax
                // places it. The cast throws if slot 1 holds some other C# type, and that
                // exception is then reported as a Lua error.
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                
                    
                    {
                        
                            // The clone is pushed as its own Lua value, distinct from the receiver
                            // already on the stack.
                            Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_ret = gen_to_be_invoked.Clone(  );
                            translator.Push(L, gen_ret);
                        
                        
                        
                        // The returned number is how many results this callback leaves for Lua,
                        // here the single clone.
                        return 1;
                    }
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
            
            
            
                // The count includes the receiver, so 2 means exactly one argument was passed.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // gen_param_0 is typed object here, so this branch calls the Equals(object)
                // overload. Because this check is tried first, the typed branch below runs only
                // when this one rejects the value in slot 2.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object gen_param_0 = (object)translator.GetObject(L, 2, typeof(object));
                    
                        
                        {
                            
                                var gen_ret = gen_to_be_invoked.Equals( gen_param_0 );
                                // The result reaches Lua as a boolean, not as a number.
                                LuaAPI.lua_pushboolean(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                    
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.TSystemMailWithPropBean>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_param_0 = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TSystemMailWithPropBean));
                    
                        
                        {
                            
                                var gen_ret = gen_to_be_invoked.Equals( gen_param_0 );
                                LuaAPI.lua_pushboolean(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                    
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the count is not 2 or when neither type check accepts slot 2.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TSystemMailWithPropBean.Equals!");
            
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                
                    
                    {
                        
                            var gen_ret = gen_to_be_invoked.GetHashCode(  );
                            // The hash code is pushed as a Lua integer.
                            LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                
                    
                    {
                        
                            var gen_ret = gen_to_be_invoked.ToString(  );
                            // The message's string form is returned to Lua as a plain Lua string.
                            LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
            
            
            
                {
                    // With a single overload there is no count or type dispatch. Slot 2 is fetched
                    // and cast straight to CodedOutputStream, and a value of another type ends up
                    // as a Lua error through the catch below.
                    Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    
                    gen_to_be_invoked.WriteTo( _output );
                    
                    
                    
                    // Zero results: WriteTo returns nothing, and its output goes into the stream
                    // the caller passed in.
                    return 0;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                
                    
                    {
                        
                            var gen_ret = gen_to_be_invoked.CalculateSize(  );
                            // The size is pushed as a Lua integer.
                            LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Both overloads take one argument, so the type in slot 2 picks the overload.
                // Another message of this type is merged in directly, while a CodedInputStream
                // merges data read from that stream.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.TSystemMailWithPropBean>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_param_0 = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TSystemMailWithPropBean));
                    
                    gen_to_be_invoked.MergeFrom( gen_param_0 );
                    
                    
                    
                    // MergeFrom changes the receiver in place, so nothing is pushed back.
                    return 0;
                }
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream _input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( _input );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the argument count is not 2 or slot 2 is neither a message of this type
            // nor a CodedInputStream.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TSystemMailWithPropBean.MergeFrom!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Parser and Descriptor are static, so no receiver is read from the stack. Each
                // access pushes the current static value through the generic translator.
                translator.Push(L, Org.Star.Io.Protobuf.TSystemMailWithPropBean.Parser);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.TSystemMailWithPropBean.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                // Roleid is pushed with lua_pushint64, which keeps the full 64-bit value. Template
                // instead goes through xlua_pushinteger.
                LuaAPI.lua_pushint64(L, gen_to_be_invoked.Roleid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Prop(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                // Prop goes through the generic translator push, which picks the Lua
                // representation from the value's runtime type.
                translator.Push(L, gen_to_be_invoked.Prop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Template(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                // Template is pushed as a Lua integer with xlua_pushinteger.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Template);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Roleid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                // Setters get the receiver in slot 1 and the new value in slot 2. lua_toint64
                // converts that value to a 64-bit integer before it is assigned.
                gen_to_be_invoked.Roleid = LuaAPI.lua_toint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves no results on the Lua stack.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Template(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.TSystemMailWithPropBean gen_to_be_invoked = (Org.Star.Io.Protobuf.TSystemMailWithPropBean)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an integer for Template, matching the integer
                // push used by its getter.
                gen_to_be_invoked.Template = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
