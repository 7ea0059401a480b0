/*
 * Makes the C# message type Org.Star.Io.Protobuf.DiffLampBean usable from Lua scripts run by xLua.
 * __Register fills the type's Lua tables with callbacks for instance methods, property getters and
 * setters, field-number constants and two static getters, and names __CreateInstance as the
 * constructor; none of the callbacks is reachable from Lua until that has run. Every callback
 * follows one pattern: find the ObjectTranslator for the Lua state, take the target object from
 * stack slot 1, convert the other arguments, call the C# member, push any result, and return how
 * many values were pushed. C# exceptions are caught and raised again as Lua errors, so a failing
 * call never unwinds through the native Lua stack.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    /// <summary>
    /// Static class of Lua callbacks for one message type; it holds no state of its own, and each
    /// call looks up the translator for the Lua state it is given.
    /// </summary>
    public class OrgStarIoProtobufDiffLampBeanWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(Org.Star.Io.Protobuf.DiffLampBean);
            // The 7, 9 and 5 equal the numbers of method, getter and setter registrations that
            // follow, so adding or removing a registration below should change the matching count
            // here.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 9, 5, -1);

            // Method entries are called with the object in slot 1, so Lua's colon syntax
            // (obj:Clone()) is what puts self where every _m_ callback reads it.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);

            // Nine properties get getters, but only five of them get setters, so Lua can read
            // Zonelist, ZonelistRm, Ps and PsRm but cannot assign a new value to them.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Time", _g_get_Time);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Begintime", _g_get_Begintime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Endtime", _g_get_Endtime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Span", _g_get_Span);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Zonelist", _g_get_Zonelist);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ZonelistRm", _g_get_ZonelistRm);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Id", _g_get_Id);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Ps", _g_get_Ps);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PsRm", _g_get_PsRm);

            // Each setter name matches a getter name above, so reading and writing the same
            // property from Lua hits the same C# property.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Time", _s_set_Time);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Begintime", _s_set_Begintime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Endtime", _s_set_Endtime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Span", _s_set_Span);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Id", _s_set_Id);

            // Closes the instance registration; the null arguments mean no extra handlers are
            // supplied for these slots.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Starts the class-level table, in which calling the type from Lua runs
            // __CreateInstance; the 2 and 0 match the two static getters and zero static setters
            // registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 10, 2, 0);
            // Field-number constants are stored as plain values in the class table, so Lua reads
            // them without any callback; they run from 1 to 9 in the same order as the properties.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TimeFieldNumber", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BegintimeFieldNumber", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EndtimeFieldNumber", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SpanFieldNumber", 4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZonelistFieldNumber", 5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ZonelistRmFieldNumber", 6);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IdFieldNumber", 7);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PsFieldNumber", 8);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PsRmFieldNumber", 9);

            // Parser and Descriptor are static, so their getters take no object from slot 1.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);

            // After this call the class table is complete, and Lua code can construct instances
            // and read the constants and static getters.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Constructor callback that picks an overload from the number of stack values, returning
        /// one pushed object or raising a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // One stack value selects the parameterless constructor and yields a fresh empty
                // message.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.DiffLampBean created = new Org.Star.Io.Protobuf.DiffLampBean();
                    translator.Push(L, created);
                    return 1;
                }
                // Two stack values, where the second converts to DiffLampBean, select the copy
                // constructor with that second value as its source; any other count or type falls
                // through to the error below.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffLampBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffLampBean other = (Org.Star.Io.Protobuf.DiffLampBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffLampBean));
                    Org.Star.Io.Protobuf.DiffLampBean created = new Org.Star.Io.Protobuf.DiffLampBean(other);
                    translator.Push(L, created);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // luaL_error raises a Lua error carrying the full exception text, prefixed so
                // scripts can tell C# failures apart from Lua ones; its int return only satisfies
                // the signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when no overload matched, for example three stack values or a second
            // value that does not convert to DiffLampBean.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffLampBean constructor!");
        }

        /// <summary>
        /// Returns a new message from self.Clone() as one pushed value, leaving the original
        /// untouched for the caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Clone(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj takes the wrapped object from slot 1; a wrong type there raises an
                // InvalidCastException, which the catch turns into a Lua error.
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                Org.Star.Io.Protobuf.DiffLampBean result = self.Clone();
                translator.Push(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Exposes Equals with overload choice done by hand, since Lua passes untyped values that
        /// must be tested before conversion.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_Equals(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                // With a colon call a:Equals(b), the stack holds a at 1 and b at 2, so paramCount
                // is 2; a call with no argument gives 1 and reaches the error below.
                int paramCount = LuaAPI.lua_gettop(L);
                // The branches are tried in order and the first one whose check passes wins, so
                // the object overload is tested before the DiffLampBean one.
                if (paramCount == 2 && translator.Assignable<object>(L, 2))
                {
                    object other = translator.GetObject(L, 2, typeof(object));
                    bool result = self.Equals(other);
                    LuaAPI.lua_pushboolean(L, result);
                    return 1;
                }
                // Only reached when the second value failed the object check above.
                if (paramCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffLampBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffLampBean other = (Org.Star.Io.Protobuf.DiffLampBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffLampBean));
                    bool result = self.Equals(other);
                    LuaAPI.lua_pushboolean(L, result);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Raised when the call did not have exactly one argument after self, or no branch
            // accepted it.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffLampBean.Equals!");
        }

        /// <summary>
        /// Pushes the C# hash code as a Lua integer, so it matches what the same object gives
        /// inside C#.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_GetHashCode(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int result = self.GetHashCode();
                // xlua_pushinteger pushes the int as an integer value, not a float, keeping exact
                // equality when Lua compares two hashes.
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Pushes self.ToString() as a Lua string and returns one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_ToString(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                string result = self.ToString();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Serialises self into a CodedOutputStream passed from Lua as the second argument; nothing
        /// is returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_WriteTo(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                // No argument count or type test is made here, so a missing or wrong second value
                // is left to GetObject and the cast, and any exception becomes a Lua error.
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                self.WriteTo(output);
                // Zero results, so a Lua caller receives nothing from obj:WriteTo(stream).
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Returns the byte size that self.CalculateSize() reports as a Lua integer, which a caller
        /// can use to size a buffer before WriteTo.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_CalculateSize(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int result = self.CalculateSize();
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Exposes both MergeFrom overloads, choosing by what the single argument after self
        /// converts to.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _m_MergeFrom(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int paramCount = LuaAPI.lua_gettop(L);
                // A DiffLampBean argument is tested first and merged straight into self; the call
                // returns no values.
                if (paramCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffLampBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffLampBean other = (Org.Star.Io.Protobuf.DiffLampBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffLampBean));
                    self.MergeFrom(other);
                    return 0;
                }
                // Otherwise a CodedInputStream argument is read and merged into self, again
                // returning nothing.
                if (paramCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    self.MergeFrom(input);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Raised when the argument count is not two or the argument is neither a DiffLampBean
            // nor a CodedInputStream.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffLampBean.MergeFrom!");
        }

        /// <summary>
        /// Static getter pushing the type's Parser object; it reads no self, so it works on the
        /// class table.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Parser(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffLampBean.Parser);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // The count is returned outside the try, so it is reached only when the push
            // succeeded; an exception has already returned through luaL_error.
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Descriptor(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffLampBean.Descriptor);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Instance getter for Time; the same shape is repeated for Begintime, Endtime, Span and
        /// Id.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Time(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                // PushAny picks the Lua conversion from the runtime value, which lets the same
                // call serve each scalar property getter.
                translator.PushAny(L, self.Time);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Begintime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.Begintime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Endtime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.Endtime);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Span(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.Span);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Zonelist, one of the four properties with no setter; ZonelistRm, Ps and PsRm
        /// follow the same shape.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Zonelist(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                // Uses Push rather than PushAny, handing the property's object to Lua through the
                // translator.
                translator.Push(L, self.Zonelist);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_ZonelistRm(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.ZonelistRm);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Id is read with PushAny like Time and, unlike the list-like properties above, also has a
        /// setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Id(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.Id);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_Ps(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.Ps);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _g_get_PsRm(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                translator.Push(L, self.PsRm);
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        /// <summary>
        /// Setter for Time; Lua calls it with the object in slot 1 and the new value in slot 2, and
        /// it returns zero values.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_Time(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int? value;
                // The value is read as a nullable int, the same declared type used by the other
                // four setters.
                translator.Get(L, 2, out value);
                // Assigns through the C# property, so whatever checks that property's setter does
                // still run for writes coming from Lua.
                self.Time = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_Begintime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int? value;
                translator.Get(L, 2, out value);
                self.Begintime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_Endtime(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int? value;
                translator.Get(L, 2, out value);
                self.Endtime = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_Span(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int? value;
                translator.Get(L, 2, out value);
                self.Span = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Id, shaped like the other four: object from slot 1, nullable int from slot 2,
        /// zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        private static int _s_set_Id(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffLampBean self = (Org.Star.Io.Protobuf.DiffLampBean)translator.FastGetCSObj(L, 1);
                int? value;
                translator.Get(L, 2, out value);
                // Any exception thrown by the assignment or the conversion is caught below and
                // raised as a Lua error, so the Lua caller sees the failure.
                self.Id = value;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
