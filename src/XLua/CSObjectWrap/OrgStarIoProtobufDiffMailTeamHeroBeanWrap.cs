/*
 * Binds the protobuf message class Org.Star.Io.Protobuf.DiffMailTeamHeroBean to Lua through xLua.
 * __Register has to run for a Lua state before scripts there use the type. It fills the instance
 * method, getter and setter tables, then a class table with the constructor, fourteen field number
 * constants and the static Parser and Descriptor getters. Each callback looks up the state's
 * ObjectTranslator, reads self from stack index 1 when it acts on an instance and any argument
 * from index 2, calls the C# member, pushes the result and returns how many values it pushed. C#
 * exceptions come back to Lua as errors beginning "c# exception:".
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Keeps no state of its own: every callback is static and gets everything it needs from the
    /// Lua state handle L and the translator looked up from it.
    /// </summary>
    public class OrgStarIoProtobufDiffMailTeamHeroBeanWrap
    {
        /// <summary>
        /// Empty; none of the callbacks below create or use an instance of this class.
        /// </summary>
        public OrgStarIoProtobufDiffMailTeamHeroBeanWrap()
        {
        }

        /// <summary>
        /// Installs the bindings for DiffMailTeamHeroBean into state L. The Begin/End pairs must
        /// stay balanced and in this order. The object pair builds the per-instance tables, and the
        /// class pair builds the table holding the constructor and static members. Each
        /// RegisterFunc and RegisterObject finds its target table by a negative stack offset, so
        /// those offsets hold only while nothing else is pushed between the Begin and End calls.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator maps C# objects to Lua values and back for this state; every callback
            // looks it up again from L instead of keeping a reference.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.DiffMailTeamHeroBean);
            // Opens the instance-side tables. The counts 7, 14 and 14 equal the methods, property
            // getters and property setters registered next, so adding or removing a binding means
            // changing the matching count.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 14, 14, -1);
            // Offset -3 is the method table: these seven names are called from Lua as
            // obj:Name(...), which puts obj at stack index 1 for the callback.
            Utils.RegisterFunc(L, -3, "Clone", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_m_Clone));
            Utils.RegisterFunc(L, -3, "Equals", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_m_Equals));
            Utils.RegisterFunc(L, -3, "GetHashCode", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_m_GetHashCode));
            Utils.RegisterFunc(L, -3, "ToString", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_m_ToString));
            Utils.RegisterFunc(L, -3, "WriteTo", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_m_WriteTo));
            Utils.RegisterFunc(L, -3, "CalculateSize", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_m_CalculateSize));
            Utils.RegisterFunc(L, -3, "MergeFrom", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_m_MergeFrom));
            // Offset -2 is the getter table: reading obj.Name in Lua runs the matching _g_get_
            // callback. The fourteen names pair one to one with the setters that follow.
            Utils.RegisterFunc(L, -2, "Type", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Type));
            Utils.RegisterFunc(L, -2, "Heroid", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Heroid));
            Utils.RegisterFunc(L, -2, "Herolv", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Herolv));
            Utils.RegisterFunc(L, -2, "Soldier", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Soldier));
            Utils.RegisterFunc(L, -2, "SoldierMax", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_SoldierMax));
            Utils.RegisterFunc(L, -2, "Dead", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Dead));
            Utils.RegisterFunc(L, -2, "Hurt", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Hurt));
            Utils.RegisterFunc(L, -2, "Cure", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Cure));
            Utils.RegisterFunc(L, -2, "Hp", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Hp));
            Utils.RegisterFunc(L, -2, "Def", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Def));
            Utils.RegisterFunc(L, -2, "Atk", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Atk));
            Utils.RegisterFunc(L, -2, "Str", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Str));
            Utils.RegisterFunc(L, -2, "Agi", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Agi));
            Utils.RegisterFunc(L, -2, "Mana", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Mana));
            // Offset -1 is the setter table: assigning obj.Name = v runs the matching _s_set_
            // callback, with obj at index 1 and v at index 2.
            Utils.RegisterFunc(L, -1, "Type", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Type));
            Utils.RegisterFunc(L, -1, "Heroid", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Heroid));
            Utils.RegisterFunc(L, -1, "Herolv", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Herolv));
            Utils.RegisterFunc(L, -1, "Soldier", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Soldier));
            Utils.RegisterFunc(L, -1, "SoldierMax", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_SoldierMax));
            Utils.RegisterFunc(L, -1, "Dead", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Dead));
            Utils.RegisterFunc(L, -1, "Hurt", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Hurt));
            Utils.RegisterFunc(L, -1, "Cure", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Cure));
            Utils.RegisterFunc(L, -1, "Hp", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Hp));
            Utils.RegisterFunc(L, -1, "Def", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Def));
            Utils.RegisterFunc(L, -1, "Atk", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Atk));
            Utils.RegisterFunc(L, -1, "Str", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Str));
            Utils.RegisterFunc(L, -1, "Agi", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Agi));
            Utils.RegisterFunc(L, -1, "Mana", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_s_set_Mana));
            // Closes the instance-side tables; the five nulls leave the optional hooks of
            // EndObjectRegister unset.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Opens the class table, with __CreateInstance as the function Lua runs when it calls
            // the class. The last two counts, 2 and 0, match the two static getters registered
            // below and the absence of static setters.
            Utils.BeginClassRegister(type, L, (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(__CreateInstance), 15, 2, 0);
            // Offset -4 takes plain class fields. These fourteen constants carry field numbers 1
            // to 14, in the same order as the property getters and setters above.
            Utils.RegisterObject(L, translator, -4, "TypeFieldNumber", 1);
            Utils.RegisterObject(L, translator, -4, "HeroidFieldNumber", 2);
            Utils.RegisterObject(L, translator, -4, "HerolvFieldNumber", 3);
            Utils.RegisterObject(L, translator, -4, "SoldierFieldNumber", 4);
            Utils.RegisterObject(L, translator, -4, "SoldierMaxFieldNumber", 5);
            Utils.RegisterObject(L, translator, -4, "DeadFieldNumber", 6);
            Utils.RegisterObject(L, translator, -4, "HurtFieldNumber", 7);
            Utils.RegisterObject(L, translator, -4, "CureFieldNumber", 8);
            Utils.RegisterObject(L, translator, -4, "HpFieldNumber", 9);
            Utils.RegisterObject(L, translator, -4, "DefFieldNumber", 10);
            Utils.RegisterObject(L, translator, -4, "AtkFieldNumber", 11);
            Utils.RegisterObject(L, translator, -4, "StrFieldNumber", 12);
            Utils.RegisterObject(L, translator, -4, "AgiFieldNumber", 13);
            Utils.RegisterObject(L, translator, -4, "ManaFieldNumber", 14);
            // Static getters go to offset -2 of the class table and read no self, since Parser and
            // Descriptor belong to the type rather than to an instance.
            Utils.RegisterFunc(L, -2, "Parser", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Parser));
            Utils.RegisterFunc(L, -2, "Descriptor", (XLua.LuaDLL.lua_CSFunction) new XLua.LuaDLL.lua_CSFunction(_g_get_Descriptor));
            // Must come after every class-level registration above, because it closes the table
            // those offsets point into.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// Constructor reached when Lua calls the class. Arguments start at stack index 2, so a
        /// stack top of 1 means no arguments and a top of 2 means exactly one. The
        /// MonoPInvokeCallback attribute on this and every other callback lets the native Lua
        /// runtime call the static method through a function pointer under ahead-of-time
        /// compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // No arguments: runs the default constructor and returns the one new object.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.DiffMailTeamHeroBean obj = new Org.Star.Io.Protobuf.DiffMailTeamHeroBean();
                    translator.Push(L, obj);
                    return 1;
                }
                // One argument the translator accepts as a DiffMailTeamHeroBean is passed to the
                // copy constructor. Any other single value, or two or more arguments, falls
                // through to the invalid-arguments error at the end.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMailTeamHeroBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffMailTeamHeroBean other = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMailTeamHeroBean));
                    Org.Star.Io.Protobuf.DiffMailTeamHeroBean obj = new Org.Star.Io.Protobuf.DiffMailTeamHeroBean(other);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception o)
            {
                // An exception from argument conversion or from the constructor becomes a Lua
                // error carrying the full exception text. luaL_error raises the error, and its
                // return value only satisfies the method signature.
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            // Reached only when neither argument shape matched, never after an exception.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMailTeamHeroBean constructor!");
        }

        /// <summary>
        /// Lua obj:Clone() calls Clone on self and pushes the returned object as the single result.
        /// A self of another type fails the cast, and a null self fails on the call, so both end as
        /// a Lua error; the same holds for every instance callback below.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Clone(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_ret = gen_to_be_invoked.Clone();
                translator.Push(L, gen_ret);
                return 1;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
        }

        /// <summary>
        /// Lua obj:Equals(other) needs exactly one argument after self, meaning a stack top of 2.
        /// The answer is pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Equals(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                // The object overload is tried first, so any value Assignable<object> accepts goes
                // to Equals(object). The typed branch below runs only if that check rejects the
                // value.
                if (gen_param_count == 2 && translator.Assignable<object>(L, 2))
                {
                    object _other = (object)translator.GetObject(L, 2, typeof(object));
                    System.Boolean gen_ret = gen_to_be_invoked.Equals(_other);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // Typed overload, reached only when the object check above said no.
                if (gen_param_count == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMailTeamHeroBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffMailTeamHeroBean _other = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMailTeamHeroBean));
                    System.Boolean gen_ret = gen_to_be_invoked.Equals(_other);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            // A missing argument, extra arguments or a value that neither check accepts ends here
            // with an invalid-arguments error.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMailTeamHeroBean.Equals!");
        }

        /// <summary>
        /// Pushes the hash code of self as an integer through xlua_pushinteger. Extra arguments are
        /// not checked and are ignored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetHashCode(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Int32 gen_ret = gen_to_be_invoked.GetHashCode();
                LuaAPI.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
        }

        /// <summary>
        /// Pushes the text form of self as a Lua string; like GetHashCode it does not check the
        /// argument count.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToString(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.String gen_ret = gen_to_be_invoked.ToString();
                LuaAPI.lua_pushstring(L, gen_ret);
                return 1;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
        }

        /// <summary>
        /// Lua obj:WriteTo(stream) serializes self into the CodedOutputStream at index 2. Unlike
        /// Equals and MergeFrom there is no Assignable check first, so a value that is not a
        /// CodedOutputStream fails on the cast or the call and surfaces as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WriteTo(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream _output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                gen_to_be_invoked.WriteTo(_output);
                // Zero results: the Lua call returns nothing.
                return 0;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
        }

        /// <summary>
        /// Pushes the CalculateSize result of self as an integer. In Google.Protobuf this is the
        /// number of bytes WriteTo would write, so Lua can size a buffer or stream before calling
        /// WriteTo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CalculateSize(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Int32 gen_ret = gen_to_be_invoked.CalculateSize();
                LuaAPI.xlua_pushinteger(L, gen_ret);
                return 1;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
        }

        /// <summary>
        /// Lua obj:MergeFrom(src) takes either another DiffMailTeamHeroBean or a CodedInputStream
        /// as src. Self is changed in place and nothing is returned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_MergeFrom(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                int gen_param_count = LuaAPI.lua_gettop(L);
                // Message source, checked first: merges the other message's fields into self.
                if (gen_param_count == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMailTeamHeroBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffMailTeamHeroBean other = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMailTeamHeroBean));
                    gen_to_be_invoked.MergeFrom(other);
                    return 0;
                }
                // Stream source: reads encoded fields from the CodedInputStream into self. A value
                // accepted by neither check, or a call without exactly one argument, reaches the
                // error below.
                if (gen_param_count == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    gen_to_be_invoked.MergeFrom(input);
                    return 0;
                }
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            // Only argument-shape mismatches arrive here; exceptions thrown inside either
            // MergeFrom overload are reported by the catch block instead.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMailTeamHeroBean.MergeFrom!");
        }

        /// <summary>
        /// Static getter: takes no self and pushes the type's Parser object, which Lua can use to
        /// build messages from encoded data.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Parser(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffMailTeamHeroBean.Parser);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            // The single result is counted after the try, so it is reported only when the push
            // succeeded; failures leave through luaL_error in the catch.
            return 1;
        }

        /// <summary>
        /// Static getter pushing the type's Descriptor, the reflection description of the message
        /// and its fields. Like Parser, it reads nothing from the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Descriptor(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffMailTeamHeroBean.Descriptor);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Type, the property whose constant TypeFieldNumber is 1. PushAny picks the Lua
        /// form from the value's runtime type, so this callback does not spell out how the
        /// property's type maps to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Type(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Type);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            // One result after a successful push; the getters below end the same way.
            return 1;
        }

        /// <summary>
        /// Getter for Heroid (HeroidFieldNumber 2): self from index 1, value pushed with PushAny,
        /// one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Heroid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Heroid);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Herolv (HerolvFieldNumber 3), following the same steps as the Type getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Herolv(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Herolv);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Soldier (SoldierFieldNumber 4); reads self from index 1 and pushes the value
        /// with PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Soldier(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Soldier);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for SoldierMax (SoldierMaxFieldNumber 5), same steps as the other getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_SoldierMax(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.SoldierMax);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Dead (DeadFieldNumber 6); a failing lookup or cast ends as a Lua error rather
        /// than a result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Dead(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Dead);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Hurt (HurtFieldNumber 7), same steps as the Type getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Hurt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Hurt);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Cure (CureFieldNumber 8); one value pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Cure(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Cure);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Hp (HpFieldNumber 9), same steps as the other getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Hp(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Hp);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Def (DefFieldNumber 10); reads self from index 1 and pushes one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Def(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Def);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Atk (AtkFieldNumber 11), same steps as the Type getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Atk(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Atk);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Str (StrFieldNumber 12); one value pushed through PushAny.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Str(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Str);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Agi (AgiFieldNumber 13), same steps as the other getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Agi(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Agi);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Getter for Mana (ManaFieldNumber 14), the last of the fourteen property getters
        /// registered at offset -2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Mana(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Mana);
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 1;
        }

        /// <summary>
        /// Setter for Type, run when Lua assigns obj.Type = v. The value at stack index 2 is
        /// converted and stored with no range or null check in this callback; any rule on the value
        /// is left to the property itself. It returns zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Type(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                // Nullable Int32 is the conversion target in every setter of this class, so each
                // of the fourteen properties is assigned an int? taken from Lua.
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Type = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            // Zero results after a successful assignment; a failed conversion or assignment
            // instead returns through luaL_error.
            return 0;
        }

        /// <summary>
        /// Setter for Heroid: converts the value at index 2 to a nullable Int32 and assigns it to
        /// self.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Heroid(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Heroid = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Herolv, following the same steps as the Type setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Herolv(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Herolv = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Soldier; the converted nullable Int32 is assigned as is.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Soldier(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Soldier = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for SoldierMax, same steps as the other setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SoldierMax(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.SoldierMax = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Dead: reads self from index 1 and the value from index 2, then assigns it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Dead(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Dead = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Hurt, same steps as the Type setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Hurt(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Hurt = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Cure; the value goes through translator.Get as a nullable Int32 before
        /// assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Cure(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Cure = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Hp, following the same steps as the other setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Hp(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Hp = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Def; an exception from conversion or assignment surfaces as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Def(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Def = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Atk, same steps as the Type setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Atk(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Atk = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Str: converts index 2 to a nullable Int32 and assigns it to self.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Str(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Str = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Agi, following the same steps as the other setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Agi(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Agi = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }

        /// <summary>
        /// Setter for Mana, the last of the fourteen setters registered at offset -1; like the rest
        /// it returns zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Mana(System.IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMailTeamHeroBean gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffMailTeamHeroBean)translator.FastGetCSObj(L, 1);
                System.Nullable<System.Int32> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.Mana = gen_value;
            }
            catch (System.Exception o)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + o);
            }
            return 0;
        }
    }
}
