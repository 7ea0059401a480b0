/*
 * Exposes the protobuf message class CApplyUnion to Lua scripts through xLua. __Register builds
 * two tables for Lua. The object table gets seven instance methods and getter/setter pairs for
 * Type and Unionid. The class table gets two field-number constants, static Parser and Descriptor
 * getters, and __CreateInstance as the constructor. Each instance callback finds the
 * ObjectTranslator for the calling Lua state, takes the target object from stack slot 1, calls the
 * matching C# member and returns how many values it pushed. Any C# exception is caught and
 * re-raised in Lua through luaL_error with the exception text.
 */
using System;
using UnityEngine;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class OrgStarIoProtobufCApplyUnionWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Org.Star.Io.Protobuf.CApplyUnion);
            // The trailing counts size the object tables: no metamethods, 7 methods, 2 getters and
            // 2 setters. These match the registrations that follow, so adding or removing a
            // registration means updating the matching count here.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
            // Getters and setters sit in separate tables, so reading obj.Type in Lua goes to
            // _g_get_Type and assigning it goes to _s_set_Type.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Unionid", _g_get_Unionid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Unionid", _s_set_Unionid);
            
			// Only the members registered above are supplied here; every extra indexer and base
			// argument is null.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// Two static getters and zero static setters are declared, so Parser and Descriptor
			// can be read from Lua but not assigned.
			Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
            // The constant values are pushed once while registering, so Lua reads them as plain
            // class-table fields rather than through a getter call.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", Org.Star.Io.Protobuf.CApplyUnion.TypeFieldNumber);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionidFieldNumber", Org.Star.Io.Protobuf.CApplyUnion.UnionidFieldNumber);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            
			try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			    // When the class is called as a constructor, slot 1 holds the class itself. A
			    // stack of one therefore means no arguments and builds an empty message.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
                    
                    Org.Star.Io.Protobuf.CApplyUnion target = new Org.Star.Io.Protobuf.CApplyUnion();
                    translator.Push(L, target);
                    
                    return 1;
                }
			    // With one extra argument that is a CApplyUnion, the copy constructor runs and the
			    // new object is independent of the Lua-side original.
			    if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CApplyUnion>(L, 2))
			    {
				    Org.Star.Io.Protobuf.CApplyUnion other = (Org.Star.Io.Protobuf.CApplyUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CApplyUnion));
                    
                    Org.Star.Io.Protobuf.CApplyUnion target = new Org.Star.Io.Protobuf.CApplyUnion(other);
                    translator.Push(L, target);
                    
                    return 1;
                }
                
			} catch(Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// Reached when no overload matched, for example two arguments or a second argument of
			// another type; Lua then gets an error naming the constructor.
			return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CApplyUnion constructor!");
        }
		
		
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Clone(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj does no type check of its own. If slot 1 is not a CApplyUnion, the
                // cast throws and the catch below turns that into a Lua error.
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                
                    Org.Star.Io.Protobuf.CApplyUnion copy = target.Clone(  );
                    // The clone is pushed as a new Lua userdata, so later changes through it do
                    // not touch the target.
                    translator.Push(L, copy);
                    
                return 1;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Equals(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
            
                int argCount = LuaAPI.lua_gettop(L);
            
                // Overloads are tried in order. The object overload comes first and takes any
                // slot-2 value the translator can assign to object, with the comparison itself
                // left to CApplyUnion.Equals.
                if(argCount == 2 && translator.Assignable<object>(L, 2))
                {
                    object other = (object)translator.GetObject(L, 2, typeof(object));
                    
                    bool result = target.Equals( other );
                    LuaAPI.lua_pushboolean(L, result);
                    
                    return 1;
                }
                if(argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CApplyUnion>(L, 2))
                {
                    Org.Star.Io.Protobuf.CApplyUnion other = (Org.Star.Io.Protobuf.CApplyUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CApplyUnion));
                    
                    bool result = target.Equals( other );
                    LuaAPI.lua_pushboolean(L, result);
                    
                    return 1;
                }

            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Only a call with exactly one argument besides the target reaches a branch; any other
            // count ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CApplyUnion.Equals!");
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_GetHashCode(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                
                    int result = target.GetHashCode(  );
                    // The hash is pushed as a Lua integer, so Lua code can compare it numerically.
                    LuaAPI.xlua_pushinteger(L, result);
                    
                return 1;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_ToString(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                
                    string result = target.ToString(  );
                    LuaAPI.lua_pushstring(L, result);
                    
                return 1;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_WriteTo(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                    // Slot 2 is read without an Assignable check. A missing or wrongly typed
                    // stream fails here or inside WriteTo, and the catch reports it to Lua.
                    Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    target.WriteTo( output );
                    
                // Nothing is pushed, so the Lua call returns no values.
                return 0;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_CalculateSize(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                
                    int result = target.CalculateSize(  );
                    LuaAPI.xlua_pushinteger(L, result);
                    
                return 1;
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_MergeFrom(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
            
                int argCount = LuaAPI.lua_gettop(L);
            
                // The second argument picks the overload. Another CApplyUnion has its fields
                // merged into the target, while a CodedInputStream is parsed into it.
                if(argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CApplyUnion>(L, 2))
                {
                    Org.Star.Io.Protobuf.CApplyUnion other = (Org.Star.Io.Protobuf.CApplyUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CApplyUnion));
                    
                                    // MergeFrom changes the target in place and returns no value,
                                    // which is why both branches return 0.
                                    target.MergeFrom( other );
                    
                    return 0;
                }
                
                if(argCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    
                                    target.MergeFrom( input );
                    
                    return 0;
                }

            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // A plain Lua table or a byte string matches neither branch and ends here; it needs
            // wrapping as a CodedInputStream first.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CApplyUnion.MergeFrom!");
        }
		
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Parser(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // Parser is static, so no instance is read from the stack; Lua reaches it
                    // through the class table, for example to parse bytes into a new CApplyUnion.
                    translator.Push(L, Org.Star.Io.Protobuf.CApplyUnion.Parser);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
			// The return of 1 sits after the try block, so it runs only when the push succeeded;
			// otherwise the catch has already returned.
			return 1;
        }
		
		[MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Descriptor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                    // Descriptor is the static message descriptor; pushing it lets Lua inspect the
                    // message's fields.
                    translator.Push(L, Org.Star.Io.Protobuf.CApplyUnion.Descriptor);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
			return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Type(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                // Type is pushed as a Lua integer; any meaning given to its values belongs to the
                // message schema and is not checked here.
                LuaAPI.xlua_pushinteger(L, target.Type);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Unionid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                // Same pattern as the Type getter: the field is read from the target in slot 1 and
                // pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, target.Unionid);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Type(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                // For a setter, slot 1 is the object and slot 2 is the value being assigned. It is
                // read as an integer and cast to Int32 before the property is set.
                target.Type = (System.Int32)LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Setters push nothing, so they return 0 on success.
            return 0;
        }

        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_Unionid(IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CApplyUnion target = (Org.Star.Io.Protobuf.CApplyUnion)translator.FastGetCSObj(L, 1);
                // Unionid is assigned the same way as Type; the value from slot 2 is cast to Int32
                // with no range check here.
                target.Unionid = (System.Int32)LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception e) {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
