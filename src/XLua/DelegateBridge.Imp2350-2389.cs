/*
 * Lets C# code call one Lua function through typed delegate signatures: each method runs the
 * function held by luaReference and turns its single return value into the C# type in its
 * signature. Every method follows the same sequence on the shared Lua state. It takes
 * luaEnv.luaEnvLock, pushes the registered error handler and the function with pcall_prepare, and
 * pushes any arguments. It then calls through PCall asking for one result, converts the value just
 * above the handler, and cuts the stack back to its earlier height. The zero-argument methods
 * return Protobuf MessageParser instances or lists, and the others take an object, one or two
 * ints, or a ref string.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using Org.Star.Io.Protobuf;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua {

  public partial class DelegateBridge : DelegateBridgeBase {

    /// <summary>
    /// With no arguments, PCall gets 0 arguments and 1 result. pcall_prepare leaves the error
    /// handler at the index it returns and the function just above it. A Lua call that asks for one
    /// result replaces the function with exactly one value, so the result always sits at errorFunc
    /// + 1.
    /// </summary>
    public MessageParser<CMoveMapInfo> __Gen_Delegate_Imp2350() {
      // The lock serializes use of the one Lua stack. If two threads interleaved their pushes,
      // errorFunc would point at the wrong slot and the result read would belong to another call.
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        // Worked example: with 3 values already on the stack, the handler goes to slot 4 and the
        // function to slot 5, so errorFunc is 4. That value is the anchor for both reading the
        // result and restoring the stack.
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        // GetObject converts the Lua value in that slot toward the requested type. The explicit
        // cast then gives the static return type and would throw if the converted object were of
        // another type.
        var result = (MessageParser<CMoveMapInfo>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CMoveMapInfo>));
        // Setting the top to errorFunc - 1 drops both the result and the handler. In the example
        // the stack goes back to 3 values. Without this, every call would leave two extra slots
        // behind on the shared stack.
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Same sequence with one argument. PushAny picks how to push arg from its runtime type, and
    /// the Lua function receives it as its only parameter.
    /// </summary>
    public CMoveMapInfo __Gen_Delegate_Imp2351(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        // The argument has to be pushed after pcall_prepare, because Lua expects call arguments
        // directly above the function. With errorFunc 4 the argument sits at slot 6 before the
        // call, and the result replaces the function at slot 5 afterwards.
        translator.PushAny(state, arg);
        // The argument count passed here must match the number of values pushed. Otherwise Lua
        // would take the wrong slot as the function.
        PCall(state, 1, 1, errorFunc);
        var result = (CMoveMapInfo)translator.GetObject(state, errorFunc + 1, typeof(CMoveMapInfo));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Differs from the first method only in the parser type that GetObject is asked for and that
    /// the cast names. The stack handling and the errorFunc + 1 read are unchanged.
    /// </summary>
    public MessageParser<SMoveMapInfo> __Gen_Delegate_Imp2352() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<SMoveMapInfo>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<SMoveMapInfo>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Pairs with the parser getter above it, but the two calls are independent. Each one prepares,
    /// calls and restores the stack on its own.
    /// </summary>
    public SMoveMapInfo __Gen_Delegate_Imp2353(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (SMoveMapInfo)translator.GetObject(state, errorFunc + 1, typeof(SMoveMapInfo));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Zero-argument getter: nothing is pushed between pcall_prepare and PCall, so the function is
    /// called with an empty argument list.
    /// </summary>
    public MessageParser<CMoveCity> __Gen_Delegate_Imp2354() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CMoveCity>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CMoveCity>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public CMoveCity __Gen_Delegate_Imp2355(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (CMoveCity)translator.GetObject(state, errorFunc + 1, typeof(CMoveCity));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Another parser getter. If the Lua side returns something GetObject cannot turn into this
    /// parser type, the failure shows up at the cast, inside the lock.
    /// </summary>
    public MessageParser<CGetMapPos> __Gen_Delegate_Imp2356() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CGetMapPos>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CGetMapPos>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// One-argument variant. The caller's object is handed to Lua unchanged, and only the return
    /// value is converted back through the translator.
    /// </summary>
    public CGetMapPos __Gen_Delegate_Imp2357(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (CGetMapPos)translator.GetObject(state, errorFunc + 1, typeof(CGetMapPos));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<SGetMapPos> __Gen_Delegate_Imp2358() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<SGetMapPos>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<SGetMapPos>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public SGetMapPos __Gen_Delegate_Imp2359(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (SGetMapPos)translator.GetObject(state, errorFunc + 1, typeof(SGetMapPos));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// This range has no object-taking counterpart for this type. The method still needs nothing
    /// beyond the handler and the function on the stack.
    /// </summary>
    public MessageParser<CityInfo> __Gen_Delegate_Imp2360() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CityInfo>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CityInfo>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// The zero-argument pattern again. Because every method restores the top to errorFunc - 1,
    /// calls to these methods can follow one another in any order without the stack growing.
    /// </summary>
    public MessageParser<CGetResource> __Gen_Delegate_Imp2361() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CGetResource>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CGetResource>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public CGetResource __Gen_Delegate_Imp2362(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (CGetResource)translator.GetObject(state, errorFunc + 1, typeof(CGetResource));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<SGetResource> __Gen_Delegate_Imp2363() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<SGetResource>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<SGetResource>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// The conversion target for the result is fixed by the typeof argument, not by whatever type
    /// the Lua code produces. The translator does the matching, and the cast only confirms it.
    /// </summary>
    public SGetResource __Gen_Delegate_Imp2364(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (SGetResource)translator.GetObject(state, errorFunc + 1, typeof(SGetResource));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Here the object-taking method comes before the matching parser getter. Order in the file has
    /// no effect, since no method depends on state left by another.
    /// </summary>
    public WorldResourceInfo __Gen_Delegate_Imp2365(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (WorldResourceInfo)translator.GetObject(state, errorFunc + 1, typeof(WorldResourceInfo));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<WorldResourceInfo> __Gen_Delegate_Imp2366() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<WorldResourceInfo>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<WorldResourceInfo>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// The parser getter for its type. It follows the same 0-argument, 1-result call and the same
    /// settop restore as the earlier getters.
    /// </summary>
    public MessageParser<CWorldSpeedUp> __Gen_Delegate_Imp2367() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CWorldSpeedUp>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CWorldSpeedUp>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public CWorldSpeedUp __Gen_Delegate_Imp2368(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (CWorldSpeedUp)translator.GetObject(state, errorFunc + 1, typeof(CWorldSpeedUp));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<CCallBack> __Gen_Delegate_Imp2369() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CCallBack>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CCallBack>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Object in, typed value out. The translator is needed on both sides, once to push arg and
    /// once to convert the single result at errorFunc + 1.
    /// </summary>
    public CCallBack __Gen_Delegate_Imp2370(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (CCallBack)translator.GetObject(state, errorFunc + 1, typeof(CCallBack));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<PMoveCity> __Gen_Delegate_Imp2371() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<PMoveCity>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<PMoveCity>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Same shape as the other object-taking methods. The only thing that changes is the target
    /// type for GetObject and the cast.
    /// </summary>
    public PMoveCity __Gen_Delegate_Imp2372(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (PMoveCity)translator.GetObject(state, errorFunc + 1, typeof(PMoveCity));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<CUnionMemberPos> __Gen_Delegate_Imp2373() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CUnionMemberPos>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CUnionMemberPos>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// The argument goes in at errorFunc + 2 and the result comes out at errorFunc + 1. That shift
    /// by one is why the read index does not depend on how many arguments were pushed.
    /// </summary>
    public CUnionMemberPos __Gen_Delegate_Imp2374(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (CUnionMemberPos)translator.GetObject(state, errorFunc + 1, typeof(CUnionMemberPos));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<SUnionMemberPos> __Gen_Delegate_Imp2375() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<SUnionMemberPos>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<SUnionMemberPos>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public SUnionMemberPos __Gen_Delegate_Imp2376(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (SUnionMemberPos)translator.GetObject(state, errorFunc + 1, typeof(SUnionMemberPos));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Parser getter. The lua_settop call is the last step before returning, so the stack is back
    /// at its earlier height while the lock is still held.
    /// </summary>
    public MessageParser<PWorldSpeedUp> __Gen_Delegate_Imp2377() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<PWorldSpeedUp>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<PWorldSpeedUp>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public PWorldSpeedUp __Gen_Delegate_Imp2378(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (PWorldSpeedUp)translator.GetObject(state, errorFunc + 1, typeof(PWorldSpeedUp));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public MessageParser<CPolisPopular> __Gen_Delegate_Imp2379() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<CPolisPopular>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<CPolisPopular>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public CPolisPopular __Gen_Delegate_Imp2380(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (CPolisPopular)translator.GetObject(state, errorFunc + 1, typeof(CPolisPopular));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Zero-argument getter for its parser type. Reading the result before settop matters because
    /// settop discards the slot that holds it.
    /// </summary>
    public MessageParser<SPolisPopular> __Gen_Delegate_Imp2381() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (MessageParser<SPolisPopular>)translator.GetObject(state, errorFunc + 1, typeof(MessageParser<SPolisPopular>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    public SPolisPopular __Gen_Delegate_Imp2382(object arg) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        translator.PushAny(state, arg);
        PCall(state, 1, 1, errorFunc);
        var result = (SPolisPopular)translator.GetObject(state, errorFunc + 1, typeof(SPolisPopular));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Takes a plain int, so the argument goes straight onto the stack with xlua_pushinteger
    /// instead of through PushAny. The translator is used only to convert the result.
    /// </summary>
    public BRIRINIA.DataAbility __Gen_Delegate_Imp2383(int id) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        LuaAPI.xlua_pushinteger(state, id);
        PCall(state, 1, 1, errorFunc);
        var result = (BRIRINIA.DataAbility)translator.GetObject(state, errorFunc + 1, typeof(BRIRINIA.DataAbility));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Uses the ref parameter for both input and output. text is pushed as the single argument, and
    /// after the call the caller's variable is overwritten with the function's return value. The
    /// translator is not needed because only strings cross the boundary.
    /// </summary>
    public void __Gen_Delegate_Imp2384(ref string text) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        LuaAPI.lua_pushstring(state, text);
        PCall(state, 1, 1, errorFunc);
        // The string is read from errorFunc + 1 before lua_settop, since that call removes the
        // slot holding the return value.
        text = LuaAPI.lua_tostring(state, errorFunc + 1);
        LuaAPI.lua_settop(state, errorFunc - 1);
      }
    }

    /// <summary>
    /// Returns a whole list converted by the translator from the single Lua return value. The list
    /// type passed to typeof decides how that value is read.
    /// </summary>
    public List<BRIRINIA.DataAbility> __Gen_Delegate_Imp2385() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (List<BRIRINIA.DataAbility>)translator.GetObject(state, errorFunc + 1, typeof(List<BRIRINIA.DataAbility>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Same int-argument pattern as the earlier int method. With errorFunc 4 the integer sits at
    /// slot 6 and the result comes back at slot 5.
    /// </summary>
    public BRIRINIA.DataAchievequest __Gen_Delegate_Imp2386(int id) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        LuaAPI.xlua_pushinteger(state, id);
        PCall(state, 1, 1, errorFunc);
        var result = (BRIRINIA.DataAchievequest)translator.GetObject(state, errorFunc + 1, typeof(BRIRINIA.DataAchievequest));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// List-returning getter with no arguments. Like the others, it pops the handler and result
    /// together so only the caller's earlier stack remains.
    /// </summary>
    public List<BRIRINIA.DataAchievequest> __Gen_Delegate_Imp2387() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (List<BRIRINIA.DataAchievequest>)translator.GetObject(state, errorFunc + 1, typeof(List<BRIRINIA.DataAchievequest>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Two ints are pushed in parameter order, so first becomes the Lua function's first argument
    /// and second its second. Swapping the two push lines would swap what the Lua side receives.
    /// </summary>
    public BRIRINIA.DataActicverank __Gen_Delegate_Imp2388(int first, int second) {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        LuaAPI.xlua_pushinteger(state, first);
        LuaAPI.xlua_pushinteger(state, second);
        // With errorFunc 4 the function is at 5, first at 6 and second at 7. After this call with
        // 2 arguments and 1 result, the single result is at 5, so the read index is unchanged.
        PCall(state, 2, 1, errorFunc);
        var result = (BRIRINIA.DataActicverank)translator.GetObject(state, errorFunc + 1, typeof(BRIRINIA.DataActicverank));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }

    /// <summary>
    /// Last list getter, with the same zero-argument call and the same restore to errorFunc - 1 as
    /// the other list methods.
    /// </summary>
    public List<BRIRINIA.DataActicverank> __Gen_Delegate_Imp2389() {
      lock (luaEnv.luaEnvLock) {
        IntPtr state = luaEnv.rawL;
        int errorFunc = LuaAPI.pcall_prepare(state, errorFuncRef, luaReference);
        ObjectTranslator translator = luaEnv.translator;
        PCall(state, 0, 1, errorFunc);
        var result = (List<BRIRINIA.DataActicverank>)translator.GetObject(state, errorFunc + 1, typeof(List<BRIRINIA.DataActicverank>));
        LuaAPI.lua_settop(state, errorFunc - 1);
        return result;
      }
    }
  }

}
