/*
 * Exposes the protobuf message class Org.Star.Io.Protobuf.CGetReport to Lua scripts through xLua.
 * __Register fills the instance side with method, getter and setter callbacks. It fills the class
 * side with a constructor, three field-number constants and static Parser and Descriptor getters.
 * Each callback is a static lua_CSFunction: it finds the ObjectTranslator for the Lua state, reads
 * self from stack slot 1 and any argument from slot 2, calls the matching C# member and pushes the
 * result. Every callback turns a thrown C# exception into a Lua error, and its return value is the
 * number of results left on the Lua stack.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    /// <summary>
    /// Holds only static callbacks plus an empty instance constructor, so the class keeps no state
    /// of its own between calls.
    /// </summary>
    public class OrgStarIoProtobufCGetReportWrap
    {
        public OrgStarIoProtobufCGetReportWrap()
        {
        }

        /// <summary>
        /// Registration runs in two Begin/End brackets, first for instance members and then for the
        /// class table. Each RegisterFunc or RegisterObject call targets an index slot (METHOD_IDX,
        /// GETTER_IDX, SETTER_IDX, CLS_IDX, CLS_GETTER_IDX) of the bracket that is open. A new
        /// member must therefore be added inside the matching bracket, before its End call.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator o = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Org.Star.Io.Protobuf.CGetReport);
            // The counts 7, 3 and 3 passed here line up with the seven methods, three getters and
            // three setters registered before EndObjectRegister.
            Utils.BeginObjectRegister(type, L, o, 0, 7, 3, 3, -1);
            // Lua calls these as obj:Name(...), so the receiving message arrives in slot 1 and the
            // first real argument in slot 2.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._m_Clone));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._m_Equals));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._m_GetHashCode));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._m_ToString));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._m_WriteTo));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._m_CalculateSize));
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._m_MergeFrom));
            // Getters and setters share the Lua names Type, Mailid and Reportid. Reading obj.Type
            // goes through the GETTER_IDX callback, and assigning obj.Type = v goes through the
            // SETTER_IDX one.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Type", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._g_get_Type));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Mailid", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._g_get_Mailid));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Reportid", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._g_get_Reportid));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Type", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._s_set_Type));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Mailid", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._s_set_Mailid));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Reportid", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._s_set_Reportid));
            Utils.EndObjectRegister(type, L, o, null, null, null, null, null);
            // __CreateInstance becomes the function that runs when Lua calls the class table
            // itself.
            Utils.BeginClassRegister(type, L, new LuaCSFunction(OrgStarIoProtobufCGetReportWrap.__CreateInstance), 4, 2, 0);
            // The field numbers 1 to 3 are exposed as plain values on the class table, so Lua
            // reads them as constants rather than through a getter.
            Utils.RegisterObject(L, o, Utils.CLS_IDX, "TypeFieldNumber", 1);
            Utils.RegisterObject(L, o, Utils.CLS_IDX, "MailidFieldNumber", 2);
            Utils.RegisterObject(L, o, Utils.CLS_IDX, "ReportidFieldNumber", 3);
            // The static members are registered as class getters, so Lua reads CGetReport.Parser
            // and CGetReport.Descriptor without call syntax.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._g_get_Parser));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", new LuaCSFunction(OrgStarIoProtobufCGetReportWrap._g_get_Descriptor));
            Utils.EndClassRegister(type, L, o);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.CGetReport o = new Org.Star.Io.Protobuf.CGetReport();
                    objectTranslator.Push(L, o);
                    return 1;
                }

                if (LuaAPI.lua_gettop(L) == 2 && objectTranslator.Assignable<Org.Star.Io.Protobuf.CGetReport>(L, 2))
                {
                    Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CGetReport));
                    Org.Star.Io.Protobuf.CGetReport o = new Org.Star.Io.Protobuf.CGetReport(org);
                    objectTranslator.Push(L, o);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // luaL_error raises a Lua error instead of returning normally, so the exception
                // text, prefixed with "c# exception:", reaches the Lua caller as an error message.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            // Reached when neither pattern matched. For example, CGetReport(1, 2) gives top 3, and
            // CGetReport("x") gives top 2 with an argument that is not a CGetReport.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CGetReport constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads self from slot 1. If that value is not a CGetReport, the cast
                // throws and the catch turns it into a Lua error.
                Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                Org.Star.Io.Protobuf.CGetReport returnValue = org.Clone();
                // Push wraps the cloned C# object, so Lua receives a separate message from the one
                // it called Clone on.
                objectTranslator.Push(L, returnValue);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // The count includes self, so 2 means exactly one argument after the receiver.
                int __gen_param_count = LuaAPI.lua_gettop(L);

                // This System.Object branch is tested first, so any argument accepted as
                // System.Object is handled here before the typed branch below is tried.
                if (__gen_param_count == 2 && objectTranslator.Assignable<System.Object>(L, 2))
                {
                    System.Object other = objectTranslator.GetObject(L, 2, typeof(System.Object));

                    bool __gen_ret = org.Equals(other);
                    LuaAPI.lua_pushboolean(L, __gen_ret);
                    return 1;
                }

                if (__gen_param_count == 2 && objectTranslator.Assignable<Org.Star.Io.Protobuf.CGetReport>(L, 2))
                {
                    Org.Star.Io.Protobuf.CGetReport other = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CGetReport));

                    bool __gen_ret = org.Equals(other);
                    LuaAPI.lua_pushboolean(L, __gen_ret);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            // Reached when the call did not pass exactly one argument after self, or when neither
            // branch accepted slot 2.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CGetReport.Equals!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);

                {
                    int __gen_ret = org.GetHashCode();
                    // The int hash is pushed as a Lua integer and is the only result.
                    LuaAPI.xlua_pushinteger(L, __gen_ret);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);

                {
                    // The message's text form from ToString is returned to Lua as a string.
                    string __gen_ret = org.ToString();
                    LuaAPI.lua_pushstring(L, __gen_ret);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // Slot 2 is not checked for count or type first. A value that is not a
                // CodedOutputStream makes the cast throw, and the call ends in the catch below.
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)objectTranslator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                org.WriteTo(output);
                // Returns 0 because nothing is pushed; the encoded bytes go into the stream object
                // the caller passed.
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);

                {
                    // CalculateSize gives the number of bytes the message would take when written,
                    // and that count is pushed as a Lua integer.
                    int __gen_ret = org.CalculateSize();
                    LuaAPI.xlua_pushinteger(L, __gen_ret);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport org = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // Two C# overloads share one Lua name, so the type of slot 2 picks the overload. A
                // CGetReport argument merges another message's fields in, and a CodedInputStream
                // argument reads encoded data from the stream.
                int __gen_param_count = LuaAPI.lua_gettop(L);

                if (__gen_param_count == 2 && objectTranslator.Assignable<Org.Star.Io.Protobuf.CGetReport>(L, 2))
                {
                    Org.Star.Io.Protobuf.CGetReport message = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.CGetReport));
                    org.MergeFrom(message);
                    // Merging changes the message in slot 1 in place, so nothing is returned to
                    // Lua.
                    return 0;
                }

                if (__gen_param_count == 2 && objectTranslator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)objectTranslator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    org.MergeFrom(input);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            // Any other argument type, or a count other than one argument after self, reports
            // invalid arguments instead of calling MergeFrom.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.CGetReport.MergeFrom!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Parser is static, so no self is read from the stack; the getter pushes the value
                // of the static Parser property.
                objectTranslator.Push(L, Org.Star.Io.Protobuf.CGetReport.Parser);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            // One result is left on the stack as the value of the indexing expression.
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Like Parser, this reads a static property and needs no receiver from the stack.
                objectTranslator.Push(L, Org.Star.Io.Protobuf.CGetReport.Descriptor);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 is the message being indexed; a wrong type there fails the cast and ends
                // in the catch.
                Org.Star.Io.Protobuf.CGetReport gen_to_be_invoked = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // Type is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Type);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Mailid(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport gen_to_be_invoked = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // Mailid is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Mailid);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Reportid(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport gen_to_be_invoked = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // Reportid is pushed as a Lua string, the same way as Mailid.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Reportid);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Type(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport gen_to_be_invoked = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // For a setter, Lua passes the message in slot 1 and the assigned value in slot 2.
                // The value is read with xlua_tointeger, so obj.Type = 5 stores 5 in the C#
                // property.
                gen_to_be_invoked.Type = LuaAPI.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            // Returns 0 because an assignment gives no values back to Lua.
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Mailid(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport gen_to_be_invoked = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // lua_tostring reads slot 2 as a string before it is assigned to Mailid.
                gen_to_be_invoked.Mailid = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Reportid(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.CGetReport gen_to_be_invoked = (Org.Star.Io.Protobuf.CGetReport)objectTranslator.FastGetCSObj(L, 1);
                // Follows the same pattern as Mailid: slot 2 becomes the new Reportid, and an
                // exception thrown by the property setter ends in the catch as a Lua error.
                gen_to_be_invoked.Reportid = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }

            // No value is pushed, so the setter reports zero results.
            return 0;
        }
    }
}
