/*
 * Gives Lua scripts read access to properties of Org.Star.Io.Protobuf.DiffRole through xLua, with
 * one static callback per property. Every callback takes the same path: it finds the
 * ObjectTranslator bound to the calling Lua state, treats the C# object at stack slot 1 as the
 * DiffRole instance, reads one property, pushes that value and reports one result. The translator
 * pool is the only state the callbacks share. They keep nothing between calls, so Lua may invoke
 * them in any order and any number of times. Any exception raised along the way becomes a Lua
 * error carrying the exception text, so it never unwinds into native code.
 */
using System;
namespace XLua.CSObjectWrap
{
    using XLua.LuaDLL;
    using LuaAPI = XLua.LuaDLL.Lua;


    public partial class OrgStarIoProtobufDiffRoleWrap 
    {
        /// <summary>
        /// The attribute marks the static method as a target for native calls through the
        /// lua_CSFunction delegate type. Ahead-of-time builds such as IL2CPP need it to produce a
        /// native entry point, and every getter below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Tech(IntPtr L)
        {
		    // The whole body sits inside try, so no managed exception can unwind through the
		    // native Lua frames that called in. Every getter in the class repeats this shape.
		    try {
                // The translator is looked up from the state pointer L. When several Lua
                // environments exist, each one resolves stack objects through its own translator,
                // so the lookup must use the state that made the call.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    // Slot 1 holds the receiver of the property read, for example role in role.Tech.
			    // FastGetCSObj maps that slot to a C# object. If that object is some other type,
			    // the explicit cast throws InvalidCastException and control goes to the catch
			    // below.
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // The property is read fresh on each call and handed to the translator, which
                // builds the Lua value. Nothing is cached, so two Lua reads of Tech each read the
                // property again.
                translator.Push(L, gen_to_be_invoked.Tech);
            } catch(System.Exception gen_e) {
                // The message Lua receives is the prefix followed by gen_e converted to text. For
                // an Exception that text includes the type name, the message and the managed stack
                // trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Exactly one value was pushed above, and 1 tells Lua how many results the call
            // produced. If the body ever pushes a different number of values, this count must
            // change with it.
            return 1;
        }
        
        /// <summary>
        /// This getter follows the same pattern as _g_get_Tech but reads TechRm. Each property here
        /// that has an Rm-suffixed companion, such as Shop, FirstPay or Road, gets its own separate
        /// getter, and both members of every such pair use Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_TechRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.TechRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// The getter for Shop reads only slot 1. Any extra values Lua leaves on the stack are
        /// ignored, as in every getter in the class.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Shop(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Shop);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ShopRm(IntPtr L)
        {
		    try {
                // The translator is fetched anew on every call rather than kept in a static field,
                // so the getter always works against whichever state L invoked it.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Wartime(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    // Stack trace for a read of Wartime: on entry the stack is [role]. After the push
			    // below it is [role, value], and returning 1 makes Lua take that top value as the
			    // result.
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // PushAny receives the value as object and lets the translator choose the Lua form
                // from the runtime type. MonthCard, MonthCardReward, DailyReward, Blesscost,
                // Praytimes, Prayovertime, Product, SevenDaysFlag and SevenDayQuestFlag are pushed
                // the same way.
                translator.PushAny(L, gen_to_be_invoked.Wartime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MonthCard(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // The getter neither checks nor adjusts the value, so Lua sees exactly what the
                // MonthCard property returns.
                translator.PushAny(L, gen_to_be_invoked.MonthCard);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// This getter reads MonthCardReward from the DiffRole resolved in slot 1. It does not
        /// touch MonthCard, so Lua can fetch the two independently and in either order.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_MonthCardReward(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.MonthCardReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FirstPay(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // FirstPay is pushed with Push, unlike the PushAny calls used for MonthCard just
                // above.
                translator.Push(L, gen_to_be_invoked.FirstPay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FirstPayRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // If the FirstPayRm property getter itself throws, the catch below reports the
                // error to Lua the same way, so Lua receives an error and no value.
                translator.Push(L, gen_to_be_invoked.FirstPayRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FundReward(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // The property value goes straight into the push call, and no local copy of it
                // outlives this call.
                translator.Push(L, gen_to_be_invoked.FundReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_FundRewardRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.FundRewardRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Arena(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Arena has no Rm companion among these getters, but it is read and pushed exactly
                // like the paired ones.
                translator.Push(L, gen_to_be_invoked.Arena);
            } catch(System.Exception gen_e) {
                // For example, when slot 1 holds some other C# type, Lua receives a message
                // starting with "c# exception:System.InvalidCastException:" followed by the rest
                // of the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_DailyReward(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // DailyReward also goes through PushAny, so the value's runtime type decides its
                // Lua form, as explained for Wartime.
                translator.PushAny(L, gen_to_be_invoked.DailyReward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_StoryMonster(IntPtr L)
        {
		    try {
                // This getter still needs the translator even though its push below does not use
                // it, because the translator is what resolves slot 1 to the DiffRole.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // This is the only getter here that writes its value with lua_pushstring directly
                // instead of going through the translator. StoryMonster therefore arrives in Lua
                // as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.StoryMonster);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Bless(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Bless and BlessRm form one pair, and BlessAdd and BlessAddRm form a second. Each
                // of the four getters reads its own property and shares no state with the others.
                translator.Push(L, gen_to_be_invoked.Bless);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BlessRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BlessRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BlessAdd(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // The getter reads BlessAdd, a separate property from Bless. Reading one of them
                // does not affect what the other returns through these getters.
                translator.Push(L, gen_to_be_invoked.BlessAdd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BlessAddRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BlessAddRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Blesscost(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Blesscost goes through PushAny, unlike Bless, BlessRm, BlessAdd and BlessAddRm,
                // which use Push.
                translator.PushAny(L, gen_to_be_invoked.Blesscost);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Pray(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Pray uses Push, while Praytimes and Prayovertime, which follow it, use PushAny.
                // The name alone does not show which push call a property uses.
                translator.Push(L, gen_to_be_invoked.Pray);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_PrayRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PrayRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Praytimes(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Praytimes is converted by its runtime type through PushAny.
                translator.PushAny(L, gen_to_be_invoked.Praytimes);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Prayovertime(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Prayovertime likewise goes through PushAny. As with every getter here, an
                // exception from the read or the cast becomes a Lua error and not a value.
                translator.PushAny(L, gen_to_be_invoked.Prayovertime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Product(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Product uses PushAny, while the neighbouring Productskill and ProductBuilds use
                // Push. When changing a getter, check the call in that getter rather than its
                // neighbours.
                translator.PushAny(L, gen_to_be_invoked.Product);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Productskill(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Productskill is read from the same slot-1 instance as Product, but through its
                // own callback.
                translator.Push(L, gen_to_be_invoked.Productskill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ProductskillRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // ProductskillRm is pushed with Push, like the other member of its pair.
                translator.Push(L, gen_to_be_invoked.ProductskillRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Specials(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // This getter reads Specials, one of the Rm-paired properties, and uses Push.
                translator.Push(L, gen_to_be_invoked.Specials);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SpecialsRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SpecialsRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ProductBuilds(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // ProductBuilds and ProductBuildsRm each get their own getter. Lua cannot fetch
                // both in one call, because every getter here returns exactly one value.
                translator.Push(L, gen_to_be_invoked.ProductBuilds);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ProductBuildsRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ProductBuildsRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Road(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Road is read and pushed with the same steps as Tech, differing only in the
                // property name.
                translator.Push(L, gen_to_be_invoked.Road);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RoadRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RoadRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RoadBuild(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // RoadBuild is a separate property from Road. The two pairs, Road with RoadRm and
                // RoadBuild with RoadBuildRm, are read independently.
                translator.Push(L, gen_to_be_invoked.RoadBuild);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RoadBuildRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Like every getter here, this one writes nothing back to the DiffRole. The
                // property is only read.
                translator.Push(L, gen_to_be_invoked.RoadBuildRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SevenDaysFlag(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // SevenDaysFlag uses PushAny, while SevenDayAward below uses Push.
                translator.PushAny(L, gen_to_be_invoked.SevenDaysFlag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SevenDayAward(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // SevenDayAward and SevenDayAwardRm form a pair pushed with Push, and
                // SevenDayQuestFlag after them uses PushAny.
                translator.Push(L, gen_to_be_invoked.SevenDayAward);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SevenDayAwardRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SevenDayAwardRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SevenDayQuestFlag(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // SevenDayQuestFlag is pushed through PushAny, so its Lua form follows the runtime
                // type of the value.
                translator.PushAny(L, gen_to_be_invoked.SevenDayQuestFlag);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RankActivity(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // RankActivity is fetched from the slot-1 instance with the same lookup, cast and
                // push steps as the other Push getters.
                translator.Push(L, gen_to_be_invoked.RankActivity);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_RankActivityRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.RankActivityRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AddBean(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // AddBean has no Rm companion among these getters. It is a single Push getter,
                // like Arena.
                translator.Push(L, gen_to_be_invoked.AddBean);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SupriseAdd(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // SupriseAdd is used exactly as the property is spelled on DiffRole. The name in
                // the property read must match that spelling or this line will not compile.
                translator.Push(L, gen_to_be_invoked.SupriseAdd);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SupriseAddRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SupriseAddRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SaleBox(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // SaleBox is read and pushed with Push, and SaleBoxRm follows with its own getter.
                translator.Push(L, gen_to_be_invoked.SaleBox);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_SaleBoxRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SaleBoxRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AskBox(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // AskBox follows the same steps: find the translator, resolve slot 1, read the
                // property, push it, return 1.
                translator.Push(L, gen_to_be_invoked.AskBox);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_AskBoxRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AskBoxRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Black(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // Black is pushed with Push, like its BlackRm companion.
                translator.Push(L, gen_to_be_invoked.Black);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_BlackRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.BlackRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ChatGroups(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // ChatGroups is read from the resolved DiffRole and handed to the translator, with
                // the same catch path as every other getter.
                translator.Push(L, gen_to_be_invoked.ChatGroups);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ChatGroupsRm(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			    Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                // ChatGroupsRm closes the list of Rm pairs. A new DiffRole property exposed the
                // same way needs its own method with this attribute, try and catch, and return
                // count.
                translator.Push(L, gen_to_be_invoked.ChatGroupsRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
