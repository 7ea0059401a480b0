/*
 * Lua-callable setters that assign the properties of an Org.Star.Io.Protobuf.DiffRole object from
 * values on a Lua stack. Every callback follows the same path. It finds the ObjectTranslator bound
 * to the Lua state L and reads the target object from stack slot 1. It then converts the value in
 * slot 2 to the property's type, assigns it, and returns 0 because it pushes no results. Three
 * conversions appear: translator.Get into an int? for the nullable integer properties,
 * translator.GetObject with an explicit message type plus a cast for the nested Diff objects, and
 * LuaAPI.lua_tostring for the one string property. Exceptions thrown by these steps are caught and
 * handed to Lua as errors, so they do not unwind into native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    public partial class OrgStarIoProtobufDiffRoleWrap 
    {
        
        
        /// <summary>
        /// On ahead-of-time compiled Unity platforms such as IL2CPP, a static method must carry
        /// this attribute before native Lua can call it back as a lua_CSFunction. Every setter
        /// below has it for that reason. The int result is the number of values the callback leaves
        /// for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MonsterLv(System.IntPtr L)
        {
            // The lookup, the cast and the conversion can each throw, so all of them sit inside
            // the try. The catch is the only place a failure is reported back to Lua.
            try {
                // The translator is looked up from L on every call rather than stored in a field,
                // so the same callback works for whichever Lua state invokes it. One translator
                // instance serves both the object lookup in slot 1 and the value conversion in
                // slot 2.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Slot 1 must hold the DiffRole whose property is being set. The explicit cast
                // turns an object of another type into an InvalidCastException. A null target
                // makes the assignment below throw NullReferenceException. Both cases end in the
                // catch, and no property is changed.
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the new value. It is read into an int?, so the assigned value may
                // be null as well as a number. No range or sign check is made before it is stored.
                int? gen_value;translator.Get(L, 2, out gen_value);
				// The value goes through the property setter of DiffRole, so any logic in that
				// setter runs here. For example, a Lua call whose slot 2 converts to 7 leaves
				// MonsterLv equal to 7.
				gen_to_be_invoked.MonsterLv = gen_value;
            } catch(System.Exception gen_e) {
                // The message is the fixed prefix joined with Exception.ToString(), which carries
                // the exception type, message and stack trace. The value returned by luaL_error
                // becomes this callback's result.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A property assignment gives Lua nothing back, so zero results are reported.
            return 0;
        }
        
        /// <summary>
        /// UnionInfo holds a nested Org.Star.Io.Protobuf.DiffUnionInfo, so this setter uses object
        /// conversion instead of the int? path of the integer setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_UnionInfo(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // GetObject is given the wanted type, so the translator converts slot 2 toward
                // DiffUnionInfo. The cast then accepts a DiffUnionInfo or null. Any other result
                // throws InvalidCastException before the assignment, so UnionInfo keeps its old
                // value and Lua receives an error.
                gen_to_be_invoked.UnionInfo = (Org.Star.Io.Protobuf.DiffUnionInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffUnionInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Vip uses the integer pattern. Whatever nullable value Get yields from slot 2 replaces
        /// the property, with no comparison against the old value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Vip(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Vip = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Each setter stands alone. Setting VipGiftTime leaves Vip and every other property
        /// untouched, so related fields must each be assigned from Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_VipGiftTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.VipGiftTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Language is typed int?, not string. Whatever Lua passes in slot 2 goes through the same
        /// integer conversion in Get as the other numeric setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Language(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Language = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Callnum is stored exactly as converted. The setter does not clamp it, does not reject
        /// negative counts, and does not check it against other fields.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Callnum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Callnum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Active is typed int? rather than bool. The setter passes the converted number through
        /// unchanged, so Lua code sets it with a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Active(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // As in every setter, the target is resolved from slot 1 before slot 2 is read. A
                // bad target therefore fails first, and the value is never converted.
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Active = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Spynum uses the same three steps: find the translator, fetch the DiffRole, convert and
        /// assign the int?.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Spynum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Spynum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// OnlineReward and OnlineRewardTime below are separate callbacks. A Lua script that
        /// updates both makes two crossings into C#, and the first can succeed while the second
        /// fails.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnlineReward(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.OnlineReward = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// The time value is passed through as an int?, with no unit conversion or clock comparison
        /// in the setter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_OnlineRewardTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.OnlineRewardTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Sign, Signbuy and Signtime each write one int? property. None of them reads another
        /// property, so the order in which Lua sets them does not matter to these callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Sign(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Sign = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Signbuy takes its value only from slot 2. Extra values beyond slot 2 are not read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Signbuy(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Signbuy = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Signtime is assigned the same way as Sign. A conversion failure in Get ends in the catch
        /// before the property changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Signtime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Signtime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// PowerTime accepts whatever int? Get produces from slot 2, including null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PowerTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PowerTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Wartime is a plain int? assignment. The setter does no validation of its own.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Wartime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Wartime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// MonthCard and MonthCardReward are independent int? properties. Setting one leaves the
        /// other as it was.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MonthCard(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MonthCard = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// MonthCardReward follows the integer pattern. A failed conversion reaches the catch
        /// before the assignment, so the previous value stays.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MonthCardReward(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MonthCardReward = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Arena holds an Org.Star.Io.Protobuf.DiffArenaInfo. Like UnionInfo, it is converted from
        /// slot 2 with GetObject and a cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Arena(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // The setter stores the object GetObject returns. A value that is not a
                // DiffArenaInfo makes the cast throw InvalidCastException, which surfaces as a Lua
                // error while Arena stays unchanged.
                gen_to_be_invoked.Arena = (Org.Star.Io.Protobuf.DiffArenaInfo)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffArenaInfo));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// DailyReward is another int? property set directly from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DailyReward(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.DailyReward = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// StoryMonster is the only string property in this set, so it reads slot 2 with
        /// lua_tostring instead of the translator's converters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_StoryMonster(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // lua_tostring follows Lua's rule of accepting strings and numbers; a number such
                // as 12 becomes the text "12". The translator fetched above is used here only to
                // find the target object.
                gen_to_be_invoked.StoryMonster = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Blesscost is written as given. The setter does no arithmetic with it and checks no
        /// resource totals.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Blesscost(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Blesscost = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Praytimes and Prayovertime are separate int? setters. Changing one from Lua does not
        /// update the other.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Praytimes(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Praytimes = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Prayovertime follows the same read, convert and assign order as every integer setter in
        /// this class.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Prayovertime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Prayovertime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Product is an int? property, so it takes a single number, or null, from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Product(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Product = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// SevenDaysFlag and SevenDayQuestFlag are distinct properties with separate setters. Each
        /// takes an int?, so their flag values are numbers, not booleans.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SevenDaysFlag(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.SevenDaysFlag = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// SevenDayQuestFlag uses the same int? conversion. A value Get cannot convert ends in the
        /// catch with the flag unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_SevenDayQuestFlag(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.SevenDayQuestFlag = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// AddBean takes an Org.Star.Io.Protobuf.DiffAddition object, converted with GetObject and
        /// cast to that exact type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_AddBean(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Only a DiffAddition or null survives the cast. Any other converted object throws
                // InvalidCastException before AddBean is assigned.
                gen_to_be_invoked.AddBean = (Org.Star.Io.Protobuf.DiffAddition)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffAddition));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// LastGetGoldTime and TempGetGoldCount are written by separate callbacks. Nothing here
        /// keeps the two consistent with each other.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_LastGetGoldTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.LastGetGoldTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// TempGetGoldCount is stored without bounds checks, so a negative or zero value passes
        /// straight through.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_TempGetGoldCount(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.TempGetGoldCount = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// CityEvent holds an Org.Star.Io.Protobuf.DiffCityEvent, converted through GetObject and a
        /// cast, like the other nested message setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CityEvent(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CityEvent = (Org.Star.Io.Protobuf.DiffCityEvent)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffCityEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// PolisNum takes its int? from slot 2 through the same Get overload as the other integer
        /// setters.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_PolisNum(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.PolisNum = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Guide and Guidelog are separate int? properties. Each setter writes only its own field.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Guide(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Guide = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Guidelog follows the integer pattern, and its error text carries the same prefix as
        /// every other setter's.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Guidelog(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Guidelog = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// ForbidLoginTime is copied from slot 2 as an int?. The setter applies no time arithmetic.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ForbidLoginTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ForbidLoginTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// ForbidTalkTime is set independently of ForbidLoginTime. Setting one leaves the other
        /// unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ForbidTalkTime(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ForbidTalkTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Push is an int? property, assigned as converted.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Push(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Push = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// MaxBackMailId is stored as given. The setter does not compare it with the previous
        /// value, so a smaller id can replace a larger one.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_MaxBackMailId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MaxBackMailId = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// StageId is another nullable integer taken from slot 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_StageId(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.StageId = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// StageMonster is an int?, while StoryMonster above is a string. Each setter uses the
        /// conversion that matches its property type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_StageMonster(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.StageMonster = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Biography holds an Org.Star.Io.Protobuf.DiffBiography, obtained with GetObject for that
        /// type and cast before assignment.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Biography(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // A failed cast throws before Biography is assigned, so the property keeps its
                // previous object and Lua receives the error.
                gen_to_be_invoked.Biography = (Org.Star.Io.Protobuf.DiffBiography)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffBiography));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// StoryQuest uses the same integer pattern: target from slot 1, int? from slot 2, zero
        /// results, and exceptions turned into a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_StoryQuest(System.IntPtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.StoryQuest = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
