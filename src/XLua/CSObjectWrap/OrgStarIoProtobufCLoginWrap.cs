/*
 * Exposes the protobuf message type CLogin to Lua scripts running under XLua. __Register fills
 * per-instance tables with seven methods, seven property getters and seven setters, then fills a
 * class table with a constructor, the seven field-number constants and the static Parser and
 * Descriptor. Each callback finds the ObjectTranslator for the Lua state, reads the target object
 * from stack slot 1 and any argument from slot 2, pushes its results and returns how many it
 * pushed. A C# exception is caught inside the callback and raised again as a Lua error, so none
 * escapes across the native boundary.
 */
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap {

  /// <summary>
  /// Holds no state of its own; everything it touches lives in the Lua state L or in the CLogin
  /// objects the translator maps to Lua values.
  /// </summary>
  public class OrgStarIoProtobufCLoginWrap {

    /// <summary>
    /// Runs once per Lua state before scripts use CLogin. Each Begin call is closed by its End call
    /// before the next Begin starts, because the registrations between them target the tables that
    /// Begin set up.
    /// </summary>
    public static void __Register(System.IntPtr L) {
      // The translator belongs to one Lua state, so every callback looks it up again by L instead
      // of keeping it in a field.
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      System.Type type = typeof(Org.Star.Io.Protobuf.CLogin);
      // The numbers size the new tables: 0 metamethods, then 7 methods, 7 getters and 7 setters,
      // matching the registrations below.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 7, 7, -1);

      // Lua calls these as msg:Clone(), msg:WriteTo(out) and so on, so slot 1 of each callback
      // holds the receiver.
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
      Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);

      // A read such as msg.Userid runs the matching getter. The same names are registered as
      // setters below, so an assignment such as msg.Userid = "x" reaches the matching _s_set_
      // callback.
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", _g_get_Type);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Userid", _g_get_Userid);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Language", _g_get_Language);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "God", _g_get_God);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "Imei", _g_get_Imei);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "PhoneType", _g_get_PhoneType);
      Utils.RegisterFunc(L, Utils.GETTER_IDX, "PushId", _g_get_PushId);

      Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", _s_set_Type);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "Userid", _s_set_Userid);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "Language", _s_set_Language);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "God", _s_set_God);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "Imei", _s_set_Imei);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "PhoneType", _s_set_PhoneType);
      Utils.RegisterFunc(L, Utils.SETTER_IDX, "PushId", _s_set_PushId);

      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

      // __CreateInstance becomes the constructor for calls on the class table. The last two
      // numbers size the static getter table for the two getters below and the static setter
      // table, which stays empty.
      Utils.BeginClassRegister(type, L, __CreateInstance, 8, 2, 0);
      // Each constant is copied into the class table as a value at registration time, so Lua reads
      // it without calling back into C#.
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TypeFieldNumber", Org.Star.Io.Protobuf.CLogin.TypeFieldNumber);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UseridFieldNumber", Org.Star.Io.Protobuf.CLogin.UseridFieldNumber);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LanguageFieldNumber", Org.Star.Io.Protobuf.CLogin.LanguageFieldNumber);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GodFieldNumber", Org.Star.Io.Protobuf.CLogin.GodFieldNumber);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ImeiFieldNumber", Org.Star.Io.Protobuf.CLogin.ImeiFieldNumber);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PhoneTypeFieldNumber", Org.Star.Io.Protobuf.CLogin.PhoneTypeFieldNumber);
      Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PushIdFieldNumber", Org.Star.Io.Protobuf.CLogin.PushIdFieldNumber);

      // These run each time Lua reads Parser or Descriptor on the class, and push the static value
      // current at that moment.
      Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);

      Utils.EndClassRegister(type, L, translator);
    }

    /// <summary>
    /// When Lua calls the class, slot 1 holds the class table itself. A call with no arguments
    /// therefore has one stack entry and builds an empty message. A call such as CLogin(msg) has
    /// two entries and, if slot 2 holds a CLogin, copies it through the copy constructor. Any other
    /// argument list falls through to the "invalid arguments" error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CreateInstance(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        if (LuaAPI.lua_gettop(L) == 1) {
          Org.Star.Io.Protobuf.CLogin result = new Org.Star.Io.Protobuf.CLogin();
          translator.Push(L, result);
          return 1;
        }
        if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CLogin>(L, 2)) {
          Org.Star.Io.Protobuf.CLogin other = (Org.Star.Io.Protobuf.CLogin)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CLogin));
          Org.Star.Io.Protobuf.CLogin result = new Org.Star.Io.Protobuf.CLogin(other);
          translator.Push(L, result);
          return 1;
        }
      } catch (System.Exception ex) {
        // luaL_error raises a Lua error and does not return normally; the return only satisfies
        // the C# signature. The exception text, stack trace included, becomes the Lua error
        // message.
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      // Reached only when neither argument pattern matched, for example with two or more
      // constructor arguments or a non-CLogin value.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CLogin constructor!");
    }

    /// <summary>
    /// Pushes the copy that CLogin.Clone returns as a new Lua-visible object, one result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_Clone(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // If slot 1 does not yield a CLogin, the cast or the later call throws, and the catch
        // turns that into a Lua error.
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        translator.Push(L, self.Clone());
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    /// <summary>
    /// Needs exactly one argument after the receiver. In msg:Equals(x) the first branch takes x as
    /// object, compares through CLogin.Equals and pushes the Boolean result.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_Equals(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        if (argCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          LuaAPI.lua_pushboolean(L, self.Equals(other));
          return 1;
        }
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CLogin>(L, 2)) {
          Org.Star.Io.Protobuf.CLogin other = (Org.Star.Io.Protobuf.CLogin)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CLogin));
          LuaAPI.lua_pushboolean(L, self.Equals(other));
          return 1;
        }
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      // Reached when no branch accepted the arguments, for example msg:Equals() with nothing after
      // the receiver.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CLogin.Equals!");
    }

    /// <summary>
    /// Pushes the C# hash code as a Lua integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_GetHashCode(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, self.GetHashCode());
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    /// <summary>
    /// Pushes the text of CLogin.ToString() as a Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_ToString(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        LuaAPI.lua_pushstring(L, self.ToString());
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    /// <summary>
    /// Slot 2 is read as a CodedOutputStream with no Assignable test first, unlike the overloaded
    /// callbacks. The message is serialized into that stream.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_WriteTo(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
        self.WriteTo(output);
        // Returns 0 because the output lands in the stream and nothing is pushed.
        return 0;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    /// <summary>
    /// Pushes the encoded size in bytes that CalculateSize reports, as a Lua integer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_CalculateSize(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, self.CalculateSize());
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    /// <summary>
    /// Chooses a MergeFrom overload by the runtime type of slot 2. Another CLogin merges that
    /// message's fields into self, and a CodedInputStream parses wire data into self. The CLogin
    /// test runs first. Any other value, or a count other than two, ends in the "invalid arguments"
    /// error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_MergeFrom(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CLogin>(L, 2)) {
          Org.Star.Io.Protobuf.CLogin other = (Org.Star.Io.Protobuf.CLogin)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CLogin));
          self.MergeFrom(other);
          // Returns 0 because MergeFrom changes self in place and pushes nothing.
          return 0;
        }
        if (argCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) {
          Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
          self.MergeFrom(input);
          return 0;
        }
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CLogin.MergeFrom!");
    }

    /// <summary>
    /// Pushes the static Parser instance of CLogin.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Parser(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Unlike the instance getters, no receiver is read from slot 1; the value comes from the
        // type itself.
        translator.Push(L, Org.Star.Io.Protobuf.CLogin.Parser);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    /// <summary>
    /// Pushes the static message Descriptor of CLogin.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Descriptor(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, Org.Star.Io.Protobuf.CLogin.Descriptor);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    /// <summary>
    /// The instance getters share one pattern: receiver from slot 1, one pushed value, and return 1
    /// after the try. Type is pushed with xlua_pushinteger.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Type(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, self.Type);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    /// <summary>
    /// String fields are pushed with lua_pushstring, so Lua receives a plain Lua string.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Userid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        LuaAPI.lua_pushstring(L, self.Userid);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Language(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // Language follows the same integer path as Type.
        LuaAPI.xlua_pushinteger(L, self.Language);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_God(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // God follows the same integer path as Type.
        LuaAPI.xlua_pushinteger(L, self.God);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Imei(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // Imei follows the same string path as Userid.
        LuaAPI.lua_pushstring(L, self.Imei);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_PhoneType(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // PhoneType follows the same string path as Userid.
        LuaAPI.lua_pushstring(L, self.PhoneType);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_PushId(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // PushId follows the same string path as Userid.
        LuaAPI.lua_pushstring(L, self.PushId);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    /// <summary>
    /// The setters get the receiver in slot 1 and the assigned value in slot 2. They return 0
    /// because an assignment yields nothing to Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Type(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // xlua_tointeger reads slot 2 as an integer; for example msg.Type = 3 stores 3 in Type.
        self.Type = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Userid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // lua_tostring reads slot 2 as a string, which goes straight into Userid.
        self.Userid = LuaAPI.lua_tostring(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Language(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // Language is stored through the same integer read as Type.
        self.Language = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_God(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // God is stored through the same integer read as Type.
        self.God = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Imei(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // Imei is stored through the same string read as Userid.
        self.Imei = LuaAPI.lua_tostring(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_PhoneType(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // PhoneType is stored through the same string read as Userid.
        self.PhoneType = LuaAPI.lua_tostring(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_PushId(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CLogin self = (Org.Star.Io.Protobuf.CLogin)translator.FastGetCSObj(L, 1);
        // PushId is stored through the same string read as Userid.
        self.PushId = LuaAPI.lua_tostring(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }
  }
}
