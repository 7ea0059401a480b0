/*
 * Binds the protobuf message Org.Star.Io.Protobuf.SJoinBroadcast into Lua with xLua, in the same
 * shape as the SIsNewUid binding but with one readable and writable field, Type. __Register fills
 * the instance tables with seven methods and one getter/setter pair, then builds a class table
 * whose call creates a message and which exposes TypeFieldNumber, Parser and Descriptor. Each
 * callback fetches the state's ObjectTranslator, takes the receiver from stack slot 1, invokes the
 * C# member and returns the number of values pushed. Overloaded members choose a C# overload by
 * argument count and Assignable tests, and C# exceptions are rethrown as Lua errors.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;

namespace XLua.CSObjectWrap {
  using Utils = XLua.Utils;

  public class OrgStarIoProtobufSJoinBroadcastWrap {

    public static void __Register(RealStatePtr L) {
      ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
      System.Type type = typeof(Org.Star.Io.Protobuf.SJoinBroadcast);
      // The counts 7, 1 and 1 track the seven methods and the single Type getter and setter
      // registered next, so they change whenever the registration list changes.
      Utils.BeginObjectRegister(type, L, translator, 0, 7, 1, 1, -1);
      Utils.RegisterFunc(L, -3, "Clone", _m_Clone);
      Utils.RegisterFunc(L, -3, "Equals", _m_Equals);
      Utils.RegisterFunc(L, -3, "GetHashCode", _m_GetHashCode);
      Utils.RegisterFunc(L, -3, "ToString", _m_ToString);
      Utils.RegisterFunc(L, -3, "WriteTo", _m_WriteTo);
      Utils.RegisterFunc(L, -3, "CalculateSize", _m_CalculateSize);
      Utils.RegisterFunc(L, -3, "MergeFrom", _m_MergeFrom);
      // Type goes into both the getter table (-2) and the setter table (-1), so reading and
      // assigning obj.Type from Lua both reach C#.
      Utils.RegisterFunc(L, -2, "Type", _g_get_Type);
      Utils.RegisterFunc(L, -1, "Type", _s_set_Type);
      Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

      // Class table: calling it runs __CreateInstance, and it holds the static members registered
      // before EndClassRegister.
      Utils.BeginClassRegister(type, L, __CreateInstance, 2, 2, 0);
      // The protobuf field number of Type, 1, readable from Lua as a constant.
      Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
      Utils.RegisterFunc(L, -2, "Parser", _g_get_Parser);
      Utils.RegisterFunc(L, -2, "Descriptor", _g_get_Descriptor);
      Utils.EndClassRegister(type, L, translator);
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int __CreateInstance(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Only the class table itself is on the stack, meaning no constructor arguments, so an
        // empty message is created.
        if (LuaAPI.lua_gettop(L) == 1) {
          Org.Star.Io.Protobuf.SJoinBroadcast created = new Org.Star.Io.Protobuf.SJoinBroadcast();
          translator.Push(L, created);
          return 1;
        }
        // A single SJoinBroadcast argument selects the copy constructor; any other shape ends in
        // the error below.
        if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.SJoinBroadcast>(L, 2)) {
          Org.Star.Io.Protobuf.SJoinBroadcast source = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SJoinBroadcast));
          Org.Star.Io.Protobuf.SJoinBroadcast created = new Org.Star.Io.Protobuf.SJoinBroadcast(source);
          translator.Push(L, created);
          return 1;
        }
      } catch (System.Exception e) {
        // Exceptions from construction or the translator are rethrown as Lua errors with the full
        // exception text.
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SJoinBroadcast constructor!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_Clone(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // FastGetCSObj reads the receiver without checking its type; the cast throws on a wrong
        // receiver and the catch reports it.
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        Org.Star.Io.Protobuf.SJoinBroadcast copy = self.Clone();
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
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // Because Equals(object) is tried first, the typed Equals(SJoinBroadcast) branch runs only
        // when that check rejects the argument.
        if (argCount == 2 && translator.Assignable<object>(L, 2)) {
          object other = translator.GetObject(L, 2, typeof(object));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.SJoinBroadcast>(L, 2)) {
          Org.Star.Io.Protobuf.SJoinBroadcast other = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SJoinBroadcast));
          bool result = self.Equals(other);
          LuaAPI.lua_pushboolean(L, result);
          return 1;
        }
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // A wrong argument count, or an argument no overload accepts, ends here.
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SJoinBroadcast.Equals!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_GetHashCode(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        int hash = self.GetHashCode();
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
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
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
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        // Slot 2 is cast to CodedOutputStream without an Assignable check; a failure in conversion
        // or serialization goes to the catch.
        Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
        self.WriteTo(output);
        // No Lua results: the serialized bytes go to the stream the caller supplied.
        return 0;
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _m_CalculateSize(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        // CalculateSize gives the encoded length in bytes, which a caller can use to size a buffer
        // before WriteTo.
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
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        int argCount = LuaAPI.lua_gettop(L);
        // MergeFrom(SJoinBroadcast) is tried before MergeFrom(CodedInputStream); the first copies
        // fields from another message, the second reads encoded bytes into self.
        if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.SJoinBroadcast>(L, 2)) {
          Org.Star.Io.Protobuf.SJoinBroadcast other = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SJoinBroadcast));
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
      return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SJoinBroadcast.MergeFrom!");
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Parser(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        // Parser is static, so nothing is read from the stack; the shared parser instance is
        // pushed.
        translator.Push(L, Org.Star.Io.Protobuf.SJoinBroadcast.Parser);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Descriptor(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        translator.Push(L, Org.Star.Io.Protobuf.SJoinBroadcast.Descriptor);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _g_get_Type(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        // Pushes the Type field as a Lua integer, one result.
        LuaAPI.xlua_pushinteger(L, self.Type);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      return 1;
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _s_set_Type(RealStatePtr L) {
      try {
        ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
        Org.Star.Io.Protobuf.SJoinBroadcast self = (Org.Star.Io.Protobuf.SJoinBroadcast)translator.FastGetCSObj(L, 1);
        // The value to assign sits in slot 2 after the receiver; it is read as an integer and
        // stored in Type.
        self.Type = LuaAPI.xlua_tointeger(L, 2);
      } catch (System.Exception e) {
        return LuaAPI.luaL_error(L, "c# exception:" + e);
      }
      // Setters leave nothing on the stack, so they return 0.
      return 0;
    }
  }
}
