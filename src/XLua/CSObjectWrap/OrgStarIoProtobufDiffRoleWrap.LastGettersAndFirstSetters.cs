#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class OrgStarIoProtobufDiffRoleWrap 
    {
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_LastGetGoldTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.LastGetGoldTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TempGetGoldCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.TempGetGoldCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CityEvent(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.CityEvent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Polis(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Polis);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PolisRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.PolisRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PolisNum(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.PolisNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Shopbuy(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Shopbuy);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ShopbuyRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ShopbuyRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Guide(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Guide);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Guidelog(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Guidelog);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ForbidLoginTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.ForbidLoginTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ForbidTalkTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.ForbidTalkTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Push(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.Push);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxBackMailId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.MaxBackMailId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxQuestCount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MaxQuestCount);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_MaxQuestCountRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.MaxQuestCountRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StageId(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.StageId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StageMonster(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.StageMonster);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Biography(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.Biography);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StoryQuest(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.PushAny(L, gen_to_be_invoked.StoryQuest);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SevenDays(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SevenDays);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SevenDaysRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SevenDaysRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AchieveTerm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AchieveTerm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_AchieveTermRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.AchieveTermRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StoryTerm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StoryTerm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_StoryTermRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.StoryTermRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DailyQuest(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DailyQuest);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DailyQuestRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.DailyQuestRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SevenDayQuest(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SevenDayQuest);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SevenDayQuestRm(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SevenDayQuestRm);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Roleid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                long? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Roleid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Userid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                long? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Userid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Nick(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Nick = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Icon(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Icon = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_God(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.God = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Level(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Level = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Fighting(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Fighting = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Strength(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Strength = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RegTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.RegTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LastTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.LastTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MapPosX(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MapPosX = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MapPosY(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MapPosY = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Maxbuildid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Maxbuildid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_MaxEquipid(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MaxEquipid = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_RefreshTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.RefreshTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Taxation(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Taxation = (Org.Star.Io.Protobuf.DiffTaxation)translator.GetObject(L, 2, typeof(Org.Star.Io.Protobuf.DiffTaxation));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Powercount(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.Powercount = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_LastChatTime(RealStatePtr L)
        {
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                Org.Star.Io.Protobuf.DiffRole gen_to_be_invoked = (Org.Star.Io.Protobuf.DiffRole)translator.FastGetCSObj(L, 1);
                int? gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.LastChatTime = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
	}
}
