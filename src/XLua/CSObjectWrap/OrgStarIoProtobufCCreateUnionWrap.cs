/*
 * Exposes the protobuf message class CCreateUnion to Lua scripts through xLua. __Register fills
 * the instance-side tables (seven methods, plus a getter and a setter for each of six fields) and
 * the class-side table (field-number constants, the static Parser and Descriptor getters, and the
 * constructor). Every callback looks up the ObjectTranslator for the Lua state, takes the target
 * object from stack slot 1 and any argument from slot 2, calls the C# member, pushes the result,
 * and returns how many values it pushed. A C# exception inside a callback is caught and re-raised
 * as a Lua error carrying the exception text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using XLua;
namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufCCreateUnionWrap
	{
		public OrgStarIoProtobufCCreateUnionWrap()
		{
		}
		
		/// <summary>
		/// Must run before Lua code touches CCreateUnion, since the metatables it builds are what
		/// route Lua indexing to the callbacks below; registration order within a table does not
		/// matter, but the object phase is opened and closed before the class phase begins.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(Org.Star.Io.Protobuf.CCreateUnion);
			// The numbers size the tables for 0 metamethods, 7 methods, 6 getters and 6 setters,
			// matching the registrations that follow, and -1 passes no explicit type id; while
			// these tables are open they sit at stack slots -3 (methods), -2 (getters) and -1
			// (setters).
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 6, 6, -1);
			Utils.RegisterFunc(L, -3, "Clone", (XLua.LuaDLL.lua_CSFunction)_m_Clone); 
			Utils.RegisterFunc(L, -3, "Equals", (XLua.LuaDLL.lua_CSFunction)_m_Equals); 
			Utils.RegisterFunc(L, -3, "GetHashCode", (XLua.LuaDLL.lua_CSFunction)_m_GetHashCode); 
			Utils.RegisterFunc(L, -3, "ToString", (XLua.LuaDLL.lua_CSFunction)_m_ToString); 
			Utils.RegisterFunc(L, -3, "WriteTo", (XLua.LuaDLL.lua_CSFunction)_m_WriteTo); 
			Utils.RegisterFunc(L, -3, "CalculateSize", (XLua.LuaDLL.lua_CSFunction)_m_CalculateSize); 
			Utils.RegisterFunc(L, -3, "MergeFrom", (XLua.LuaDLL.lua_CSFunction)_m_MergeFrom); 
			// The same field name goes into both the getter table (-2) and the setter table (-1),
			// so reading obj.Type in Lua runs _g_get_Type while assigning obj.Type = 5 runs
			// _s_set_Type.
			Utils.RegisterFunc(L, -2, "Type", (XLua.LuaDLL.lua_CSFunction)_g_get_Type);
            
			Utils.RegisterFunc(L, -2, "Flag", (XLua.LuaDLL.lua_CSFunction)_g_get_Flag);
            
			Utils.RegisterFunc(L, -2, "Name", (XLua.LuaDLL.lua_CSFunction)_g_get_Name);
            
			Utils.RegisterFunc(L, -2, "Nick", (XLua.LuaDLL.lua_CSFunction)_g_get_Nick);
            
			Utils.RegisterFunc(L, -2, "Notice", (XLua.LuaDLL.lua_CSFunction)_g_get_Notice);
            
			Utils.RegisterFunc(L, -2, "Language", (XLua.LuaDLL.lua_CSFunction)_g_get_Language);
            
			Utils.RegisterFunc(L, -1, "Type", (XLua.LuaDLL.lua_CSFunction)_s_set_Type);
            
			Utils.RegisterFunc(L, -1, "Flag", (XLua.LuaDLL.lua_CSFunction)_s_set_Flag);
            
			Utils.RegisterFunc(L, -1, "Name", (XLua.LuaDLL.lua_CSFunction)_s_set_Name);
            
			Utils.RegisterFunc(L, -1, "Nick", (XLua.LuaDLL.lua_CSFunction)_s_set_Nick);
            
			Utils.RegisterFunc(L, -1, "Notice", (XLua.LuaDLL.lua_CSFunction)_s_set_Notice);
            
			Utils.RegisterFunc(L, -1, "Language", (XLua.LuaDLL.lua_CSFunction)_s_set_Language);
            
			
			// The null arguments add no indexer or base-type fallbacks, so instance lookups
			// resolve only through the method, getter and setter tables filled above.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Makes __CreateInstance the callable constructor of the class table and sizes it for
			// 7 class fields, 2 static getters (Parser, Descriptor) and no static setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 7, 2, 0);
			// The six field-number constants are stored as plain values in the class field table
			// at slot -4, so CCreateUnion.TypeFieldNumber reads as 1 and LanguageFieldNumber as 6
			// without calling back into C#.
			Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", ((System.Int32)1));
			Utils.RegisterObject(L, translator, -4, "FlagFieldNumber", ((System.Int32)2));
			Utils.RegisterObject(L, translator, -4, "NameFieldNumber", ((System.Int32)3));
			Utils.RegisterObject(L, translator, -4, "NickFieldNumber", ((System.Int32)4));
			Utils.RegisterObject(L, translator, -4, "NoticeFieldNumber", ((System.Int32)5));
			Utils.RegisterObject(L, translator, -4, "LanguageFieldNumber", ((System.Int32)6));
			// Parser and Descriptor are registered only as static getters, so Lua can read them
			// but has no setter to assign them.
			Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
			Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
			Utils.EndClassRegister(type, L, translator);
		}


		/// <summary>
		/// Picks a constructor overload by stack size; slot 1 holds the class table that was
		/// called, so CCreateUnion() gives a top of 1 (parameterless constructor) and
		/// CCreateUnion(msg) gives a top of 2 (copy constructor).
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
		    
		    try {
				ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					Org.Star.Io.Protobuf.CCreateUnion gen_ret = new Org.Star.Io.Protobuf.CCreateUnion();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				// The copy overload is taken only when slot 2 is assignable to CCreateUnion; any
				// other two-value call, or more arguments, falls out of the try to the
				// invalid-arguments error below.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CCreateUnion>(L, 2))
				{
					Org.Star.Io.Protobuf.CCreateUnion other = (Org.Star.Io.Protobuf.CCreateUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CCreateUnion));
					
					Org.Star.Io.Protobuf.CCreateUnion gen_ret = new Org.Star.Io.Protobuf.CCreateUnion(other);
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Any exception thrown by the constructor or by argument conversion is reported to
				// Lua as an error whose message includes the exception text.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            
		    
			// Reached only when neither overload matched, so Lua receives an error instead of a
			// nil result.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CCreateUnion constructor!");
		}
		
		
        /// <summary>
        /// Expects a colon call such as msg:Clone(), which puts the message in slot 1; pushes the
        /// new copy as a single return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj does no type check before the cast, so a slot 1 value that is not a
                // CCreateUnion makes the cast or the call throw, and the catch below reports it as
                // a Lua error.
                Org.Star.Io.Protobuf.CCreateUnion gen_to_be_invoked = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
            

                {
                    
                    
                        Org.Star.Io.Protobuf.CCreateUnion gen_ret = gen_to_be_invoked.Clone(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Tries two overloads in order, both needing exactly one argument after self; the object
        /// overload is tested first, so whenever it accepts slot 2 the typed overload below is
        /// never reached.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CCreateUnion gen_to_be_invoked = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<object>(L, 2)) 
                {
                    object other = (object)translator.GetObject(L, 2, typeof(object));
                    
                        var gen_ret = gen_to_be_invoked.Equals( other );
                        // The C# bool becomes a Lua boolean, so msg:Equals(other) can be used
                        // directly in a Lua if.
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CCreateUnion>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CCreateUnion other = (Org.Star.Io.Protobuf.CCreateUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CCreateUnion));
                    
                        var gen_ret = gen_to_be_invoked.Equals( other );
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the argument count is not 2 or slot 2 fits neither overload, e.g.
            // msg:Equals() with no argument.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CCreateUnion.Equals!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CCreateUnion gen_to_be_invoked = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
            

                {
                    
                    
                        // The int hash is pushed as a Lua integer; because it comes from the
                        // message's own GetHashCode, equal messages are expected to return equal
                        // numbers.
                        var gen_ret = gen_to_be_invoked.GetHashCode(  );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CCreateUnion gen_to_be_invoked = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
            

                {
                    
                    
                        // The C# string result is pushed as a Lua string; nothing is cached, so
                        // each call builds the text afresh.
                        var gen_ret = gen_to_be_invoked.ToString(  );
                        LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Serializes the message into a CodedOutputStream that the Lua caller supplies in slot 2
        /// and returns no values; unlike Equals and MergeFrom it checks neither argument count nor
        /// type, so a wrong argument shows up only as an exception turned into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CCreateUnion gen_to_be_invoked = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
            
            
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                
                gen_to_be_invoked.WriteTo( output );
                    
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CCreateUnion gen_to_be_invoked = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
            

                {
                    
                    
                        // Pushes the byte count the message would occupy when serialized, as a Lua
                        // integer.
                        var gen_ret = gen_to_be_invoked.CalculateSize(  );
                        LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Merges into the message in slot 1 from either another CCreateUnion or a
        /// CodedInputStream, chosen by what slot 2 holds; both paths change the target in place and
        /// return no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            try {
            
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CCreateUnion gen_to_be_invoked = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
                if(gen_param_count == 2&& translator.Assignable<Org.Star.Io.Protobuf.CCreateUnion>(L, 2)) 
                {
                    Org.Star.Io.Protobuf.CCreateUnion other = (Org.Star.Io.Protobuf.CCreateUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CCreateUnion));
                    
                    gen_to_be_invoked.MergeFrom( other );
                    
                    
                    
                    return 0;
                }
                // The stream overload is tested only after the message overload fails, so the
                // order of these two checks decides which MergeFrom runs when slot 2 fits both.
                if(gen_param_count == 2&& translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) 
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                    gen_to_be_invoked.MergeFrom( input );
                    
                    
                    
                    return 0;
                }
                
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when slot 2 is neither a CCreateUnion nor a CodedInputStream, or the call
            // has the wrong number of arguments.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CCreateUnion.MergeFrom!");
        }
        
        /// <summary>
        /// A static getter: it reads nothing from the stack and pushes the class-level Parser
        /// object so Lua can parse messages with it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        
                        // Because the push happens inside the try, a failure while pushing returns
                        // the Lua error, and the return 1 after the block runs only on success.
                        translator.Push(L, Org.Star.Io.Protobuf.CCreateUnion.Parser);
			            
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try {
                    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			        
                        // Pushes the class-level message Descriptor, the same kind of static
                        // read-only value as Parser above.
                        translator.Push(L, Org.Star.Io.Protobuf.CCreateUnion.Descriptor);
			            
                } catch(System.Exception gen_e) {
                    return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
                }
                return 1;
        }
        
        
        /// <summary>
        /// Field getters read self from slot 1 and push one value, so Lua sees obj.Type as an
        /// ordinary number rather than a function call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Type(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, _obj.Type);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Flag(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                // Flag is pushed through the translator rather than as a raw integer, matching the
                // setter below, which reads it back as a DiffFlag object.
                translator.Push(L, _obj.Flag);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Name(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                // String fields go across as Lua strings, so Name, Nick and Notice can be used in
                // Lua string operations directly.
                LuaDLL.Lua.lua_pushstring(L, _obj.Name);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Nick(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, _obj.Nick);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Notice(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, _obj.Notice);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Language(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                // Language is pushed as a plain Lua integer, the same way as Type.
                LuaDLL.Lua.xlua_pushinteger(L, _obj.Language);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters receive the object in slot 1 and the new value in slot 2, the order xLua uses
        /// for field assignment, and return 0 because an assignment produces no Lua value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Type(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                // The Lua value in slot 2 is read as an integer and cast to int before it is
                // stored in the field.
                _obj.Type = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Flag(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                // The value is converted by the translator into a DiffFlag and then unboxed; if
                // the conversion yields nothing usable, the cast throws and the catch reports it
                // as a Lua error.
                _obj.Flag = (Org.Star.Io.Protobuf.DiffFlag)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffFlag));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Name(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                // Whatever lua_tostring gives for slot 2 is assigned as is; a Lua number is turned
                // into its string form by Lua, so obj.Name = 7 stores the string "7".
                _obj.Name = LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Nick(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                _obj.Nick = LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Notice(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                _obj.Notice = LuaDLL.Lua.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Language(System.IntPtr L)
        {
            try {
			    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    Org.Star.Io.Protobuf.CCreateUnion _obj = (Org.Star.Io.Protobuf.CCreateUnion)translator.FastGetCSObj(L, 1);
                // Stored the same way as Type: slot 2 is read as a Lua integer and cast to int.
                _obj.Language = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
