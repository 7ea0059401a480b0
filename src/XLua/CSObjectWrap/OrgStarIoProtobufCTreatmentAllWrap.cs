/*
 * Binds the protobuf message CTreatmentAll to Lua through xLua, with the usual message methods
 * plus a read-only HurtMap property. __Register fills the instance tables with seven methods,
 * getters for Type and HurtMap, and a setter for Type only. It then fills the class table with a
 * constructor, two field-number constants and static Parser and Descriptor getters. Each callback
 * resolves the ObjectTranslator for the calling state, takes the receiver from slot 1, converts
 * any argument, invokes the C# member and reports how many values it left on the stack. Exceptions
 * and unmatched argument lists both surface in Lua as errors.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Carries no instance state; Lua reaches CTreatmentAll only through the static registration
    /// and callbacks.
    /// </summary>
    public class OrgStarIoProtobufCTreatmentAllWrap
    {
        public OrgStarIoProtobufCTreatmentAllWrap()
        {
        }

        /// <summary>
        /// Run once per Lua state before scripts touch CTreatmentAll; the lookup on L ties the
        /// tables built here to that state's translator, which every callback looks up again.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Org.Star.Io.Protobuf.CTreatmentAll);
            // The getter count is 2 and the setter count 1 because HurtMap is registered for
            // reading only. The three counts must track the RegisterFunc calls at offsets -3, -2
            // and -1 that follow.
            Utils.BeginObjectRegister(type, L, objectInPool, 0, 7, 2, 1, -1);
            Utils.RegisterFunc(L, -3, "Clone", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._m_Clone));
            Utils.RegisterFunc(L, -3, "Equals", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._m_Equals));
            Utils.RegisterFunc(L, -3, "GetHashCode", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._m_GetHashCode));
            Utils.RegisterFunc(L, -3, "ToString", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._m_ToString));
            Utils.RegisterFunc(L, -3, "WriteTo", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._m_WriteTo));
            Utils.RegisterFunc(L, -3, "CalculateSize", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._m_CalculateSize));
            Utils.RegisterFunc(L, -3, "MergeFrom", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._m_MergeFrom));
            Utils.RegisterFunc(L, -2, "Type", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._g_get_Type));
            // HurtMap gets only a getter, so assigning obj.HurtMap from Lua has no setter callback
            // to reach.
            Utils.RegisterFunc(L, -2, "HurtMap", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._g_get_HurtMap));
            Utils.RegisterFunc(L, -1, "Type", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._s_set_Type));
            Utils.EndObjectRegister(type, L, objectInPool, null, null, null, null, null);
            // The static getter count 2 covers Parser and Descriptor; the static setter count is 0
            // since none are registered.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap.__CreateInstance), 3, 2, 0);
            Utils.RegisterObject(L, objectInPool, -4, "TypeFieldNumber", 1);
            // Field numbers 1 and 2 are exposed as constants at offset -4, so Lua can refer to
            // them by name rather than by literal.
            Utils.RegisterObject(L, objectInPool, -4, "HurtMapFieldNumber", 2);
            Utils.RegisterFunc(L, -2, "Parser", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._g_get_Parser));
            Utils.RegisterFunc(L, -2, "Descriptor", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTreatmentAllWrap._g_get_Descriptor));
            Utils.EndClassRegister(type, L, objectInPool);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                // With a top of 1 only the class table is on the stack, meaning CTreatmentAll()
                // was called without arguments, and an empty message is built.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.CTreatmentAll o = new Org.Star.Io.Protobuf.CTreatmentAll();
                    objectInPool.Push(L, o);
                    return 1;
                }
                // A single CTreatmentAll argument selects the copy constructor; an argument of
                // another type, or two or more arguments, falls through to the error.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Org.Star.Io.Protobuf.CTreatmentAll>(L, 2))
                {
                    Org.Star.Io.Protobuf.CTreatmentAll other = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CTreatmentAll));
                    Org.Star.Io.Protobuf.CTreatmentAll copy = new Org.Star.Io.Protobuf.CTreatmentAll(other);
                    objectInPool.Push(L, copy);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // Converts any C# failure during construction into a Lua error, because an
                // exception must not escape a native callback.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only when neither branch returned, for example CTreatmentAll(5).
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CTreatmentAll constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(IntPtr L)
        {
            try
            {
                // Descriptor belongs to the class, so no receiver is read from the stack.
                ObjectTranslatorPool.Instance.Find(L).Push(L, Org.Star.Io.Protobuf.CTreatmentAll.Descriptor);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_HurtMap(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // The map is handed to the translator's Push as a single value; the return after
                // the try counts that one result.
                objectInPool.Push(L, fastGetCSObj.HurtMap);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(IntPtr L)
        {
            try
            {
                // Like Descriptor, Parser is class-level and needs no receiver.
                ObjectTranslatorPool.Instance.Find(L).Push(L, Org.Star.Io.Protobuf.CTreatmentAll.Parser);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // The receiver comes from slot 1 and its Type is pushed as an integer; the return
                // after the try reports one result.
                LuaDLL.Lua.xlua_pushinteger(L, fastGetCSObj.Type);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Clone(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // The copy is pushed as a new Lua object, leaving the receiver in slot 1 as it was
                // on the stack.
                Org.Star.Io.Protobuf.CTreatmentAll o = fastGetCSObj.Clone();
                objectInPool.Push(L, o);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // The encoded length in bytes comes back as a Lua integer; calling this before
                // WriteTo lets a Lua caller size the output.
                int size = fastGetCSObj.CalculateSize();
                LuaDLL.Lua.xlua_pushinteger(L, size);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Equals(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // Exactly two stack values are required. Slot 2 is tested against object before
                // CTreatmentAll, so the object overload is tried first.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<System.Object>(L, 2))
                {
                    object other = objectInPool.GetObject(L, 2, typeof(object));
                    bool equal = fastGetCSObj.Equals(other);
                    LuaDLL.Lua.lua_pushboolean(L, equal);
                    return 1;
                }
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Org.Star.Io.Protobuf.CTreatmentAll>(L, 2))
                {
                    Org.Star.Io.Protobuf.CTreatmentAll objA = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CTreatmentAll));
                    bool equalMessage = fastGetCSObj.Equals(objA);
                    LuaDLL.Lua.lua_pushboolean(L, equalMessage);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // For example, obj:Equals(a, b) leaves a top of 3 and ends here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CTreatmentAll.Equals!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // The hash is pushed with xlua_pushinteger as one integer result.
                int hashCode = fastGetCSObj.GetHashCode();
                LuaDLL.Lua.xlua_pushinteger(L, hashCode);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // Another CTreatmentAll in slot 2 is merged into the receiver in place. The
                // message check comes before the stream check, and both paths return 0.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Org.Star.Io.Protobuf.CTreatmentAll>(L, 2))
                {
                    Org.Star.Io.Protobuf.CTreatmentAll message = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CTreatmentAll));
                    fastGetCSObj.MergeFrom(message);
                    return 0;
                }
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream stream = (Google.Protobuf.CodedInputStream)objectInPool.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    // Reads encoded fields from the stream into this message; the receiver changes
                    // and nothing is pushed.
                    fastGetCSObj.MergeFrom(stream);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached for a wrong count or an unsupported slot-2 type, for example
            // obj:MergeFrom(42).
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CTreatmentAll.MergeFrom!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ToString(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // The C# text form of the message reaches Lua as a string through lua_pushstring.
                string str = fastGetCSObj.ToString();
                LuaDLL.Lua.lua_pushstring(L, str);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // Neither the argument count nor the type of slot 2 is checked here; a bad value
                // shows up as a Lua error through the catch.
                Google.Protobuf.CodedOutputStream stream = (Google.Protobuf.CodedOutputStream)objectInPool.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                fastGetCSObj.WriteTo(stream);
                return 0;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTreatmentAll fastGetCSObj = (Org.Star.Io.Protobuf.CTreatmentAll)objectInPool.FastGetCSObj(L, 1);
                // Only the low 32 bits of the Lua integer are kept, so 2147483648 is stored as
                // -2147483648 while -1 stays -1.
                fastGetCSObj.Type = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Nothing is pushed for an assignment, so 0 results are returned.
            return 0;
        }
    }
}
