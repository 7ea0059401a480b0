/*
 * Exposes the protobuf message type Org.Star.Io.Protobuf.DiffRole to Lua through xLua by filling
 * the tables Lua consults when it calls a method on an instance, reads a property or assigns one,
 * and then the class table with field-number constants, a constructor hook and two static getters.
 * Control runs from the translator lookup for the given Lua state into the object Begin/End
 * bracket and then the class Begin/End bracket. These brackets must run in that order and must not
 * be interleaved, because every RegisterFunc and RegisterObject call addresses its target table by
 * a negative stack slot that the bracket sets up. All 169 fields get a getter; only the 59 whose
 * names have no Rm partner get a setter.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public partial class OrgStarIoProtobufDiffRoleWrap
    {
        /// <summary>
        /// Runs against one Lua state, L, which is used both to find that state's translator and as
        /// the stack on which the working tables are built. Each Begin call pushes tables that its
        /// matching End call consumes, so the two brackets must stay paired and keep this order.
        /// Extra pushes between them would shift every negative index used below.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator in the pool. Looking it up by L ties the
            // registrations below to this state. The same translator is passed to both Begin
            // calls, both End calls and every RegisterObject call, so they all share one mapping.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // This Type object is the key under which both the instance side and the class side
            // are registered, so it is passed unchanged to all four bracket calls. Pointing it at
            // another type would attach these DiffRole callbacks to that type instead.
            Type type = typeof(Org.Star.Io.Protobuf.DiffRole);
            // Opens the instance-side registration. The counts line up with what follows: no
            // metamethods, 7 methods, 169 getters and 59 setters. After this call the method table
            // is at slot -3, the getter table at -2 and the setter table at -1, which is why each
            // RegisterFunc below uses one of those three indices. When a member is added or
            // removed, keep these counts in step with the registrations.
            Utils.BeginObjectRegister(type, L, translator, 0, 7, 169, 59, -1);
            // Slot -3 is the method table. A Lua call such as msg:Clone() looks up "Clone" here
            // and runs _m_Clone, with msg as the first value on the stack.
            Utils.RegisterFunc(L, -3, "Clone", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._m_Clone));
            // Equals, GetHashCode and ToString share their names with System.Object members.
            // Registering them in the method table is what makes msg:Equals(other),
            // msg:GetHashCode() and msg:ToString() callable from Lua, because nothing else in this
            // method routes Lua calls to C# methods.
            Utils.RegisterFunc(L, -3, "Equals", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._m_Equals));
            Utils.RegisterFunc(L, -3, "GetHashCode", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._m_GetHashCode));
            Utils.RegisterFunc(L, -3, "ToString", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._m_ToString));
            // WriteTo, CalculateSize and MergeFrom let Lua code reach the message's own encoding
            // and merging members directly, through the same method table as the object members
            // above.
            Utils.RegisterFunc(L, -3, "WriteTo", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._m_WriteTo));
            Utils.RegisterFunc(L, -3, "CalculateSize", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._m_CalculateSize));
            // MergeFrom is the last of the seven method entries, which matches the method count of
            // 7 passed to BeginObjectRegister. A method added before the getters start must also
            // raise that count.
            Utils.RegisterFunc(L, -3, "MergeFrom", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._m_MergeFrom));
            // From here on, slot -2, the getter table, gets one entry per field in field-number
            // order: Roleid first (field 1) and SevenDayQuestRm last (field 169). A Lua read such
            // as msg.Roleid finds "Roleid" here and calls _g_get_Roleid. The list has exactly the
            // 169 entries given as the getter count.
            Utils.RegisterFunc(L, -2, "Roleid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Roleid));
            Utils.RegisterFunc(L, -2, "Userid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Userid));
            Utils.RegisterFunc(L, -2, "Nick", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Nick));
            Utils.RegisterFunc(L, -2, "Icon", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Icon));
            Utils.RegisterFunc(L, -2, "God", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_God));
            Utils.RegisterFunc(L, -2, "Level", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Level));
            Utils.RegisterFunc(L, -2, "Fighting", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Fighting));
            Utils.RegisterFunc(L, -2, "Strength", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Strength));
            // Resource and ResourceRm, fields 9 and 10, open the first of 55 pairs in which a name
            // is followed by the same name with Rm appended, numbered consecutively. Neither name
            // in any of these pairs has a setter entry, so a Lua assignment to them is not routed
            // to any setter registered here.
            Utils.RegisterFunc(L, -2, "Resource", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Resource));
            Utils.RegisterFunc(L, -2, "ResourceRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ResourceRm));
            Utils.RegisterFunc(L, -2, "ResourceProtect", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ResourceProtect));
            Utils.RegisterFunc(L, -2, "ResourceProtectRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ResourceProtectRm));
            Utils.RegisterFunc(L, -2, "Attrs", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Attrs));
            Utils.RegisterFunc(L, -2, "AttrsRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_AttrsRm));
            Utils.RegisterFunc(L, -2, "Prop", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Prop));
            Utils.RegisterFunc(L, -2, "PropRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PropRm));
            // RegTime and LastTime, fields 17 and 18, come right after the PropRm pair. Because
            // they have no Rm partner, both reappear among the setters further down.
            Utils.RegisterFunc(L, -2, "RegTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_RegTime));
            Utils.RegisterFunc(L, -2, "LastTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_LastTime));
            Utils.RegisterFunc(L, -2, "Grid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Grid));
            Utils.RegisterFunc(L, -2, "GridRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_GridRm));
            Utils.RegisterFunc(L, -2, "Area", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Area));
            Utils.RegisterFunc(L, -2, "AreaRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_AreaRm));
            Utils.RegisterFunc(L, -2, "Queue", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Queue));
            Utils.RegisterFunc(L, -2, "QueueRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_QueueRm));
            Utils.RegisterFunc(L, -2, "BigMapSave", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BigMapSave));
            Utils.RegisterFunc(L, -2, "BigMapSaveRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BigMapSaveRm));
            // MapPosX and MapPosY break the pair pattern. They have no Rm partner, so they also
            // appear in the setter table, and Lua can assign msg.MapPosX directly.
            Utils.RegisterFunc(L, -2, "MapPosX", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MapPosX));
            Utils.RegisterFunc(L, -2, "MapPosY", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MapPosY));
            Utils.RegisterFunc(L, -2, "Soldier", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Soldier));
            Utils.RegisterFunc(L, -2, "SoldierRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SoldierRm));
            // Soldieradd keeps its lowercase spelling and is a distinct name from Soldier. Lua
            // table keys are case-sensitive, so msg.SoldierAdd would not find this entry.
            Utils.RegisterFunc(L, -2, "Soldieradd", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Soldieradd));
            Utils.RegisterFunc(L, -2, "SoldieraddRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SoldieraddRm));
            Utils.RegisterFunc(L, -2, "BarrackMessage", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BarrackMessage));
            Utils.RegisterFunc(L, -2, "BarrackMessageRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BarrackMessageRm));
            Utils.RegisterFunc(L, -2, "PersonalRes", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PersonalRes));
            Utils.RegisterFunc(L, -2, "PersonalResRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PersonalResRm));
            Utils.RegisterFunc(L, -2, "FarmMessage", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_FarmMessage));
            Utils.RegisterFunc(L, -2, "FarmMessageRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_FarmMessageRm));
            Utils.RegisterFunc(L, -2, "LordBuff", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_LordBuff));
            Utils.RegisterFunc(L, -2, "LordBuffRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_LordBuffRm));
            // Maxbuildid sits between the LordBuff pair and the Build pair. Like other unpaired
            // names it is writable from Lua. Its field number, 0x29 (41), follows LordBuffRm at
            // 40.
            Utils.RegisterFunc(L, -2, "Maxbuildid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Maxbuildid));
            Utils.RegisterFunc(L, -2, "Build", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Build));
            Utils.RegisterFunc(L, -2, "BuildRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BuildRm));
            Utils.RegisterFunc(L, -2, "BuildMaxLevelMap", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BuildMaxLevelMap));
            Utils.RegisterFunc(L, -2, "BuildMaxLevelMapRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BuildMaxLevelMapRm));
            Utils.RegisterFunc(L, -2, "ArmyMap", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ArmyMap));
            Utils.RegisterFunc(L, -2, "ArmyMapRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ArmyMapRm));
            Utils.RegisterFunc(L, -2, "HeroEquip", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_HeroEquip));
            Utils.RegisterFunc(L, -2, "HeroEquipRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_HeroEquipRm));
            Utils.RegisterFunc(L, -2, "HeroMap", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_HeroMap));
            Utils.RegisterFunc(L, -2, "HeroMapRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_HeroMapRm));
            Utils.RegisterFunc(L, -2, "MaxEquipid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MaxEquipid));
            // Machines and MachinesAdd form two separate pairs, each with its own Rm partner. That
            // gives four read-only names here, fields 53 to 56.
            Utils.RegisterFunc(L, -2, "Machines", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Machines));
            Utils.RegisterFunc(L, -2, "MachinesRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MachinesRm));
            Utils.RegisterFunc(L, -2, "MachinesAdd", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MachinesAdd));
            Utils.RegisterFunc(L, -2, "MachinesAddRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MachinesAddRm));
            Utils.RegisterFunc(L, -2, "Parts", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Parts));
            Utils.RegisterFunc(L, -2, "PartsRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PartsRm));
            Utils.RegisterFunc(L, -2, "RefreshTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_RefreshTime));
            Utils.RegisterFunc(L, -2, "Taxation", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Taxation));
            Utils.RegisterFunc(L, -2, "HurtCount", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_HurtCount));
            Utils.RegisterFunc(L, -2, "HurtCountRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_HurtCountRm));
            Utils.RegisterFunc(L, -2, "PersonalMonster", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PersonalMonster));
            Utils.RegisterFunc(L, -2, "PersonalMonsterRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PersonalMonsterRm));
            Utils.RegisterFunc(L, -2, "Powercount", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Powercount));
            Utils.RegisterFunc(L, -2, "MonsterPos", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MonsterPos));
            Utils.RegisterFunc(L, -2, "MonsterPosRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MonsterPosRm));
            Utils.RegisterFunc(L, -2, "LastChatTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_LastChatTime));
            Utils.RegisterFunc(L, -2, "MonsterLv", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MonsterLv));
            // UnionInfo has no Rm partner and therefore also has a setter. Its getter and setter
            // callbacks alone move the value between C# and Lua.
            Utils.RegisterFunc(L, -2, "UnionInfo", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_UnionInfo));
            Utils.RegisterFunc(L, -2, "Vip", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Vip));
            Utils.RegisterFunc(L, -2, "VipGiftTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_VipGiftTime));
            Utils.RegisterFunc(L, -2, "Language", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Language));
            Utils.RegisterFunc(L, -2, "Callnum", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Callnum));
            Utils.RegisterFunc(L, -2, "Active", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Active));
            // ActiveList is paired with ActiveListRm and is read-only, while Active just before it
            // is unpaired and writable. A near-identical name does not imply the same access.
            Utils.RegisterFunc(L, -2, "ActiveList", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ActiveList));
            Utils.RegisterFunc(L, -2, "ActiveListRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ActiveListRm));
            Utils.RegisterFunc(L, -2, "Spynum", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Spynum));
            Utils.RegisterFunc(L, -2, "OnlineReward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_OnlineReward));
            Utils.RegisterFunc(L, -2, "OnlineRewardTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_OnlineRewardTime));
            // Base and BaseSkill open back-to-back pairs, so none of the four names from Base to
            // BaseSkillRm appears in the setter table.
            Utils.RegisterFunc(L, -2, "Base", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Base));
            Utils.RegisterFunc(L, -2, "BaseRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BaseRm));
            Utils.RegisterFunc(L, -2, "BaseSkill", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BaseSkill));
            Utils.RegisterFunc(L, -2, "BaseSkillRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BaseSkillRm));
            Utils.RegisterFunc(L, -2, "Sign", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Sign));
            Utils.RegisterFunc(L, -2, "Signbuy", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Signbuy));
            Utils.RegisterFunc(L, -2, "Signtime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Signtime));
            Utils.RegisterFunc(L, -2, "PowerTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PowerTime));
            Utils.RegisterFunc(L, -2, "Tech", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Tech));
            Utils.RegisterFunc(L, -2, "TechRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_TechRm));
            Utils.RegisterFunc(L, -2, "Shop", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Shop));
            Utils.RegisterFunc(L, -2, "ShopRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ShopRm));
            Utils.RegisterFunc(L, -2, "Wartime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Wartime));
            // MonthCard and MonthCardReward share a prefix, but both are unpaired and writable.
            // The FirstPay and FundReward entries that follow are pairs and have no setters.
            Utils.RegisterFunc(L, -2, "MonthCard", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MonthCard));
            Utils.RegisterFunc(L, -2, "MonthCardReward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MonthCardReward));
            Utils.RegisterFunc(L, -2, "FirstPay", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_FirstPay));
            Utils.RegisterFunc(L, -2, "FirstPayRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_FirstPayRm));
            Utils.RegisterFunc(L, -2, "FundReward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_FundReward));
            Utils.RegisterFunc(L, -2, "FundRewardRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_FundRewardRm));
            Utils.RegisterFunc(L, -2, "Arena", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Arena));
            Utils.RegisterFunc(L, -2, "DailyReward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_DailyReward));
            Utils.RegisterFunc(L, -2, "StoryMonster", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_StoryMonster));
            Utils.RegisterFunc(L, -2, "Bless", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Bless));
            Utils.RegisterFunc(L, -2, "BlessRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BlessRm));
            Utils.RegisterFunc(L, -2, "BlessAdd", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BlessAdd));
            Utils.RegisterFunc(L, -2, "BlessAddRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BlessAddRm));
            Utils.RegisterFunc(L, -2, "Blesscost", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Blesscost));
            Utils.RegisterFunc(L, -2, "Pray", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Pray));
            Utils.RegisterFunc(L, -2, "PrayRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PrayRm));
            Utils.RegisterFunc(L, -2, "Praytimes", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Praytimes));
            Utils.RegisterFunc(L, -2, "Prayovertime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Prayovertime));
            // Product has a setter, while Productskill, despite the shared prefix, belongs to the
            // Productskill/ProductskillRm pair and is read-only. Pairing goes by the exact name
            // plus Rm, not by prefix.
            Utils.RegisterFunc(L, -2, "Product", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Product));
            Utils.RegisterFunc(L, -2, "Productskill", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Productskill));
            Utils.RegisterFunc(L, -2, "ProductskillRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ProductskillRm));
            Utils.RegisterFunc(L, -2, "Specials", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Specials));
            Utils.RegisterFunc(L, -2, "SpecialsRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SpecialsRm));
            Utils.RegisterFunc(L, -2, "ProductBuilds", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ProductBuilds));
            Utils.RegisterFunc(L, -2, "ProductBuildsRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ProductBuildsRm));
            Utils.RegisterFunc(L, -2, "Road", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Road));
            Utils.RegisterFunc(L, -2, "RoadRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_RoadRm));
            Utils.RegisterFunc(L, -2, "RoadBuild", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_RoadBuild));
            Utils.RegisterFunc(L, -2, "RoadBuildRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_RoadBuildRm));
            Utils.RegisterFunc(L, -2, "SevenDaysFlag", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDaysFlag));
            Utils.RegisterFunc(L, -2, "SevenDayAward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDayAward));
            Utils.RegisterFunc(L, -2, "SevenDayAwardRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDayAwardRm));
            Utils.RegisterFunc(L, -2, "SevenDayQuestFlag", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDayQuestFlag));
            Utils.RegisterFunc(L, -2, "RankActivity", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_RankActivity));
            Utils.RegisterFunc(L, -2, "RankActivityRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_RankActivityRm));
            Utils.RegisterFunc(L, -2, "AddBean", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_AddBean));
            Utils.RegisterFunc(L, -2, "SupriseAdd", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SupriseAdd));
            Utils.RegisterFunc(L, -2, "SupriseAddRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SupriseAddRm));
            Utils.RegisterFunc(L, -2, "SaleBox", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SaleBox));
            Utils.RegisterFunc(L, -2, "SaleBoxRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SaleBoxRm));
            Utils.RegisterFunc(L, -2, "AskBox", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_AskBox));
            Utils.RegisterFunc(L, -2, "AskBoxRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_AskBoxRm));
            Utils.RegisterFunc(L, -2, "Black", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Black));
            Utils.RegisterFunc(L, -2, "BlackRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_BlackRm));
            Utils.RegisterFunc(L, -2, "ChatGroups", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ChatGroups));
            Utils.RegisterFunc(L, -2, "ChatGroupsRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ChatGroupsRm));
            Utils.RegisterFunc(L, -2, "LastGetGoldTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_LastGetGoldTime));
            Utils.RegisterFunc(L, -2, "TempGetGoldCount", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_TempGetGoldCount));
            // CityEvent sits between TempGetGoldCount and the Polis pair and is writable.
            // PolisNum, two entries later, is unpaired too, even though Polis itself is part of a
            // pair.
            Utils.RegisterFunc(L, -2, "CityEvent", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_CityEvent));
            Utils.RegisterFunc(L, -2, "Polis", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Polis));
            Utils.RegisterFunc(L, -2, "PolisRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PolisRm));
            Utils.RegisterFunc(L, -2, "PolisNum", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_PolisNum));
            Utils.RegisterFunc(L, -2, "Shopbuy", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Shopbuy));
            Utils.RegisterFunc(L, -2, "ShopbuyRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ShopbuyRm));
            Utils.RegisterFunc(L, -2, "Guide", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Guide));
            Utils.RegisterFunc(L, -2, "Guidelog", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Guidelog));
            Utils.RegisterFunc(L, -2, "ForbidLoginTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ForbidLoginTime));
            Utils.RegisterFunc(L, -2, "ForbidTalkTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_ForbidTalkTime));
            Utils.RegisterFunc(L, -2, "Push", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Push));
            Utils.RegisterFunc(L, -2, "MaxBackMailId", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MaxBackMailId));
            // MaxQuestCount has an Rm partner, so it gets no setter. The other Max-prefixed names,
            // Maxbuildid, MaxEquipid and MaxBackMailId, are unpaired and do have setters.
            Utils.RegisterFunc(L, -2, "MaxQuestCount", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MaxQuestCount));
            Utils.RegisterFunc(L, -2, "MaxQuestCountRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_MaxQuestCountRm));
            Utils.RegisterFunc(L, -2, "StageId", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_StageId));
            Utils.RegisterFunc(L, -2, "StageMonster", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_StageMonster));
            Utils.RegisterFunc(L, -2, "Biography", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Biography));
            Utils.RegisterFunc(L, -2, "StoryQuest", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_StoryQuest));
            // SevenDays is paired with SevenDaysRm and so is read-only. SevenDaysFlag, registered
            // earlier, is a separate unpaired name with its own setter.
            Utils.RegisterFunc(L, -2, "SevenDays", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDays));
            Utils.RegisterFunc(L, -2, "SevenDaysRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDaysRm));
            Utils.RegisterFunc(L, -2, "AchieveTerm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_AchieveTerm));
            Utils.RegisterFunc(L, -2, "AchieveTermRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_AchieveTermRm));
            Utils.RegisterFunc(L, -2, "StoryTerm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_StoryTerm));
            Utils.RegisterFunc(L, -2, "StoryTermRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_StoryTermRm));
            Utils.RegisterFunc(L, -2, "DailyQuest", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_DailyQuest));
            Utils.RegisterFunc(L, -2, "DailyQuestRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_DailyQuestRm));
            Utils.RegisterFunc(L, -2, "SevenDayQuest", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDayQuest));
            // SevenDayQuestRm closes the getter table. Counting from Roleid gives 169 entries,
            // which matches the getter count passed to BeginObjectRegister and the highest field
            // number, 0xa9 (169).
            Utils.RegisterFunc(L, -2, "SevenDayQuestRm", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_SevenDayQuestRm));
            // Slot -1 is the setter table. A Lua assignment such as msg.Roleid = 7 finds "Roleid"
            // here and calls _s_set_Roleid with the new value. A name can sit both here and in the
            // getter table because they are separate tables. The 59 entries are exactly the names
            // without an Rm partner, in field-number order.
            Utils.RegisterFunc(L, -1, "Roleid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Roleid));
            Utils.RegisterFunc(L, -1, "Userid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Userid));
            Utils.RegisterFunc(L, -1, "Nick", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Nick));
            Utils.RegisterFunc(L, -1, "Icon", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Icon));
            Utils.RegisterFunc(L, -1, "God", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_God));
            Utils.RegisterFunc(L, -1, "Level", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Level));
            Utils.RegisterFunc(L, -1, "Fighting", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Fighting));
            Utils.RegisterFunc(L, -1, "Strength", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Strength));
            // RegTime follows Strength directly because the paired names between them, Resource
            // through PropRm (fields 9 to 16), have no setters. Each gap in this list, compared
            // with the getter list, is a skipped pair.
            Utils.RegisterFunc(L, -1, "RegTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_RegTime));
            Utils.RegisterFunc(L, -1, "LastTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_LastTime));
            Utils.RegisterFunc(L, -1, "MapPosX", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_MapPosX));
            Utils.RegisterFunc(L, -1, "MapPosY", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_MapPosY));
            // Maxbuildid and MaxEquipid are adjacent here although fields 42 to 51 lie between
            // them. The Build, BuildMaxLevelMap, ArmyMap, HeroEquip and HeroMap pairs that fill
            // those numbers are getter-only.
            Utils.RegisterFunc(L, -1, "Maxbuildid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Maxbuildid));
            Utils.RegisterFunc(L, -1, "MaxEquipid", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_MaxEquipid));
            Utils.RegisterFunc(L, -1, "RefreshTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_RefreshTime));
            Utils.RegisterFunc(L, -1, "Taxation", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Taxation));
            Utils.RegisterFunc(L, -1, "Powercount", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Powercount));
            Utils.RegisterFunc(L, -1, "LastChatTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_LastChatTime));
            Utils.RegisterFunc(L, -1, "MonsterLv", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_MonsterLv));
            // From UnionInfo through OnlineRewardTime the setters follow the getter order one for
            // one. The exception is the read-only ActiveList pair, which is skipped between Active
            // and Spynum.
            Utils.RegisterFunc(L, -1, "UnionInfo", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_UnionInfo));
            Utils.RegisterFunc(L, -1, "Vip", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Vip));
            Utils.RegisterFunc(L, -1, "VipGiftTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_VipGiftTime));
            Utils.RegisterFunc(L, -1, "Language", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Language));
            Utils.RegisterFunc(L, -1, "Callnum", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Callnum));
            Utils.RegisterFunc(L, -1, "Active", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Active));
            Utils.RegisterFunc(L, -1, "Spynum", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Spynum));
            Utils.RegisterFunc(L, -1, "OnlineReward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_OnlineReward));
            Utils.RegisterFunc(L, -1, "OnlineRewardTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_OnlineRewardTime));
            Utils.RegisterFunc(L, -1, "Sign", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Sign));
            Utils.RegisterFunc(L, -1, "Signbuy", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Signbuy));
            Utils.RegisterFunc(L, -1, "Signtime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Signtime));
            Utils.RegisterFunc(L, -1, "PowerTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_PowerTime));
            Utils.RegisterFunc(L, -1, "Wartime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Wartime));
            Utils.RegisterFunc(L, -1, "MonthCard", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_MonthCard));
            Utils.RegisterFunc(L, -1, "MonthCardReward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_MonthCardReward));
            // Arena, DailyReward and StoryMonster follow MonthCardReward directly, because the
            // FirstPay and FundReward pairs between them in the getter list have no setters.
            Utils.RegisterFunc(L, -1, "Arena", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Arena));
            Utils.RegisterFunc(L, -1, "DailyReward", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_DailyReward));
            Utils.RegisterFunc(L, -1, "StoryMonster", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_StoryMonster));
            Utils.RegisterFunc(L, -1, "Blesscost", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Blesscost));
            Utils.RegisterFunc(L, -1, "Praytimes", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Praytimes));
            Utils.RegisterFunc(L, -1, "Prayovertime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Prayovertime));
            // Product is the only writable name between Prayovertime and SevenDaysFlag. The
            // Productskill, Specials, ProductBuilds, Road and RoadBuild pairs that follow it among
            // the getters are skipped here.
            Utils.RegisterFunc(L, -1, "Product", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Product));
            Utils.RegisterFunc(L, -1, "SevenDaysFlag", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_SevenDaysFlag));
            Utils.RegisterFunc(L, -1, "SevenDayQuestFlag", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_SevenDayQuestFlag));
            // AddBean is the only setter between SevenDayQuestFlag and LastGetGoldTime. The
            // RankActivity, SupriseAdd, SaleBox, AskBox, Black and ChatGroups pairs around it in
            // the getter list are skipped.
            Utils.RegisterFunc(L, -1, "AddBean", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_AddBean));
            Utils.RegisterFunc(L, -1, "LastGetGoldTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_LastGetGoldTime));
            Utils.RegisterFunc(L, -1, "TempGetGoldCount", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_TempGetGoldCount));
            Utils.RegisterFunc(L, -1, "CityEvent", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_CityEvent));
            Utils.RegisterFunc(L, -1, "PolisNum", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_PolisNum));
            // Guide, Guidelog, ForbidLoginTime, ForbidTalkTime, Push and MaxBackMailId match
            // fields 148 to 153 with no pair among them, so they run here in the same unbroken
            // order as in the getter table.
            Utils.RegisterFunc(L, -1, "Guide", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Guide));
            Utils.RegisterFunc(L, -1, "Guidelog", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Guidelog));
            Utils.RegisterFunc(L, -1, "ForbidLoginTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_ForbidLoginTime));
            Utils.RegisterFunc(L, -1, "ForbidTalkTime", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_ForbidTalkTime));
            Utils.RegisterFunc(L, -1, "Push", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Push));
            Utils.RegisterFunc(L, -1, "MaxBackMailId", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_MaxBackMailId));
            Utils.RegisterFunc(L, -1, "StageId", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_StageId));
            Utils.RegisterFunc(L, -1, "StageMonster", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_StageMonster));
            Utils.RegisterFunc(L, -1, "Biography", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_Biography));
            // StoryQuest is the last setter. The pairs after it among the getters, SevenDays
            // through SevenDayQuestRm (fields 160 to 169), are all read-only, which leaves the
            // setter count at 59.
            Utils.RegisterFunc(L, -1, "StoryQuest", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._s_set_StoryQuest));
            // Closes the instance side and installs the filled method, getter and setter tables
            // for DiffRole instances. The five null arguments supply no custom indexer,
            // newindexer, base type or array handlers. A name missing from these tables therefore
            // has no further fallback registered here.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            // Opens the class-side registration with __CreateInstance as the constructor, so
            // calling the class from Lua, as in CS.Org.Star.Io.Protobuf.DiffRole(), reaches that
            // callback. The counts are 170 class fields, 2 static getters and 0 static setters.
            // The two static getters are Parser and Descriptor at the end, and the static setter
            // table stays empty.
            Utils.BeginClassRegister(type, L, new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap.__CreateInstance), 170, 2, 0);
            // On the class side, slot -4 holds the class table. RegisterObject stores a plain
            // value there rather than a function, so DiffRole.RoleidFieldNumber in Lua yields 1
            // with no callback involved. The numbers are literals in these calls, not read from
            // DiffRole, so they are only as current as this list.
            Utils.RegisterObject(L, translator, -4, "RoleidFieldNumber", 1);
            Utils.RegisterObject(L, translator, -4, "UseridFieldNumber", 2);
            Utils.RegisterObject(L, translator, -4, "NickFieldNumber", 3);
            Utils.RegisterObject(L, translator, -4, "IconFieldNumber", 4);
            Utils.RegisterObject(L, translator, -4, "GodFieldNumber", 5);
            Utils.RegisterObject(L, translator, -4, "LevelFieldNumber", 6);
            Utils.RegisterObject(L, translator, -4, "FightingFieldNumber", 7);
            Utils.RegisterObject(L, translator, -4, "StrengthFieldNumber", 8);
            // ResourceFieldNumber is 9, the first number that belongs to a read-only pair. Fields
            // 1 to 8, Roleid through Strength, are all writable from Lua.
            Utils.RegisterObject(L, translator, -4, "ResourceFieldNumber", 9);
            Utils.RegisterObject(L, translator, -4, "ResourceRmFieldNumber", 10);
            Utils.RegisterObject(L, translator, -4, "ResourceProtectFieldNumber", 11);
            Utils.RegisterObject(L, translator, -4, "ResourceProtectRmFieldNumber", 12);
            Utils.RegisterObject(L, translator, -4, "AttrsFieldNumber", 13);
            Utils.RegisterObject(L, translator, -4, "AttrsRmFieldNumber", 14);
            Utils.RegisterObject(L, translator, -4, "PropFieldNumber", 15);
            // The literals switch between decimal and hexadecimal without breaking the sequence.
            // PropFieldNumber is 15, PropRmFieldNumber is 0x10 (16) and RegTimeFieldNumber is 0x11
            // (17), so each constant is one more than the one before.
            Utils.RegisterObject(L, translator, -4, "PropRmFieldNumber", 0x10);
            Utils.RegisterObject(L, translator, -4, "RegTimeFieldNumber", 0x11);
            Utils.RegisterObject(L, translator, -4, "LastTimeFieldNumber", 0x12);
            Utils.RegisterObject(L, translator, -4, "GridFieldNumber", 0x13);
            Utils.RegisterObject(L, translator, -4, "GridRmFieldNumber", 20);
            Utils.RegisterObject(L, translator, -4, "AreaFieldNumber", 0x15);
            Utils.RegisterObject(L, translator, -4, "AreaRmFieldNumber", 0x16);
            Utils.RegisterObject(L, translator, -4, "QueueFieldNumber", 0x17);
            Utils.RegisterObject(L, translator, -4, "QueueRmFieldNumber", 0x18);
            Utils.RegisterObject(L, translator, -4, "BigMapSaveFieldNumber", 0x19);
            Utils.RegisterObject(L, translator, -4, "BigMapSaveRmFieldNumber", 0x1a);
            Utils.RegisterObject(L, translator, -4, "MapPosXFieldNumber", 0x1b);
            Utils.RegisterObject(L, translator, -4, "MapPosYFieldNumber", 0x1c);
            Utils.RegisterObject(L, translator, -4, "SoldierFieldNumber", 0x1d);
            // SoldierRm's 30 sits between Soldier at 0x1d (29) and Soldieradd at 0x1f (31). The
            // base a literal is written in makes no difference to the integer Lua reads.
            Utils.RegisterObject(L, translator, -4, "SoldierRmFieldNumber", 30);
            Utils.RegisterObject(L, translator, -4, "SoldieraddFieldNumber", 0x1f);
            Utils.RegisterObject(L, translator, -4, "SoldieraddRmFieldNumber", 0x20);
            Utils.RegisterObject(L, translator, -4, "BarrackMessageFieldNumber", 0x21);
            Utils.RegisterObject(L, translator, -4, "BarrackMessageRmFieldNumber", 0x22);
            Utils.RegisterObject(L, translator, -4, "PersonalResFieldNumber", 0x23);
            Utils.RegisterObject(L, translator, -4, "PersonalResRmFieldNumber", 0x24);
            Utils.RegisterObject(L, translator, -4, "FarmMessageFieldNumber", 0x25);
            Utils.RegisterObject(L, translator, -4, "FarmMessageRmFieldNumber", 0x26);
            Utils.RegisterObject(L, translator, -4, "LordBuffFieldNumber", 0x27);
            // LordBuffRm at 40 is followed by Maxbuildid at 0x29 (41), an unpaired field. The pair
            // and unpaired structure of the getter and setter tables above follows this same
            // numbering.
            Utils.RegisterObject(L, translator, -4, "LordBuffRmFieldNumber", 40);
            Utils.RegisterObject(L, translator, -4, "MaxbuildidFieldNumber", 0x29);
            Utils.RegisterObject(L, translator, -4, "BuildFieldNumber", 0x2a);
            Utils.RegisterObject(L, translator, -4, "BuildRmFieldNumber", 0x2b);
            Utils.RegisterObject(L, translator, -4, "BuildMaxLevelMapFieldNumber", 0x2c);
            Utils.RegisterObject(L, translator, -4, "BuildMaxLevelMapRmFieldNumber", 0x2d);
            Utils.RegisterObject(L, translator, -4, "ArmyMapFieldNumber", 0x2e);
            Utils.RegisterObject(L, translator, -4, "ArmyMapRmFieldNumber", 0x2f);
            Utils.RegisterObject(L, translator, -4, "HeroEquipFieldNumber", 0x30);
            Utils.RegisterObject(L, translator, -4, "HeroEquipRmFieldNumber", 0x31);
            Utils.RegisterObject(L, translator, -4, "HeroMapFieldNumber", 50);
            Utils.RegisterObject(L, translator, -4, "HeroMapRmFieldNumber", 0x33);
            Utils.RegisterObject(L, translator, -4, "MaxEquipidFieldNumber", 0x34);
            Utils.RegisterObject(L, translator, -4, "MachinesFieldNumber", 0x35);
            Utils.RegisterObject(L, translator, -4, "MachinesRmFieldNumber", 0x36);
            Utils.RegisterObject(L, translator, -4, "MachinesAddFieldNumber", 0x37);
            Utils.RegisterObject(L, translator, -4, "MachinesAddRmFieldNumber", 0x38);
            Utils.RegisterObject(L, translator, -4, "PartsFieldNumber", 0x39);
            Utils.RegisterObject(L, translator, -4, "PartsRmFieldNumber", 0x3a);
            Utils.RegisterObject(L, translator, -4, "RefreshTimeFieldNumber", 0x3b);
            Utils.RegisterObject(L, translator, -4, "TaxationFieldNumber", 60);
            Utils.RegisterObject(L, translator, -4, "HurtCountFieldNumber", 0x3d);
            Utils.RegisterObject(L, translator, -4, "HurtCountRmFieldNumber", 0x3e);
            Utils.RegisterObject(L, translator, -4, "PersonalMonsterFieldNumber", 0x3f);
            Utils.RegisterObject(L, translator, -4, "PersonalMonsterRmFieldNumber", 0x40);
            Utils.RegisterObject(L, translator, -4, "PowercountFieldNumber", 0x41);
            Utils.RegisterObject(L, translator, -4, "MonsterPosFieldNumber", 0x42);
            Utils.RegisterObject(L, translator, -4, "MonsterPosRmFieldNumber", 0x43);
            Utils.RegisterObject(L, translator, -4, "LastChatTimeFieldNumber", 0x44);
            Utils.RegisterObject(L, translator, -4, "MonsterLvFieldNumber", 0x45);
            Utils.RegisterObject(L, translator, -4, "UnionInfoFieldNumber", 70);
            // VipFieldNumber 0x47 (71) is followed by VipGiftTime 0x48 (72), Language 0x49 (73)
            // and Callnum 0x4a (74): four consecutive writable fields.
            Utils.RegisterObject(L, translator, -4, "VipFieldNumber", 0x47);
            Utils.RegisterObject(L, translator, -4, "VipGiftTimeFieldNumber", 0x48);
            Utils.RegisterObject(L, translator, -4, "LanguageFieldNumber", 0x49);
            Utils.RegisterObject(L, translator, -4, "CallnumFieldNumber", 0x4a);
            Utils.RegisterObject(L, translator, -4, "ActiveFieldNumber", 0x4b);
            Utils.RegisterObject(L, translator, -4, "ActiveListFieldNumber", 0x4c);
            Utils.RegisterObject(L, translator, -4, "ActiveListRmFieldNumber", 0x4d);
            Utils.RegisterObject(L, translator, -4, "SpynumFieldNumber", 0x4e);
            Utils.RegisterObject(L, translator, -4, "OnlineRewardFieldNumber", 0x4f);
            Utils.RegisterObject(L, translator, -4, "OnlineRewardTimeFieldNumber", 80);
            Utils.RegisterObject(L, translator, -4, "BaseFieldNumber", 0x51);
            Utils.RegisterObject(L, translator, -4, "BaseRmFieldNumber", 0x52);
            Utils.RegisterObject(L, translator, -4, "BaseSkillFieldNumber", 0x53);
            Utils.RegisterObject(L, translator, -4, "BaseSkillRmFieldNumber", 0x54);
            Utils.RegisterObject(L, translator, -4, "SignFieldNumber", 0x55);
            Utils.RegisterObject(L, translator, -4, "SignbuyFieldNumber", 0x56);
            Utils.RegisterObject(L, translator, -4, "SigntimeFieldNumber", 0x57);
            Utils.RegisterObject(L, translator, -4, "PowerTimeFieldNumber", 0x58);
            Utils.RegisterObject(L, translator, -4, "TechFieldNumber", 0x59);
            // TechRmFieldNumber is written 0x5a, which is 90. How a number is written says nothing
            // about whether its field has a setter; only the getter and setter registrations above
            // decide that.
            Utils.RegisterObject(L, translator, -4, "TechRmFieldNumber", 0x5a);
            Utils.RegisterObject(L, translator, -4, "ShopFieldNumber", 0x5b);
            Utils.RegisterObject(L, translator, -4, "ShopRmFieldNumber", 0x5c);
            Utils.RegisterObject(L, translator, -4, "WartimeFieldNumber", 0x5d);
            Utils.RegisterObject(L, translator, -4, "MonthCardFieldNumber", 0x5e);
            Utils.RegisterObject(L, translator, -4, "MonthCardRewardFieldNumber", 0x5f);
            Utils.RegisterObject(L, translator, -4, "FirstPayFieldNumber", 0x60);
            Utils.RegisterObject(L, translator, -4, "FirstPayRmFieldNumber", 0x61);
            Utils.RegisterObject(L, translator, -4, "FundRewardFieldNumber", 0x62);
            Utils.RegisterObject(L, translator, -4, "FundRewardRmFieldNumber", 0x63);
            // ArenaFieldNumber is 100, written in decimal, between FundRewardRm at 0x63 (99) and
            // DailyReward at 0x65 (101). Like each constant here, it is read from the class table,
            // not from instances.
            Utils.RegisterObject(L, translator, -4, "ArenaFieldNumber", 100);
            Utils.RegisterObject(L, translator, -4, "DailyRewardFieldNumber", 0x65);
            Utils.RegisterObject(L, translator, -4, "StoryMonsterFieldNumber", 0x66);
            Utils.RegisterObject(L, translator, -4, "BlessFieldNumber", 0x67);
            Utils.RegisterObject(L, translator, -4, "BlessRmFieldNumber", 0x68);
            Utils.RegisterObject(L, translator, -4, "BlessAddFieldNumber", 0x69);
            Utils.RegisterObject(L, translator, -4, "BlessAddRmFieldNumber", 0x6a);
            Utils.RegisterObject(L, translator, -4, "BlesscostFieldNumber", 0x6b);
            Utils.RegisterObject(L, translator, -4, "PrayFieldNumber", 0x6c);
            Utils.RegisterObject(L, translator, -4, "PrayRmFieldNumber", 0x6d);
            Utils.RegisterObject(L, translator, -4, "PraytimesFieldNumber", 110);
            Utils.RegisterObject(L, translator, -4, "PrayovertimeFieldNumber", 0x6f);
            Utils.RegisterObject(L, translator, -4, "ProductFieldNumber", 0x70);
            Utils.RegisterObject(L, translator, -4, "ProductskillFieldNumber", 0x71);
            Utils.RegisterObject(L, translator, -4, "ProductskillRmFieldNumber", 0x72);
            Utils.RegisterObject(L, translator, -4, "SpecialsFieldNumber", 0x73);
            Utils.RegisterObject(L, translator, -4, "SpecialsRmFieldNumber", 0x74);
            Utils.RegisterObject(L, translator, -4, "ProductBuildsFieldNumber", 0x75);
            Utils.RegisterObject(L, translator, -4, "ProductBuildsRmFieldNumber", 0x76);
            Utils.RegisterObject(L, translator, -4, "RoadFieldNumber", 0x77);
            Utils.RegisterObject(L, translator, -4, "RoadRmFieldNumber", 120);
            Utils.RegisterObject(L, translator, -4, "RoadBuildFieldNumber", 0x79);
            Utils.RegisterObject(L, translator, -4, "RoadBuildRmFieldNumber", 0x7a);
            // SevenDaysFlagFieldNumber is 0x7b (123), while SevenDaysFieldNumber further down is
            // 160. Despite the shared stem, the two names are separate fields with unrelated
            // numbers.
            Utils.RegisterObject(L, translator, -4, "SevenDaysFlagFieldNumber", 0x7b);
            Utils.RegisterObject(L, translator, -4, "SevenDayAwardFieldNumber", 0x7c);
            Utils.RegisterObject(L, translator, -4, "SevenDayAwardRmFieldNumber", 0x7d);
            Utils.RegisterObject(L, translator, -4, "SevenDayQuestFlagFieldNumber", 0x7e);
            Utils.RegisterObject(L, translator, -4, "RankActivityFieldNumber", 0x7f);
            Utils.RegisterObject(L, translator, -4, "RankActivityRmFieldNumber", 0x80);
            Utils.RegisterObject(L, translator, -4, "AddBeanFieldNumber", 0x81);
            Utils.RegisterObject(L, translator, -4, "SupriseAddFieldNumber", 130);
            Utils.RegisterObject(L, translator, -4, "SupriseAddRmFieldNumber", 0x83);
            Utils.RegisterObject(L, translator, -4, "SaleBoxFieldNumber", 0x84);
            Utils.RegisterObject(L, translator, -4, "SaleBoxRmFieldNumber", 0x85);
            Utils.RegisterObject(L, translator, -4, "AskBoxFieldNumber", 0x86);
            Utils.RegisterObject(L, translator, -4, "AskBoxRmFieldNumber", 0x87);
            Utils.RegisterObject(L, translator, -4, "BlackFieldNumber", 0x88);
            Utils.RegisterObject(L, translator, -4, "BlackRmFieldNumber", 0x89);
            Utils.RegisterObject(L, translator, -4, "ChatGroupsFieldNumber", 0x8a);
            Utils.RegisterObject(L, translator, -4, "ChatGroupsRmFieldNumber", 0x8b);
            // LastGetGoldTime at 140 and TempGetGoldCount at 0x8d (141) are the two writable
            // fields that follow the ChatGroups pair at 138 and 139.
            Utils.RegisterObject(L, translator, -4, "LastGetGoldTimeFieldNumber", 140);
            Utils.RegisterObject(L, translator, -4, "TempGetGoldCountFieldNumber", 0x8d);
            Utils.RegisterObject(L, translator, -4, "CityEventFieldNumber", 0x8e);
            Utils.RegisterObject(L, translator, -4, "PolisFieldNumber", 0x8f);
            Utils.RegisterObject(L, translator, -4, "PolisRmFieldNumber", 0x90);
            Utils.RegisterObject(L, translator, -4, "PolisNumFieldNumber", 0x91);
            Utils.RegisterObject(L, translator, -4, "ShopbuyFieldNumber", 0x92);
            Utils.RegisterObject(L, translator, -4, "ShopbuyRmFieldNumber", 0x93);
            Utils.RegisterObject(L, translator, -4, "GuideFieldNumber", 0x94);
            Utils.RegisterObject(L, translator, -4, "GuidelogFieldNumber", 0x95);
            // ForbidLoginTime at 150 begins the stretch 150 to 153, which matches the writable run
            // ForbidLoginTime, ForbidTalkTime, Push and MaxBackMailId in the setter table.
            Utils.RegisterObject(L, translator, -4, "ForbidLoginTimeFieldNumber", 150);
            Utils.RegisterObject(L, translator, -4, "ForbidTalkTimeFieldNumber", 0x97);
            Utils.RegisterObject(L, translator, -4, "PushFieldNumber", 0x98);
            Utils.RegisterObject(L, translator, -4, "MaxBackMailIdFieldNumber", 0x99);
            Utils.RegisterObject(L, translator, -4, "MaxQuestCountFieldNumber", 0x9a);
            Utils.RegisterObject(L, translator, -4, "MaxQuestCountRmFieldNumber", 0x9b);
            // StageId through StoryQuest, 0x9c to 0x9f (156 to 159), are the last four unpaired
            // fields and the last four setters registered above.
            Utils.RegisterObject(L, translator, -4, "StageIdFieldNumber", 0x9c);
            Utils.RegisterObject(L, translator, -4, "StageMonsterFieldNumber", 0x9d);
            Utils.RegisterObject(L, translator, -4, "BiographyFieldNumber", 0x9e);
            Utils.RegisterObject(L, translator, -4, "StoryQuestFieldNumber", 0x9f);
            // SevenDaysFieldNumber at 160 starts the five closing pairs, 160 to 169. In each, the
            // base name takes an even number and its Rm partner the next odd number.
            Utils.RegisterObject(L, translator, -4, "SevenDaysFieldNumber", 160);
            Utils.RegisterObject(L, translator, -4, "SevenDaysRmFieldNumber", 0xa1);
            Utils.RegisterObject(L, translator, -4, "AchieveTermFieldNumber", 0xa2);
            Utils.RegisterObject(L, translator, -4, "AchieveTermRmFieldNumber", 0xa3);
            Utils.RegisterObject(L, translator, -4, "StoryTermFieldNumber", 0xa4);
            Utils.RegisterObject(L, translator, -4, "StoryTermRmFieldNumber", 0xa5);
            Utils.RegisterObject(L, translator, -4, "DailyQuestFieldNumber", 0xa6);
            Utils.RegisterObject(L, translator, -4, "DailyQuestRmFieldNumber", 0xa7);
            Utils.RegisterObject(L, translator, -4, "SevenDayQuestFieldNumber", 0xa8);
            // SevenDayQuestRmFieldNumber at 0xa9 (169) is the last of 169 constants, the same
            // count as the getters. Each name in the getter table therefore has exactly one
            // constant here, with FieldNumber appended.
            Utils.RegisterObject(L, translator, -4, "SevenDayQuestRmFieldNumber", 0xa9);
            // Parser goes into slot -2, which on the class side is the static getter table.
            // DiffRole.Parser in Lua therefore runs _g_get_Parser on each read instead of
            // returning a stored value like the constants above.
            Utils.RegisterFunc(L, -2, "Parser", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Parser));
            // Descriptor is the second and last static getter, matching the count of 2. Nothing is
            // put in the static setter slot, so Lua has no route registered here to replace Parser
            // or Descriptor.
            Utils.RegisterFunc(L, -2, "Descriptor", new LuaDLL.lua_CSFunction(OrgStarIoProtobufDiffRoleWrap._g_get_Descriptor));
            // Closes the class side and installs the class table. After this returns, Lua in this
            // state can construct DiffRole, call its methods and read or assign its properties as
            // registered above. Because it consumes the tables opened by BeginClassRegister, this
            // call must stay last.
            Utils.EndClassRegister(type, L, translator);
        }
    }
}
