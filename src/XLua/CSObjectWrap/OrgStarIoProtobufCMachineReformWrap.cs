/*
 * Exposes the protobuf message class CMachineReform to Lua through xLua. __Register fills an
 * instance table of methods, getters and setters, plus a class table with a constructor,
 * field-number constants and static getters. Each private callback gets the ObjectTranslator for
 * the Lua state, reads its arguments from the Lua stack, calls the matching C# member and pushes
 * any result back. Instance callbacks take the wrapped message from stack slot 1, and setters read
 * the new value from slot 2. Every callback catches C# exceptions and raises them as Lua errors
 * carrying the exception text.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap {

  public class OrgStarIoProtobufCMachineReformWrap {
    /// <summary>
    /// Negative stack positions, counted down from the top, where the method, getter and setter
    /// tables sit while a Begin/End registration pair is open.
    /// </summary>
    private const int MethodIndex = -3;
    private const int GetterIndex = -2;
    private const int SetterIndex = -1;
    /// <summary>
    /// Class-level constants are written at this deeper position, below the getter and setter
    /// tables used for static properties.
    /// </summary>
    private const int ClassIndex = -4;

    public static void __Register(System.IntPtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      System.Type type = typeof(Org.Star.Io.Protobuf.CMachineReform);

      // The counts 7, 4 and 4 match the seven method, four getter and four setter registrations
      // that follow, so the tables are sized for exactly these entries.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 4, 4, -1);
      Utils.RegisterFunc(L, MethodIndex, "Clone", _m_Clone);
      Utils.RegisterFunc(L, MethodIndex, "Equals", _m_Equals);
      Utils.RegisterFunc(L, MethodIndex, "GetHashCode", _m_GetHashCode);
      Utils.RegisterFunc(L, MethodIndex, "ToString", _m_ToString);
      Utils.RegisterFunc(L, MethodIndex, "WriteTo", _m_WriteTo);
      Utils.RegisterFunc(L, MethodIndex, "CalculateSize", _m_CalculateSize);
      Utils.RegisterFunc(L, MethodIndex, "MergeFrom", _m_MergeFrom);

      // Getters and setters share property names, so a Lua read of obj.Type goes to _g_get_Type
      // and a write goes to _s_set_Type.
      Utils.RegisterFunc(L, GetterIndex, "Type", _g_get_Type);
      Utils.RegisterFunc(L, GetterIndex, "Machineid", _g_get_Machineid);
      Utils.RegisterFunc(L, GetterIndex, "Count", _g_get_Count);
      Utils.RegisterFunc(L, GetterIndex, "ResourcesType", _g_get_ResourcesType);

      Utils.RegisterFunc(L, SetterIndex, "Type", _s_set_Type);
      Utils.RegisterFunc(L, SetterIndex, "Machineid", _s_set_Machineid);
      Utils.RegisterFunc(L, SetterIndex, "Count", _s_set_Count);
      Utils.RegisterFunc(L, SetterIndex, "ResourcesType", _s_set_ResourcesType);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

      // __CreateInstance becomes the constructor. The last two counts match the two static
      // getters, Parser and Descriptor, and the absence of static setters.
      Utils.BeginClassRegister(type, L, __CreateInstance, 5, 2, 0);
      // These push the protobuf field numbers as plain values, so Lua reading CountFieldNumber
      // gets 3.
      Utils.RegisterObject(L, translator, ClassIndex, "TypeFieldNumber", 1);
      Utils.RegisterObject(L, translator, ClassIndex, "MachineidFieldNumber", 2);
      Utils.RegisterObject(L, translator, ClassIndex, "CountFieldNumber", 3);
      Utils.RegisterObject(L, translator, ClassIndex, "ResourcesTypeFieldNumber", 4);
      Utils.RegisterFunc(L, GetterIndex, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, GetterIndex, "Descriptor", _g_get_Descriptor);
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int __CreateInstance(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // A height of 1 means nothing was passed beyond slot 1, so the parameterless constructor
        // is used.
        if (LuaAPI.lua_gettop(L) == 1) {
          Org.Star.Io.Protobuf.CMachineReform created = new Org.Star.Io.Protobuf.CMachineReform();
          translator.Push(L, created);
          return 1;
        }
        // With a second value assignable to CMachineReform, the copy constructor builds a new
        // message from it.
        if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.CMachineReform>(L, 2)) {
          Org.Star.Io.Protobuf.CMachineReform source = (Org.Star.Io.Protobuf.CMachineReform)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CMachineReform));
          Org.Star.Io.Protobuf.CMachineReform created = new Org.Star.Io.Protobuf.CMachineReform(source);
          translator.Push(L, created);
          return 1;
        }
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      // Reached when neither shape matches, for example three values or a non-message in slot 2.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CMachineReform constructor!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _m_Clone(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // FastGetCSObj does no type check of its own. If slot 1 holds another kind of object, the
        // cast throws and the catch reports it as a Lua error.
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        Org.Star.Io.Protobuf.CMachineReform copy = self.Clone();
        translator.Push(L, copy);
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _m_Equals(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        // Exactly two stack values are required: self and the object to compare against.
        int argCount = LuaAPI.lua_gettop(L);
        // Any value the translator can treat as object takes this branch and is compared through
        // the object overload of Equals.
        if (argCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CMachineReform>(L, 2)) {
          Org.Star.Io.Protobuf.CMachineReform other = (Org.Star.Io.Protobuf.CMachineReform)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CMachineReform));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CMachineReform.Equals!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _m_GetHashCode(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        int hash = self.GetHashCode();
        // The hash is a C# int and goes back to Lua as an integer.
        LuaAPI.xlua_pushinteger(L, hash);
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _m_ToString(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        string text = self.ToString();
        // The text comes from the message's own ToString, which the Google.Protobuf library
        // formats as JSON.
        LuaAPI.lua_pushstring(L, text);
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _m_WriteTo(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        // Slot 2 must hold a CodedOutputStream created on the C# side. The message's fields are
        // serialized into it, and nothing is returned to Lua.
        Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
        self.WriteTo(output);
        return 0;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _m_CalculateSize(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        // The byte count the message needs when serialized, useful for sizing the buffer behind a
        // CodedOutputStream before calling WriteTo.
        int size = self.CalculateSize();
        LuaAPI.xlua_pushinteger(L, size);
        return 1;
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _m_MergeFrom(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // Overload choice follows the runtime type in slot 2. Another message is merged field by
        // field, and this check runs before the stream check.
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.CMachineReform>(L, 2)) {
          Org.Star.Io.Protobuf.CMachineReform other = (Org.Star.Io.Protobuf.CMachineReform)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CMachineReform));
          self.MergeFrom(other);
          return 0;
        }
        // A CodedInputStream is parsed, and the fields read from it are merged into self.
        if (argCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2)) {
          Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
          self.MergeFrom(input);
          return 0;
        }
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      // Reached when slot 2 is neither a message nor an input stream, or when the argument count
      // is not two.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CMachineReform.MergeFrom!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _g_get_Parser(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, Org.Star.Io.Protobuf.CMachineReform.Parser);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _g_get_Descriptor(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, Org.Star.Io.Protobuf.CMachineReform.Descriptor);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _g_get_Type(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        // Instance getters push the property value and return 1. Getters return only after the try
        // block, so an exception never yields a stale result count.
        LuaAPI.xlua_pushinteger(L, self.Type);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _g_get_Machineid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, (int)self.Machineid);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _g_get_Count(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, self.Count);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _g_get_ResourcesType(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        LuaAPI.xlua_pushinteger(L, self.ResourcesType);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _s_set_Type(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        // The new value comes from slot 2 as an integer, since a Lua assignment obj.Type = v
        // passes self first and the value second.
        self.Type = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      // Setters push nothing, so they report zero results.
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _s_set_Machineid(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        self.Machineid = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _s_set_Count(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        self.Count = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int _s_set_ResourcesType(System.IntPtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.CMachineReform self = (Org.Star.Io.Protobuf.CMachineReform)translator.FastGetCSObj(L, 1);
        // A non-numeric value in slot 2 is converted by xlua_tointeger rather than rejected, so no
        // Lua error is raised for it here.
        self.ResourcesType = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception ex) {
        return LuaAPI.luaL_error(L, "c# exception:" + ex);
      }
      return 0;
    }
  }
}
