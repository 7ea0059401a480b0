/*
 * Tells the xLua runtime which C# types have wrap classes and which interfaces Lua tables may
 * stand in for. The static constructor hands Init to LuaEnv.AddIniter. When Init later runs with
 * an environment and its ObjectTranslator, it calls eleven chunk methods in order, and each chunk
 * pairs a Type with the __Register method of that type's wrap class through DelayWrapLoader.
 * Nothing is loaded at that point: each pair is only recorded, and a __Register method runs when
 * its type is first needed from Lua. Init then adds four interface bridge factories. The
 * translator is the only state shared, and it is passed in, never stored.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using System.Collections.Generic;
	using System.Reflection;
    using XLua;
    
    /// <summary>
    /// The class has no fields and no instance state; everything it does comes from the static
    /// constructor and the static methods below. It is public and has the implicit parameterless
    /// constructor, so creating an instance is enough to run the static constructor and register
    /// Init, as is touching any static member. If nothing in the program ever references this
    /// class, LuaEnv is never given Init and none of the registrations below take place.
    /// </summary>
    public class XLua_Gen_Initer_Register__ 
    {
        
        /// <summary>
        /// A static constructor runs at most once per application domain, before the first instance
        /// is created or a static member is used, so Init is handed to LuaEnv only once however
        /// many Lua environments are created later. Being static and parameterless, it cannot see
        /// any particular LuaEnv, so the real work is in Init, which receives the environment and
        /// translator as arguments each time it is invoked.
        /// </summary>
        static XLua_Gen_Initer_Register__()
        {
		    // Init is passed as a delegate, not called, so LuaEnv decides when it runs, and it
		    // runs against whichever environment invokes it, with that environment's own
		    // ObjectTranslator. A registration meant to reach the environments that call Init
		    // belongs inside Init or one of its chunks, not in this constructor.
		    XLua.LuaEnv.AddIniter(Init);
        }
        
		
		
        
        
        
        
        /// <summary>
        /// First of eleven chunk methods that Init calls. Chunks 0 to 9 each hold 51
        /// DelayWrapLoader calls and chunk 10 holds 8, so 10 × 51 + 8 = 518 type registrations in
        /// all. Each call only records a Type with a loader delegate; the wrap class's __Register
        /// is not run here, so the chunk does no per-member work for the types it lists.
        /// </summary>
        private static void wrapInit0(LuaEnv luaenv, ObjectTranslator translator)
        {
			// The six network.socket types come first. Every line has the same shape: typeof names
			// the C# type, and the method group names that type's wrap class, whose name is the
			// full type name with the dots removed plus Wrap, so network.socket.NetWorkConnect
			// pairs with networksocketNetWorkConnectWrap. When a line is added or edited, both
			// halves must name the same type.
			translator.DelayWrapLoader(typeof(network.socket.NetWorkConnect), networksocketNetWorkConnectWrap.__Register);
			translator.DelayWrapLoader(typeof(network.socket.NetWorkEventMgr), networksocketNetWorkEventMgrWrap.__Register);
			translator.DelayWrapLoader(typeof(network.socket.NetWorkUtility), networksocketNetWorkUtilityWrap.__Register);
			translator.DelayWrapLoader(typeof(network.socket.ProtoBean), networksocketProtoBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(network.socket.Protocal), networksocketProtocalWrap.__Register);
			// Entries are keyed by the exact Type, so SType needs its own line even though it
			// shares a namespace with the five entries above; sharing a namespace gives a type no
			// coverage from its neighbours.
			translator.DelayWrapLoader(typeof(network.socket.SType), networksocketSTypeWrap.__Register);
			// From here the protobuf types come in runs. Each run opens with a type whose name
			// ends in Reflection, followed by the other types of that area. In this chunk the runs
			// are Activity, Arena, Army, Base, Battle, Build and the start of Chat. Keeping a new
			// type inside its area's run keeps the list searchable; Init calls every chunk, so the
			// chunk a line lands in does not change what is registered.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ActivityReflection), OrgStarIoProtobufActivityReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSevenDays), OrgStarIoProtobufCSevenDaysWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSevenDaysQuest), OrgStarIoProtobufCSevenDaysQuestWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSevenDaysReward), OrgStarIoProtobufCSevenDaysRewardWrap.__Register);
			// The Arena run holds eight entries, from ArenaReflection to TArenaBeatLog. Every type
			// that Lua code reads or builds needs an entry of its own: the entry for CArenaInfo
			// does not cover ArenaRole, even though both belong to the same area.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ArenaReflection), OrgStarIoProtobufArenaReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CArenaInfo), OrgStarIoProtobufCArenaInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ArenaRole), OrgStarIoProtobufArenaRoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SArenaInfo), OrgStarIoProtobufSArenaInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRefreshArena), OrgStarIoProtobufCRefreshArenaWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CArenaBattle), OrgStarIoProtobufCArenaBattleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CArenaScoreGift), OrgStarIoProtobufCArenaScoreGiftWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TArenaBeatLog), OrgStarIoProtobufTArenaBeatLogWrap.__Register);
			// The Army run has nine entries, from ArmyReflection to SGetArmySeat, and
			// BaseReflection follows it directly. Runs sit back to back with no separator, so the
			// Reflection entry is the only marker of where an area begins.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ArmyReflection), OrgStarIoProtobufArmyReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSaveArmy), OrgStarIoProtobufCSaveArmyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TeamBean), OrgStarIoProtobufTeamBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCancelDefend), OrgStarIoProtobufCCancelDefendWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetEmbassyInfo), OrgStarIoProtobufCGetEmbassyInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetEmbassyInfo), OrgStarIoProtobufSGetEmbassyInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TeamInfo), OrgStarIoProtobufTeamInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetArmySeat), OrgStarIoProtobufCGetArmySeatWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetArmySeat), OrgStarIoProtobufSGetArmySeatWrap.__Register);
			// Base is the shortest run in this chunk, with three entries: BaseReflection, CRepair
			// and CRepairFast. A type that appears in no chunk is simply absent from the
			// translator's list of delayed loaders.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.BaseReflection), OrgStarIoProtobufBaseReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRepair), OrgStarIoProtobufCRepairWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRepairFast), OrgStarIoProtobufCRepairFastWrap.__Register);
			// Battle adds three entries. Names that look alike are still separate keys: CBattle
			// here and CBattleStage in the Stage run of wrapInit6 are different types, each with
			// its own line.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.BattleReflection), OrgStarIoProtobufBattleReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBattle), OrgStarIoProtobufCBattleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SBattle), OrgStarIoProtobufSBattleWrap.__Register);
			// Build runs from BuildReflection to COpenArea, seven entries, and the Chat run
			// follows at once.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.BuildReflection), OrgStarIoProtobufBuildReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCreateBuild), OrgStarIoProtobufCCreateBuildWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUpgradeBuild), OrgStarIoProtobufCUpgradeBuildWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMoveBuild), OrgStarIoProtobufCMoveBuildWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSpeedUp), OrgStarIoProtobufCSpeedUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TBuildComplete), OrgStarIoProtobufTBuildCompleteWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.COpenArea), OrgStarIoProtobufCOpenAreaWrap.__Register);
			// The Chat run begins here and does not end in this chunk: eleven entries sit here,
			// and five more, CGetGroupInfo to PGroupInfo, open wrapInit1. Chunks are cut after
			// every 51 registrations, not at area boundaries, so one area can be split across two
			// chunk methods.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ChatReflection), OrgStarIoProtobufChatReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CChat), OrgStarIoProtobufCChatWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TChat), OrgStarIoProtobufTChatWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PChat), OrgStarIoProtobufPChatWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PChatList), OrgStarIoProtobufPChatListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TSaveChat), OrgStarIoProtobufTSaveChatWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCreateGroup), OrgStarIoProtobufCCreateGroupWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CJoinGroup), OrgStarIoProtobufCJoinGroupWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TJoinGroup), OrgStarIoProtobufTJoinGroupWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CExitGroup), OrgStarIoProtobufCExitGroupWrap.__Register);
			// Last of the 51 entries in chunk 0. Nothing checks how many calls a chunk holds, so a
			// line can be added here without breaking anything; only the per-chunk totals quoted
			// in these comments would then be off.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TExitGroup), OrgStarIoProtobufTExitGroupWrap.__Register);
        }
        /// <summary>
        /// Second chunk, with the same arguments and the same 51-call layout as wrapInit0. It
        /// finishes the Chat run and then holds the first 46 entries of the Diff run, which goes on
        /// in wrapInit2.
        /// </summary>
        private static void wrapInit1(LuaEnv luaenv, ObjectTranslator translator)
        {
			// These five entries close the Chat run begun at the end of wrapInit0. Each entry is
			// only recorded, not loaded, so their separation from ChatReflection by a method
			// boundary has no effect.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetGroupInfo), OrgStarIoProtobufCGetGroupInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetGroupInfo), OrgStarIoProtobufSGetGroupInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBlack), OrgStarIoProtobufCBlackWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TExitGroup2Role), OrgStarIoProtobufTExitGroup2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PGroupInfo), OrgStarIoProtobufPGroupInfoWrap.__Register);
			// The Diff run is the largest in the list: 46 entries here, from DiffReflection to
			// DiffBattleBuff, and 29 in wrapInit2, from DiffTeam to DiffForbidBean, so 75 in all,
			// more than a full chunk. SDiff, on the next line, is the only entry in the run whose
			// name does not begin with Diff.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffReflection), OrgStarIoProtobufDiffReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SDiff), OrgStarIoProtobufSDiffWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffRole), OrgStarIoProtobufDiffRoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBiography), OrgStarIoProtobufDiffBiographyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffRankActivity), OrgStarIoProtobufDiffRankActivityWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffPolis), OrgStarIoProtobufDiffPolisWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffCityEvent), OrgStarIoProtobufDiffCityEventWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffEventBean), OrgStarIoProtobufDiffEventBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffChatGroup), OrgStarIoProtobufDiffChatGroupWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffTrade), OrgStarIoProtobufDiffTradeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMachineAdd), OrgStarIoProtobufDiffMachineAddWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffAddition), OrgStarIoProtobufDiffAdditionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffAddEffect), OrgStarIoProtobufDiffAddEffectWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffAddBean), OrgStarIoProtobufDiffAddBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffProduct), OrgStarIoProtobufDiffProductWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffArenaInfo), OrgStarIoProtobufDiffArenaInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffArenaEnemy), OrgStarIoProtobufDiffArenaEnemyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffArenaLogInfo), OrgStarIoProtobufDiffArenaLogInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBase), OrgStarIoProtobufDiffBaseWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffUnionInfo), OrgStarIoProtobufDiffUnionInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffUnionBean), OrgStarIoProtobufDiffUnionBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffUnionMessage), OrgStarIoProtobufDiffUnionMessageWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffUnionDef), OrgStarIoProtobufDiffUnionDefWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffHelpList), OrgStarIoProtobufDiffHelpListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffTech), OrgStarIoProtobufDiffTechWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffFlag), OrgStarIoProtobufDiffFlagWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleReport), OrgStarIoProtobufDiffBattleReportWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffWorld), OrgStarIoProtobufDiffWorldWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffWorldMonster), OrgStarIoProtobufDiffWorldMonsterWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffWorldResource), OrgStarIoProtobufDiffWorldResourceWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleReportMail), OrgStarIoProtobufDiffBattleReportMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffHurtMail), OrgStarIoProtobufDiffHurtMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMassBattleReportMailInfo), OrgStarIoProtobufDiffMassBattleReportMailInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMassMailTeamBean), OrgStarIoProtobufDiffMassMailTeamBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleReportMailInfo), OrgStarIoProtobufDiffBattleReportMailInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMailTeamBean), OrgStarIoProtobufDiffMailTeamBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMailTeamHeroBean), OrgStarIoProtobufDiffMailTeamHeroBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMail), OrgStarIoProtobufDiffMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffRecordMail), OrgStarIoProtobufDiffRecordMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffRecordBean), OrgStarIoProtobufDiffRecordBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffPropBean), OrgStarIoProtobufDiffPropBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffUser), OrgStarIoProtobufDiffUserWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleInfo), OrgStarIoProtobufDiffBattleInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleTeam), OrgStarIoProtobufDiffBattleTeamWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleSkill), OrgStarIoProtobufDiffBattleSkillWrap.__Register);
			// Chunk 1 ends in the middle of the Diff run; DiffTeam picks it up as the first line
			// of wrapInit2.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleBuff), OrgStarIoProtobufDiffBattleBuffWrap.__Register);
        }
        /// <summary>
        /// Third chunk: the last 29 Diff entries, then the Event, Farmland, God and Hero runs, so
        /// 29 + 2 + 2 + 7 + 11 = 51 calls.
        /// </summary>
        private static void wrapInit2(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffTeam), OrgStarIoProtobufDiffTeamWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffHero), OrgStarIoProtobufDiffHeroWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffEquip), OrgStarIoProtobufDiffEquipWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBuild), OrgStarIoProtobufDiffBuildWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffCityQueue), OrgStarIoProtobufDiffCityQueueWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffSoldier), OrgStarIoProtobufDiffSoldierWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBarrack), OrgStarIoProtobufDiffBarrackWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffCityArmy), OrgStarIoProtobufDiffCityArmyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffWorldArmy), OrgStarIoProtobufDiffWorldArmyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMassArmy), OrgStarIoProtobufDiffMassArmyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffRoleArmy), OrgStarIoProtobufDiffRoleArmyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffAlliesBean), OrgStarIoProtobufDiffAlliesBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffFarmType), OrgStarIoProtobufDiffFarmTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffFarm), OrgStarIoProtobufDiffFarmWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMachine), OrgStarIoProtobufDiffMachineWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffTaxation), OrgStarIoProtobufDiffTaxationWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffReport), OrgStarIoProtobufDiffReportWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffFightingUnit), OrgStarIoProtobufDiffFightingUnitWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffHpBean), OrgStarIoProtobufDiffHpBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBattleBean), OrgStarIoProtobufDiffBattleBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffBuff), OrgStarIoProtobufDiffBuffWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffSkill), OrgStarIoProtobufDiffSkillWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffChatBean), OrgStarIoProtobufDiffChatBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffChat), OrgStarIoProtobufDiffChatWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMerchant), OrgStarIoProtobufDiffMerchantWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffMailBean), OrgStarIoProtobufDiffMailBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffNoticeBean), OrgStarIoProtobufDiffNoticeBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffLampBean), OrgStarIoProtobufDiffLampBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DiffForbidBean), OrgStarIoProtobufDiffForbidBeanWrap.__Register);
			// Event and Farmland are two-entry runs, each a Reflection type plus one other type
			// (CSolveEvent and CHarvest). Even a run this small keeps its Reflection entry, so
			// every protobuf run in the list opens the same way.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.EventReflection), OrgStarIoProtobufEventReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSolveEvent), OrgStarIoProtobufCSolveEventWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.FarmlandReflection), OrgStarIoProtobufFarmlandReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CHarvest), OrgStarIoProtobufCHarvestWrap.__Register);
			// The God run has seven entries, from GodReflection to SSacrifice. CReset here,
			// CResetHeroTalent in the Hero run and CResetTalent in wrapInit6 share part of a name
			// but are separate types with separate wrap classes.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.GodReflection), OrgStarIoProtobufGodReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUpBless), OrgStarIoProtobufCUpBlessWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CReset), OrgStarIoProtobufCResetWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CPray), OrgStarIoProtobufCPrayWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSacrifice), OrgStarIoProtobufCSacrificeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGiveUp), OrgStarIoProtobufCGiveUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SSacrifice), OrgStarIoProtobufSSacrificeWrap.__Register);
			// The Hero run closes chunk 2 with eleven entries. CEquip here and DiffEquip earlier
			// in this chunk are different types, and each has its own entry.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.HeroReflection), OrgStarIoProtobufHeroReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CHeroUp), OrgStarIoProtobufCHeroUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CEquip), OrgStarIoProtobufCEquipWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRemoveEquip), OrgStarIoProtobufCRemoveEquipWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CEquipUp), OrgStarIoProtobufCEquipUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CFavorUp), OrgStarIoProtobufCFavorUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CTalent), OrgStarIoProtobufCTalentWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CTalentUp), OrgStarIoProtobufCTalentUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CResetHeroTalent), OrgStarIoProtobufCResetHeroTalentWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CChangeEquip), OrgStarIoProtobufCChangeEquipWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CHeroEat), OrgStarIoProtobufCHeroEatWrap.__Register);
        }
        /// <summary>
        /// Fourth chunk: Hurt, Login, Machine and the first 14 entries of Mail, so 4 + 22 + 11 + 14
        /// = 51 calls.
        /// </summary>
        private static void wrapInit3(LuaEnv luaenv, ObjectTranslator translator)
        {
			// Hurt has four entries, from HurtReflection to CClearHurt. As everywhere in this
			// list, __Register is named as a method group and converted to the loader delegate
			// that DelayWrapLoader takes; it is not called with parentheses, so no wrap code runs
			// while this chunk executes.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.HurtReflection), OrgStarIoProtobufHurtReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CTreatment), OrgStarIoProtobufCTreatmentWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CTreatmentAll), OrgStarIoProtobufCTreatmentAllWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CClearHurt), OrgStarIoProtobufCClearHurtWrap.__Register);
			// The Login run has 22 entries, from LoginReflection to PLamp. Its position near the
			// front of Init gives these types no priority, because a loader runs only when its
			// type is first used from Lua, not in the order the entries were recorded.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.LoginReflection), OrgStarIoProtobufLoginReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CLogin), OrgStarIoProtobufCLoginWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.RoleRes), OrgStarIoProtobufRoleResWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SLogin), OrgStarIoProtobufSLoginWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CHeart), OrgStarIoProtobufCHeartWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SHeart), OrgStarIoProtobufSHeartWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CLogout), OrgStarIoProtobufCLogoutWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SError), OrgStarIoProtobufSErrorWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetUid), OrgStarIoProtobufCGetUidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetUid), OrgStarIoProtobufSGetUidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGm), OrgStarIoProtobufCGmWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CChooseGod), OrgStarIoProtobufCChooseGodWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBindSDK), OrgStarIoProtobufCBindSDKWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetUidFormSDK), OrgStarIoProtobufCGetUidFormSDKWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CIsNewUid), OrgStarIoProtobufCIsNewUidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SIsNewUid), OrgStarIoProtobufSIsNewUidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetSDKUid), OrgStarIoProtobufCGetSDKUidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetSDKUid), OrgStarIoProtobufSGetSDKUidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SBindSDK), OrgStarIoProtobufSBindSDKWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PForbid), OrgStarIoProtobufPForbidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TForbid), OrgStarIoProtobufTForbidWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PLamp), OrgStarIoProtobufPLampWrap.__Register);
			// Machine has eleven entries, from MachineReflection to SMachineInfo. CSpeedUpMachine
			// here, CSpeedUp in the Build run and CSpeedUpForTech in the Tech run are three
			// separate registrations.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.MachineReflection), OrgStarIoProtobufMachineReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCreateMachine), OrgStarIoProtobufCCreateMachineWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TMachineComplete), OrgStarIoProtobufTMachineCompleteWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSpeedUpMachine), OrgStarIoProtobufCSpeedUpMachineWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMachineReform), OrgStarIoProtobufCMachineReformWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CReformSave), OrgStarIoProtobufCReformSaveWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CReformAbandon), OrgStarIoProtobufCReformAbandonWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMachineAssembling), OrgStarIoProtobufCMachineAssemblingWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMachineRepair), OrgStarIoProtobufCMachineRepairWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMachineInfo), OrgStarIoProtobufCMachineInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SMachineInfo), OrgStarIoProtobufSMachineInfoWrap.__Register);
			// The Mail run is split: 14 entries here, up to SReadChatMail, and four more at the
			// top of wrapInit4, up to SGetReport, so 18 in all.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.MailReflection), OrgStarIoProtobufMailReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CReadMail), OrgStarIoProtobufCReadMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SReadMail), OrgStarIoProtobufSReadMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PNewMail), OrgStarIoProtobufPNewMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetBattleReport), OrgStarIoProtobufCGetBattleReportWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetBattleReport), OrgStarIoProtobufSGetBattleReportWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PBattleReportMail), OrgStarIoProtobufPBattleReportMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PRecordMail), OrgStarIoProtobufPRecordMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TSystemMail), OrgStarIoProtobufTSystemMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TSystemMailWithPropBean), OrgStarIoProtobufTSystemMailWithPropBeanWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCollect), OrgStarIoProtobufCCollectWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCancelCollect), OrgStarIoProtobufCCancelCollectWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CReadChatMail), OrgStarIoProtobufCReadChatMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SReadChatMail), OrgStarIoProtobufSReadChatMailWrap.__Register);
        }
        /// <summary>
        /// Fifth chunk: the end of Mail, then Main, March, Pay and the start of Player, so 4 + 3 +
        /// 28 + 5 + 11 = 51 calls.
        /// </summary>
        private static void wrapInit4(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SReadCollectMail), OrgStarIoProtobufSReadCollectMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SCancelCollect), OrgStarIoProtobufSCancelCollectWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetReport), OrgStarIoProtobufCGetReportWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetReport), OrgStarIoProtobufSGetReportWrap.__Register);
			// Main has three entries: MainReflection, CTaxation and CForceTaxation. DiffTaxation,
			// in the Diff run of wrapInit2, is a separate registration.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.MainReflection), OrgStarIoProtobufMainReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CTaxation), OrgStarIoProtobufCTaxationWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CForceTaxation), OrgStarIoProtobufCForceTaxationWrap.__Register);
			// March, 28 entries from MarchReflection to TArmyMonster, is the longest run that sits
			// wholly inside one chunk. It also holds types such as SDiffWorldArmy and SDiffAllies;
			// a type's place in a run follows the Reflection entry above it, not its name.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.MarchReflection), OrgStarIoProtobufMarchReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMarch), OrgStarIoProtobufCMarchWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PReach), OrgStarIoProtobufPReachWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TQueuereach), OrgStarIoProtobufTQueuereachWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CJoinMass), OrgStarIoProtobufCJoinMassWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CKickMass), OrgStarIoProtobufCKickMassWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMassMatch), OrgStarIoProtobufCMassMatchWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CExitMass), OrgStarIoProtobufCExitMassWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetMassList), OrgStarIoProtobufCGetMassListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetMassList), OrgStarIoProtobufSGetMassListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.MassInfor), OrgStarIoProtobufMassInforWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.MassTeam), OrgStarIoProtobufMassTeamWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.Information), OrgStarIoProtobufInformationWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PUnionBattleInfos), OrgStarIoProtobufPUnionBattleInfosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PUnionBattleInfo), OrgStarIoProtobufPUnionBattleInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PUnionBattleCancel), OrgStarIoProtobufPUnionBattleCancelWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PUnionBattleReportMails), OrgStarIoProtobufPUnionBattleReportMailsWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PUnionBattleReportMail), OrgStarIoProtobufPUnionBattleReportMailWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMassSort), OrgStarIoProtobufCMassSortWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SDiffMassTeam), OrgStarIoProtobufSDiffMassTeamWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUpdateAutoState), OrgStarIoProtobufCUpdateAutoStateWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TKickMass), OrgStarIoProtobufTKickMassWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SDiffWorldArmy), OrgStarIoProtobufSDiffWorldArmyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SDiffAllies), OrgStarIoProtobufSDiffAlliesWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetMassInfo), OrgStarIoProtobufCGetMassInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetMassInfo), OrgStarIoProtobufSGetMassInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TArmyBackCity), OrgStarIoProtobufTArmyBackCityWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TArmyMonster), OrgStarIoProtobufTArmyMonsterWrap.__Register);
			// Pay has five entries, from PayReflection to TPushMonthReward.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PayReflection), OrgStarIoProtobufPayReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CPay), OrgStarIoProtobufCPayWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMonthCardReward), OrgStarIoProtobufCMonthCardRewardWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CFundReward), OrgStarIoProtobufCFundRewardWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TPushMonthReward), OrgStarIoProtobufTPushMonthRewardWrap.__Register);
			// The Player run has eleven entries here and six more at the top of wrapInit5, up to
			// PPushMessage, so 17 in all.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PlayerReflection), OrgStarIoProtobufPlayerReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRoleInfo), OrgStarIoProtobufCRoleInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SRoleInfo), OrgStarIoProtobufSRoleInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CEditRoleNick), OrgStarIoProtobufCEditRoleNickWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CEditIcon), OrgStarIoProtobufCEditIconWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetVipGift), OrgStarIoProtobufCGetVipGiftWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetOnlineGift), OrgStarIoProtobufCGetOnlineGiftWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PVipUp), OrgStarIoProtobufPVipUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSign), OrgStarIoProtobufCSignWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBuySign), OrgStarIoProtobufCBuySignWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CDailyReward), OrgStarIoProtobufCDailyRewardWrap.__Register);
        }
        /// <summary>
        /// Sixth chunk: the rest of Player, then Product, Prop, Quest, Ranklist and Road, so 6 + 7
        /// + 14 + 12 + 9 + 3 = 51 calls.
        /// </summary>
        private static void wrapInit5(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRoleInfoList), OrgStarIoProtobufCRoleInfoListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SRoleInfoList), OrgStarIoProtobufSRoleInfoListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGuide), OrgStarIoProtobufCGuideWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.RoleInfo), OrgStarIoProtobufRoleInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CClosePush), OrgStarIoProtobufCClosePushWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PPushMessage), OrgStarIoProtobufPPushMessageWrap.__Register);
			// Product has seven entries, from ProductReflection to SGetMake.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ProductReflection), OrgStarIoProtobufProductReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CChangeProduct), OrgStarIoProtobufCChangeProductWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMake), OrgStarIoProtobufCMakeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSpeedMake), OrgStarIoProtobufCSpeedMakeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CAddMakeNum), OrgStarIoProtobufCAddMakeNumWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetMake), OrgStarIoProtobufCGetMakeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetMake), OrgStarIoProtobufSGetMakeWrap.__Register);
			// Prop is 14 entries long, from PropReflection to TBuffEnd, and includes sale entries
			// for props, equipment and parts, each with its own line.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PropReflection), OrgStarIoProtobufPropReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSaleProp), OrgStarIoProtobufCSalePropWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SSaleProp), OrgStarIoProtobufSSalePropWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSynthesisProp), OrgStarIoProtobufCSynthesisPropWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SSynthesisProp), OrgStarIoProtobufSSynthesisPropWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUseProp), OrgStarIoProtobufCUsePropWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SUseProp), OrgStarIoProtobufSUsePropWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBuyPower), OrgStarIoProtobufCBuyPowerWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSaleEquip), OrgStarIoProtobufCSaleEquipWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SSaleEquip), OrgStarIoProtobufSSaleEquipWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSaleParts), OrgStarIoProtobufCSalePartsWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SSaleParts), OrgStarIoProtobufSSalePartsWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBuyBuff), OrgStarIoProtobufCBuyBuffWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TBuffEnd), OrgStarIoProtobufTBuffEndWrap.__Register);
			// Quest has twelve entries, from QuestReflection to CUnionQuest.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.QuestReflection), OrgStarIoProtobufQuestReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCompleteDaily), OrgStarIoProtobufCCompleteDailyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CActiveAward), OrgStarIoProtobufCActiveAwardWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCompleteAchieve), OrgStarIoProtobufCCompleteAchieveWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCompleteStory), OrgStarIoProtobufCCompleteStoryWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCompleteBiography), OrgStarIoProtobufCCompleteBiographyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CStartSpeak), OrgStarIoProtobufCStartSpeakWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SStartSpeak), OrgStarIoProtobufSStartSpeakWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CAcceptQuest), OrgStarIoProtobufCAcceptQuestWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGiveUpQuest), OrgStarIoProtobufCGiveUpQuestWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TQuestCount), OrgStarIoProtobufTQuestCountWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionQuest), OrgStarIoProtobufCUnionQuestWrap.__Register);
			// Ranklist has nine entries. The four SGetRankInfoFor types differ only in their
			// suffix, and each is a distinct type that needs its own key.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.RanklistReflection), OrgStarIoProtobufRanklistReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetRankList), OrgStarIoProtobufCGetRankListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetRankList), OrgStarIoProtobufSGetRankListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.RankInfo), OrgStarIoProtobufRankInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetRankInfo), OrgStarIoProtobufCGetRankInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetRankInfoForStrength), OrgStarIoProtobufSGetRankInfoForStrengthWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetRankInfoForUnion), OrgStarIoProtobufSGetRankInfoForUnionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetRankInfoForMachine), OrgStarIoProtobufSGetRankInfoForMachineWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetRankInfoForArena), OrgStarIoProtobufSGetRankInfoForArenaWrap.__Register);
			// Road has three entries and ends with CMerchant, which closes both the run and the
			// chunk; DiffMerchant in wrapInit2 is a different type.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.RoadReflection), OrgStarIoProtobufRoadReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRoad), OrgStarIoProtobufCRoadWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMerchant), OrgStarIoProtobufCMerchantWrap.__Register);
        }
        /// <summary>
        /// Seventh chunk: Shop, Soldier, Spytower, Stage, System, Tech and Trade, so 4 + 9 + 11 + 4
        /// + 11 + 3 + 9 = 51 calls.
        /// </summary>
        private static void wrapInit6(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ShopReflection), OrgStarIoProtobufShopReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CShopBuy), OrgStarIoProtobufCShopBuyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SShopBuy), OrgStarIoProtobufSShopBuyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRefreshShop), OrgStarIoProtobufCRefreshShopWrap.__Register);
			// Soldier has nine entries, from SoldierReflection to SSelection, and includes
			// CResetTalent, which is not the CResetHeroTalent of the Hero run.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SoldierReflection), OrgStarIoProtobufSoldierReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRecruitSoldier), OrgStarIoProtobufCRecruitSoldierWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SRecruitSoldier), OrgStarIoProtobufSRecruitSoldierWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSaveTalent), OrgStarIoProtobufCSaveTalentWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSelection), OrgStarIoProtobufCSelectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CResetTalent), OrgStarIoProtobufCResetTalentWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SResetTalent), OrgStarIoProtobufSResetTalentWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRecruitAll), OrgStarIoProtobufCRecruitAllWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SSelection), OrgStarIoProtobufSSelectionWrap.__Register);
			// Spytower has eleven entries, from SpytowerReflection to CAskHelp.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SpytowerReflection), OrgStarIoProtobufSpytowerReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSpyOn), OrgStarIoProtobufCSpyOnWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SSpyOn), OrgStarIoProtobufSSpyOnWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.AlertInfo), OrgStarIoProtobufAlertInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DefAlertTeam), OrgStarIoProtobufDefAlertTeamWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.AlertTeam), OrgStarIoProtobufAlertTeamWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.AlertBuild), OrgStarIoProtobufAlertBuildWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PAlert), OrgStarIoProtobufPAlertWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PDeleteAlert), OrgStarIoProtobufPDeleteAlertWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PAlertList), OrgStarIoProtobufPAlertListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CAskHelp), OrgStarIoProtobufCAskHelpWrap.__Register);
			// Stage has four entries, from StageReflection to DropBean.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.StageReflection), OrgStarIoProtobufStageReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBattleStage), OrgStarIoProtobufCBattleStageWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SBattleStage), OrgStarIoProtobufSBattleStageWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.DropBean), OrgStarIoProtobufDropBeanWrap.__Register);
			// SystemReflection lives in the protobuf namespace. It is not related to System.Object
			// or System.Type, registered in wrapInit8; typeof resolves each name through its own
			// namespace.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SystemReflection), OrgStarIoProtobufSystemReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CJoinBroadcast), OrgStarIoProtobufCJoinBroadcastWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SJoinBroadcast), OrgStarIoProtobufSJoinBroadcastWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CExitBroadcast), OrgStarIoProtobufCExitBroadcastWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SExitBroadcast), OrgStarIoProtobufSExitBroadcastWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PWorldBroadcast), OrgStarIoProtobufPWorldBroadcastWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CPauseStart), OrgStarIoProtobufCPauseStartWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SPauseStart), OrgStarIoProtobufSPauseStartWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CPauseEnd), OrgStarIoProtobufCPauseEndWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SPauseEnd), OrgStarIoProtobufSPauseEndWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CTest), OrgStarIoProtobufCTestWrap.__Register);
			// Tech has three entries: TechReflection, CUpTech and CSpeedUpForTech.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TechReflection), OrgStarIoProtobufTechReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUpTech), OrgStarIoProtobufCUpTechWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSpeedUpForTech), OrgStarIoProtobufCSpeedUpForTechWrap.__Register);
			// Trade has nine entries, from TradeReflection to TUpdateBox2Role, and ends chunk 6.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TradeReflection), OrgStarIoProtobufTradeReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetList), OrgStarIoProtobufCGetListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetList), OrgStarIoProtobufSGetListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBuy), OrgStarIoProtobufCBuyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSale), OrgStarIoProtobufCSaleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CPutInBox), OrgStarIoProtobufCPutInBoxWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CPutOutBox), OrgStarIoProtobufCPutOutBoxWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CBuyBox), OrgStarIoProtobufCBuyBoxWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TUpdateBox2Role), OrgStarIoProtobufTUpdateBox2RoleWrap.__Register);
        }
        /// <summary>
        /// Eighth chunk, made up entirely of the Union run: UnionReflection plus 50 more types. The
        /// run's last 12 entries open wrapInit8, so it is 63 long in all.
        /// </summary>
        private static void wrapInit7(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.UnionReflection), OrgStarIoProtobufUnionReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCreateUnion), OrgStarIoProtobufCCreateUnionWrap.__Register);
			// TCreate and TCreate2Role are separate types with separate wraps. The same holds for
			// the other pairs in this run that differ by a 2Role suffix (Apply, ChangeName,
			// Accept, SetDuty, Quit, DonateTech) and for THelp2Role in wrapInit8.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TCreate), OrgStarIoProtobufTCreateWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TCreate2Role), OrgStarIoProtobufTCreate2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CApplyUnion), OrgStarIoProtobufCApplyUnionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TApply), OrgStarIoProtobufTApplyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TApply2Role), OrgStarIoProtobufTApply2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionList), OrgStarIoProtobufCUnionListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SUnionList), OrgStarIoProtobufSUnionListWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ApplyUnionInfo), OrgStarIoProtobufApplyUnionInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CChangeUnionName), OrgStarIoProtobufCChangeUnionNameWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TChangeName), OrgStarIoProtobufTChangeNameWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TChangeName2Role), OrgStarIoProtobufTChangeName2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PUnionDiff), OrgStarIoProtobufPUnionDiffWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PMemberInfo), OrgStarIoProtobufPMemberInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionMember), OrgStarIoProtobufCUnionMemberWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SUnionMember), OrgStarIoProtobufSUnionMemberWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.MemberInfo), OrgStarIoProtobufMemberInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionApply), OrgStarIoProtobufCUnionApplyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SUnionApply), OrgStarIoProtobufSUnionApplyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.ApplyInfo), OrgStarIoProtobufApplyInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CAccept), OrgStarIoProtobufCAcceptWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TAccept), OrgStarIoProtobufTAcceptWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TAccept2Role), OrgStarIoProtobufTAccept2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CRefuse), OrgStarIoProtobufCRefuseWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TRefuse), OrgStarIoProtobufTRefuseWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSetting), OrgStarIoProtobufCSettingWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TSetting), OrgStarIoProtobufTSettingWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSetDuty), OrgStarIoProtobufCSetDutyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TSetDuty), OrgStarIoProtobufTSetDutyWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TSetDuty2Role), OrgStarIoProtobufTSetDuty2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CQuitUnion), OrgStarIoProtobufCQuitUnionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TQuit), OrgStarIoProtobufTQuitWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TQuit2Role), OrgStarIoProtobufTQuit2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CEditNotice), OrgStarIoProtobufCEditNoticeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TEditNotice), OrgStarIoProtobufTEditNoticeWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CEditFlag), OrgStarIoProtobufCEditFlagWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TEditFlag), OrgStarIoProtobufTEditFlagWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CEditTech), OrgStarIoProtobufCEditTechWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TEditTech), OrgStarIoProtobufTEditTechWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PLog), OrgStarIoProtobufPLogWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetUnion), OrgStarIoProtobufCGetUnionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetUnion), OrgStarIoProtobufSGetUnionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CDonateTech), OrgStarIoProtobufCDonateTechWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TDonateTech), OrgStarIoProtobufTDonateTechWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TDonateTech2Role), OrgStarIoProtobufTDonateTech2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionInfo), OrgStarIoProtobufCUnionInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SUnionInfo), OrgStarIoProtobufSUnionInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TVipExp), OrgStarIoProtobufTVipExpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionReward), OrgStarIoProtobufCUnionRewardWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TAddUnionHelp), OrgStarIoProtobufTAddUnionHelpWrap.__Register);
        }
        /// <summary>
        /// Ninth chunk: the last 12 Union entries, the 24-entry World run, then 15 entries that
        /// leave the protobuf namespace for core .NET and Unity types, so 12 + 24 + 15 = 51 calls.
        /// </summary>
        private static void wrapInit8(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TDelUnionHelp), OrgStarIoProtobufTDelUnionHelpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CHelpAll), OrgStarIoProtobufCHelpAllWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.THelp), OrgStarIoProtobufTHelpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.THelp2Role), OrgStarIoProtobufTHelp2RoleWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionDefInfo), OrgStarIoProtobufCUnionDefInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SUnionDefInfo), OrgStarIoProtobufSUnionDefInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.HelpDef), OrgStarIoProtobufHelpDefWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TUnionDef), OrgStarIoProtobufTUnionDefWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TUnionSignIn), OrgStarIoProtobufTUnionSignInWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TUnionQuestRefresh), OrgStarIoProtobufTUnionQuestRefreshWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.TUnionMessage), OrgStarIoProtobufTUnionMessageWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PUnionMassRed), OrgStarIoProtobufPUnionMassRedWrap.__Register);
			// World has 24 entries, from WorldReflection to SPolisPopular, and is the last
			// protobuf run in the list.
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.WorldReflection), OrgStarIoProtobufWorldReflectionWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetMapInfo), OrgStarIoProtobufCGetMapInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetMapInfo), OrgStarIoProtobufSGetMapInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CSavePos), OrgStarIoProtobufCSavePosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetSavePos), OrgStarIoProtobufCGetSavePosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetSavePos), OrgStarIoProtobufSGetSavePosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CDeleteSavePos), OrgStarIoProtobufCDeleteSavePosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMoveMapInfo), OrgStarIoProtobufCMoveMapInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SMoveMapInfo), OrgStarIoProtobufSMoveMapInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CMoveCity), OrgStarIoProtobufCMoveCityWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetMapPos), OrgStarIoProtobufCGetMapPosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetMapPos), OrgStarIoProtobufSGetMapPosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CityInfo), OrgStarIoProtobufCityInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CGetResource), OrgStarIoProtobufCGetResourceWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SGetResource), OrgStarIoProtobufSGetResourceWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.WorldResourceInfo), OrgStarIoProtobufWorldResourceInfoWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CWorldSpeedUp), OrgStarIoProtobufCWorldSpeedUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CCallBack), OrgStarIoProtobufCCallBackWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PMoveCity), OrgStarIoProtobufPMoveCityWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CUnionMemberPos), OrgStarIoProtobufCUnionMemberPosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SUnionMemberPos), OrgStarIoProtobufSUnionMemberPosWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.PWorldSpeedUp), OrgStarIoProtobufPWorldSpeedUpWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.CPolisPopular), OrgStarIoProtobufCPolisPopularWrap.__Register);
			translator.DelayWrapLoader(typeof(Org.Star.Io.Protobuf.SPolisPopular), OrgStarIoProtobufSPolisPopularWrap.__Register);
			// Platform types start here. System.Object is the base of every .NET type, but its
			// entry is keyed on that exact type, so registering it does not register any derived
			// type.
			translator.DelayWrapLoader(typeof(System.Object), SystemObjectWrap.__Register);
			// UnityEngine.Object is a different type from System.Object despite the same short
			// name. The wrap names keep them apart as SystemObjectWrap and UnityEngineObjectWrap,
			// which is why the namespace is folded into every wrap class name.
			translator.DelayWrapLoader(typeof(UnityEngine.Object), UnityEngineObjectWrap.__Register);
			// System.Type gets an entry like any other class; its key is System.Type itself.
			translator.DelayWrapLoader(typeof(System.Type), SystemTypeWrap.__Register);
			// Vector2, Vector3, Vector4, Quaternion, Color, Ray, Bounds and Ray2D are Unity
			// structs, that is value types. Each still needs its own entry, just as a class does.
			translator.DelayWrapLoader(typeof(UnityEngine.Vector2), UnityEngineVector2Wrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Vector3), UnityEngineVector3Wrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Vector4), UnityEngineVector4Wrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Quaternion), UnityEngineQuaternionWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Color), UnityEngineColorWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Ray), UnityEngineRayWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Bounds), UnityEngineBoundsWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Ray2D), UnityEngineRay2DWrap.__Register);
			// UnityEngine.Time is used mainly through static members, and its entry is recorded
			// the same way as for types that Lua handles as instances.
			translator.DelayWrapLoader(typeof(UnityEngine.Time), UnityEngineTimeWrap.__Register);
			// In Unity, GameObject and Component derive from UnityEngine.Object, Behaviour from
			// Component, and, registered in wrapInit9, MonoBehaviour from Behaviour, Transform
			// from Component and RectTransform from Transform. Each level is a separate key, so a
			// base class's entry does not register its subclasses, nor does a subclass's entry
			// register its base.
			translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObjectWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Component), UnityEngineComponentWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Behaviour), UnityEngineBehaviourWrap.__Register);
        }
        /// <summary>
        /// Tenth chunk: the remaining Unity types, four closed generic collections, Unity's Debug
        /// and the program's own classes, 51 calls.
        /// </summary>
        private static void wrapInit9(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(UnityEngine.Transform), UnityEngineTransformWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.RectTransform), UnityEngineRectTransformWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Resources), UnityEngineResourcesWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.TextAsset), UnityEngineTextAssetWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Keyframe), UnityEngineKeyframeWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.AnimationCurve), UnityEngineAnimationCurveWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.AnimationClip), UnityEngineAnimationClipWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.MonoBehaviour), UnityEngineMonoBehaviourWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.ParticleSystem), UnityEngineParticleSystemWrap.__Register);
			// SkinnedMeshRenderer derives from Renderer in Unity, yet it is listed first here.
			// That does no harm, because no loader runs during Init and the order of entries
			// decides nothing.
			translator.DelayWrapLoader(typeof(UnityEngine.SkinnedMeshRenderer), UnityEngineSkinnedMeshRendererWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Renderer), UnityEngineRendererWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Random), UnityEngineRandomWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.WWW), UnityEngineWWWWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Light), UnityEngineLightWrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Mathf), UnityEngineMathfWrap.__Register);
			// Generic types are registered one closed instantiation at a time: List<int> and
			// List<string> are distinct Type objects with distinct wrap classes. The wrap name
			// carries the arity and argument, so List<int> becomes
			// SystemCollectionsGenericList_1_SystemInt32_Wrap. A List<float>, or any instantiation
			// not listed, has no entry.
			translator.DelayWrapLoader(typeof(System.Collections.Generic.List<int>), SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register);
			translator.DelayWrapLoader(typeof(System.Collections.Generic.List<string>), SystemCollectionsGenericList_1_SystemString_Wrap.__Register);
			// List<LuaTable> and Dictionary<string, LuaTable> take xLua's own LuaTable as a type
			// argument, and their wrap names spell it XLuaLuaTable, namespace first, the same as
			// for any other type.
			translator.DelayWrapLoader(typeof(System.Collections.Generic.List<LuaTable>), SystemCollectionsGenericList_1_XLuaLuaTable_Wrap.__Register);
			translator.DelayWrapLoader(typeof(System.Collections.Generic.Dictionary<string, LuaTable>), SystemCollectionsGenericDictionary_2_SystemStringXLuaLuaTable_Wrap.__Register);
			translator.DelayWrapLoader(typeof(UnityEngine.Debug), UnityEngineDebugWrap.__Register);
			translator.DelayWrapLoader(typeof(SyvaTro.ExtensionUtil), SyvaTroExtensionUtilWrap.__Register);
			// From here to LuaBehaviour the entries name the program's own classes. Several are
			// declared without a namespace, so typeof uses the bare name and the wrap class is
			// just the type name plus Wrap, as with EventManager and EventManagerWrap.
			translator.DelayWrapLoader(typeof(EventManager), EventManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(EventData), EventDataWrap.__Register);
			translator.DelayWrapLoader(typeof(LoadManager), LoadManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(LuaManager), LuaManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(LoginManager), LoginManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(CType), CTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(BaseWindow), BaseWindowWrap.__Register);
			translator.DelayWrapLoader(typeof(BaseLuaWindow), BaseLuaWindowWrap.__Register);
			translator.DelayWrapLoader(typeof(SceneManager), SceneManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(SceneType), SceneTypeWrap.__Register);
			translator.DelayWrapLoader(typeof(UI_LoginLua), UI_LoginLuaWrap.__Register);
			translator.DelayWrapLoader(typeof(LoadingManager), LoadingManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(UI_LoginModel), UI_LoginModelWrap.__Register);
			translator.DelayWrapLoader(typeof(UI_RewardTipModel), UI_RewardTipModelWrap.__Register);
			translator.DelayWrapLoader(typeof(ErrorModel), ErrorModelWrap.__Register);
			translator.DelayWrapLoader(typeof(DataHelper), DataHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(CodeHelper), CodeHelperWrap.__Register);
			translator.DelayWrapLoader(typeof(HeroManager), HeroManagerWrap.__Register);
			translator.DelayWrapLoader(typeof(Util), UtilWrap.__Register);
			translator.DelayWrapLoader(typeof(LuaBehaviour), LuaBehaviourWrap.__Register);
			// Types from the XLuaTest and Tutorial namespaces and the Foo classes follow. They go
			// through the same delayed path as every other entry, so their wraps load only if Lua
			// code touches them.
			translator.DelayWrapLoader(typeof(XLuaTest.Pedding), XLuaTestPeddingWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaTest.MyStruct), XLuaTestMyStructWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaTest.MyEnum), XLuaTestMyEnumWrap.__Register);
			translator.DelayWrapLoader(typeof(XLuaTest.NoGc), XLuaTestNoGcWrap.__Register);
			// UnityEngine.WaitForSeconds sits among the program's own types rather than with the
			// other Unity types. Its place has no effect, since Init records every entry before
			// any is loaded.
			translator.DelayWrapLoader(typeof(UnityEngine.WaitForSeconds), UnityEngineWaitForSecondsWrap.__Register);
			translator.DelayWrapLoader(typeof(BaseTest), BaseTestWrap.__Register);
			// Foo1Parent, Foo2Parent, Foo1Child and Foo2Child each get their own key, and
			// registering one does not register any of the others.
			translator.DelayWrapLoader(typeof(Foo1Parent), Foo1ParentWrap.__Register);
			translator.DelayWrapLoader(typeof(Foo2Parent), Foo2ParentWrap.__Register);
			translator.DelayWrapLoader(typeof(Foo1Child), Foo1ChildWrap.__Register);
			translator.DelayWrapLoader(typeof(Foo2Child), Foo2ChildWrap.__Register);
        }
        /// <summary>
        /// Last chunk and the only short one: 8 entries, bringing the total to 518. New entries can
        /// go here; a new chunk method takes effect only once Init also calls it.
        /// </summary>
        private static void wrapInit10(LuaEnv luaenv, ObjectTranslator translator)
        {
			translator.DelayWrapLoader(typeof(Foo), FooWrap.__Register);
			translator.DelayWrapLoader(typeof(FooExtension), FooExtensionWrap.__Register);
			translator.DelayWrapLoader(typeof(Tutorial.BaseClass), TutorialBaseClassWrap.__Register);
			translator.DelayWrapLoader(typeof(Tutorial.TestEnum), TutorialTestEnumWrap.__Register);
			translator.DelayWrapLoader(typeof(Tutorial.DrivenClass), TutorialDrivenClassWrap.__Register);
			// A nested type is written with its enclosing class,
			// Tutorial.DrivenClass.TestEnumInner, and its wrap name folds in the outer class name.
			// The DrivenClass entry on the line above does not cover the nested type.
			translator.DelayWrapLoader(typeof(Tutorial.DrivenClass.TestEnumInner), TutorialDrivenClassTestEnumInnerWrap.__Register);
			// Tutorial.ICalc gets a wrap, which exposes the interface's members to Lua for C#
			// objects of that type. InvokeLua.ICalc, further down in Init, gets a bridge instead.
			// The two are different types because their namespaces differ.
			translator.DelayWrapLoader(typeof(Tutorial.ICalc), TutorialICalcWrap.__Register);
			translator.DelayWrapLoader(typeof(Tutorial.DrivenClassExtensions), TutorialDrivenClassExtensionsWrap.__Register);
        }
		
		
        /// <summary>
        /// Runs every chunk and then the bridge registrations against one translator. It is the
        /// method passed to LuaEnv.AddIniter, so its parameter list must stay convertible to the
        /// delegate type that AddIniter takes. It keeps no state of its own, so each environment
        /// that calls it gives its own translator all 518 type loaders and 4 bridge creators.
        /// </summary>
        static void Init(LuaEnv luaenv, ObjectTranslator translator)
        {
			// The chunks are called in numerical order. Each one only records entries, so the
			// order among them does not change what is registered. What matters is that every
			// chunk method appears in this list: a chunk that is defined but not called here
			// registers nothing.
			wrapInit0(luaenv, translator);
			wrapInit1(luaenv, translator);
			wrapInit2(luaenv, translator);
			wrapInit3(luaenv, translator);
			wrapInit4(luaenv, translator);
			wrapInit5(luaenv, translator);
			wrapInit6(luaenv, translator);
			wrapInit7(luaenv, translator);
			wrapInit8(luaenv, translator);
			wrapInit9(luaenv, translator);
			// wrapInit10 is the last chunk; any chunk added after it must also be called here.
			wrapInit10(luaenv, translator);
			
			// Bridge creators work in the opposite direction from the wrap loaders. Instead of
			// exposing a C# type to Lua, each pairs an interface with a factory, __Create, that
			// builds a C# object implementing that interface on top of Lua code, so a Lua table
			// can be passed where C# expects the interface. IEnumerator is the .NET base library's
			// non-generic enumerator interface.
			translator.AddInterfaceBridgeCreator(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorBridge.__Create);
			// InvokeLua.ICalc is not the Tutorial.ICalc wrapped in wrapInit10. An interface can
			// have a wrap, a bridge or both, and each is a separate registration.
			translator.AddInterfaceBridgeCreator(typeof(InvokeLua.ICalc), InvokeLuaICalcBridge.__Create);
			translator.AddInterfaceBridgeCreator(typeof(XLuaTest.IExchanger), XLuaTestIExchangerBridge.__Create);
			// Like the loaders, the creators are passed as method groups, and __Create is not
			// called here. These four interfaces are the only ones given bridge creators in this
			// list, so no creator is registered for any other interface.
			translator.AddInterfaceBridgeCreator(typeof(CSCallLua.ItfD), CSCallLuaItfDBridge.__Create);
			
			
			
        }
    }
}
