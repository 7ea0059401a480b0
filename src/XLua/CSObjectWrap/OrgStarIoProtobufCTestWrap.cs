/*
 * Exposes the protobuf message class CTest to Lua scripts through xLua. __Register builds the
 * instance tables for one Lua state: seven methods, plus a getter and a setter for Type. It then
 * builds the class table: a constructor, the TypeFieldNumber constant, and static Parser and
 * Descriptor getters. Each callback finds that state's ObjectTranslator, reads self from stack
 * slot 1 and any argument from slot 2, calls the matching C# member, pushes any result and returns
 * how many values it pushed. C# exceptions become Lua errors, and an argument list that matches no
 * branch fails with an "invalid arguments" error.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Holds no state; registration and every callback are static, so the public constructor is
    /// never needed to use the binding.
    /// </summary>
    public class OrgStarIoProtobufCTestWrap
    {
        public OrgStarIoProtobufCTestWrap()
        {
        }

        /// <summary>
        /// Needs a live Lua state whose translator is already in the pool, because every callback
        /// looks the translator up again by L. Between each Begin and End call, the method, getter
        /// and setter tables sit at stack offsets -3, -2 and -1, which is why each RegisterFunc
        /// passes that index.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Org.Star.Io.Protobuf.CTest);
            // The counts 7, 1 and 1 are the numbers of methods, getters and setters registered
            // next; adding or removing a member means changing the matching count too.
            Utils.BeginObjectRegister(type, L, objectInPool, 0, 7, 1, 1, -1);
            Utils.RegisterFunc(L, -3, "Clone", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._m_Clone));
            Utils.RegisterFunc(L, -3, "Equals", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._m_Equals));
            Utils.RegisterFunc(L, -3, "GetHashCode", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._m_GetHashCode));
            Utils.RegisterFunc(L, -3, "ToString", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._m_ToString));
            Utils.RegisterFunc(L, -3, "WriteTo", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._m_WriteTo));
            Utils.RegisterFunc(L, -3, "CalculateSize", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._m_CalculateSize));
            Utils.RegisterFunc(L, -3, "MergeFrom", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._m_MergeFrom));
            // "Type" is registered twice, as a getter at -2 and as a setter at -1, so reading and
            // assigning obj.Type in Lua reach different callbacks.
            Utils.RegisterFunc(L, -2, "Type", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._g_get_Type));
            Utils.RegisterFunc(L, -1, "Type", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._s_set_Type));
            Utils.EndObjectRegister(type, L, objectInPool, null, null, null, null, null);
            // The static getter count 2 covers Parser and Descriptor below, and no static setters
            // are registered; __CreateInstance runs when Lua calls the class table.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap.__CreateInstance), 2, 2, 0);
            // Stores the constant 1 under TypeFieldNumber on the class table at offset -4, so Lua
            // reads it as a plain value with no callback.
            Utils.RegisterObject(L, objectInPool, -4, "TypeFieldNumber", 1);
            Utils.RegisterFunc(L, -2, "Parser", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._g_get_Parser));
            Utils.RegisterFunc(L, -2, "Descriptor", new LuaDLL.lua_CSFunction(OrgStarIoProtobufCTestWrap._g_get_Descriptor));
            Utils.EndClassRegister(type, L, objectInPool);
        }

        /// <summary>
        /// The attribute lets AOT builds marshal this static method as a native Lua callback; every
        /// callback below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 holds the class table itself, so a stack top of 1 means no user
                // arguments, as in CTest(), and an empty message is built.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.CTest o = new Org.Star.Io.Protobuf.CTest();
                    objectInPool.Push(L, o);
                    return 1;
                }
                // CTest(existing) leaves a top of 2 with a CTest in slot 2, which selects the copy
                // constructor; any other count or type falls through to the error below.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Org.Star.Io.Protobuf.CTest>(L, 2))
                {
                    Org.Star.Io.Protobuf.CTest other = (Org.Star.Io.Protobuf.CTest)objectInPool.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CTest));
                    Org.Star.Io.Protobuf.CTest copy = new Org.Star.Io.Protobuf.CTest(other);
                    objectInPool.Push(L, copy);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // luaL_error raises a Lua error and does not return normally, so the exception
                // text, prefixed with "c# exception:", reaches the Lua caller instead of crossing
                // the native boundary.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CTest constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(IntPtr L)
        {
            try
            {
                // A static getter: there is no receiver to read, so the class-wide descriptor is
                // pushed straight away.
                ObjectTranslatorPool.Instance.Find(L).Push(L, Org.Star.Io.Protobuf.CTest.Descriptor);
                return 1;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(IntPtr L)
        {
            try
            {
                ObjectTranslatorPool.Instance.Find(L).Push(L, Org.Star.Io.Protobuf.CTest.Parser);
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
                // FastGetCSObj takes the wrapped object in slot 1, the receiver of obj.Type.
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, fastGetCSObj.Type);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Only the success path reaches this return, which reports the one integer pushed.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Clone(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                // The clone is pushed as a new Lua object, separate from the receiver in slot 1.
                Org.Star.Io.Protobuf.CTest o = fastGetCSObj.Clone();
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
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                // The byte count that WriteTo would emit comes back as a Lua integer, so a caller
                // can size output before serializing.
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
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                // Requires exactly self plus one argument; slot 2 is tested against object first,
                // so the comparison goes through Equals(object) whenever that test passes.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<System.Object>(L, 2))
                {
                    object other = objectInPool.GetObject(L, 2, typeof(object));
                    bool equal = fastGetCSObj.Equals(other);
                    LuaDLL.Lua.lua_pushboolean(L, equal);
                    return 1;
                }
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Org.Star.Io.Protobuf.CTest>(L, 2))
                {
                    Org.Star.Io.Protobuf.CTest objA = (Org.Star.Io.Protobuf.CTest)objectInPool.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CTest));
                    bool equalMessage = fastGetCSObj.Equals(objA);
                    LuaDLL.Lua.lua_pushboolean(L, equalMessage);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached when the stack top is not 2, for example obj:Equals() with no argument (top
            // 1).
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CTest.Equals!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                // The 32-bit hash reaches Lua as an integer through xlua_pushinteger.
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
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                // The type in slot 2 picks one of two overloads: another CTest message, or a
                // CodedInputStream of encoded bytes. Both change the receiver in place and return
                // 0 because nothing is pushed.
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Org.Star.Io.Protobuf.CTest>(L, 2))
                {
                    Org.Star.Io.Protobuf.CTest message = (Org.Star.Io.Protobuf.CTest)objectInPool.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CTest));
                    fastGetCSObj.MergeFrom(message);
                    return 0;
                }
                if ((LuaDLL.Lua.lua_gettop(L) == 2) && objectInPool.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream stream = (Google.Protobuf.CodedInputStream)objectInPool.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    fastGetCSObj.MergeFrom(stream);
                    return 0;
                }
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached for a wrong argument count or a slot-2 value of neither type, for example
            // obj:MergeFrom("text").
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CTest.MergeFrom!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ToString(IntPtr L)
        {
            try
            {
                ObjectTranslator objectInPool = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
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
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                // Unlike MergeFrom, this path does not check the count or type of slot 2 first; a
                // failure in the cast or the write comes back as a Lua error through the catch.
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
                Org.Star.Io.Protobuf.CTest fastGetCSObj = (Org.Star.Io.Protobuf.CTest)objectInPool.FastGetCSObj(L, 1);
                // xlua_tointeger yields a 64-bit value, and the cast keeps only its low 32 bits in
                // the default unchecked context, so 4294967297 from Lua is stored as 1.
                fastGetCSObj.Type = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Setters push nothing, hence a result count of 0.
            return 0;
        }
    }
}
