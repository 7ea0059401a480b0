/*
 * Exposes the protobuf message class CSetting to Lua through xLua. __Register builds the
 * per-instance metatable with seven methods, four property getters and four setters, then the
 * class table with four field-number constants, a constructor and static Parser and Descriptor
 * getters. Each callback finds the ObjectTranslator for the Lua state and reads the receiver from
 * stack slot 1 and any argument from slot 2. It pushes its results and returns how many values it
 * pushed. A C# exception is turned into a Lua error with luaL_error so it does not cross the
 * native boundary.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap {

  public class OrgStarIoProtobufCSettingWrap {

    public static void __Register(IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      Type type = typeof(Org.Star.Io.Protobuf.CSetting);
      // The counts 7, 4 and 4 match the method, getter and setter registrations below, so adding
      // or removing a wrapped member means changing both places together.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 4, 4, -1);

      // The negative indices address tables that BeginObjectRegister left on the stack: -3
      // receives methods, -2 getters and -1 setters, as the three groups below show.
      Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
      Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
      Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
      Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
      Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
      Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
      Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);

      // Getters and setters share the same names, so reading obj.Type in Lua runs _g_get_Type
      // while assigning obj.Type runs _s_set_Type.
      Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
      Utils.RegisterFunc(L, -2, "Num", _g_get_Num);
      Utils.RegisterFunc(L, -2, "Needdonate", _g_get_Needdonate);
      Utils.RegisterFunc(L, -2, "NeedLv", _g_get_NeedLv);

      Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
      Utils.RegisterFunc(L, -1, "Num", _s_set_Num);
      Utils.RegisterFunc(L, -1, "Needdonate", _s_set_Needdonate);
      Utils.RegisterFunc(L, -1, "NeedLv", _s_set_NeedLv);

      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

      Utils.BeginClassRegister(type, L, __CreateInstance, 5, 2, 0);
      // The field-number constants are read once here and stored on the class table as plain
      // values, so Lua reads them without calling back into C#.
      Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", Org.Star.Io.Protobuf.CSetting.TypeFieldNumber);
      Utils.RegisterObject(L, translator, -4, "NumFieldNumber", Org.Star.Io.Protobuf.CSetting.NumFieldNumber);
      Utils.RegisterObject(L, translator, -4, "NeeddonateFieldNumber", Org.Star.Io.Protobuf.CSetting.NeeddonateFieldNumber);
      Utils.RegisterObject(L, translator, -4, "NeedLvFieldNumber", Org.Star.Io.Protobuf.CSetting.NeedLvFieldNumber);

      // Parser and Descriptor are static, so their getters sit on the class table and are read
      // without an instance.
      Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);

      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CreateInstance(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // A stack of one value means only the table being called is present, so the parameterless
        // constructor is used.
        if (LuaAPI.lua_gettop(L) == 1) {
          Org.Star.Io.Protobuf.CSetting result = new Org.Star.Io.Protobuf.CSetting();
          translator.Push(L, result);
          return 1;
        }
        // With exactly one extra argument that is a CSetting, the copy constructor builds a new
        // message from it.
        if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CSetting>(L, 2)) {
          Org.Star.Io.Protobuf.CSetting other = (Org.Star.Io.Protobuf.CSetting)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CSetting));
          Org.Star.Io.Protobuf.CSetting result = new Org.Star.Io.Protobuf.CSetting(other);
          translator.Push(L, result);
          return 1;
        }
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Any other argument shape reaches this error, for example calling the constructor with a
      // number or with two extra arguments.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CSetting constructor!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_Clone(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // FastGetCSObj takes the wrapped object from slot 1, so Lua must call this with colon
        // syntax, as in obj:Clone().
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        Org.Star.Io.Protobuf.CSetting result = self.Clone();
        translator.Push(L, result);
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_Equals(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        int paramCount = LuaAPI.lua_gettop(L);
        // The object check runs first, so any argument it accepts goes through Equals(object). The
        // CSetting branch below runs only when this check rejects the value.
        if (paramCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
        if (paramCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CSetting>(L, 2)) {
          Org.Star.Io.Protobuf.CSetting other = (Org.Star.Io.Protobuf.CSetting)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CSetting));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Reached when the argument count is not exactly two or neither check accepts slot 2.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CSetting.Equals!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_GetHashCode(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        int result = self.GetHashCode();
        // The hash is pushed as a Lua integer, so Lua code can compare it with other hashes
        // directly.
        LuaAPI.xlua_pushinteger(L, result);
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_ToString(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // The string returned by the message's ToString is pushed as a Lua string.
        string result = self.ToString();
        LuaAPI.lua_pushstring(L, result);
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_WriteTo(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // Unlike the overloaded wrappers, slot 2 is not checked before the cast. A wrong argument
        // is reported through the catch block as a c# exception error and never as an
        // invalid-arguments message.
        Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
        self.WriteTo(output);
        // Zero results are returned because WriteTo only writes into the stream and pushes
        // nothing.
        return 0;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_CalculateSize(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // The serialized size of the message in bytes is pushed as an integer, which Lua can use
        // to size a buffer before calling WriteTo.
        int result = self.CalculateSize();
        LuaAPI.xlua_pushinteger(L, result);
        return 1;
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_MergeFrom(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        int paramCount = LuaAPI.lua_gettop(L);
        // MergeFrom has two overloads, chosen by the type found in slot 2: another CSetting is
        // merged field by field, while a CodedInputStream is parsed into this message.
        if (paramCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CSetting>(L, 2)) {
          Org.Star.Io.Protobuf.CSetting other = (Org.Star.Io.Protobuf.CSetting)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CSetting));
          self.MergeFrom(other);
          return 0;
        }
        if (paramCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) {
          Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
          self.MergeFrom(input);
          return 0;
        }
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // An argument that is neither a CSetting nor a CodedInputStream falls through to this error.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CSetting.MergeFrom!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Parser(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // The shared static Parser is pushed, so Lua code can parse incoming bytes without first
        // creating a CSetting.
        translator.Push(L, Org.Star.Io.Protobuf.CSetting.Parser);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // The return sits after the try so that the success path reports exactly one pushed value.
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Descriptor(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // The message descriptor is static as well, and this getter ignores any instance on the
        // stack.
        translator.Push(L, Org.Star.Io.Protobuf.CSetting.Descriptor);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Type(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // Property getters receive the instance in slot 1 and push its current value as a Lua
        // integer.
        LuaAPI.xlua_pushinteger(L, self.Type);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Num(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // Num follows the same pattern as Type: it is read from the instance and pushed as an
        // integer.
        LuaAPI.xlua_pushinteger(L, self.Num);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Needdonate(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // The property name is written exactly as the message class spells it, including its
        // casing.
        LuaAPI.xlua_pushinteger(L, self.Needdonate);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_NeedLv(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // NeedLv is pushed the same way as the other integer properties.
        LuaAPI.xlua_pushinteger(L, self.NeedLv);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Type(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // Setters receive the instance in slot 1 and the new value in slot 2, and convert that
        // value with xlua_tointeger before assigning it.
        self.Type = LuaAPI.xlua_tointeger(L, 2);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Zero is returned because a setter pushes no values back to Lua.
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Num(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // Num is assigned from slot 2 in the same way.
        self.Num = LuaAPI.xlua_tointeger(L, 2);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Needdonate(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // Needdonate follows the same conversion and assignment.
        self.Needdonate = LuaAPI.xlua_tointeger(L, 2);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_NeedLv(IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CSetting self = (Org.Star.Io.Protobuf.CSetting)translator.FastGetCSObj(L, 1);
        // NeedLv is the last of the four setters and matches the other three.
        self.NeedLv = LuaAPI.xlua_tointeger(L, 2);
      } catch (Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }
}
