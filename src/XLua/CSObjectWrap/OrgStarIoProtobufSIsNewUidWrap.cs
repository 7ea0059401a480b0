/*
 * Exposes the protobuf message class Org.Star.Io.Protobuf.SIsNewUid to Lua through xLua.
 * __Register fills instance tables with seven methods and getters and setters for Type and Have,
 * then builds a class table that holds a constructor, two field-number constants and static Parser
 * and Descriptor getters. Each callback finds the ObjectTranslator for the Lua state, reads the
 * receiver from stack slot 1 and any argument from slot 2, calls the matching C# member, pushes
 * its result and returns how many values it left for Lua. Overloaded members pick a C# overload by
 * argument count and Assignable checks tried in a fixed order. The callbacks are private, so Lua
 * reaches them only through the tables __Register installs.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;

namespace XLua.CSObjectWrap {
  using Utils = XLua.Utils;

  public class OrgStarIoProtobufSIsNewUidWrap {

    /// <summary>
    /// Runs once per Lua state; the Begin/End pairs bracket the registrations because each Register
    /// call addresses a table by a negative stack offset relative to what Begin left on top of the
    /// stack.
    /// </summary>
    public static void __Register(RealStatePtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      System.Type type = typeof(Org.Star.Io.Protobuf.SIsNewUid);
      // The counts 7, 2 and 2 match the method, getter and setter registrations below, so adding
      // or removing a member means updating them together.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
      // Offset -3 is the method table, -2 the getter table and -1 the setter table, which is why
      // Type and Have are registered under the same name twice.
      Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
      Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
      Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
      Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
      Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
      Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
      Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
      Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
      Utils.RegisterFunc(L, -2, "Have", _g_get_Have);
      Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
      Utils.RegisterFunc(L, -1, "Have", _s_set_Have);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

      // Builds the class table that Lua calls to construct a message (through __CreateInstance)
      // and that carries the static members registered before EndClassRegister.
      Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
      // Protobuf field numbers exposed to Lua as plain values: Type is field 1 and Have is field
      // 2.
      Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
      Utils.RegisterObject(L, translator, -4, "HaveFieldNumber", 2);
      Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
      Utils.EndClassRegister(type, L, translator);
    }

    /// <summary>
    /// MonoPInvokeCallback lets AOT runtimes hand this static method to native Lua as a C function;
    /// every callback in this class carries it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CreateInstance(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // A stack top of 1 means only the class table is present, so Lua passed no arguments and
        // the default constructor runs.
        if (LuaAPI.lua_gettop(L) == 1) {
          Org.Star.Io.Protobuf.SIsNewUid created = new Org.Star.Io.Protobuf.SIsNewUid();
          translator.Push(L, created);
          return 1;
        }
        // With exactly one argument that is an SIsNewUid, the copy constructor builds a new
        // message from it; any other argument shape falls through to the error below.
        if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.SIsNewUid>(L, 2)) {
          Org.Star.Io.Protobuf.SIsNewUid source = (Org.Star.Io.Protobuf.SIsNewUid)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SIsNewUid));
          Org.Star.Io.Protobuf.SIsNewUid created = new Org.Star.Io.Protobuf.SIsNewUid(source);
          translator.Push(L, created);
          return 1;
        }
      } catch (System.Exception e) {
        // luaL_error raises a Lua error carrying the full exception text, so C# failures reach the
        // Lua caller as errors.
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SIsNewUid constructor!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_Clone(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Slot 1 holds the receiver from a colon call; the cast is unchecked, so a wrong receiver
        // throws and is reported through the catch.
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        Org.Star.Io.Protobuf.SIsNewUid copy = self.Clone();
        translator.Push(L, copy);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_Equals(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // Overloads are tried in order, and Equals(object) is checked first, so an argument it
        // accepts never reaches the typed overload below.
        if (argCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.SIsNewUid>(L, 2)) {
          Org.Star.Io.Protobuf.SIsNewUid other = (Org.Star.Io.Protobuf.SIsNewUid)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SIsNewUid));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Reached when the count is not exactly two or no overload accepted the argument.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SIsNewUid.Equals!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_GetHashCode(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        int hash = self.GetHashCode();
        // The hash is pushed as a Lua integer; returning 1 tells Lua one result is on the stack.
        LuaAPI.xlua_pushinteger(L, hash);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_ToString(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        string text = self.ToString();
        LuaAPI.lua_pushstring(L, text);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_WriteTo(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        // Unlike MergeFrom, slot 2 gets no Assignable check before the cast; any exception from
        // conversion or writing goes to the catch.
        Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
        self.WriteTo(output);
        // Returns 0 because WriteTo gives Lua no value; the encoded bytes go into the stream the
        // caller passed.
        return 0;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_CalculateSize(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        int size = self.CalculateSize();
        LuaAPI.xlua_pushinteger(L, size);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_MergeFrom(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // A message argument is merged in from another SIsNewUid, and a CodedInputStream argument
        // is parsed into self instead; the message test runs first.
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.SIsNewUid>(L, 2)) {
          Org.Star.Io.Protobuf.SIsNewUid other = (Org.Star.Io.Protobuf.SIsNewUid)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SIsNewUid));
          self.MergeFrom(other);
          return 0;
        }
        if (argCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) {
          Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
          self.MergeFrom(input);
          return 0;
        }
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SIsNewUid.MergeFrom!");
    }

    /// <summary>
    /// Static getter: no receiver is read, and the type's shared Parser object is pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Parser(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, Org.Star.Io.Protobuf.SIsNewUid.Parser);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Descriptor(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, Org.Star.Io.Protobuf.SIsNewUid.Descriptor);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Type(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        // The field is pushed as a Lua integer; the Have getter below works the same way.
        LuaAPI.xlua_pushinteger(L, self.Type);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Have(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, self.Have);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Type(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        // Setters find the receiver in slot 1 and the new value in slot 2, read it as an integer
        // and return 0 because they push nothing.
        self.Type = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Have(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SIsNewUid self = (Org.Star.Io.Protobuf.SIsNewUid)translator.FastGetCSObj(L, 1);
        self.Have = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }
}
