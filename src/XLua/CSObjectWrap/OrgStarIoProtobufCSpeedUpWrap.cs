/*
 * Exposes the message type Org.Star.Io.Protobuf.CSpeedUp to Lua scripts through xLua. __Register
 * fills the instance metatable with seven methods and five property getter and setter pairs, then
 * fills the class table with a constructor, five field-number constants and two static getters.
 * Each callback follows the same path: it finds the ObjectTranslator for the Lua state, takes self
 * from stack slot 1 and any argument from slot 2, calls the C# member, pushes the result and
 * returns how many values it pushed. Any C# exception is turned into a Lua error that carries the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks; the parameterless instance constructor does nothing, and
    /// __Register is what binds the type to a given Lua state.
    /// </summary>
    public class OrgStarIoProtobufCSpeedUpWrap
    {
        public OrgStarIoProtobufCSpeedUpWrap()
        {
        }
        /// <summary>
        /// The Begin and End calls open and close the tables being filled on the Lua stack, so each
        /// registration belongs inside its own pair. The object pair comes first, then the class
        /// pair. The translator found for L is passed to both pairs.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.CSpeedUp);
            
            // The counts mirror the registrations that follow: seven methods, five getters and
            // five setters.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 5, 5, -1);
            
            // Methods are found by name on instances, so Lua calls them with colon syntax, for
            // example msg:Clone(). That syntax puts msg in slot 1, which is where every method
            // callback reads self.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", (XLua.LuaDLL.lua_CSFunction)_m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", (XLua.LuaDLL.lua_CSFunction)_m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", (XLua.LuaDLL.lua_CSFunction)_m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", (XLua.LuaDLL.lua_CSFunction)_m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", (XLua.LuaDLL.lua_CSFunction)_m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", (XLua.LuaDLL.lua_CSFunction)_m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", (XLua.LuaDLL.lua_CSFunction)_m_MergeFrom);
            
			
			// Reading msg.Type in Lua runs _g_get_Type. Assigning msg.Type = 3 runs _s_set_Type
			// with msg in slot 1 and 3 in slot 2.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", (XLua.LuaDLL.lua_CSFunction)_g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Buildid", (XLua.LuaDLL.lua_CSFunction)_g_get_Buildid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Propid", (XLua.LuaDLL.lua_CSFunction)_g_get_Propid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Num", (XLua.LuaDLL.lua_CSFunction)_g_get_Num);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Diamond", (XLua.LuaDLL.lua_CSFunction)_g_get_Diamond);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", (XLua.LuaDLL.lua_CSFunction)_s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Buildid", (XLua.LuaDLL.lua_CSFunction)_s_set_Buildid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Propid", (XLua.LuaDLL.lua_CSFunction)_s_set_Propid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Num", (XLua.LuaDLL.lua_CSFunction)_s_set_Num);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Diamond", (XLua.LuaDLL.lua_CSFunction)_s_set_Diamond);
            
			// Closes the instance registration without passing any extra handlers.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // __CreateInstance becomes the constructor reached by calling the class table. The
		    // counts 2 and 0 match the two static getters and the absence of static setters
		    // registered below.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 6, 2, 0);
			// The field numbers are stored as plain values on the class table, so reading
			// TypeFieldNumber from Lua yields 1 without running any callback.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", 1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BuildidFieldNumber", 2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PropidFieldNumber", 3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NumFieldNumber", 4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DiamondFieldNumber", 5);
			
			// Parser and Descriptor are static members, so they are registered as class getters
			// rather than on instances.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", (XLua.LuaDLL.lua_CSFunction)_g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", (XLua.LuaDLL.lua_CSFunction)_g_get_Descriptor);
            
			
			
			Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The MonoPInvokeCallback attribute lets native Lua code call this static method on
        /// ahead-of-time compiled platforms. Every callback below carries the same attribute for
        /// the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the class table the call was made on. A stack top of 1 therefore
                // means no user arguments, and the default constructor is used.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.CSpeedUp gen_ret = new Org.Star.Io.Protobuf.CSpeedUp();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // With one user argument that is a CSpeedUp, the copy constructor builds a new
                // message from it.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CSpeedUp>(L, 2))
                {
                    Org.Star.Io.Protobuf.CSpeedUp _message = (Org.Star.Io.Protobuf.CSpeedUp)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CSpeedUp));
                    
                    Org.Star.Io.Protobuf.CSpeedUp gen_ret = new Org.Star.Io.Protobuf.CSpeedUp(_message);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The exception text is passed into the Lua error message, so Lua code sees the C#
                // failure through pcall or as a script error.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither argument pattern matched, for example when a number or two
            // arguments are passed. The call then fails in Lua with this message.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CSpeedUp constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Self comes from slot 1. If that slot does not hold a CSpeedUp, the cast or the
                // call throws, and the catch turns the exception into a Lua error.
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                
                
                    
                    {
                        
                        Org.Star.Io.Protobuf.CSpeedUp gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    }
                    
                    
                    
                    // Returns 1 because exactly one value, the clone, was pushed.
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                    
                    
                    // The count includes self, so a value of 2 means exactly one argument was
                    // given.
                    int gen_param_count = LuaAPI.lua_gettop(L);
                    
                    // The branches are tried in order, and the first one whose type check passes
                    // is invoked.
                    if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                    {
                        object _obj = (object)translator.GetObject(L, 2, typeof(object));
                        
                        {
                            
                                                            bool gen_ret = gen_to_be_invoked.Equals( _obj );
                            // The C# bool is pushed as a Lua boolean.
                            LuaAPI.lua_pushboolean(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                        
                    }
                    if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CSpeedUp>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CSpeedUp _other = (Org.Star.Io.Protobuf.CSpeedUp)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CSpeedUp));
                        
                        {
                            
                                                            bool gen_ret = gen_to_be_invoked.Equals( _other );
                            LuaAPI.lua_pushboolean(L, gen_ret);
                            
                            
                            
                            return 1;
                        }
                        
                    }
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no argument or more than one argument was given, or when no branch
            // accepted the argument.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CSpeedUp.Equals!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                
                
                    
                    {
                        
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        // The hash code is pushed as a Lua integer. It comes from the C# object
                        // and is separate from any Lua-side identity of the userdata.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                        
                        
                        return 1;
                        
                    }
                    
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                
                
                    
                    {
                        
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        // The C# string is pushed as a Lua string, so Lua receives a copy of the
                        // text.
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    }
                    
                    
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                
                
                    
                    {
                        // No count or type check is made here. Whatever is in slot 2 is fetched as
                        // a CodedOutputStream, and any exception from the conversion or the write
                        // is reported through the catch as a Lua error.
                        Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                        
                        gen_to_be_invoked.WriteTo( _output );
                        
                        
                        
                        // Nothing is pushed, so the Lua call returns no values. The written bytes
                        // go to the stream object the caller passed in.
                        return 0;
                        
                    }
                    
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                
                
                    
                    {
                        
                        // The size is computed on each call from the current field values, so it
                        // reflects any setter calls made earlier from Lua.
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                        
                        
                        
                        return 1;
                        
                    }
                    
                    
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                    
                    
                    // As in Equals, the count includes self, so 2 means one argument.
                    int gen_param_count = LuaAPI.lua_gettop(L);
                    
                    // This overload merges the fields of another CSpeedUp into self.
                    if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CSpeedUp>(L, 2)) 
                    {
                        Org.Star.Io.Protobuf.CSpeedUp _other = (Org.Star.Io.Protobuf.CSpeedUp)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CSpeedUp));
                        
                        gen_to_be_invoked.MergeFrom( _other );
                        
                        
                        
                        return 0;
                    }
                    // This overload reads encoded fields from a CodedInputStream into self.
                    if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                    {
                        Google.Protobuf.CodedInputStream _input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                        
                        gen_to_be_invoked.MergeFrom( _input );
                        
                        
                        
                        return 0;
                    }
                    
                }
                catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
            // Reached when the argument count is not one, or when the argument is neither a
            // CSpeedUp nor a CodedInputStream.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CSpeedUp.MergeFrom!");
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Parser is static, so no self is read from the stack. The value is pushed as a C#
                // object reference for Lua.
                translator.Push(L, Org.Star.Io.Protobuf.CSpeedUp.Parser);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Descriptor is static as well and is pushed as a C# object in the same way.
                translator.Push(L, Org.Star.Io.Protobuf.CSpeedUp.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Instance getters read self from slot 1, just like the methods do.
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // The property is pushed through xlua_pushinteger, so Lua receives it as an
                // integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Buildid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Buildid is read and pushed the same way as Type.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Buildid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Propid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Propid is read and pushed the same way as Type.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Propid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Num(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Num is read and pushed the same way as Type.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Num);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Diamond(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Diamond is read and pushed the same way as Type.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Diamond);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the right-hand side of the Lua assignment. It is read as an integer
                // with no type check before it is stored.
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Buildid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Buildid takes the integer from slot 2 the same way as Type.
                gen_to_be_invoked.Buildid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Propid(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Propid takes the integer from slot 2 the same way as Type.
                gen_to_be_invoked.Propid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Num(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Num takes the integer from slot 2 the same way as Type.
                gen_to_be_invoked.Num = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Diamond(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CSpeedUp gen_to_be_invoked = (Org.Star.Io.Protobuf.CSpeedUp)translator.FastGetCSObj(L, 1);
                // Diamond takes the integer from slot 2 the same way as Type. Any exception thrown
                // while the value is stored is reported as a Lua error by the catch below.
                gen_to_be_invoked.Diamond = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		
		
    }
}
