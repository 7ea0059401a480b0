/*
 * Exposes the protobuf message type TArmyBackCity to Lua through xLua. __Register fills the
 * instance metatable with methods, property getters and setters, then fills the class table with
 * constants, static getters and a constructor. Each callback follows the same path: it looks up
 * the ObjectTranslator for the Lua state, reads arguments from the Lua stack (the receiver is at
 * index 1 for instance members), calls the C# member, pushes any result, and returns how many
 * values it pushed. Every callback catches exceptions and re-raises them as Lua errors through
 * luaL_error.
 */
using XLua;

namespace XLua.CSObjectWrap {
  using Utils = XLua.Utils;
  using LuaAPI = XLua.LuaDLL.Lua;

  public class OrgStarIoProtobufTArmyBackCityWrap {
    public static void __Register(System.IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      System.Type type = typeof(Org.Star.Io.Protobuf.TArmyBackCity);
      // The counts given here must agree with the registrations that follow: seven methods, two
      // getters and two setters. The offsets -3, -2 and -1 pick the method, getter and setter
      // tables that this call leaves on the stack.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
      Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
      Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
      Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
      Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
      Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
      Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
      Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
      // The same names appear in both the getter and setter tables, so Lua can read Roleid and
      // Armyid and also assign them.
      Utils.RegisterFunc(L, -2, "Roleid", _g_get_Roleid);
      Utils.RegisterFunc(L, -2, "Armyid", _g_get_Armyid);
      Utils.RegisterFunc(L, -1, "Roleid", _s_set_Roleid);
      Utils.RegisterFunc(L, -1, "Armyid", _s_set_Armyid);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

      // __CreateInstance becomes the handler for constructing the type from Lua. The class table
      // receives the two field-number constants at offset -4 and the two static getters at offset
      // -2.
      Utils.BeginClassRegister(type, L, __CreateInstance, 3, 2, 0);
      // RegisterObject pushes the constant's value once, at registration time, so Lua holds a copy
      // of the field number rather than a live lookup.
      Utils.RegisterObject(L, translator, -4, "RoleidFieldNumber", Org.Star.Io.Protobuf.TArmyBackCity.RoleidFieldNumber);
      Utils.RegisterObject(L, translator, -4, "ArmyidFieldNumber", Org.Star.Io.Protobuf.TArmyBackCity.ArmyidFieldNumber);
      Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int __CreateInstance(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Index 1 is never read here, and the copy source is taken from index 2. A call that
        // leaves only one stack slot therefore builds an empty message with the parameterless
        // constructor.
        if (LuaAPI.lua_gettop(L) == 1) {
          Org.Star.Io.Protobuf.TArmyBackCity result = new Org.Star.Io.Protobuf.TArmyBackCity();
          translator.Push(L, result);
          return 1;
        }
        // The Assignable check comes before the cast. An argument of the wrong type falls through
        // to the "invalid arguments" error instead of throwing an InvalidCastException.
        if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.TArmyBackCity>(L, 2)) {
          Org.Star.Io.Protobuf.TArmyBackCity other = (Org.Star.Io.Protobuf.TArmyBackCity)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TArmyBackCity));
          Org.Star.Io.Protobuf.TArmyBackCity result = new Org.Star.Io.Protobuf.TArmyBackCity(other);
          translator.Push(L, result);
          return 1;
        }
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Reached when no overload matches, for example with three stack slots or a non-message
      // second argument.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TArmyBackCity constructor!");
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_Clone(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // FastGetCSObj returns the C# object behind the userdata at index 1. If it is not a
        // TArmyBackCity the cast throws, and the catch turns that into a Lua error.
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        Org.Star.Io.Protobuf.TArmyBackCity result = self.Clone();
        translator.Push(L, result);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_Equals(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        int paramCount = LuaAPI.lua_gettop(L);
        // The Equals(object) overload is tested first. A TArmyBackCity argument that passes this
        // check is therefore compared through the object overload.
        if (paramCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
        if (paramCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.TArmyBackCity>(L, 2)) {
          Org.Star.Io.Protobuf.TArmyBackCity other = (Org.Star.Io.Protobuf.TArmyBackCity)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TArmyBackCity));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TArmyBackCity.Equals!");
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_GetHashCode(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        int result = self.GetHashCode();
        // The int hash is pushed as a Lua integer.
        LuaAPI.xlua_pushinteger(L, result);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_ToString(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        string result = self.ToString();
        LuaAPI.lua_pushstring(L, result);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_WriteTo(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        // The argument count is not checked here. A missing or wrong-typed second argument
        // surfaces as an exception that the catch reports.
        Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
        self.WriteTo(output);
        // Returns 0 because WriteTo has no result, so nothing is pushed for Lua.
        return 0;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_CalculateSize(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        // CalculateSize gives the number of bytes the message would take when serialized. Lua can
        // use it to size buffers before calling WriteTo.
        int result = self.CalculateSize();
        LuaAPI.xlua_pushinteger(L, result);
        return 1;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _m_MergeFrom(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        int paramCount = LuaAPI.lua_gettop(L);
        // A whole message is tried first, then a CodedInputStream. Either branch returns 0 because
        // MergeFrom changes self in place.
        if (paramCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.TArmyBackCity>(L, 2)) {
          Org.Star.Io.Protobuf.TArmyBackCity other = (Org.Star.Io.Protobuf.TArmyBackCity)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.TArmyBackCity));
          self.MergeFrom(other);
          return 0;
        }
        if (paramCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) {
          Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
          self.MergeFrom(input);
          return 0;
        }
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Reached when the argument is neither a TArmyBackCity nor a CodedInputStream, or when the
      // call has the wrong number of arguments.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.TArmyBackCity.MergeFrom!");
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _g_get_Parser(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Static getter: no receiver is read. The parser object is pushed as userdata so Lua can
        // call its parse methods.
        translator.Push(L, Org.Star.Io.Protobuf.TArmyBackCity.Parser);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // The return sits after the try because the push inside it is the only value left for Lua.
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _g_get_Descriptor(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Pushes the message's reflection descriptor in the same way as Parser.
        translator.Push(L, Org.Star.Io.Protobuf.TArmyBackCity.Descriptor);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _g_get_Roleid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        // Roleid is pushed with lua_pushint64 so the full 64-bit value reaches Lua. Armyid below
        // uses the plain integer push instead.
        LuaAPI.lua_pushint64(L, self.Roleid);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _g_get_Armyid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        // Armyid goes through xlua_pushinteger, matching the integer read in its setter.
        LuaAPI.xlua_pushinteger(L, self.Armyid);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _s_set_Roleid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        // The new value is read from index 2 as a 64-bit integer, matching the getter's
        // lua_pushint64.
        self.Roleid = LuaAPI.lua_toint64(L, 2);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Setters return 0 because an assignment pushes no value back to Lua.
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
    private static int _s_set_Armyid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.TArmyBackCity self = (Org.Star.Io.Protobuf.TArmyBackCity)translator.FastGetCSObj(L, 1);
        // Index 2 is read as a Lua integer with xlua_tointeger, keeping Armyid symmetric with its
        // getter.
        self.Armyid = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 0;
    }
  }
}
