/*
 * Makes the protobuf message class CUnionQuest usable from Lua through XLua, with the same layout
 * as the CUnionMember wrapper. __Register builds the lookup tables that map Lua names to the
 * static callbacks below. Each callback resolves the ObjectTranslator for the Lua state, converts
 * stack values to C# arguments, invokes the CUnionQuest member and pushes its result, returning
 * the count of values pushed. Instance callbacks take the object from stack slot 1. Every C#
 * exception becomes a Lua error carrying the exception text.
 */
using System;
using XLua;
using Org.Star.Io.Protobuf;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap {

  public class OrgStarIoProtobufCUnionQuestWrap {

    /// <summary>
    /// Call once per Lua state before scripts touch CUnionQuest; the object tables are built and
    /// closed before the class table, and each Begin/End pair must stay balanced.
    /// </summary>
    public static void __Register(RealStatePtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Type type = typeof(CUnionQuest);

      // The numbers 7, 1 and 1 are the counts of methods, getters and setters registered just
      // below and must follow any change to that list.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
      // Index -3 is the method table, -2 the getter table and -1 the setter table left on the
      // stack by BeginObjectRegister; Type appears in both of the last two, so Lua can read and
      // assign it.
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
      // TypeFieldNumber is pushed as the fixed value 1, not taken from CUnionQuest.
      Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
      Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int __CreateInstance(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Slot 1 is the class table the call went through, so 1 means new CUnionQuest() and 2
        // means a copy of argument 2.
        int argCount = LuaAPI.lua_gettop(L);
        if (argCount == 1) {
          translator.Push(L, new CUnionQuest());
          return 1;
        }
        // Any other count, or an argument 2 that is not a CUnionQuest, reaches the
        // invalid-arguments error after the try.
        if (argCount == 2 && translator.Assignable<CUnionQuest>(L, 2)) {
          CUnionQuest other = (CUnionQuest)translator.GetObject(L, 2, typeof(CUnionQuest));
          translator.Push(L, new CUnionQuest(other));
          return 1;
        }
      } catch (Exception e) {
        // luaL_error raises the error inside Lua and does not return normally; returning its value
        // only keeps the compiler satisfied.
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUnionQuest constructor!");
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_Clone(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // A nil or foreign value in slot 1 makes the cast or the Clone call throw, which the catch
        // reports as a Lua error.
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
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
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // Exactly two stack values are required; the object overload is tried first and takes any
        // value assignable to object.
        if (argCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          LuaAPI.lua_pushboolean(L, self.Equals(other));
          return 1;
        }
        if (argCount == 2 && translator.Assignable<CUnionQuest>(L, 2)) {
          CUnionQuest other = (CUnionQuest)translator.GetObject(L, 2, typeof(CUnionQuest));
          LuaAPI.lua_pushboolean(L, self.Equals(other));
          return 1;
        }
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUnionQuest.Equals!");
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _m_GetHashCode(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
        // The hash value is pushed as a Lua integer.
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
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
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
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
        // Unlike MergeFrom, slot 2 goes to a CodedOutputStream with no count or type check; zero
        // results are returned since WriteTo returns nothing.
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
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
        // The serialized size is handed back as one integer result.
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
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // Argument 2 selects the overload: a CUnionQuest merges from another message, otherwise a
        // CodedInputStream merges from serialized input; neither returns values to Lua.
        if (argCount == 2 && translator.Assignable<CUnionQuest>(L, 2)) {
          CUnionQuest other = (CUnionQuest)translator.GetObject(L, 2, typeof(CUnionQuest));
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
      // Raised when the count is not 2 or argument 2 matches neither type.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CUnionQuest.MergeFrom!");
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _g_get_Parser(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Parser is static, so this getter reads nothing from the stack.
        translator.Push(L, CUnionQuest.Parser);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _g_get_Descriptor(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, CUnionQuest.Descriptor);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
    static int _g_get_Type(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
        // Type is read from the instance and pushed as an integer.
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
        CUnionQuest self = (CUnionQuest)translator.FastGetCSObj(L, 1);
        // Slot 2 carries the assigned value, converted to an integer before storing; zero results
        // are returned because assignment produces no Lua value.
        self.Type = LuaAPI.xlua_tointeger(L, 2);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }

}
