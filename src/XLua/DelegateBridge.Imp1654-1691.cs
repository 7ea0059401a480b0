/*
 * Each method here lets C# code call one Lua function as though it were a typed C# method with a
 * fixed signature. Every call takes the environment's lock, has pcall_prepare set up the error
 * handler and the target function on the shared Lua stack, pushes any arguments through the
 * environment's translator, and runs PCall. It then reads the value at errFunc + 1 back as the
 * declared return type and cuts the stack back to its height from before the call. The methods
 * share luaEnv's raw Lua state, lock and translator and the references errorFuncRef and
 * luaReference, and differ only in argument count and return type. The step order is fixed: the
 * indexes used for the read and the reset are computed from errFunc, so any new method of this
 * kind must keep the same sequence.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using proto = global::Org.Star.Io.Protobuf;
namespace XLua {

  public partial class DelegateBridge : DelegateBridgeBase {

    /// <summary>
    /// Takes no argument and returns whatever the Lua function returns as a MessageParser for
    /// DiffArenaLogInfo; every method below whose return type is a MessageParser follows this same
    /// zero-argument sequence.
    /// </summary>
    public pb::MessageParser<proto.DiffArenaLogInfo> __Gen_Delegate_Imp1654() {
      // The lock covers the whole sequence from preparing the stack to resetting it, because the
      // Lua state is one shared stack that is not safe for concurrent use; if two threads
      // interleaved their pushes, each could read the other's values at errFunc + 1.
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        // pcall_prepare returns errFunc, the stack index of the error handler, with the function
        // to call just above it at errFunc + 1; both the result read and the final reset are
        // worked out from this index, so it has to be taken before anything else is pushed.
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        // With zero arguments and one result, the protected call replaces the function at errFunc
        // + 1 with its return value, so that slot holds the parser afterwards; when the call
        // completes, Lua adjusts the results to the requested count of one, so a function
        // returning nothing still leaves nil there.
        PCall(L, 0, 1, errFunc);
        // GetObject converts the Lua value toward the requested type and the explicit cast then
        // narrows the returned object; a null passes through the cast, while an object of an
        // incompatible type makes the cast throw InvalidCastException.
        pb::MessageParser<proto.DiffArenaLogInfo> result = (pb::MessageParser<proto.DiffArenaLogInfo>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffArenaLogInfo>));
        // Setting the top to errFunc - 1 pops the error handler and the result together and leaves
        // the stack as it was before the call. Worked example: with 3 values already on the stack,
        // the handler lands at 4 and the function at 5, so errFunc is 4; after the call the result
        // sits at 5, and lua_settop(L, 3) restores the height of 3.
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        // The converted value is held in a C# variable, so clearing the stack slot first does not
        // change what is returned.
        return result;
      }
    }

    /// <summary>
    /// Takes one argument and returns the Lua function's result cast to DiffArenaLogInfo; because
    /// the parameter is typed object, the C# signature puts no type rule on what the Lua side
    /// receives.
    /// </summary>
    public proto.DiffArenaLogInfo __Gen_Delegate_Imp1655(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        // Since p0 is typed object, PushAny decides at run time how to represent it in Lua; it
        // lands at errFunc + 2, above the function, and must come after pcall_prepare and before
        // PCall because the call takes its arguments from the top of the stack.
        translator.PushAny(L, p0);
        // The argument count of 1 tells the call to take the single value above the function; a
        // wrong count would shift which slot is treated as the function.
        PCall(L, 1, 1, errFunc);
        // The call consumes the function and its argument, so the result lands at errFunc + 1, the
        // slot the function occupied, and not at errFunc + 2 where p0 was pushed.
        proto.DiffArenaLogInfo result = (proto.DiffArenaLogInfo)translator.GetObject(L, errFunc + 1, typeof(proto.DiffArenaLogInfo));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffBase> __Gen_Delegate_Imp1656() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffBase> result = (pb::MessageParser<proto.DiffBase>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffBase>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// A value-type argument arrives here boxed, and a null p0 is still handed to PushAny, so the
    /// count passed to PCall stays 1 either way.
    /// </summary>
    public proto.DiffBase __Gen_Delegate_Imp1657(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffBase result = (proto.DiffBase)translator.GetObject(L, errFunc + 1, typeof(proto.DiffBase));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// The zero-argument methods never call PushAny, so the translator taken here is used only for
    /// the read after the call.
    /// </summary>
    public pb::MessageParser<proto.DiffUnionInfo> __Gen_Delegate_Imp1658() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffUnionInfo> result = (pb::MessageParser<proto.DiffUnionInfo>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffUnionInfo>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffUnionBean> __Gen_Delegate_Imp1659() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffUnionBean> result = (pb::MessageParser<proto.DiffUnionBean>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffUnionBean>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffUnionBean __Gen_Delegate_Imp1660(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffUnionBean result = (proto.DiffUnionBean)translator.GetObject(L, errFunc + 1, typeof(proto.DiffUnionBean));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Each method leaves the stack as it found it, so calls to different methods in this class
    /// need no particular order between them, such as fetching a parser before a value of the same
    /// message type.
    /// </summary>
    public proto.DiffFlag __Gen_Delegate_Imp1661(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffFlag result = (proto.DiffFlag)translator.GetObject(L, errFunc + 1, typeof(proto.DiffFlag));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// The map comes back as one object, and the cast checks only that its runtime type is
    /// MapField&lt;int, long&gt;; keys and values are not checked one by one.
    /// </summary>
    public pbc::MapField<int, long> __Gen_Delegate_Imp1662(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        pbc::MapField<int, long> result = (pbc::MapField<int, long>)translator.GetObject(L, errFunc + 1, typeof(pbc::MapField<int, long>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pbc::MapField<int, proto.DiffTech> __Gen_Delegate_Imp1663(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        pbc::MapField<int, proto.DiffTech> result = (pbc::MapField<int, proto.DiffTech>)translator.GetObject(L, errFunc + 1, typeof(pbc::MapField<int, proto.DiffTech>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pbc::MapField<string, proto.DiffHelpList> __Gen_Delegate_Imp1664(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        pbc::MapField<string, proto.DiffHelpList> result = (pbc::MapField<string, proto.DiffHelpList>)translator.GetObject(L, errFunc + 1, typeof(pbc::MapField<string, proto.DiffHelpList>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pbc::RepeatedField<proto.DiffUnionDef> __Gen_Delegate_Imp1665(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        pbc::RepeatedField<proto.DiffUnionDef> result = (pbc::RepeatedField<proto.DiffUnionDef>)translator.GetObject(L, errFunc + 1, typeof(pbc::RepeatedField<proto.DiffUnionDef>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pbc::RepeatedField<proto.DiffUnionMessage> __Gen_Delegate_Imp1666(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        pbc::RepeatedField<proto.DiffUnionMessage> result = (pbc::RepeatedField<proto.DiffUnionMessage>)translator.GetObject(L, errFunc + 1, typeof(pbc::RepeatedField<proto.DiffUnionMessage>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffUnionMessage> __Gen_Delegate_Imp1667() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffUnionMessage> result = (pb::MessageParser<proto.DiffUnionMessage>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffUnionMessage>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffUnionMessage __Gen_Delegate_Imp1668(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffUnionMessage result = (proto.DiffUnionMessage)translator.GetObject(L, errFunc + 1, typeof(proto.DiffUnionMessage));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffUnionDef> __Gen_Delegate_Imp1669() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffUnionDef> result = (pb::MessageParser<proto.DiffUnionDef>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffUnionDef>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffUnionDef __Gen_Delegate_Imp1670(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffUnionDef result = (proto.DiffUnionDef)translator.GetObject(L, errFunc + 1, typeof(proto.DiffUnionDef));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffHelpList> __Gen_Delegate_Imp1671() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffHelpList> result = (pb::MessageParser<proto.DiffHelpList>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffHelpList>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffHelpList __Gen_Delegate_Imp1672(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffHelpList result = (proto.DiffHelpList)translator.GetObject(L, errFunc + 1, typeof(proto.DiffHelpList));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffTech> __Gen_Delegate_Imp1673() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffTech> result = (pb::MessageParser<proto.DiffTech>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffTech>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffTech __Gen_Delegate_Imp1674(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffTech result = (proto.DiffTech)translator.GetObject(L, errFunc + 1, typeof(proto.DiffTech));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffFlag> __Gen_Delegate_Imp1675() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffFlag> result = (pb::MessageParser<proto.DiffFlag>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffFlag>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffBattleReport> __Gen_Delegate_Imp1676() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffBattleReport> result = (pb::MessageParser<proto.DiffBattleReport>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffBattleReport>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffBattleReport __Gen_Delegate_Imp1677(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffBattleReport result = (proto.DiffBattleReport)translator.GetObject(L, errFunc + 1, typeof(proto.DiffBattleReport));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffWorld> __Gen_Delegate_Imp1678() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffWorld> result = (pb::MessageParser<proto.DiffWorld>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffWorld>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffWorld __Gen_Delegate_Imp1679(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffWorld result = (proto.DiffWorld)translator.GetObject(L, errFunc + 1, typeof(proto.DiffWorld));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffWorldMonster> __Gen_Delegate_Imp1680() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffWorldMonster> result = (pb::MessageParser<proto.DiffWorldMonster>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffWorldMonster>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffWorldMonster __Gen_Delegate_Imp1681(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffWorldMonster result = (proto.DiffWorldMonster)translator.GetObject(L, errFunc + 1, typeof(proto.DiffWorldMonster));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffWorldResource> __Gen_Delegate_Imp1682() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffWorldResource> result = (pb::MessageParser<proto.DiffWorldResource>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffWorldResource>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffWorldResource __Gen_Delegate_Imp1683(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffWorldResource result = (proto.DiffWorldResource)translator.GetObject(L, errFunc + 1, typeof(proto.DiffWorldResource));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pb::MessageParser<proto.DiffBattleReportMail> __Gen_Delegate_Imp1684() {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(L, 0, 1, errFunc);
        pb::MessageParser<proto.DiffBattleReportMail> result = (pb::MessageParser<proto.DiffBattleReportMail>)translator.GetObject(L, errFunc + 1, typeof(pb::MessageParser<proto.DiffBattleReportMail>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffBattleReportMail __Gen_Delegate_Imp1685(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffBattleReportMail result = (proto.DiffBattleReportMail)translator.GetObject(L, errFunc + 1, typeof(proto.DiffBattleReportMail));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Returns a nullable float; unlike the reference-typed methods, the value is read through the
    /// generic Get with an out parameter, which converts straight to float? and needs no cast.
    /// </summary>
    public float? __Gen_Delegate_Imp1686(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        // Declared without a value because Get assigns it through the out parameter before it is
        // returned.
        float? result;
        translator.Get<float?>(L, errFunc + 1, out result);
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Takes two arguments and returns nothing, so it runs the Lua function only for its effects,
    /// and any values that function returns are dropped.
    /// </summary>
    public void __Gen_Delegate_Imp1687(object p0, float? p1) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        // p0 is pushed first and p1 second, which fixes the order in which the Lua function
        // receives them.
        translator.PushAny(L, p0);
        // p1 is boxed to object for PushAny: a float? with no value boxes to null and one with a
        // value boxes to the plain float, so only those two cases can reach the Lua side.
        translator.PushAny(L, p1);
        // Asking for 0 results means nothing is left above the handler after the call, so there is
        // no errFunc + 1 slot to read.
        PCall(L, 2, 0, errFunc);
        // Even with no result, the reset is needed to pop the handler that pcall_prepare pushed;
        // without it each call would leave one extra value on the shared stack. Example: starting
        // height 3, errFunc is 4, the arguments sit at 6 and 7, after the call the height is 4,
        // and lua_settop(L, 3) brings it back to 3.
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
      }
    }

    public proto.DiffBattleReportMailInfo __Gen_Delegate_Imp1688(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        proto.DiffBattleReportMailInfo result = (proto.DiffBattleReportMailInfo)translator.GetObject(L, errFunc + 1, typeof(proto.DiffBattleReportMailInfo));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// A null from GetObject passes through the cast, so callers of the list-returning methods can
    /// receive null rather than an empty list.
    /// </summary>
    public pbc::RepeatedField<proto.DiffMassBattleReportMailInfo> __Gen_Delegate_Imp1689(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        pbc::RepeatedField<proto.DiffMassBattleReportMailInfo> result = (pbc::RepeatedField<proto.DiffMassBattleReportMailInfo>)translator.GetObject(L, errFunc + 1, typeof(pbc::RepeatedField<proto.DiffMassBattleReportMailInfo>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public pbc::RepeatedField<proto.DiffPropBean> __Gen_Delegate_Imp1690(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        pbc::RepeatedField<proto.DiffPropBean> result = (pbc::RepeatedField<proto.DiffPropBean>)translator.GetObject(L, errFunc + 1, typeof(pbc::RepeatedField<proto.DiffPropBean>));
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }

    public proto.DiffHurtMail __Gen_Delegate_Imp1691(object p0) {
      lock (luaEnv.luaEnvLock) {
        global::System.IntPtr L = luaEnv.rawL;
        int errFunc = LuaDLL.Lua.pcall_prepare(L, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(L, p0);
        PCall(L, 1, 1, errFunc);
        // GetObject must run before lua_settop, because the reset discards the slot it reads from.
        proto.DiffHurtMail result = (proto.DiffHurtMail)translator.GetObject(L, errFunc + 1, typeof(proto.DiffHurtMail));
        // After this reset the stack height matches the height before pcall_prepare, which lets
        // later or nested calls on the same state find their own values at the indexes they
        // computed.
        LuaDLL.Lua.lua_settop(L, errFunc - 1);
        return result;
      }
    }
  }

}
