/*
 * Makes the protobuf message class CUnionMember usable from Lua through XLua. __Register fills the
 * instance method, getter and setter tables and the class table, and each static callback below is
 * what Lua runs when a script uses the matching name. Every callback finds the ObjectTranslator
 * for the Lua state, reads its arguments from the Lua stack, calls the real C# member, pushes any
 * results and returns how many values it left for Lua. Instance callbacks expect the object itself
 * in stack slot 1, as a colon call supplies it. A C# exception is caught and raised in Lua as a
 * Lua error carrying the exception text.
 */
using System;
using XLua;
using Org.Star.Io.Protobuf;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

  public class OrgStarIoProtobufCUnionMemberWrap {

    /// <summary>
    /// Must run for a Lua state before scripts use CUnionMember there. The object tables are
    /// opened, filled and closed with EndObjectRegister before the class table is built, and each
    /// Begin/End pair has to stay matched.
    /// </summary>
    public static void __Register(RealStatePtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Type type = typeof(CUnionMember);

      // The counts 7, 1 and 1 match the seven methods, one getter and one setter registered next,
      // so change them together with the list.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
      // The indexes -3, -2 and -1 pick the method, getter and setter tables that
      // BeginObjectRegister left on the stack, so Type acts as a readable and writable property
      // while the others are callable methods.
      Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
      Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
      Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
      Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
      Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
      Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
      Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
      Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
      Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

      Utils.BeginClassRegister(type, L, __CreateInstance, 2, 2, 0);
      // TypeFieldNumber is published as the literal 1, not read from CUnionMember, so Lua keeps
      // seeing 1 unless this line is edited.
      Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
      Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
      Utils.EndClassRegister(type, L, translator);
    }

    /// <summary>
    /// The attribute lets AOT builds such as IL2CPP hand this static method to native Lua code as a
    /// callback; every callback in this class carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int __CreateInstance(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Calling the class table puts that table in slot 1, so a count of 1 means no script
        // arguments and a count of 2 means one value to copy from.
        int argCount = LuaAPI.lua_gettop(L);
        if (argCount == 1) {
          translator.Push(L, new CUnionMember());
          return 1;
        }
        // The copy constructor is used only when argument 2 converts to CUnionMember; any other
        // count or type falls through to the invalid-arguments error.
        if (argCount == 2 && translator.Assignable<CUnionMember>(L, 2)) {
          CUnionMember other = (CUnionMember)translator.GetObject(L, 2, typeof(CUnionMember));
          translator.Push(L, new CUnionMember(other));
          return 1;
        }
      } catch (Exception e) {
        // luaL_error raises a Lua error and does not come back normally; its int result is
        // returned only to satisfy the signature.
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUnionMember constructor!");
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_Clone(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // If slot 1 is missing or not a CUnionMember, the cast or the call below throws and the
        // catch turns it into a Lua error.
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        translator.Push(L, self.Clone());
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_Equals(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // Both branches need exactly one argument after self; the object overload is checked first
        // and accepts any value assignable to object.
        if (argCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          LuaAPI.lua_pushboolean(L, self.Equals(other));
          return 1;
        }
        if (argCount == 2 && translator.Assignable<CUnionMember>(L, 2)) {
          CUnionMember other = (CUnionMember)translator.GetObject(L, 2, typeof(CUnionMember));
          LuaAPI.lua_pushboolean(L, self.Equals(other));
          return 1;
        }
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUnionMember.Equals!");
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_GetHashCode(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, self.GetHashCode());
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_ToString(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        LuaAPI.lua_pushstring(L, self.ToString());
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_WriteTo(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        // Slot 2 is converted without the count and type checks used in MergeFrom; the callback
        // returns 0 because WriteTo yields nothing for Lua.
        Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
        self.WriteTo(output);
        return 0;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_CalculateSize(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        // The byte count from CalculateSize goes back to Lua as a single integer result.
        LuaAPI.xlua_pushinteger(L, self.CalculateSize());
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_MergeFrom(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // The overload is chosen by the type of argument 2: another CUnionMember is tried first,
        // then a CodedInputStream; both paths return 0 results.
        if (argCount == 2 && translator.Assignable<CUnionMember>(L, 2)) {
          CUnionMember other = (CUnionMember)translator.GetObject(L, 2, typeof(CUnionMember));
          self.MergeFrom(other);
          return 0;
        }
        if (argCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) {
          Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
          self.MergeFrom(input);
          return 0;
        }
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Reached when the count is not 2 or argument 2 is of neither accepted type.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUnionMember.MergeFrom!");
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _g_get_Parser(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Parser is static, so no self is read and no stack argument is needed.
        translator.Push(L, CUnionMember.Parser);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _g_get_Descriptor(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, CUnionMember.Descriptor);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _g_get_Type(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        // Type crosses into Lua as an integer value.
        LuaAPI.xlua_pushinteger(L, self.Type);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _s_set_Type(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionMember self = (CUnionMember)translator.FastGetCSObj(L, 1);
        // Slot 1 holds the object being assigned to and slot 2 the new value, read as an integer;
        // the setter returns 0 because an assignment gives Lua nothing back.
        self.Type = LuaAPI.xlua_tointeger(L, 2);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }

}
