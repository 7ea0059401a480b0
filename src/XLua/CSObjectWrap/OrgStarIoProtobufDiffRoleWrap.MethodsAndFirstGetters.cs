/*
 * Exposes the Org.Star.Io.Protobuf.DiffRole message to Lua through xLua as static callbacks: a
 * constructor, the message methods Clone, Equals, GetHashCode, ToString, WriteTo, CalculateSize
 * and MergeFrom, and getters for the static Parser and Descriptor and for many instance members.
 * The instance callbacks share one path: find the ObjectTranslator bound to the Lua state L, read
 * the receiver from stack slot 1 and any argument from slot 2, call the C# member, push the result
 * and return how many values were pushed. Every callback catches C# exceptions and re-raises them
 * as Lua errors. Where a member has overloads, the stack size and Assignable checks pick one at
 * run time, tried in the order written.
 */
using System;
using XLua;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class OrgStarIoProtobufDiffRoleWrap 
    {
        /// <summary>
        /// Constructor callback. The MonoPInvokeCallback attribute marks it as callable from native
        /// Lua code in AOT builds, and the int it returns is the count of values left on the Lua
        /// stack for the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			
			try {
				// The translator is looked up per call from the state pointer, so the callback
				// holds no state of its own between calls.
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is not treated as a constructor argument, and any argument is read from
                // slot 2. A stack size of 1 therefore means no user arguments, and the
                // parameterless constructor runs.
                if(LuaDLL.Lua.lua_gettop(L) == 1) 
                {
                    Org.Star.Io.Protobuf.DiffRole gen_ret = new Org.Star.Io.Protobuf.DiffRole();
                    // The new object is pushed as the single result, which is why the branch
                    // returns 1.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Copy-constructor branch: exactly one argument, and Assignable must accept it as
                // a DiffRole before GetObject converts it. With stack size 2 but an unsuitable
                // value, control falls through to the error below.
                if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffRole>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffRole other = (Org.Star.Io.Protobuf.DiffRole)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffRole));
                    Org.Star.Io.Protobuf.DiffRole gen_ret = new Org.Star.Io.Protobuf.DiffRole(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
				
			} catch(System.Exception gen_e) {
				// The exception's full ToString, including its stack trace, is appended after the
				// "c# exception:" prefix. luaL_error raises the Lua error and does not return
				// normally, so the return only satisfies the signature.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when no branch matched. For example, passing two arguments gives a stack
            // size of 3, which neither the 1 nor the 2 check accepts.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffRole constructor!");
            
        }
        
        /// <summary>
        /// Clone callback: takes no arguments, checks no argument count, and pushes the object
        /// returned by DiffRole.Clone.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
			
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the receiver from slot 1. If that value is some other C#
                // type, the cast throws InvalidCastException, which the catch below turns into a
                // Lua error.
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        // The returned clone is pushed as a new Lua value, separate from the
                        // receiver in slot 1.
                        Org.Star.Io.Protobuf.DiffRole gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // One result, the clone, is on the stack.
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// Equals callback with two overloads, one taking object and one taking DiffRole. Both push
        /// a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Equals(IntPtr L)
        {
			
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
            
            
			
                // The stack size includes the receiver, so a call with one argument gives 2.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // Branches are tested in the order written, and the first whose count and
                // Assignable checks pass handles the call.
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    // GetObject converts the Lua value in slot 2 to a C# object before it is
                    // passed to Equals.
                    object other = translator.GetObject(L, 2, typeof(object));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        // The C# bool becomes a Lua boolean, so Lua code can test it directly.
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // This branch handles a slot-2 value that Assignable accepts as DiffRole, passed
                // as that type to the typed Equals overload.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffRole>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffRole other = (Org.Star.Io.Protobuf.DiffRole)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffRole));
                    
                        bool gen_ret = gen_to_be_invoked.Equals( other );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(System.Exception gen_e) {
                // Exceptions thrown while converting arguments or running Equals are reported
                // here, with the same prefix as the other callbacks.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        
            
            // Reached when no overload matched. For example, calling Equals with no argument
            // leaves a stack size of 1.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffRole.Equals!");
        }
        
        /// <summary>
        /// GetHashCode callback: forwards to DiffRole.GetHashCode and takes no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(IntPtr L)
        {
			
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetHashCode(  );
                        // xlua_pushinteger pushes the 32-bit int as a Lua integer value.
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// ToString callback: takes no arguments, and its result goes straight onto the stack as a
        /// Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ToString(IntPtr L)
        {
			
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        // The string is pushed with lua_pushstring rather than through the
                        // translator, so Lua receives a plain string value.
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// WriteTo callback: writes the receiver into a CodedOutputStream given in slot 2 and
        /// returns no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
			
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			    // The stream is taken from slot 2 with no argument-count or Assignable check. A
			    // value that GetObject cannot turn into a CodedOutputStream makes the cast throw,
			    // and the catch reports it.
			    Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
            
                
                {
                    
                    gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    // WriteTo returns void, so the callback pushes nothing and returns 0.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// CalculateSize callback: pushes the size in bytes that Google.Protobuf reports for the
        /// message's encoded form.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(IntPtr L)
        {
			
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                
                
                {
                    
                        int gen_ret = gen_to_be_invoked.CalculateSize(  );
                        // The int size is pushed as a Lua integer.
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        /// <summary>
        /// MergeFrom callback with two overloads, selected by the type of the slot-2 argument:
        /// another DiffRole or a CodedInputStream.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(IntPtr L)
        {
			
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
            
            
			
                // The count includes the receiver in slot 1, so both overloads require exactly 2.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                // The DiffRole overload is tested first, so a slot-2 value accepted as a DiffRole
                // never reaches the stream branch.
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.DiffRole>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.DiffRole other = (Org.Star.Io.Protobuf.DiffRole)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffRole));
                    
                    // MergeFrom changes the receiver in place, and nothing is pushed back, hence
                    // return 0.
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                // Second overload: slot 2 is a CodedInputStream, and the receiver merges data read
                // from that stream.
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    // Stream-reading failures surface as exceptions, which the catch turns into
                    // Lua errors.
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        
            
            // Reached when the stack size is not 2 or slot 2 matched neither overload. For
            // example, a Lua number in slot 2 passes neither Assignable check.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffRole.MergeFrom!");
        }
        
        
        /// <summary>
        /// Static getter for DiffRole.Parser. It reads no receiver from the stack because the
        /// member is static.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The parser object is pushed through the translator so Lua can hold a reference
                // to it.
                translator.Push(L, Org.Star.Io.Protobuf.DiffRole.Parser);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // The return 1 sits after the try block, so it runs only when the push did not throw.
            return 1;
        }
        
        /// <summary>
        /// Static getter for DiffRole.Descriptor; like the Parser getter, it ignores the stack
        /// contents.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // The descriptor is pushed through translator.Push as an object.
                translator.Push(L, Org.Star.Io.Protobuf.DiffRole.Descriptor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance getter for Roleid. Like every getter here, it reads the receiver from slot 1
        /// and pushes exactly one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Roleid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                // PushAny takes the value as object and lets the translator choose its Lua form
                // from the runtime type. It is used here and for the other scalar-style members
                // below.
                translator.PushAny(L, gen_to_be_invoked.Roleid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Userid, pushed through PushAny like Roleid.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Userid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                // A null or wrong-typed receiver makes the member access or cast throw, and the
                // catch turns that into a Lua error.
                translator.PushAny(L, gen_to_be_invoked.Userid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Nick. This is the only member getter here that bypasses the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Nick(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                // lua_pushstring pushes the string directly, so Lua receives a plain string rather
                // than a wrapped object.
                LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.Nick);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Icon, pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Icon(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.Icon);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for God, pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_God(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.God);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Level, pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Level(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.Level);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Fighting, pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Fighting(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.Fighting);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Strength, pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Strength(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.Strength);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Resource. Unlike the scalar getters, it uses translator.Push and hands over
        /// the member's value as an object.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Resource(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Resource);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ResourceRm. Like the other members ending in Rm below, it sits next to the
        /// getter of the same name without the suffix and is pushed the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ResourceRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.ResourceRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ResourceProtect, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ResourceProtect(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.ResourceProtect);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for ResourceProtectRm, the Rm partner of ResourceProtect.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ResourceProtectRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.ResourceProtectRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Attrs, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Attrs(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Attrs);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for AttrsRm, the Rm partner of Attrs.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AttrsRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.AttrsRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Prop, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Prop(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Prop);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PropRm, the Rm partner of Prop.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PropRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.PropRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for RegTime. It goes through PushAny, like the other scalar-style members.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RegTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.RegTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for LastTime, pushed through PushAny like RegTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_LastTime(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.LastTime);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Grid, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Grid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Grid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for GridRm, the Rm partner of Grid.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_GridRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.GridRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Area, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Area(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Area);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for AreaRm, the Rm partner of Area.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AreaRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.AreaRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Queue, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Queue(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Queue);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for QueueRm, the Rm partner of Queue.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_QueueRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.QueueRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for BigMapSave, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BigMapSave(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.BigMapSave);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for BigMapSaveRm, the Rm partner of BigMapSave.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BigMapSaveRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.BigMapSaveRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for MapPosX, pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MapPosX(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.MapPosX);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for MapPosY, pushed through PushAny like MapPosX.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MapPosY(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.PushAny(L, gen_to_be_invoked.MapPosY);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Soldier, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Soldier(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Soldier);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SoldierRm, the Rm partner of Soldier.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SoldierRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.SoldierRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for Soldieradd, pushed with translator.Push. The name is used as written in
        /// DiffRole.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Soldieradd(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.Soldieradd);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for SoldieraddRm, the Rm partner of Soldieradd.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SoldieraddRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.SoldieraddRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for BarrackMessage, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BarrackMessage(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.BarrackMessage);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for BarrackMessageRm, the Rm partner of BarrackMessage.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BarrackMessageRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.BarrackMessageRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PersonalRes, pushed with translator.Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PersonalRes(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.PersonalRes);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for PersonalResRm, the Rm partner of PersonalRes.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PersonalResRm(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.PersonalResRm);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Getter for FarmMessage. It follows the same pattern: receiver from slot 1, value pushed
        /// with translator.Push, one result returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FarmMessage(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
			
                translator.Push(L, gen_to_be_invoked.FarmMessage);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // As in every getter, this return is reached only when the push above completed
            // without an exception.
            return 1;
        }
    }
}
