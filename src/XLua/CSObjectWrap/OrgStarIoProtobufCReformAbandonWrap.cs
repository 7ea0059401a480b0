/*
 * Lets Lua scripts use the protobuf message CReformAbandon through xLua. __Register fills the
 * instance tables with methods, property getters and setters, and fills the class table with the
 * field-number constants, the Parser and Descriptor getters, and a constructor. Each other static
 * method is a lua_CSFunction: it reads its arguments from the Lua stack, with the instance at
 * index 1, calls the matching C# member and pushes any result. Every callback catches C#
 * exceptions and reports them to Lua as errors carrying the exception text. The int each callback
 * returns is the number of values it left on the stack for Lua.
 */
using System;
using XLua;
using Org.Star.Io.Protobuf;
using Google.Protobuf;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state; the translator for each call is looked up
    /// from the Lua state pointer.
    /// </summary>
    public class OrgStarIoProtobufCReformAbandonWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(CReformAbandon);
            // The counts 7, 2 and 2 match the method, getter and setter registrations that follow.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 2, 2, -1);
            // Stack slot -3 is the method table, -2 the getter table and -1 the setter table.
            // "Type" and "Machineid" can therefore appear in both the getter and the setter table
            // without clashing.
            Utils.RegisterFunc(L, -3, "Clone", (LuaDLL.lua_CSFunction)_m_Clone);
            Utils.RegisterFunc(L, -3, "Equals", (LuaDLL.lua_CSFunction)_m_Equals);
            Utils.RegisterFunc(L, -3, "GetHashCode", (LuaDLL.lua_CSFunction)_m_GetHashCode);
            Utils.RegisterFunc(L, -3, "ToString", (LuaDLL.lua_CSFunction)_m_ToString);
            Utils.RegisterFunc(L, -3, "WriteTo", (LuaDLL.lua_CSFunction)_m_WriteTo);
            Utils.RegisterFunc(L, -3, "CalculateSize", (LuaDLL.lua_CSFunction)_m_CalculateSize);
            Utils.RegisterFunc(L, -3, "MergeFrom", (LuaDLL.lua_CSFunction)_m_MergeFrom);
            Utils.RegisterFunc(L, -2, "Type", (LuaDLL.lua_CSFunction)_g_get_Type);
            Utils.RegisterFunc(L, -2, "Machineid", (LuaDLL.lua_CSFunction)_g_get_Machineid);
            Utils.RegisterFunc(L, -1, "Type", (LuaDLL.lua_CSFunction)_s_set_Type);
            Utils.RegisterFunc(L, -1, "Machineid", (LuaDLL.lua_CSFunction)_s_set_Machineid);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // From here on, registrations go to the class table, so Lua reaches them on the type
            // and not on an instance.
            Utils.BeginClassRegister(type, L, (LuaDLL.lua_CSFunction)__CreateInstance, 3, 2, 0);
            // Slot -4 holds plain class fields. These constants are pushed once, as values, rather
            // than through getter functions.
            Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
            Utils.RegisterObject(L, translator, -4, "MachineidFieldNumber", 2);
            Utils.RegisterFunc(L, -2, "Parser", (LuaDLL.lua_CSFunction)_g_get_Parser);
            Utils.RegisterFunc(L, -2, "Descriptor", (LuaDLL.lua_CSFunction)_g_get_Descriptor);
            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {

            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A stack of exactly one slot means only the class itself was passed, so the call
                // had no constructor arguments and gets a default message.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    CReformAbandon result = new CReformAbandon();
                    translator.Push(L, result);
                    return 1;
                }

                // One argument that is a CReformAbandon selects the copy constructor, which gives
                // Lua a separate message rather than a second reference to `other`.
                if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<CReformAbandon>(L, 2))
                {
                    CReformAbandon other = (CReformAbandon)translator.GetObject(L, 2, typeof(CReformAbandon));
                    CReformAbandon copy = new CReformAbandon(other);
                    translator.Push(L, copy);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // Reached when no branch above matched, for example with two arguments or an argument
            // of another type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CReformAbandon constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Clone(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Index 1 is the receiver of a colon call. If it is not a CReformAbandon, the cast
                // or the call throws, and the catch turns that into a Lua error.
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                // The clone is pushed as a new object, so changes made to it from Lua leave `self`
                // unchanged.
                CReformAbandon result = self.Clone();
                translator.Push(L, result);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_Equals(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                int paramCount = LuaDLL.Lua.lua_gettop(L);
                // The object overload is tried first and takes any argument it accepts. The result
                // goes back to Lua as a boolean.
                if (paramCount == 2 && translator.Assignable<object>(L, 2))
                {
                    object other = (object)translator.GetObject(L, 2, typeof(object));
                    bool result = self.Equals(other);
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    return 1;
                }

                if (paramCount == 2 && translator.Assignable<CReformAbandon>(L, 2))
                {
                    CReformAbandon other = (CReformAbandon)translator.GetObject(L, 2, typeof(CReformAbandon));
                    bool result = self.Equals(other);
                    LuaDLL.Lua.lua_pushboolean(L, result);
                    return 1;
                }
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // Reached when Equals gets no argument or more than one.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CReformAbandon.Equals!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                int result = self.GetHashCode();
                // The hash is pushed as a Lua integer.
                LuaDLL.Lua.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_ToString(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                string result = self.ToString();
                // The message's text form is pushed as a Lua string.
                LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                // Argument 2 is not type-checked first. A value that is not a CodedOutputStream
                // fails the cast, and the catch reports it as a Lua error.
                CodedOutputStream output = (CodedOutputStream)translator.GetObject(L, 2, typeof(CodedOutputStream));
                self.WriteTo(output);
                // The message's bytes go into the stream that Lua passed, so nothing is pushed
                // back and the count is 0.
                return 0;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                // The byte count is pushed to Lua as an integer.
                int result = self.CalculateSize();
                LuaDLL.Lua.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                int paramCount = LuaDLL.Lua.lua_gettop(L);
                // The overload is chosen by the type of argument 2: another message first, then a
                // CodedInputStream.
                if (paramCount == 2 && translator.Assignable<CReformAbandon>(L, 2))
                {
                    CReformAbandon other = (CReformAbandon)translator.GetObject(L, 2, typeof(CReformAbandon));
                    // `self` is changed in place and nothing is returned to Lua.
                    self.MergeFrom(other);
                    return 0;
                }

                if (paramCount == 2 && translator.Assignable<CodedInputStream>(L, 2))
                {
                    CodedInputStream input = (CodedInputStream)translator.GetObject(L, 2, typeof(CodedInputStream));
                    // Reads encoded data from the stream into `self`, again in place.
                    self.MergeFrom(input);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // Reached when argument 2 is neither a message nor an input stream, or when the
            // argument count is not 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CReformAbandon.MergeFrom!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // A static getter: it reads nothing from the stack and pushes the shared Parser
                // object.
                translator.Push(L, CReformAbandon.Parser);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // The push happened inside the try, so one value is reported here.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Pushes the message type's shared Descriptor. Like Parser, it needs no instance.
                translator.Push(L, CReformAbandon.Descriptor);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                // Property getters receive the instance at index 1 and push the current field
                // value as an integer.
                LuaDLL.Lua.xlua_pushinteger(L, self.Type);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_Machineid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                // Same pattern as the Type getter, applied to Machineid.
                LuaDLL.Lua.xlua_pushinteger(L, self.Machineid);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                // For a setter, Lua passes the instance at index 1 and the new value at index 2.
                // The value is read as an integer.
                self.Type = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            // A setter leaves nothing on the stack, so it reports zero values.
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_Machineid(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                CReformAbandon self = (CReformAbandon)translator.FastGetCSObj(L, 1);
                // Assigns the integer from index 2 to Machineid, following the same pattern as the
                // Type setter.
                self.Machineid = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }

            return 0;
        }
    }
}
