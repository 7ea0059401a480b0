/*
 * Exposes the protobuf message type Org.Star.Io.Protobuf.SGetRankInfoForUnion to Lua scripts
 * through xLua, so Lua code can build, copy, compare, serialize and edit these messages.
 * __Register runs once per Lua state and fills xLua's method, getter and setter tables with the
 * static callbacks below, then registers a constructor, twelve field-number constants and two
 * static getters on the class table. Every callback has the same shape: it looks up the
 * ObjectTranslator for the calling state, takes the target message from stack slot 1, reads any
 * argument from slot 2, and pushes its results. The callbacks share no state of their own; the
 * translator pool is the only shared lookup. Any C# exception is caught and turned into a Lua
 * error, so a failing conversion or property setter never leaves a callback by a managed
 * exception.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no fields; every member is static and works only on the Lua stack of the state handle
    /// it is given, so the same callbacks serve any number of Lua states at once.
    /// </summary>
    public class OrgStarIoProtobufSGetRankInfoForUnionWrap
    {
        /// <summary>
        /// Must run before Lua code touches the type in state L. The Begin/End pairs need this
        /// order: object-side tables first, then the class table, and every RegisterFunc or
        /// RegisterObject call sits between the Begin and End call whose tables it writes into.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator;
            // The translator owns the mapping between C# objects and Lua userdata for this state;
            // every later push and lookup must use this same instance.
            translator = ObjectTranslatorPool.Instance.Find(L);
            Type objectType = default(Type);
            objectType = typeof(Org.Star.Io.Protobuf.SGetRankInfoForUnion);
            // The counts match the registrations that follow: 0 metamethods, 7 methods, 12 getters
            // and 12 setters. If a member is added or removed, these numbers should be updated
            // with it.
            Utils.BeginObjectRegister(objectType, L, translator, 0, 7, 12, 12, -1);
            // Slot -3 is the method table that BeginObjectRegister left on the stack, so Lua
            // reaches these through colon calls such as msg:Clone(), with the message arriving in
            // slot 1.
            Utils.RegisterFunc(L, -3, @"Clone", (XLua.LuaDLL.lua_CSFunction)_m_Clone);
            Utils.RegisterFunc(L, -3, @"Equals", (XLua.LuaDLL.lua_CSFunction)_m_Equals);
            Utils.RegisterFunc(L, -3, @"GetHashCode", (XLua.LuaDLL.lua_CSFunction)_m_GetHashCode);
            Utils.RegisterFunc(L, -3, @"ToString", (XLua.LuaDLL.lua_CSFunction)_m_ToString);
            Utils.RegisterFunc(L, -3, @"WriteTo", (XLua.LuaDLL.lua_CSFunction)_m_WriteTo);
            Utils.RegisterFunc(L, -3, @"CalculateSize", (XLua.LuaDLL.lua_CSFunction)_m_CalculateSize);
            Utils.RegisterFunc(L, -3, @"MergeFrom", (XLua.LuaDLL.lua_CSFunction)_m_MergeFrom);
            // Slot -2 is the getter table, so reading msg.Type in Lua calls _g_get_Type with msg
            // in slot 1. The getters and setters reuse the same twelve names but live in separate
            // tables, so each name is registered once in each.
            Utils.RegisterFunc(L, -2, @"Type", (XLua.LuaDLL.lua_CSFunction)_g_get_Type);
            Utils.RegisterFunc(L, -2, @"Unionname", (XLua.LuaDLL.lua_CSFunction)_g_get_Unionname);
            Utils.RegisterFunc(L, -2, @"Flag", (XLua.LuaDLL.lua_CSFunction)_g_get_Flag);
            Utils.RegisterFunc(L, -2, @"CaptionNick", (XLua.LuaDLL.lua_CSFunction)_g_get_CaptionNick);
            Utils.RegisterFunc(L, -2, @"Vipexp", (XLua.LuaDLL.lua_CSFunction)_g_get_Vipexp);
            Utils.RegisterFunc(L, -2, @"Lv", (XLua.LuaDLL.lua_CSFunction)_g_get_Lv);
            Utils.RegisterFunc(L, -2, @"MemberCount", (XLua.LuaDLL.lua_CSFunction)_g_get_MemberCount);
            Utils.RegisterFunc(L, -2, @"MaxMemberCount", (XLua.LuaDLL.lua_CSFunction)_g_get_MaxMemberCount);
            Utils.RegisterFunc(L, -2, @"Needdonate", (XLua.LuaDLL.lua_CSFunction)_g_get_Needdonate);
            Utils.RegisterFunc(L, -2, @"Needlv", (XLua.LuaDLL.lua_CSFunction)_g_get_Needlv);
            Utils.RegisterFunc(L, -2, @"Setting", (XLua.LuaDLL.lua_CSFunction)_g_get_Setting);
            Utils.RegisterFunc(L, -2, @"Language", (XLua.LuaDLL.lua_CSFunction)_g_get_Language);
            // Slot -1 is the setter table, so an assignment such as msg.Type = 3 calls _s_set_Type
            // with msg in slot 1 and 3 in slot 2.
            Utils.RegisterFunc(L, -1, @"Type", (XLua.LuaDLL.lua_CSFunction)_s_set_Type);
            Utils.RegisterFunc(L, -1, @"Unionname", (XLua.LuaDLL.lua_CSFunction)_s_set_Unionname);
            Utils.RegisterFunc(L, -1, @"Flag", (XLua.LuaDLL.lua_CSFunction)_s_set_Flag);
            Utils.RegisterFunc(L, -1, @"CaptionNick", (XLua.LuaDLL.lua_CSFunction)_s_set_CaptionNick);
            Utils.RegisterFunc(L, -1, @"Vipexp", (XLua.LuaDLL.lua_CSFunction)_s_set_Vipexp);
            Utils.RegisterFunc(L, -1, @"Lv", (XLua.LuaDLL.lua_CSFunction)_s_set_Lv);
            Utils.RegisterFunc(L, -1, @"MemberCount", (XLua.LuaDLL.lua_CSFunction)_s_set_MemberCount);
            Utils.RegisterFunc(L, -1, @"MaxMemberCount", (XLua.LuaDLL.lua_CSFunction)_s_set_MaxMemberCount);
            Utils.RegisterFunc(L, -1, @"Needdonate", (XLua.LuaDLL.lua_CSFunction)_s_set_Needdonate);
            Utils.RegisterFunc(L, -1, @"Needlv", (XLua.LuaDLL.lua_CSFunction)_s_set_Needlv);
            Utils.RegisterFunc(L, -1, @"Setting", (XLua.LuaDLL.lua_CSFunction)_s_set_Setting);
            Utils.RegisterFunc(L, -1, @"Language", (XLua.LuaDLL.lua_CSFunction)_s_set_Language);
            // Passes null for each of the optional extra callbacks, so member access on instances
            // resolves only through the three tables filled above.
            Utils.EndObjectRegister(objectType, L, translator, null, null, null, null, null);
            // __CreateInstance becomes the function Lua runs when the class table is called. The
            // 13 and 2 size the class-side tables for the constants and the two static getters
            // registered next; the 0 says no static setters follow.
            Utils.BeginClassRegister(objectType, L, (XLua.LuaDLL.lua_CSFunction)__CreateInstance, 13, 2, 0);
            // Slot -4 is the class table, so these are plain values read from the type itself, as
            // in SGetRankInfoForUnion.LvFieldNumber, which gives 6. The numbers 1 to 12 follow the
            // same order as the twelve getters and setters above.
            Utils.RegisterObject(L, translator, -4, @"TypeFieldNumber", 1);
            Utils.RegisterObject(L, translator, -4, @"UnionnameFieldNumber", 2);
            Utils.RegisterObject(L, translator, -4, @"FlagFieldNumber", 3);
            Utils.RegisterObject(L, translator, -4, @"CaptionNickFieldNumber", 4);
            Utils.RegisterObject(L, translator, -4, @"VipexpFieldNumber", 5);
            Utils.RegisterObject(L, translator, -4, @"LvFieldNumber", 6);
            Utils.RegisterObject(L, translator, -4, @"MemberCountFieldNumber", 7);
            Utils.RegisterObject(L, translator, -4, @"MaxMemberCountFieldNumber", 8);
            Utils.RegisterObject(L, translator, -4, @"NeeddonateFieldNumber", 9);
            Utils.RegisterObject(L, translator, -4, @"NeedlvFieldNumber", 10);
            Utils.RegisterObject(L, translator, -4, @"SettingFieldNumber", 11);
            Utils.RegisterObject(L, translator, -4, @"LanguageFieldNumber", 12);
            // These two are static, so Lua reads them from the class table and the callbacks take
            // no message from the stack.
            Utils.RegisterFunc(L, -2, @"Parser", (XLua.LuaDLL.lua_CSFunction)_g_get_Parser);
            Utils.RegisterFunc(L, -2, @"Descriptor", (XLua.LuaDLL.lua_CSFunction)_g_get_Descriptor);
            // Closes the class registration opened at BeginClassRegister; leaving it out would
            // leave the class-side tables on the Lua stack.
            Utils.EndClassRegister(objectType, L, translator);
        }
        /// <summary>
        /// The attribute marks this as a native callback so ahead-of-time builds can hand it to
        /// Lua. Builds a new message when Lua calls the class table: with no user arguments it
        /// pushes an empty message, and with one message argument it pushes a message built from
        /// that source. Any other argument list ends in the Lua error at the bottom.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    // When Lua calls the class table, the table itself sits in slot 1, so a top of
                    // 1 means the caller passed nothing, as in SGetRankInfoForUnion().
                    if (LuaDLL.Lua.lua_gettop(L) == 1)
                    {
                        Org.Star.Io.Protobuf.SGetRankInfoForUnion instance;
                        instance = new Org.Star.Io.Protobuf.SGetRankInfoForUnion();
                        translator.Push(L, instance);
                        return 1;
                    }
                    // A top of 2 means one user argument in slot 2; the Assignable check keeps a
                    // non-message argument such as a number out of this branch, so
                    // SGetRankInfoForUnion(5) falls through to the error below.
                    if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.SGetRankInfoForUnion>(L, 2))
                    {
                        Org.Star.Io.Protobuf.SGetRankInfoForUnion source;
                        source = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SGetRankInfoForUnion));
                        Org.Star.Io.Protobuf.SGetRankInfoForUnion copy;
                        // Uses the type's one-argument constructor with the source message; the
                        // source object in slot 2 is left in place and a new object is pushed.
                        copy = new Org.Star.Io.Protobuf.SGetRankInfoForUnion(source);
                        translator.Push(L, copy);
                        return 1;
                    }
                }
            }
            catch (System.Exception __e)
            {
                // Converts the exception to text, including its message and stack trace, and
                // raises it as a Lua error so the Lua caller sees the failure instead of the
                // process.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
            // Reached only when neither branch matched, for example with two or more user
            // arguments, so a top of 3 lands here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SGetRankInfoForUnion constructor!");
        }
        /// <summary>
        /// Pushes the result of the message's own Clone, giving Lua a separate object from the one
        /// in slot 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                    // FastGetCSObj takes slot 1 as the receiver of a colon call, so msg:Clone()
                    // works but a call with nothing in slot 1 fails inside the try and becomes a
                    // Lua error.
                    self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion clone;
                    clone = self.Clone();
                    translator.Push(L, clone);
                    return 1;
                }
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
        }
        /// <summary>
        /// Compares the message in slot 1 with the value in slot 2 and pushes a Lua boolean. The
        /// two overloads are tried in order and the first one whose test passes handles the call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                    self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                    int argCount;
                    argCount = LuaDLL.Lua.lua_gettop(L);
                    // Exactly one argument besides the receiver is required; msg:Equals() with top
                    // 1 matches neither branch and reaches the error at the end.
                    if (argCount == 2 && translator.Assignable<object>(L, 2))
                    {
                        object other;
                        other = (object)translator.GetObject(L, 2, typeof(object));
                        bool equalsObject;
                        equalsObject = self.Equals(other);
                        LuaDLL.Lua.lua_pushboolean(L, equalsObject);
                        return 1;
                    }
                    if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.SGetRankInfoForUnion>(L, 2))
                    {
                        Org.Star.Io.Protobuf.SGetRankInfoForUnion otherMessage;
                        otherMessage = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SGetRankInfoForUnion));
                        bool equalsMessage;
                        // Picks the Equals overload typed for this message class, since
                        // otherMessage has that static type.
                        equalsMessage = self.Equals(otherMessage);
                        LuaDLL.Lua.lua_pushboolean(L, equalsMessage);
                        return 1;
                    }
                }
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
            // Raised when the argument count is not 2 or neither Assignable test accepted slot 2.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SGetRankInfoForUnion.Equals!");
        }
        /// <summary>
        /// Pushes the message's hash code as a Lua integer; like Equals, it comes from the message
        /// itself, so Lua can use both together when comparing messages.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                    self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                    int hashCode;
                    hashCode = self.GetHashCode();
                    LuaDLL.Lua.xlua_pushinteger(L, hashCode);
                    return 1;
                }
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
        }
        /// <summary>
        /// Pushes the message's string form as a Lua string, which is handy for logging a message
        /// from Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                    self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                    string text;
                    text = self.ToString();
                    LuaDLL.Lua.lua_pushstring(L, text);
                    return 1;
                }
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
        }
        /// <summary>
        /// Serializes the message in slot 1 into the CodedOutputStream in slot 2 and returns
        /// nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                    self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                    Google.Protobuf.CodedOutputStream output;
                    // There is no argument-count or Assignable check here; slot 2 goes straight
                    // through GetObject and the cast, so a wrong argument fails inside the try and
                    // reaches Lua as an error.
                    output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                    self.WriteTo(output);
                    // Zero results tell Lua the call returns nothing; the stream in slot 2 holds
                    // the output.
                    return 0;
                }
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
        }
        /// <summary>
        /// Pushes the byte count the message reports for its current field values, the amount of
        /// output WriteTo produces for them.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                    self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                    int size;
                    size = self.CalculateSize();
                    LuaDLL.Lua.xlua_pushinteger(L, size);
                    return 1;
                }
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
        }
        /// <summary>
        /// Merges field values into the message in slot 1 from either another message or a
        /// CodedInputStream in slot 2, tried in that order; the merge changes the message in place
        /// and returns nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(System.IntPtr L)
        {
            try
            {
                {
                    ObjectTranslator translator;
                    translator = ObjectTranslatorPool.Instance.Find(L);
                    Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                    self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                    int argCount;
                    argCount = LuaDLL.Lua.lua_gettop(L);
                    // First overload: slot 2 holds another message of the same type, as in
                    // msg:MergeFrom(other).
                    if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.SGetRankInfoForUnion>(L, 2))
                    {
                        Org.Star.Io.Protobuf.SGetRankInfoForUnion other;
                        other = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.SGetRankInfoForUnion));
                        self.MergeFrom(other);
                        return 0;
                    }
                    // Second overload: slot 2 holds an input stream, so the message reads its
                    // fields from the stream data.
                    if (argCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                    {
                        Google.Protobuf.CodedInputStream input;
                        input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                        self.MergeFrom(input);
                        return 0;
                    }
                }
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }
            // Raised for a wrong argument count or for a slot 2 value that is neither a message
            // nor an input stream.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.SGetRankInfoForUnion.MergeFrom!");
        }
        /// <summary>
        /// Static getter for the type's Parser object; it reads nothing from the stack, so it works
        /// whether or not Lua passes a receiver.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.SGetRankInfoForUnion.Parser);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            // The single pushed value is the result; this return sits after the try so only the
            // success path reports one value.
            return 1;
        }
        /// <summary>
        /// Static getter for the type's Descriptor, pushed as a C# object through the translator
        /// the same way as Parser.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.SGetRankInfoForUnion.Descriptor);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Reads Type from the message in slot 1 and pushes it as a Lua integer. The twelve
        /// instance getters share this pattern and differ only in the property read and the push
        /// call.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Type(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger pushes a plain Lua integer, so Lua gets a number it can compare
                // directly rather than a wrapped object.
                LuaDLL.Lua.xlua_pushinteger(L, self.Type);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            // One value on the stack is the getter's result; an exception skips this return and
            // leaves through the catch instead.
            return 1;
        }
        /// <summary>
        /// String fields go through lua_pushstring, so Lua receives a native string rather than a
        /// wrapped C# object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Unionname(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, self.Unionname);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Flag has type DiffFlag and is pushed through the translator rather than as a raw
        /// integer, so Lua gets it in the form the translator uses for DiffFlag values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Flag(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                // translator.Push picks how to represent the value from its type; the other
                // getters use the direct push calls instead.
                translator.Push(L, self.Flag);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Same string path as Unionname: the CaptionNick property value goes out through
        /// lua_pushstring.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CaptionNick(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, self.CaptionNick);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes Vipexp as a Lua integer, by the same route as the other numeric getters.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Vipexp(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.Vipexp);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes Lv as a Lua integer; Lua reads it as msg.Lv.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Lv(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.Lv);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes MemberCount as a Lua integer; it is read separately from MaxMemberCount, with no
        /// check between the two.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MemberCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.MemberCount);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes MaxMemberCount as a Lua integer, independent of MemberCount.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_MaxMemberCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.MaxMemberCount);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes Needdonate as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Needdonate(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.Needdonate);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes Needlv as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Needlv(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.Needlv);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes Setting as a Lua integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Setting(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.Setting);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Pushes Language as a Lua integer; it is the last of the twelve instance getters
        /// registered in __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Language(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, self.Language);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 1;
        }
        /// <summary>
        /// Writes the value in slot 2 into Type on the message in slot 1. The twelve setters share
        /// this shape: the conversion call depends on the field, and any exception from the
        /// conversion or the property setter becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Type(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 as an integer, so msg.Type = 3 stores 3.
                self.Type = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            // Setters return zero results; an assignment in Lua produces no value.
            return 0;
        }
        /// <summary>
        /// String setter: slot 2 is read with lua_tostring, so a string assigned in Lua lands in
        /// Unionname.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Unionname(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                // The value read from slot 2 goes straight into the property, so any check the
                // property setter makes applies here and a rejection surfaces through the catch.
                self.Unionname = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Flag is the only setter that converts through the translator; GetObject turns slot 2
        /// into a DiffFlag before the cast.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Flag(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                // Unlike the integer setters, this path depends on the translator knowing how to
                // map the Lua value in slot 2 to DiffFlag.
                self.Flag = (Org.Star.Io.Protobuf.DiffFlag)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffFlag));
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Same string path as Unionname, writing into CaptionNick.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CaptionNick(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.CaptionNick = LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer and assigns it to Vipexp.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Vipexp(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.Vipexp = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer and assigns it to Lv, so msg.Lv = 5 stores 5.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Lv(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.Lv = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer into MemberCount; nothing here compares it with
        /// MaxMemberCount.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MemberCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.MemberCount = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer into MaxMemberCount.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MaxMemberCount(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.MaxMemberCount = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer into Needdonate.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Needdonate(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.Needdonate = (int)LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer into Needlv.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Needlv(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.Needlv = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer into Setting.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Setting(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.Setting = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
        /// <summary>
        /// Reads slot 2 as an integer into Language; it is the last setter registered in the -1
        /// table in __Register.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Language(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator;
                translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.SGetRankInfoForUnion self;
                self = (Org.Star.Io.Protobuf.SGetRankInfoForUnion)translator.FastGetCSObj(L, 1);
                self.Language = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception __e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __e);
            }

            return 0;
        }
    }
}
