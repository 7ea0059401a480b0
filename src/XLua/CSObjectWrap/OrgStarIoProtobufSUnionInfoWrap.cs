/*
 * Exposes the protobuf message class SUnionInfo to Lua through XLua. __Register fills the
 * per-instance tables of methods, property getters and property setters, then the class table with
 * the constructor, the field-number constants and the static Parser and Descriptor getters. Each
 * callback is a native lua_CSFunction. It finds the ObjectTranslator for the Lua state, reads the
 * target object from stack slot 1 and any argument from slot 2, calls the matching C# member,
 * pushes the results and returns how many values it pushed. Every callback catches any exception
 * and raises it as a Lua error whose message holds the exception text.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static-only binding class: XLua calls __Register once for the state, and the callbacks below
    /// are then invoked from Lua by name.
    /// </summary>
    public class OrgStarIoProtobufSUnionInfoWrap 
    {
        private static XLua.LuaDLL.lua_CSFunction soo;
        private static XLua.LuaDLL.lua_CSFunction sop;
        private static XLua.LuaDLL.lua_CSFunction soq;
        private static XLua.LuaDLL.lua_CSFunction sor;
        private static XLua.LuaDLL.lua_CSFunction sos;
        private static XLua.LuaDLL.lua_CSFunction sot;
        private static XLua.LuaDLL.lua_CSFunction sou;
        private static XLua.LuaDLL.lua_CSFunction sov;
        private static XLua.LuaDLL.lua_CSFunction sow;
        private static XLua.LuaDLL.lua_CSFunction sox;
        private static XLua.LuaDLL.lua_CSFunction soy;
        private static XLua.LuaDLL.lua_CSFunction soz;
        private static XLua.LuaDLL.lua_CSFunction spa;
        private static XLua.LuaDLL.lua_CSFunction spb;
        private static XLua.LuaDLL.lua_CSFunction spc;
        private static XLua.LuaDLL.lua_CSFunction spe;
        
        
        /// <summary>
        /// Registration has two phases, and their order matters. The object phase builds the tables
        /// that instances share. The class phase builds the static table that Lua code reaches by
        /// the type's name.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator tied to this Lua state converts values between the Lua stack and C#
			// objects; each callback looks it up again the same way.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.SUnionInfo);
			// The counts 7, 3 and 3 size the method, getter and setter tables and match the
			// registrations that follow. While the phase is open, those three tables sit at stack
			// offsets -3, -2 and -1.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 3, 3, -1);
			
			// Instance methods are called from Lua with colon syntax, so the object arrives in
			// slot 1 and the callbacks read it from there.
			Utils.RegisterFunc(L, -3, "Clone", (XLua.LuaDLL.lua_CSFunction)_m_Clone);
            Utils.RegisterFunc(L, -3, "Equals", (XLua.LuaDLL.lua_CSFunction)_m_Equals);
            Utils.RegisterFunc(L, -3, "GetHashCode", (XLua.LuaDLL.lua_CSFunction)_m_GetHashCode);
            Utils.RegisterFunc(L, -3, "ToString", (XLua.LuaDLL.lua_CSFunction)_m_ToString);
            Utils.RegisterFunc(L, -3, "WriteTo", (XLua.LuaDLL.lua_CSFunction)_m_WriteTo);
            Utils.RegisterFunc(L, -3, "CalculateSize", (XLua.LuaDLL.lua_CSFunction)_m_CalculateSize);
            Utils.RegisterFunc(L, -3, "MergeFrom", (XLua.LuaDLL.lua_CSFunction)_m_MergeFrom);
            
            
            // Property reads go through these getters; the same names are registered again as
            // setters below, so reading and writing a property go to different callbacks.
            Utils.RegisterFunc(L, -2, "Type", (XLua.LuaDLL.lua_CSFunction)_g_get_Type);
            Utils.RegisterFunc(L, -2, "Leader", (XLua.LuaDLL.lua_CSFunction)_g_get_Leader);
            Utils.RegisterFunc(L, -2, "Diff", (XLua.LuaDLL.lua_CSFunction)_g_get_Diff);
            
			// Setters receive the object in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, -1, "Type", (XLua.LuaDLL.lua_CSFunction)_s_set_Type);
            Utils.RegisterFunc(L, -1, "Leader", (XLua.LuaDLL.lua_CSFunction)_s_set_Leader);
            Utils.RegisterFunc(L, -1, "Diff", (XLua.LuaDLL.lua_CSFunction)_s_set_Diff);
            
			// Closes the three instance tables filled above; all of its optional handler arguments
			// are left null.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the constructor that runs when the class table is called.
		    // The numbers size the class field table and the static getter and setter tables; no
		    // static setters are registered.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 4, 2, 0);
			// The protobuf field numbers are stored as plain integers in the class field table at
			// offset -4, so Lua reads them as constants and not through a getter call.
			Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", (int)Org.Star.Io.Protobuf.SUnionInfo.TypeFieldNumber);
			Utils.RegisterObject(L, translator, -4, "LeaderFieldNumber", (int)Org.Star.Io.Protobuf.SUnionInfo.LeaderFieldNumber);
			Utils.RegisterObject(L, translator, -4, "DiffFieldNumber", (int)Org.Star.Io.Protobuf.SUnionInfo.DiffFieldNumber);
			// Parser and Descriptor are static, so they go in the static getter table at offset -2
			// and need no instance in slot 1.
			Utils.RegisterFunc(L, -2, "Parser", (XLua.LuaDLL.lua_CSFunction)_g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", (XLua.LuaDLL.lua_CSFunction)_g_get_Descriptor);
            
			Utils.EndClassRegister(type, L, translator);
        }
        
        
        /// <summary>
        /// Picks one of two constructors by the argument count on the stack. Any other shape of
        /// call falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                // A single stack value means the call passed no arguments of its own, so a new
                // empty message is created and pushed.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    Org.Star.Io.Protobuf.SUnionInfo __cl_gen_ret = new Org.Star.Io.Protobuf.SUnionInfo();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                // With two values, the second must convert to SUnionInfo, and the copy constructor
                // builds a new message from it. A second value of another type matches neither
                // branch and ends in the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.SUnionInfo>(L, 2))
                {
                    Org.Star.Io.Protobuf.SUnionInfo other = (Org.Star.Io.Protobuf.SUnionInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SUnionInfo));
                    
                    Org.Star.Io.Protobuf.SUnionInfo __cl_gen_ret = new Org.Star.Io.Protobuf.SUnionInfo(other);
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached only when neither branch returned, so a bad argument list is reported as a
            // Lua error and no exception is thrown.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SUnionInfo constructor!");
            
        }
        
        /// <summary>
        /// Calls the message's own Clone and pushes the returned object to Lua as a separate value
        /// from the receiver.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                // FastGetCSObj reads the receiver from slot 1 with no type check; if the cast
                // fails, the catch below turns it into a Lua error.
                Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        Org.Star.Io.Protobuf.SUnionInfo __cl_gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, __cl_gen_ret);
                    
                    
                    
                    // One result, the clone, was pushed.
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Chooses an Equals overload by testing slot 2 against each parameter type in turn; the
        /// first branch whose check passes makes the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
            
            
            
            	// The count includes the receiver, so 2 means exactly one argument was given.
            	int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // The object-typed overload is tested first, so any argument that converts to
                // object is handled here.
                if(__gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object obj = (object)translator.GetObject(L, 2, typeof(object));
                    
                    bool __gen_ret = gen_to_be_invoked.Equals( obj );
                    LuaAPI.lua_pushboolean(L, __gen_ret);
                    return 1;
                }
                // Typed overload for comparing with another SUnionInfo; it is reached only if the
                // object check above fails.
                if(__gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SUnionInfo>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SUnionInfo other = (Org.Star.Io.Protobuf.SUnionInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SUnionInfo));
                    
                    bool __gen_ret = gen_to_be_invoked.Equals( other );
                    LuaAPI.lua_pushboolean(L, __gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Raised when the argument count is not 2 or slot 2 matched neither type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SUnionInfo.Equals!");
        }
        
        /// <summary>
        /// Pushes the message's hash code as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        int __cl_gen_ret = gen_to_be_invoked.GetHashCode(  );
                        // xlua_pushinteger carries the int result as a Lua integer.
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the message's string form as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        string __cl_gen_ret = gen_to_be_invoked.ToString(  );
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Serializes the message into a CodedOutputStream passed from Lua; nothing is returned to
        /// Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
            
            
                {
                    // Slot 2 is fetched with no Assignable check. A value of the wrong type either
                    // fails the cast or reaches WriteTo, and either failure ends in the catch
                    // block.
                    Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    // Returning 0 tells Lua that the call produced no results.
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Pushes the byte count that the message's CalculateSize reports for its encoded form.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        int __cl_gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaAPI.xlua_pushinteger(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Merges into the receiver either another SUnionInfo or data read from a CodedInputStream.
        /// Slot 2's type chooses the overload, and the receiver is changed in place.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
            
            
            	int __gen_param_count = LuaAPI.lua_gettop(L);
            
                // Message overload: the argument's fields are merged into the receiver by
                // SUnionInfo's own MergeFrom.
                if(__gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.SUnionInfo>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.SUnionInfo other = (Org.Star.Io.Protobuf.SUnionInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SUnionInfo));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                // Stream overload: the receiver's MergeFrom reads its fields from the
                // CodedInputStream.
                if(__gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SUnionInfo.MergeFrom!");
        }
        
        
        /// <summary>
        /// Static getter: pushes the shared Parser for the type, and the stack holds nothing else
        /// that it reads.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.SUnionInfo.Parser);
			} catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return 1;
        }
        
        /// <summary>
        /// Static getter: pushes the type's protobuf Descriptor object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.SUnionInfo.Descriptor);
			} catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return 1;
        }
        
        /// <summary>
        /// Instance getter for Type. The value is pushed as a Lua integer, so Lua sees a number and
        /// no boxed object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
			} catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return 1;
        }
        
        /// <summary>
        /// Instance getter for Leader, pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Leader(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Leader);
			} catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return 1;
        }
        
        /// <summary>
        /// Instance getter for Diff. The translator pushes it as a C# object, so Lua gets a
        /// reference to the same DiffUnionBean the message holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Diff(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Diff);
			} catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return 1;
        }
        
        
        /// <summary>
        /// Instance setter for Type: converts the Lua value in slot 2 with xlua_tointeger and
        /// assigns it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                // The converted slot-2 value is assigned with no type check; whatever
                // xlua_tointeger returns for a non-number is what gets stored.
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Instance setter for Leader: reads slot 2 as a string and assigns it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Leader(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                // Any exception from the property assignment is caught below and reported as a Lua
                // error.
                gen_to_be_invoked.Leader = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Instance setter for Diff: converts slot 2 to a DiffUnionBean through the translator and
        /// assigns it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Diff(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.SUnionInfo gen_to_be_invoked = (Org.Star.Io.Protobuf.SUnionInfo)translator.FastGetCSObj(L, 1);
                // The translator converts slot 2 to DiffUnionBean and the result is cast; if the
                // cast or the assignment throws, the catch block turns it into a Lua error.
                gen_to_be_invoked.Diff = (Org.Star.Io.Protobuf.DiffUnionBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionBean));
            } catch(System.Exception __gen_e) {
			    return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return 0;
        }
		
		
		
		
    }
}
