/*
 * Exposes the protobuf message type PUnionBattleCancel to Lua through xLua. __Register fills the
 * instance metatable with seven methods and with getters and setters for four id properties. It
 * also fills the class table with field-number constants, static Parser and Descriptor getters,
 * and a constructor handler. Each callback receives only the Lua state, finds that state's
 * ObjectTranslator, reads arguments by stack position (the receiver message sits at index 1 for
 * instance members), calls the C# member and pushes any result. The returned int is how many
 * values are left for Lua, and a C# exception reaches the Lua caller as a Lua error carrying the
 * exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class OrgStarIoProtobufPUnionBattleCancelWrap
    {
        public OrgStarIoProtobufPUnionBattleCancelWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up per Lua state from the pool; every static callback below
            // repeats this lookup because it receives nothing but the state pointer.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.PUnionBattleCancel);
            // The 7, 4 and 4 equal the counts of method, getter and setter registrations that
            // follow, up to EndObjectRegister.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 4, 4, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);
            // Getters and setters share property names: a Lua read of msg.LeftRoleid goes to the
            // GETTER_IDX entry, and an assignment goes to the SETTER_IDX entry.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftRoleid", _g_get_LeftRoleid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RightRoleid", _g_get_RightRoleid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LeftArmyid", _g_get_LeftArmyid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RightArmyid", _g_get_RightArmyid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftRoleid", _s_set_LeftRoleid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RightRoleid", _s_set_RightRoleid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LeftArmyid", _s_set_LeftArmyid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RightArmyid", _s_set_RightArmyid);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the handler for calling the class table as a constructor;
            // the 2 matches the two class getters registered below, and no class setters are
            // registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 5, 2, 0);
            // These are plain values copied into the class table once at registration. They pair
            // with the four id properties in declaration order, from LeftRoleid as 1 to
            // RightArmyid as 4.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftRoleidFieldNumber", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightRoleidFieldNumber", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftArmyidFieldNumber", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightArmyidFieldNumber", 4);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }
        /// <summary>
        /// Dispatches on the argument count. Index 1 holds the class table itself, so n == 1 means
        /// no arguments and builds an empty message. n == 2 with a PUnionBattleCancel at index 2
        /// uses the copy constructor. Any other shape, such as a number as the second argument or
        /// three arguments, falls through to the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); int n = LuaDLL.Lua.lua_gettop(L);
                if (n == 1)
                {
                    var gen_ret = new Org.Star.Io.Protobuf.PUnionBattleCancel();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Assignable checks the type before GetObject, so a mismatched argument reaches
                // the invalid-arguments error instead of failing in the cast.
                if (n == 2 && translator.Assignable<Org.Star.Io.Protobuf.PUnionBattleCancel>(L, 2))
                {
                    Org.Star.Io.Protobuf.PUnionBattleCancel other = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.PUnionBattleCancel));
                    var gen_ret = new Org.Star.Io.Protobuf.PUnionBattleCancel(other);
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Concatenation uses Exception.ToString, so the Lua error text includes the
                // exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.PUnionBattleCancel constructor!");
        }
        /// <summary>
        /// The receiver at index 1 is fetched with FastGetCSObj and cast without a prior type
        /// check. Calling this on a value that is not a PUnionBattleCancel therefore throws, either
        /// in the cast or on the null receiver, and comes back as a Lua error. The cloned message
        /// is pushed as a new object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clone(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                {
                    var gen_ret = gen_to_be_invoked.Clone();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        /// <summary>
        /// Overloads are tried in order, and the first whose argument check passes is called.
        /// __gen_param_count counts the receiver, so 2 means exactly one argument. Any other count
        /// matches neither branch and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Equals(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                {
                    int __gen_param_count = LuaDLL.Lua.lua_gettop(L);

                    if (__gen_param_count == 2 && translator.Assignable<object>(L, 2))
                    {
                        object other = translator.GetObject(L, 2, typeof(object));

                        var gen_ret = gen_to_be_invoked.Equals(other);
                        // The result is pushed as a Lua boolean, so Lua sees true or false rather
                        // than 1 or 0.
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                        return 1;
                    }
                    if (__gen_param_count == 2 && translator.Assignable<Org.Star.Io.Protobuf.PUnionBattleCancel>(L, 2))
                    {
                        Org.Star.Io.Protobuf.PUnionBattleCancel other = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.PUnionBattleCancel));

                        var gen_ret = gen_to_be_invoked.Equals(other);
                        LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.PUnionBattleCancel.Equals!");
        }
        /// <summary>
        /// The int hash is pushed as a Lua integer; the receiver is read the same way as in Clone.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHashCode(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                {

                    var gen_ret = gen_to_be_invoked.GetHashCode();
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        /// <summary>
        /// The C# string result is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ToString(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                {

                    var gen_ret = gen_to_be_invoked.ToString();
                    LuaDLL.Lua.lua_pushstring(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        /// <summary>
        /// Argument 2 is cast to CodedOutputStream without an Assignable check. A wrong type throws
        /// InvalidCastException, which is caught and returned as a Lua error. The method returns 0
        /// because WriteTo produces no value for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WriteTo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                {

                    gen_to_be_invoked.WriteTo(output);
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        /// <summary>
        /// The int returned by the message's CalculateSize is pushed as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateSize(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                {

                    var gen_ret = gen_to_be_invoked.CalculateSize();
                    LuaDLL.Lua.xlua_pushinteger(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        /// <summary>
        /// Two overloads: merge from another PUnionBattleCancel, or read from a CodedInputStream.
        /// Both need exactly one argument after the receiver and are tried in that order. A value
        /// of neither type, such as a plain Lua string, falls through to the invalid-arguments
        /// error. Both paths return 0 because MergeFrom alters the receiver in place and yields
        /// nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MergeFrom(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                {
                    int __gen_param_count = LuaDLL.Lua.lua_gettop(L);

                    if (__gen_param_count == 2 && translator.Assignable<Org.Star.Io.Protobuf.PUnionBattleCancel>(L, 2))
                    {
                        Org.Star.Io.Protobuf.PUnionBattleCancel other = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.PUnionBattleCancel));

                        gen_to_be_invoked.MergeFrom(other);
                        return 0;
                    }
                    if (__gen_param_count == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                    {
                        Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));

                        gen_to_be_invoked.MergeFrom(input);
                        return 0;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.PUnionBattleCancel.MergeFrom!");
        }

        /// <summary>
        /// Static getter: it reads no receiver from the stack, pushes the type's static Parser
        /// object and reports one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Parser(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.PUnionBattleCancel.Parser);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Follows the same pattern as Parser, pushing the type's static Descriptor.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Descriptor(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.PUnionBattleCancel.Descriptor);
            }
            catch (System.Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// The role ids go through lua_pushint64 so that the full 64-bit value reaches Lua. The
        /// army id getters below use xlua_pushinteger instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LeftRoleid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushint64(L, gen_to_be_invoked.LeftRoleid);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RightRoleid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushint64(L, gen_to_be_invoked.RightRoleid);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LeftArmyid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                // The army ids are pushed as plain Lua integers, matching the int values that the
                // setters below assign.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.LeftArmyid);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_RightArmyid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.RightArmyid);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        /// <summary>
        /// Setters read the receiver from index 1 and the assigned value from index 2. They return
        /// 0 because an assignment leaves nothing on the stack for Lua. The role ids are converted
        /// with lua_toint64 to keep their 64-bit range.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LeftRoleid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LeftRoleid = LuaDLL.Lua.lua_toint64(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RightRoleid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RightRoleid = LuaDLL.Lua.lua_toint64(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        /// <summary>
        /// The army ids are read with xlua_tointeger, in contrast to the 64-bit conversion used for
        /// the role ids.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LeftArmyid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.LeftArmyid = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_RightArmyid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.PUnionBattleCancel gen_to_be_invoked = (Org.Star.Io.Protobuf.PUnionBattleCancel)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.RightArmyid = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
