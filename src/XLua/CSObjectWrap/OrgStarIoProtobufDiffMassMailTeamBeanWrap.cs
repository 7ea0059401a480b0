/*
 * Exposes the protobuf message type DiffMassMailTeamBean to Lua through xLua. __Register fills the
 * per-instance tables with methods, property getters and setters, then fills the class table with
 * field-number constants, two static getters and a constructor. Every callback looks up the
 * ObjectTranslator for the calling Lua state, reads the instance from stack index 1 and any
 * argument from index 2, calls the matching C# member, and pushes the result. Each callback
 * returns how many values it left on the stack. A C# exception thrown inside a callback is caught
 * and raised as a Lua error carrying the exception text.
 */
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static holder for the registration routine and the Lua-callable callbacks. It keeps no state
    /// of its own, so every call re-resolves the translator from the Lua state it receives.
    /// </summary>
    public class OrgStarIoProtobufDiffMassMailTeamBeanWrap
    {
        /// <summary>
        /// Must run once per Lua state before Lua code touches this type. Object registration has
        /// to be opened and closed before class registration begins, because each Begin/End pair
        /// builds its own set of tables.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator is resolved per Lua state, so each state registered gets its own
            // bindings.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Org.Star.Io.Protobuf.DiffMassMailTeamBean);
            // The 7, 6 and 6 here match the seven methods, six getters and six setters registered
            // below. Adding or removing a registration means updating these counts to match.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 6, 6, -1);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clone", _m_Clone);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Equals", _m_Equals);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHashCode", _m_GetHashCode);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WriteTo", _m_WriteTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateSize", _m_CalculateSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "MergeFrom", _m_MergeFrom);

            // Name and Union are pushed as Lua strings, while Icon, Soldier, SoldierMax and
            // Fighting go through PushAny because their setters work with nullable ints.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Name", _g_get_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Icon", _g_get_Icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Union", _g_get_Union);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Soldier", _g_get_Soldier);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SoldierMax", _g_get_SoldierMax);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Fighting", _g_get_Fighting);

            // Setters use the same names as the getters, so Lua reads and writes each field as an
            // ordinary property.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Name", _s_set_Name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Icon", _s_set_Icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Union", _s_set_Union);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Soldier", _s_set_Soldier);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SoldierMax", _s_set_SoldierMax);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Fighting", _s_set_Fighting);

            // No extra metamethods or custom index/newindex handlers are supplied, so property
            // access relies only on the getter and setter tables built above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // __CreateInstance becomes the class's constructor. The trailing 2 and 0 match the two
            // class getters and zero class setters registered below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 7, 2, 0);
            // These constants are plain integers pushed into the class table. For example, Lua
            // reading SoldierMaxFieldNumber gets 5, the number paired with that name here.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NameFieldNumber", 1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IconFieldNumber", 2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnionFieldNumber", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierFieldNumber", 4);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoldierMaxFieldNumber", 5);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FightingFieldNumber", 6);

            // Parser and Descriptor are exposed as read-only class getters, so they are fetched on
            // each access rather than stored in the table.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Parser", _g_get_Parser);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Descriptor", _g_get_Descriptor);

            Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Stack index 1 holds the value the constructor was invoked on, so a count of 1
                // means Lua passed no constructor arguments.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    Org.Star.Io.Protobuf.DiffMassMailTeamBean result = new Org.Star.Io.Protobuf.DiffMassMailTeamBean();
                    translator.Push(L, result);
                    return 1;
                }
                // The count check runs first, so any call with three or more values, or with a
                // non-matching second value, falls through to the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMassMailTeamBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffMassMailTeamBean other = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMassMailTeamBean));
                    Org.Star.Io.Protobuf.DiffMassMailTeamBean result = new Org.Star.Io.Protobuf.DiffMassMailTeamBean(other);
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // luaL_error raises the error inside Lua; its int result is returned only to
                // satisfy the callback signature.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when neither overload matched and no exception was thrown.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMassMailTeamBean constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Clone(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // FastGetCSObj reads the receiver of a colon call. If the value there is another
                // C# type, the cast throws and the catch turns it into a Lua error.
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean result = self.Clone();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Equals(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);

                // The object overload is tested before the typed one, so the order of these two
                // checks decides which C# overload runs.
                if (argCount == 2 && translator.Assignable<object>(L, 2))
                {
                    object other = translator.GetObject(L, 2, typeof(object));
                    bool result = self.Equals(other);
                    LuaAPI.lua_pushboolean(L, result);
                    return 1;
                }
                if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMassMailTeamBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffMassMailTeamBean other = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMassMailTeamBean));
                    bool result = self.Equals(other);
                    LuaAPI.lua_pushboolean(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when Equals gets no argument, more than one argument, or a value neither
            // check accepts.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMassMailTeamBean.Equals!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_GetHashCode(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                int result = self.GetHashCode();
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                string result = self.ToString();
                LuaAPI.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_WriteTo(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                Google.Protobuf.CodedOutputStream output = (Google.Protobuf.CodedOutputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedOutputStream));
                self.WriteTo(output);
                return 0;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_CalculateSize(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                int result = self.CalculateSize();
                LuaAPI.xlua_pushinteger(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_MergeFrom(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                int argCount = LuaAPI.lua_gettop(L);

                // The message overload is tested first; a stream argument fails this check and is
                // handled by the next branch.
                if (argCount == 2 && translator.Assignable<Org.Star.Io.Protobuf.DiffMassMailTeamBean>(L, 2))
                {
                    Org.Star.Io.Protobuf.DiffMassMailTeamBean other = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffMassMailTeamBean));
                    self.MergeFrom(other);
                    return 0;
                }
                if (argCount == 2 && translator.Assignable<Google.Protobuf.CodedInputStream>(L, 2))
                {
                    Google.Protobuf.CodedInputStream input = (Google.Protobuf.CodedInputStream)translator.GetObject(L, 2, typeof(Google.Protobuf.CodedInputStream));
                    self.MergeFrom(input);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached when the argument count is not exactly two or the argument is neither a
            // message nor an input stream.
            return LuaAPI.luaL_error(L, "invalid arguments to Org.Star.Io.Protobuf.DiffMassMailTeamBean.MergeFrom!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Parser(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffMassMailTeamBean.Parser);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Descriptor(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                translator.Push(L, Org.Star.Io.Protobuf.DiffMassMailTeamBean.Descriptor);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Name(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.Name);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Icon(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.Icon);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Union(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, self.Union);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Soldier(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.Soldier);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_SoldierMax(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.SoldierMax);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_Fighting(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, self.Fighting);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_Name(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                // lua_tostring converts whatever sits at index 2 into a C# string before it is
                // assigned to Name.
                self.Name = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_Icon(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                // The value is read as a nullable int, so the translator decides how the Lua value
                // at index 2 converts; a failed conversion throws and is reported through the
                // catch.
                int? value;
                translator.Get(L, 2, out value);
                self.Icon = value;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_Union(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                // Same conversion as the Name setter, applied to Union.
                self.Union = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_Soldier(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                // Same nullable-int read as Icon, assigned to Soldier.
                int? value;
                translator.Get(L, 2, out value);
                self.Soldier = value;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_SoldierMax(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                // Same nullable-int read as Icon, assigned to SoldierMax.
                int? value;
                translator.Get(L, 2, out value);
                self.SoldierMax = value;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_Fighting(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffMassMailTeamBean self = (Org.Star.Io.Protobuf.DiffMassMailTeamBean)translator.FastGetCSObj(L, 1);
                // Same nullable-int read as Icon, assigned to Fighting.
                int? value;
                translator.Get(L, 2, out value);
                self.Fighting = value;
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
