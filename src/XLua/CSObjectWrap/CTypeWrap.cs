/*
 * Exposes the CType enumeration to Lua through xLua. __Register gives CType instances no methods,
 * fields or properties of their own, then fills the CType class table with one field per CType
 * member and adds a __CastFrom function. __CastFrom turns its first Lua argument into a CType,
 * either by casting an integer or by matching a member name through a chain of string tests, and
 * pushes the result back to Lua. Both methods fetch the ObjectTranslator for the Lua state from
 * ObjectTranslatorPool. The name list in __Register and the string chain in __CastFrom hold the
 * same 311 names in the same order.
 */
using System;
using Org.Star.Io.Protobuf;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own. Each call works only from the Lua state passed in and the
    /// translator that the pool finds for that state.
    /// </summary>
    public class  CTypeWrap 
    {
        /// <summary>
        /// Builds both halves of the Lua binding for CType in a fixed order: the instance side
        /// first with Begin/EndObjectRegister, then the class side with BeginClassRegister, the
        /// field and function entries, and EndClassRegister. L must be a state that
        /// ObjectTranslatorPool already knows. To add a member to CType, add a RegisterObject line
        /// here and a matching string branch in __CastFrom, and raise the field count given to
        /// BeginClassRegister by one.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // Looked up once and passed into every registration call below, so all 311 values in
            // the class table are stored through the translator that belongs to L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four zero counts declare no extra metamethods, methods, getters or setters for
            // CType instances. A CType value in Lua therefore carries no members added by this
            // binding.
            Utils.BeginObjectRegister(typeof(CType), L, translator, 0, 0, 0, 0);
            // Closes the instance side right after opening it. The nulls supply no custom index,
            // newindex or base handlers, which matches the zero counts above.
            Utils.EndObjectRegister(typeof(CType), L, translator, null, null,
                null, null, null);

            // 312 is the number of entries the class table receives. The RegisterObject calls from
            // CGetVipGift to CUnionMember number 311, and RegisterFunc adds __CastFrom as the
            // 312th. The null in the creator slot registers no constructor, so Lua gets CType
            // values only from these fields or from __CastFrom. The two trailing zeros mean the
            // class side has no static getters or setters.
            Utils.BeginClassRegister(typeof(CType), L, null, 312, 0, 0);
			// Each RegisterObject call stores one CType value under a string key in the class
			// table at Utils.CLS_IDX. That slot is set up by BeginClassRegister and released by
			// EndClassRegister, so every entry has to sit between those two calls. CGetVipGift is
			// entry 1 and is also the first name tested in __CastFrom, so it is the cheapest name
			// to convert from a string.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetVipGift", CType.CGetVipGift);
			// Where an entry sits in this list tells nothing about its numeric value. The number
			// branch of __CastFrom casts the integer directly and never consults this order.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PVipUp", CType.PVipUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetOnlineGift", CType.CGetOnlineGift);
			// The string key and the member reference are separate literals. Renaming a CType
			// member and updating only the CType.X reference keeps the old key as the Lua field
			// name. The key here and the literal in the matching __CastFrom branch have to be
			// changed together, or Lua field access and string conversion will disagree.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSign", CType.CSign);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CDailyReward", CType.CDailyReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBuySign", CType.CBuySign);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMonthCardReward", CType.CMonthCardReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRoleInfoList", CType.SRoleInfoList);
			// CPay is entry 9, and its string test in __CastFrom is also the 9th. Converting
			// "CPay" by name therefore fails eight comparisons before it matches.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CPay", CType.CPay);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRoleInfoList", CType.CRoleInfoList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TPushMonthReward", CType.TPushMonthReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CClosePush", CType.CClosePush);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CFundReward", CType.CFundReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGuide", CType.CGuide);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBattleStage", CType.CBattleStage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CReadMail", CType.CReadMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetBattleReport", CType.CGetBattleReport);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SBattleStage", CType.SBattleStage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetBattleReport", CType.SGetBattleReport);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SReadMail", CType.SReadMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PNewMail", CType.PNewMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRoleInfo", CType.CRoleInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CEditRoleNick", CType.CEditRoleNick);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRoleInfo", CType.SRoleInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TArenaBeatLog", CType.TArenaBeatLog);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CEditIcon", CType.CEditIcon);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSynthesisProp", CType.CSynthesisProp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SSynthesisProp", CType.SSynthesisProp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSaleProp", CType.CSaleProp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHarvest", CType.CHarvest);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SSaleProp", CType.SSaleProp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CArenaScoreGift", CType.CArenaScoreGift);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CArenaBattle", CType.CArenaBattle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRefreshArena", CType.CRefreshArena);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SArenaInfo", CType.SArenaInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CArenaInfo", CType.CArenaInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSaleParts", CType.CSaleParts);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SSaleParts", CType.SSaleParts);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBuyBuff", CType.CBuyBuff);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TBuffEnd", CType.TBuffEnd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAlertList", CType.PAlertList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUnionMassRed", CType.PUnionMassRed);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PDeleteAlert", CType.PDeleteAlert);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TSetDuty2Role", CType.TSetDuty2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CAskHelp", CType.CAskHelp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TUnionMessage", CType.TUnionMessage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSpyOn", CType.CSpyOn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PAlert", CType.PAlert);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SSpyOn", CType.SSpyOn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBuyPower", CType.CBuyPower);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "THelp2Role", CType.THelp2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSaleEquip", CType.CSaleEquip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionDefInfo", CType.CUnionDefInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUseProp", CType.CUseProp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUseProp", CType.SUseProp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TUnionSignIn", CType.TUnionSignIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TUnionQuestRefresh", CType.TUnionQuestRefresh);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SSaleEquip", CType.SSaleEquip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUnionDefInfo", CType.SUnionDefInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TUnionDef", CType.TUnionDef);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMachineRepair", CType.CMachineRepair);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetMapInfo", CType.SGetMapInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMachineAssembling", CType.CMachineAssembling);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CChangeProduct", CType.CChangeProduct);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetMapInfo", CType.CGetMapInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CReformAbandon", CType.CReformAbandon);
			// CMake is entry 67. Reading CType.CMake in Lua is one table lookup, while
			// __CastFrom("CMake") runs 66 failing string tests first.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMake", CType.CMake);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CReformSave", CType.CReformSave);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSpeedMake", CType.CSpeedMake);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMachineReform", CType.CMachineReform);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CAddMakeNum", CType.CAddMakeNum);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetSavePos", CType.SGetSavePos);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSpeedUpMachine", CType.CSpeedUpMachine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetMake", CType.CGetMake);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetSavePos", CType.CGetSavePos);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TMachineComplete", CType.TMachineComplete);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetMake", CType.SGetMake);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSavePos", CType.CSavePos);
			// PUnionBattleReportMail (entry 79) and the next entry (entry 80) differ only by a
			// final "s". Both are valid keys, so a Lua script that drops or adds that letter
			// silently gets the other member and no error.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUnionBattleReportMail", CType.PUnionBattleReportMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUnionBattleReportMails", CType.PUnionBattleReportMails);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUpdateAutoState", CType.CUpdateAutoState);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDiffMassTeam", CType.SDiffMassTeam);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDiffWorldArmy", CType.SDiffWorldArmy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TKickMass", CType.TKickMass);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetMassInfo", CType.CGetMassInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDiffAllies", CType.SDiffAllies);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TArmyBackCity", CType.TArmyBackCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetMassInfo", CType.SGetMassInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMachineInfo", CType.SMachineInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMachineInfo", CType.CMachineInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMassSort", CType.CMassSort);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetMapPos", CType.CGetMapPos);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMoveCity", CType.CMoveCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMoveMapInfo", CType.SMoveMapInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CWorldSpeedUp", CType.CWorldSpeedUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetResource", CType.SGetResource);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetResource", CType.CGetResource);
			// CLogin is entry 98. Its branch in __CastFrom is also the 98th, because both lists
			// keep the same order. Keeping the orders aligned is what makes the position of a name
			// here a direct measure of its lookup cost there.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLogin", CType.CLogin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetMapPos", CType.SGetMapPos);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CJoinMass", CType.CJoinMass);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CKickMass", CType.CKickMass);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CExitMass", CType.CExitMass);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMassMatch", CType.CMassMatch);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetMassList", CType.SGetMassList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetMassList", CType.CGetMassList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUnionBattleInfos", CType.PUnionBattleInfos);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRepairFast", CType.CRepairFast);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUnionBattleCancel", CType.PUnionBattleCancel);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUnionBattleInfo", CType.PUnionBattleInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCreateMachine", CType.CCreateMachine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMoveMapInfo", CType.CMoveMapInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CDeleteSavePos", CType.CDeleteSavePos);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CReadChatMail", CType.CReadChatMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SReadChatMail", CType.SReadChatMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCollect", CType.CCollect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSolveEvent", CType.CSolveEvent);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SCancelCollect", CType.SCancelCollect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetReport", CType.CGetReport);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCancelCollect", CType.CCancelCollect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SReadCollectMail", CType.SReadCollectMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRepair", CType.CRepair);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMarch", CType.CMarch);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TQueuereach", CType.TQueuereach);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PReach", CType.PReach);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TSystemMail", CType.TSystemMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TSystemMailWithPropBean", CType.TSystemMailWithPropBean);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PBattleReportMail", CType.PBattleReportMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PRecordMail", CType.PRecordMail);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CTest", CType.CTest);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetArmySeat", CType.CGetArmySeat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetArmySeat", CType.SGetArmySeat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetEmbassyInfo", CType.CGetEmbassyInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUpBless", CType.CUpBless);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetEmbassyInfo", CType.SGetEmbassyInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CReset", CType.CReset);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CPray", CType.CPray);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSacrifice", CType.CSacrifice);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSaveArmy", CType.CSaveArmy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGiveUp", CType.CGiveUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCancelDefend", CType.CCancelDefend);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SSacrifice", CType.SSacrifice);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PPushMessage", CType.PPushMessage);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetReport", CType.SGetReport);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSevenDaysQuest", CType.CSevenDaysQuest);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSevenDays", CType.CSevenDays);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHeroEat", CType.CHeroEat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CChangeEquip", CType.CChangeEquip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CResetHeroTalent", CType.CResetHeroTalent);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSevenDaysReward", CType.CSevenDaysReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SDiff", CType.SDiff);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSpeedUpForTech", CType.CSpeedUpForTech);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUpTech", CType.CUpTech);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SSelection", CType.SSelection);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TCreate2Role", CType.TCreate2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CApplyUnion", CType.CApplyUnion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCreateUnion", CType.CCreateUnion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TCreate", CType.TCreate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUnionList", CType.SUnionList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CChangeUnionName", CType.CChangeUnionName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TApply", CType.TApply);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionList", CType.CUnionList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRecruitAll", CType.CRecruitAll);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SResetTalent", CType.SResetTalent);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CFavorUp", CType.CFavorUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CEquipUp", CType.CEquipUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRemoveEquip", CType.CRemoveEquip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CEquip", CType.CEquip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CTalentUp", CType.CTalentUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CTalent", CType.CTalent);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPolisPopular", CType.SPolisPopular);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CPolisPopular", CType.CPolisPopular);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PWorldSpeedUp", CType.PWorldSpeedUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUnionMemberPos", CType.SUnionMemberPos);
			// CGm is entry 174. A string conversion of "CGm" costs 174 comparisons, the last of
			// which succeeds.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGm", CType.CGm);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CChooseGod", CType.CChooseGod);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBindSDK", CType.CBindSDK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CJoinGroup", CType.CJoinGroup);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TJoinGroup", CType.TJoinGroup);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionMemberPos", CType.CUnionMemberPos);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetGroupInfo", CType.SGetGroupInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBlack", CType.CBlack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TExitGroup", CType.TExitGroup);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetRankInfoForArena", CType.SGetRankInfoForArena);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetGroupInfo", CType.CGetGroupInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetRankInfoForUnion", CType.SGetRankInfoForUnion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetRankInfoForMachine", CType.SGetRankInfoForMachine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TExitGroup2Role", CType.TExitGroup2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetRankInfo", CType.CGetRankInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PGroupInfo", CType.PGroupInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetRankInfoForStrength", CType.SGetRankInfoForStrength);
			// SLogin is entry 191, far from CLogin at entry 98. The list is not grouped by prefix,
			// so a name's neighbours here say nothing about related members.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SLogin", CType.SLogin);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHeroUp", CType.CHeroUp);
			// CHeart (entry 193) and SHeart (entry 194) are adjacent. Both resolve by name after
			// nearly two hundred tests in __CastFrom, while reading either as a field of the class
			// table costs one lookup.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHeart", CType.CHeart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHeart", CType.SHeart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PMoveCity", CType.PMoveCity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLogout", CType.CLogout);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCallBack", CType.CCallBack);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CExitGroup", CType.CExitGroup);
			// SError is entry 199. Converting "SError" with __CastFrom costs 199 string
			// comparisons.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SError", CType.SError);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetUid", CType.CGetUid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetUid", CType.SGetUid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSaveTalent", CType.CSaveTalent);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBuy", CType.CBuy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SRecruitSoldier", CType.SRecruitSoldier);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetList", CType.SGetList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRecruitSoldier", CType.CRecruitSoldier);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetList", CType.CGetList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TForbid", CType.TForbid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CResetTalent", CType.CResetTalent);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBuyBox", CType.CBuyBox);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLamp", CType.PLamp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CPutOutBox", CType.CPutOutBox);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSelection", CType.CSelection);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CPutInBox", CType.CPutInBox);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSale", CType.CSale);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetRankList", CType.CGetRankList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TArmyMonster", CType.TArmyMonster);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetRankList", CType.SGetRankList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TUpdateBox2Role", CType.TUpdateBox2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TChat", CType.TChat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PChat", CType.PChat);
			// CChat is entry 222, so __CastFrom("CChat") passes 221 failing tests before it pushes
			// the value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CChat", CType.CChat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TSaveChat", CType.TSaveChat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCreateGroup", CType.CCreateGroup);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PChatList", CType.PChatList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetUidFormSDK", CType.CGetUidFormSDK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CIsNewUid", CType.CIsNewUid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SIsNewUid", CType.SIsNewUid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetSDKUid", CType.CGetSDKUid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetSDKUid", CType.SGetSDKUid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SBindSDK", CType.SBindSDK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PForbid", CType.PForbid);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSpeedUp", CType.CSpeedUp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "COpenArea", CType.COpenArea);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TBuildComplete", CType.TBuildComplete);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TDelUnionHelp", CType.TDelUnionHelp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CHelpAll", CType.CHelpAll);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionReward", CType.CUnionReward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAddUnionHelp", CType.TAddUnionHelp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CTaxation", CType.CTaxation);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CForceTaxation", CType.CForceTaxation);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "THelp", CType.THelp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMoveBuild", CType.CMoveBuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TChangeName2Role", CType.TChangeName2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUnionInfo", CType.SUnionInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TVipExp", CType.TVipExp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PMemberInfo", CType.PMemberInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionInfo", CType.CUnionInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRoad", CType.CRoad);
			// SBattle is entry 250, four places before CBattle at entry 254. In __CastFrom the
			// "SBattle" branch is therefore reached first.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SBattle", CType.SBattle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CMerchant", CType.CMerchant);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRefreshShop", CType.CRefreshShop);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SShopBuy", CType.SShopBuy);
			// CBattle is entry 254. A string conversion reaches it only after the SBattle test and
			// 252 other tests have failed.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CBattle", CType.CBattle);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CShopBuy", CType.CShopBuy);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CDonateTech", CType.CDonateTech);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TDonateTech", CType.TDonateTech);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGetUnion", CType.CGetUnion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SGetUnion", CType.SGetUnion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TQuestCount", CType.TQuestCount);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionQuest", CType.CUnionQuest);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TDonateTech2Role", CType.TDonateTech2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TApply2Role", CType.TApply2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEditTech", CType.TEditTech);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PLog", CType.PLog);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEditFlag", CType.TEditFlag);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CEditTech", CType.CEditTech);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PWorldBroadcast", CType.PWorldBroadcast);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CPauseStart", CType.CPauseStart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPauseStart", CType.SPauseStart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CPauseEnd", CType.CPauseEnd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CJoinBroadcast", CType.CJoinBroadcast);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SJoinBroadcast", CType.SJoinBroadcast);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CExitBroadcast", CType.CExitBroadcast);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SExitBroadcast", CType.SExitBroadcast);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCompleteAchieve", CType.CCompleteAchieve);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TQuit", CType.TQuit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCompleteStory", CType.CCompleteStory);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TQuit2Role", CType.TQuit2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCompleteBiography", CType.CCompleteBiography);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TSetDuty", CType.TSetDuty);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CStartSpeak", CType.CStartSpeak);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CQuitUnion", CType.CQuitUnion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CEditFlag", CType.CEditFlag);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCompleteDaily", CType.CCompleteDaily);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CEditNotice", CType.CEditNotice);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CActiveAward", CType.CActiveAward);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TEditNotice", CType.TEditNotice);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SStartSpeak", CType.SStartSpeak);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TSetting", CType.TSetting);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CAcceptQuest", CType.CAcceptQuest);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSetDuty", CType.CSetDuty);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CGiveUpQuest", CType.CGiveUpQuest);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CSetting", CType.CSetting);
			// CCreateBuild is entry 295. Names this late in the list are the most expensive to
			// convert from strings.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CCreateBuild", CType.CCreateBuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUpgradeBuild", CType.CUpgradeBuild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TChangeName", CType.TChangeName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUnionApply", CType.SUnionApply);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CAccept", CType.CAccept);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SUnionMember", CType.SUnionMember);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionApply", CType.CUnionApply);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CRefuse", CType.CRefuse);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CTreatment", CType.CTreatment);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TRefuse", CType.TRefuse);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CTreatmentAll", CType.CTreatmentAll);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAccept", CType.TAccept);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CClearHurt", CType.CClearHurt);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TAccept2Role", CType.TAccept2Role);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SPauseEnd", CType.SPauseEnd);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PUnionDiff", CType.PUnionDiff);
			// CUnionMember is the 311th and last value entry. Any new member appended here should
			// also be appended as the last branch of __CastFrom, just before its error branch, to
			// keep the two lists in the same order.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CUnionMember", CType.CUnionMember);
            // Registered after all 311 value fields and before EndClassRegister, while the class
            // table is still at CLS_IDX. Lua calls it as a function field of the same CType class
            // table that holds the values.
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);

            // Ends the class-side registration that BeginClassRegister started and pairs with it.
            // New entries must be placed above this call.
            Utils.EndClassRegister(typeof(CType), L, translator);
        }

        /// <summary>
        /// Marks the static method as a callback that native Lua code can invoke through a
        /// lua_CSFunction delegate, which ahead-of-time platforms such as IL2CPP require for such
        /// methods.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CastFrom(RealStatePtr L)
        {
		    // The translator is looked up on each call instead of being kept in a field. The call
		    // works for any state the pool holds a translator for.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack slot 1 is read, and further arguments are ignored. lua_type reports the
            // value's actual type without coercion, so a numeric string such as "5" takes the
            // string branch and fails there, because every member name starts with a letter. A
            // number never goes through the name tests.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // Numbers take the short path: one conversion and one push, with no string
            // comparisons.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to CType. A C# enum cast does not check that the
                // value names a declared member, so 42 becomes (CType)42 whether or not CType
                // declares 42, and that value is pushed back to Lua. How a non-integral Lua number
                // is turned into an integer is left to xlua_tointeger.
                translator.PushCType(L, (CType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string branch is a linear chain. Each test compares argument 1 with one
                // member name, and the first success pushes that member and skips the rest of the
                // chain. The k-th name costs k comparisons: "CGetVipGift" costs 1, "CUnionMember"
                // costs 311, and a name matching nothing costs all 311 before the error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "CGetVipGift"))
				{
                    // Every matching branch pushes exactly one value and leaves the chain, so
                    // control always continues to the final return 1 with one result on the stack.
                    translator.PushCType(L, CType.CGetVipGift);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PVipUp"))
				{
                    translator.PushCType(L, CType.PVipUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetOnlineGift"))
				{
                    translator.PushCType(L, CType.CGetOnlineGift);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSign"))
				{
                    translator.PushCType(L, CType.CSign);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CDailyReward"))
				{
                    translator.PushCType(L, CType.CDailyReward);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBuySign"))
				{
                    translator.PushCType(L, CType.CBuySign);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMonthCardReward"))
				{
                    translator.PushCType(L, CType.CMonthCardReward);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SRoleInfoList"))
				{
                    translator.PushCType(L, CType.SRoleInfoList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CPay"))
				{
                    // Ninth test. "CPay" is matched here after the eight names before it have
                    // failed.
                    translator.PushCType(L, CType.CPay);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRoleInfoList"))
				{
                    translator.PushCType(L, CType.CRoleInfoList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TPushMonthReward"))
				{
                    translator.PushCType(L, CType.TPushMonthReward);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CClosePush"))
				{
                    translator.PushCType(L, CType.CClosePush);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CFundReward"))
				{
                    translator.PushCType(L, CType.CFundReward);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGuide"))
				{
                    translator.PushCType(L, CType.CGuide);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBattleStage"))
				{
                    translator.PushCType(L, CType.CBattleStage);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CReadMail"))
				{
                    translator.PushCType(L, CType.CReadMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetBattleReport"))
				{
                    translator.PushCType(L, CType.CGetBattleReport);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SBattleStage"))
				{
                    translator.PushCType(L, CType.SBattleStage);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetBattleReport"))
				{
                    translator.PushCType(L, CType.SGetBattleReport);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SReadMail"))
				{
                    translator.PushCType(L, CType.SReadMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PNewMail"))
				{
                    translator.PushCType(L, CType.PNewMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRoleInfo"))
				{
                    translator.PushCType(L, CType.CRoleInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CEditRoleNick"))
				{
                    translator.PushCType(L, CType.CEditRoleNick);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SRoleInfo"))
				{
                    translator.PushCType(L, CType.SRoleInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TArenaBeatLog"))
				{
                    translator.PushCType(L, CType.TArenaBeatLog);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CEditIcon"))
				{
                    translator.PushCType(L, CType.CEditIcon);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSynthesisProp"))
				{
                    translator.PushCType(L, CType.CSynthesisProp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SSynthesisProp"))
				{
                    translator.PushCType(L, CType.SSynthesisProp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSaleProp"))
				{
                    translator.PushCType(L, CType.CSaleProp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHarvest"))
				{
                    translator.PushCType(L, CType.CHarvest);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SSaleProp"))
				{
                    translator.PushCType(L, CType.SSaleProp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CArenaScoreGift"))
				{
                    translator.PushCType(L, CType.CArenaScoreGift);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CArenaBattle"))
				{
                    translator.PushCType(L, CType.CArenaBattle);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRefreshArena"))
				{
                    translator.PushCType(L, CType.CRefreshArena);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SArenaInfo"))
				{
                    translator.PushCType(L, CType.SArenaInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CArenaInfo"))
				{
                    translator.PushCType(L, CType.CArenaInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSaleParts"))
				{
                    translator.PushCType(L, CType.CSaleParts);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SSaleParts"))
				{
                    translator.PushCType(L, CType.SSaleParts);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBuyBuff"))
				{
                    translator.PushCType(L, CType.CBuyBuff);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TBuffEnd"))
				{
                    translator.PushCType(L, CType.TBuffEnd);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAlertList"))
				{
                    translator.PushCType(L, CType.PAlertList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PUnionMassRed"))
				{
                    translator.PushCType(L, CType.PUnionMassRed);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PDeleteAlert"))
				{
                    translator.PushCType(L, CType.PDeleteAlert);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TSetDuty2Role"))
				{
                    translator.PushCType(L, CType.TSetDuty2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CAskHelp"))
				{
                    translator.PushCType(L, CType.CAskHelp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TUnionMessage"))
				{
                    translator.PushCType(L, CType.TUnionMessage);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSpyOn"))
				{
                    translator.PushCType(L, CType.CSpyOn);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PAlert"))
				{
                    translator.PushCType(L, CType.PAlert);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SSpyOn"))
				{
                    translator.PushCType(L, CType.SSpyOn);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBuyPower"))
				{
                    translator.PushCType(L, CType.CBuyPower);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "THelp2Role"))
				{
                    translator.PushCType(L, CType.THelp2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSaleEquip"))
				{
                    translator.PushCType(L, CType.CSaleEquip);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionDefInfo"))
				{
                    translator.PushCType(L, CType.CUnionDefInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUseProp"))
				{
                    translator.PushCType(L, CType.CUseProp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SUseProp"))
				{
                    translator.PushCType(L, CType.SUseProp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TUnionSignIn"))
				{
                    translator.PushCType(L, CType.TUnionSignIn);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TUnionQuestRefresh"))
				{
                    translator.PushCType(L, CType.TUnionQuestRefresh);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SSaleEquip"))
				{
                    translator.PushCType(L, CType.SSaleEquip);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SUnionDefInfo"))
				{
                    translator.PushCType(L, CType.SUnionDefInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TUnionDef"))
				{
                    translator.PushCType(L, CType.TUnionDef);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMachineRepair"))
				{
                    translator.PushCType(L, CType.CMachineRepair);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetMapInfo"))
				{
                    translator.PushCType(L, CType.SGetMapInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMachineAssembling"))
				{
                    translator.PushCType(L, CType.CMachineAssembling);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CChangeProduct"))
				{
                    translator.PushCType(L, CType.CChangeProduct);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetMapInfo"))
				{
                    translator.PushCType(L, CType.CGetMapInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CReformAbandon"))
				{
                    translator.PushCType(L, CType.CReformAbandon);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMake"))
				{
                    // Sixty-seventh test. The argument "CMake" reaches this branch only after 66
                    // earlier comparisons have failed.
                    translator.PushCType(L, CType.CMake);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CReformSave"))
				{
                    translator.PushCType(L, CType.CReformSave);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSpeedMake"))
				{
                    translator.PushCType(L, CType.CSpeedMake);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMachineReform"))
				{
                    translator.PushCType(L, CType.CMachineReform);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CAddMakeNum"))
				{
                    translator.PushCType(L, CType.CAddMakeNum);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetSavePos"))
				{
                    translator.PushCType(L, CType.SGetSavePos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSpeedUpMachine"))
				{
                    translator.PushCType(L, CType.CSpeedUpMachine);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetMake"))
				{
                    translator.PushCType(L, CType.CGetMake);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetSavePos"))
				{
                    translator.PushCType(L, CType.CGetSavePos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TMachineComplete"))
				{
                    translator.PushCType(L, CType.TMachineComplete);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetMake"))
				{
                    translator.PushCType(L, CType.SGetMake);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSavePos"))
				{
                    translator.PushCType(L, CType.CSavePos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PUnionBattleReportMail"))
				{
                    // Seventy-ninth test, followed directly by the test for the name with the
                    // trailing "s". Each name pushes its own member, so the two never fold into
                    // one value.
                    translator.PushCType(L, CType.PUnionBattleReportMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PUnionBattleReportMails"))
				{
                    translator.PushCType(L, CType.PUnionBattleReportMails);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUpdateAutoState"))
				{
                    translator.PushCType(L, CType.CUpdateAutoState);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SDiffMassTeam"))
				{
                    translator.PushCType(L, CType.SDiffMassTeam);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SDiffWorldArmy"))
				{
                    translator.PushCType(L, CType.SDiffWorldArmy);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TKickMass"))
				{
                    translator.PushCType(L, CType.TKickMass);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetMassInfo"))
				{
                    translator.PushCType(L, CType.CGetMassInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SDiffAllies"))
				{
                    translator.PushCType(L, CType.SDiffAllies);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TArmyBackCity"))
				{
                    translator.PushCType(L, CType.TArmyBackCity);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetMassInfo"))
				{
                    translator.PushCType(L, CType.SGetMassInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SMachineInfo"))
				{
                    translator.PushCType(L, CType.SMachineInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMachineInfo"))
				{
                    translator.PushCType(L, CType.CMachineInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMassSort"))
				{
                    translator.PushCType(L, CType.CMassSort);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetMapPos"))
				{
                    translator.PushCType(L, CType.CGetMapPos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMoveCity"))
				{
                    translator.PushCType(L, CType.CMoveCity);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SMoveMapInfo"))
				{
                    translator.PushCType(L, CType.SMoveMapInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CWorldSpeedUp"))
				{
                    translator.PushCType(L, CType.CWorldSpeedUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetResource"))
				{
                    translator.PushCType(L, CType.SGetResource);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetResource"))
				{
                    translator.PushCType(L, CType.CGetResource);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLogin"))
				{
                    // Ninety-eighth test. __CastFrom("CLogin") performs 98 string comparisons,
                    // while the number branch would convert the same member's integer with a
                    // single cast.
                    translator.PushCType(L, CType.CLogin);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetMapPos"))
				{
                    translator.PushCType(L, CType.SGetMapPos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CJoinMass"))
				{
                    translator.PushCType(L, CType.CJoinMass);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CKickMass"))
				{
                    translator.PushCType(L, CType.CKickMass);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CExitMass"))
				{
                    translator.PushCType(L, CType.CExitMass);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMassMatch"))
				{
                    translator.PushCType(L, CType.CMassMatch);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetMassList"))
				{
                    translator.PushCType(L, CType.SGetMassList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetMassList"))
				{
                    translator.PushCType(L, CType.CGetMassList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PUnionBattleInfos"))
				{
                    translator.PushCType(L, CType.PUnionBattleInfos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRepairFast"))
				{
                    translator.PushCType(L, CType.CRepairFast);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PUnionBattleCancel"))
				{
                    translator.PushCType(L, CType.PUnionBattleCancel);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PUnionBattleInfo"))
				{
                    translator.PushCType(L, CType.PUnionBattleInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCreateMachine"))
				{
                    translator.PushCType(L, CType.CCreateMachine);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMoveMapInfo"))
				{
                    translator.PushCType(L, CType.CMoveMapInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CDeleteSavePos"))
				{
                    translator.PushCType(L, CType.CDeleteSavePos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CReadChatMail"))
				{
                    translator.PushCType(L, CType.CReadChatMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SReadChatMail"))
				{
                    translator.PushCType(L, CType.SReadChatMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCollect"))
				{
                    translator.PushCType(L, CType.CCollect);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSolveEvent"))
				{
                    translator.PushCType(L, CType.CSolveEvent);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SCancelCollect"))
				{
                    translator.PushCType(L, CType.SCancelCollect);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetReport"))
				{
                    translator.PushCType(L, CType.CGetReport);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCancelCollect"))
				{
                    translator.PushCType(L, CType.CCancelCollect);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SReadCollectMail"))
				{
                    translator.PushCType(L, CType.SReadCollectMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRepair"))
				{
                    translator.PushCType(L, CType.CRepair);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMarch"))
				{
                    translator.PushCType(L, CType.CMarch);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TQueuereach"))
				{
                    translator.PushCType(L, CType.TQueuereach);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PReach"))
				{
                    translator.PushCType(L, CType.PReach);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TSystemMail"))
				{
                    translator.PushCType(L, CType.TSystemMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TSystemMailWithPropBean"))
				{
                    translator.PushCType(L, CType.TSystemMailWithPropBean);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PBattleReportMail"))
				{
                    translator.PushCType(L, CType.PBattleReportMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PRecordMail"))
				{
                    translator.PushCType(L, CType.PRecordMail);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CTest"))
				{
                    translator.PushCType(L, CType.CTest);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetArmySeat"))
				{
                    translator.PushCType(L, CType.CGetArmySeat);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetArmySeat"))
				{
                    translator.PushCType(L, CType.SGetArmySeat);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetEmbassyInfo"))
				{
                    translator.PushCType(L, CType.CGetEmbassyInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUpBless"))
				{
                    translator.PushCType(L, CType.CUpBless);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetEmbassyInfo"))
				{
                    translator.PushCType(L, CType.SGetEmbassyInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CReset"))
				{
                    translator.PushCType(L, CType.CReset);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CPray"))
				{
                    translator.PushCType(L, CType.CPray);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSacrifice"))
				{
                    translator.PushCType(L, CType.CSacrifice);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSaveArmy"))
				{
                    translator.PushCType(L, CType.CSaveArmy);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGiveUp"))
				{
                    translator.PushCType(L, CType.CGiveUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCancelDefend"))
				{
                    translator.PushCType(L, CType.CCancelDefend);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SSacrifice"))
				{
                    translator.PushCType(L, CType.SSacrifice);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PPushMessage"))
				{
                    translator.PushCType(L, CType.PPushMessage);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetReport"))
				{
                    translator.PushCType(L, CType.SGetReport);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSevenDaysQuest"))
				{
                    translator.PushCType(L, CType.CSevenDaysQuest);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSevenDays"))
				{
                    translator.PushCType(L, CType.CSevenDays);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHeroEat"))
				{
                    translator.PushCType(L, CType.CHeroEat);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CChangeEquip"))
				{
                    translator.PushCType(L, CType.CChangeEquip);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CResetHeroTalent"))
				{
                    translator.PushCType(L, CType.CResetHeroTalent);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSevenDaysReward"))
				{
                    translator.PushCType(L, CType.CSevenDaysReward);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SDiff"))
				{
                    translator.PushCType(L, CType.SDiff);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSpeedUpForTech"))
				{
                    translator.PushCType(L, CType.CSpeedUpForTech);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUpTech"))
				{
                    translator.PushCType(L, CType.CUpTech);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SSelection"))
				{
                    translator.PushCType(L, CType.SSelection);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TCreate2Role"))
				{
                    translator.PushCType(L, CType.TCreate2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CApplyUnion"))
				{
                    translator.PushCType(L, CType.CApplyUnion);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCreateUnion"))
				{
                    translator.PushCType(L, CType.CCreateUnion);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TCreate"))
				{
                    translator.PushCType(L, CType.TCreate);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SUnionList"))
				{
                    translator.PushCType(L, CType.SUnionList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CChangeUnionName"))
				{
                    translator.PushCType(L, CType.CChangeUnionName);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TApply"))
				{
                    translator.PushCType(L, CType.TApply);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionList"))
				{
                    translator.PushCType(L, CType.CUnionList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRecruitAll"))
				{
                    translator.PushCType(L, CType.CRecruitAll);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SResetTalent"))
				{
                    translator.PushCType(L, CType.SResetTalent);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CFavorUp"))
				{
                    translator.PushCType(L, CType.CFavorUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CEquipUp"))
				{
                    translator.PushCType(L, CType.CEquipUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRemoveEquip"))
				{
                    translator.PushCType(L, CType.CRemoveEquip);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CEquip"))
				{
                    translator.PushCType(L, CType.CEquip);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CTalentUp"))
				{
                    translator.PushCType(L, CType.CTalentUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CTalent"))
				{
                    translator.PushCType(L, CType.CTalent);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SPolisPopular"))
				{
                    translator.PushCType(L, CType.SPolisPopular);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CPolisPopular"))
				{
                    translator.PushCType(L, CType.CPolisPopular);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PWorldSpeedUp"))
				{
                    translator.PushCType(L, CType.PWorldSpeedUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SUnionMemberPos"))
				{
                    translator.PushCType(L, CType.SUnionMemberPos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGm"))
				{
                    // The 174th test, reached by "CGm" after 173 failed comparisons.
                    translator.PushCType(L, CType.CGm);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CChooseGod"))
				{
                    translator.PushCType(L, CType.CChooseGod);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBindSDK"))
				{
                    translator.PushCType(L, CType.CBindSDK);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CJoinGroup"))
				{
                    translator.PushCType(L, CType.CJoinGroup);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TJoinGroup"))
				{
                    translator.PushCType(L, CType.TJoinGroup);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionMemberPos"))
				{
                    translator.PushCType(L, CType.CUnionMemberPos);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetGroupInfo"))
				{
                    translator.PushCType(L, CType.SGetGroupInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBlack"))
				{
                    translator.PushCType(L, CType.CBlack);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TExitGroup"))
				{
                    translator.PushCType(L, CType.TExitGroup);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetRankInfoForArena"))
				{
                    translator.PushCType(L, CType.SGetRankInfoForArena);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetGroupInfo"))
				{
                    translator.PushCType(L, CType.CGetGroupInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetRankInfoForUnion"))
				{
                    translator.PushCType(L, CType.SGetRankInfoForUnion);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetRankInfoForMachine"))
				{
                    translator.PushCType(L, CType.SGetRankInfoForMachine);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TExitGroup2Role"))
				{
                    translator.PushCType(L, CType.TExitGroup2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetRankInfo"))
				{
                    translator.PushCType(L, CType.CGetRankInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PGroupInfo"))
				{
                    translator.PushCType(L, CType.PGroupInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetRankInfoForStrength"))
				{
                    translator.PushCType(L, CType.SGetRankInfoForStrength);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SLogin"))
				{
                    // The 191st test. "SLogin" sits 93 tests after "CLogin", following the
                    // registration order rather than any grouping by name.
                    translator.PushCType(L, CType.SLogin);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHeroUp"))
				{
                    translator.PushCType(L, CType.CHeroUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHeart"))
				{
                    // The 193rd test. "SHeart" is checked immediately after this branch fails.
                    translator.PushCType(L, CType.CHeart);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SHeart"))
				{
                    translator.PushCType(L, CType.SHeart);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PMoveCity"))
				{
                    translator.PushCType(L, CType.PMoveCity);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CLogout"))
				{
                    translator.PushCType(L, CType.CLogout);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCallBack"))
				{
                    translator.PushCType(L, CType.CCallBack);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CExitGroup"))
				{
                    translator.PushCType(L, CType.CExitGroup);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SError"))
				{
                    // The 199th test. A failed conversion attempt still passes this point and
                    // continues through the remaining 112 tests before erroring.
                    translator.PushCType(L, CType.SError);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetUid"))
				{
                    translator.PushCType(L, CType.CGetUid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetUid"))
				{
                    translator.PushCType(L, CType.SGetUid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSaveTalent"))
				{
                    translator.PushCType(L, CType.CSaveTalent);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBuy"))
				{
                    translator.PushCType(L, CType.CBuy);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SRecruitSoldier"))
				{
                    translator.PushCType(L, CType.SRecruitSoldier);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetList"))
				{
                    translator.PushCType(L, CType.SGetList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRecruitSoldier"))
				{
                    translator.PushCType(L, CType.CRecruitSoldier);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetList"))
				{
                    translator.PushCType(L, CType.CGetList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TForbid"))
				{
                    translator.PushCType(L, CType.TForbid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CResetTalent"))
				{
                    translator.PushCType(L, CType.CResetTalent);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBuyBox"))
				{
                    translator.PushCType(L, CType.CBuyBox);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PLamp"))
				{
                    translator.PushCType(L, CType.PLamp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CPutOutBox"))
				{
                    translator.PushCType(L, CType.CPutOutBox);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSelection"))
				{
                    translator.PushCType(L, CType.CSelection);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CPutInBox"))
				{
                    translator.PushCType(L, CType.CPutInBox);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSale"))
				{
                    translator.PushCType(L, CType.CSale);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetRankList"))
				{
                    translator.PushCType(L, CType.CGetRankList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TArmyMonster"))
				{
                    translator.PushCType(L, CType.TArmyMonster);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetRankList"))
				{
                    translator.PushCType(L, CType.SGetRankList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TUpdateBox2Role"))
				{
                    translator.PushCType(L, CType.TUpdateBox2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TChat"))
				{
                    translator.PushCType(L, CType.TChat);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PChat"))
				{
                    translator.PushCType(L, CType.PChat);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CChat"))
				{
                    // The 222nd test. From here 89 tests remain before the chain runs out.
                    translator.PushCType(L, CType.CChat);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TSaveChat"))
				{
                    translator.PushCType(L, CType.TSaveChat);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCreateGroup"))
				{
                    translator.PushCType(L, CType.CCreateGroup);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PChatList"))
				{
                    translator.PushCType(L, CType.PChatList);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetUidFormSDK"))
				{
                    translator.PushCType(L, CType.CGetUidFormSDK);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CIsNewUid"))
				{
                    translator.PushCType(L, CType.CIsNewUid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SIsNewUid"))
				{
                    translator.PushCType(L, CType.SIsNewUid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetSDKUid"))
				{
                    translator.PushCType(L, CType.CGetSDKUid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetSDKUid"))
				{
                    translator.PushCType(L, CType.SGetSDKUid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SBindSDK"))
				{
                    translator.PushCType(L, CType.SBindSDK);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PForbid"))
				{
                    translator.PushCType(L, CType.PForbid);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSpeedUp"))
				{
                    translator.PushCType(L, CType.CSpeedUp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "COpenArea"))
				{
                    translator.PushCType(L, CType.COpenArea);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TBuildComplete"))
				{
                    translator.PushCType(L, CType.TBuildComplete);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TDelUnionHelp"))
				{
                    translator.PushCType(L, CType.TDelUnionHelp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CHelpAll"))
				{
                    translator.PushCType(L, CType.CHelpAll);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionReward"))
				{
                    translator.PushCType(L, CType.CUnionReward);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAddUnionHelp"))
				{
                    translator.PushCType(L, CType.TAddUnionHelp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CTaxation"))
				{
                    translator.PushCType(L, CType.CTaxation);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CForceTaxation"))
				{
                    translator.PushCType(L, CType.CForceTaxation);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "THelp"))
				{
                    translator.PushCType(L, CType.THelp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMoveBuild"))
				{
                    translator.PushCType(L, CType.CMoveBuild);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TChangeName2Role"))
				{
                    translator.PushCType(L, CType.TChangeName2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SUnionInfo"))
				{
                    translator.PushCType(L, CType.SUnionInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TVipExp"))
				{
                    translator.PushCType(L, CType.TVipExp);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PMemberInfo"))
				{
                    translator.PushCType(L, CType.PMemberInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionInfo"))
				{
                    translator.PushCType(L, CType.CUnionInfo);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRoad"))
				{
                    translator.PushCType(L, CType.CRoad);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SBattle"))
				{
                    // The 250th test. "SBattle" is matched four tests before "CBattle".
                    translator.PushCType(L, CType.SBattle);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CMerchant"))
				{
                    translator.PushCType(L, CType.CMerchant);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRefreshShop"))
				{
                    translator.PushCType(L, CType.CRefreshShop);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SShopBuy"))
				{
                    translator.PushCType(L, CType.SShopBuy);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CBattle"))
				{
                    // The 254th test, reached by "CBattle" after 253 comparisons have failed,
                    // including the one for "SBattle".
                    translator.PushCType(L, CType.CBattle);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CShopBuy"))
				{
                    translator.PushCType(L, CType.CShopBuy);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CDonateTech"))
				{
                    translator.PushCType(L, CType.CDonateTech);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TDonateTech"))
				{
                    translator.PushCType(L, CType.TDonateTech);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGetUnion"))
				{
                    translator.PushCType(L, CType.CGetUnion);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SGetUnion"))
				{
                    translator.PushCType(L, CType.SGetUnion);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TQuestCount"))
				{
                    translator.PushCType(L, CType.TQuestCount);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionQuest"))
				{
                    translator.PushCType(L, CType.CUnionQuest);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TDonateTech2Role"))
				{
                    translator.PushCType(L, CType.TDonateTech2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TApply2Role"))
				{
                    translator.PushCType(L, CType.TApply2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TEditTech"))
				{
                    translator.PushCType(L, CType.TEditTech);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PLog"))
				{
                    translator.PushCType(L, CType.PLog);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TEditFlag"))
				{
                    translator.PushCType(L, CType.TEditFlag);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CEditTech"))
				{
                    translator.PushCType(L, CType.CEditTech);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PWorldBroadcast"))
				{
                    translator.PushCType(L, CType.PWorldBroadcast);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CPauseStart"))
				{
                    translator.PushCType(L, CType.CPauseStart);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SPauseStart"))
				{
                    translator.PushCType(L, CType.SPauseStart);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CPauseEnd"))
				{
                    translator.PushCType(L, CType.CPauseEnd);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CJoinBroadcast"))
				{
                    translator.PushCType(L, CType.CJoinBroadcast);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SJoinBroadcast"))
				{
                    translator.PushCType(L, CType.SJoinBroadcast);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CExitBroadcast"))
				{
                    translator.PushCType(L, CType.CExitBroadcast);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SExitBroadcast"))
				{
                    translator.PushCType(L, CType.SExitBroadcast);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCompleteAchieve"))
				{
                    translator.PushCType(L, CType.CCompleteAchieve);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TQuit"))
				{
                    translator.PushCType(L, CType.TQuit);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCompleteStory"))
				{
                    translator.PushCType(L, CType.CCompleteStory);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TQuit2Role"))
				{
                    translator.PushCType(L, CType.TQuit2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCompleteBiography"))
				{
                    translator.PushCType(L, CType.CCompleteBiography);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TSetDuty"))
				{
                    translator.PushCType(L, CType.TSetDuty);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CStartSpeak"))
				{
                    translator.PushCType(L, CType.CStartSpeak);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CQuitUnion"))
				{
                    translator.PushCType(L, CType.CQuitUnion);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CEditFlag"))
				{
                    translator.PushCType(L, CType.CEditFlag);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCompleteDaily"))
				{
                    translator.PushCType(L, CType.CCompleteDaily);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CEditNotice"))
				{
                    translator.PushCType(L, CType.CEditNotice);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CActiveAward"))
				{
                    translator.PushCType(L, CType.CActiveAward);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TEditNotice"))
				{
                    translator.PushCType(L, CType.TEditNotice);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SStartSpeak"))
				{
                    translator.PushCType(L, CType.SStartSpeak);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TSetting"))
				{
                    translator.PushCType(L, CType.TSetting);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CAcceptQuest"))
				{
                    translator.PushCType(L, CType.CAcceptQuest);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSetDuty"))
				{
                    translator.PushCType(L, CType.CSetDuty);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CGiveUpQuest"))
				{
                    translator.PushCType(L, CType.CGiveUpQuest);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CSetting"))
				{
                    translator.PushCType(L, CType.CSetting);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CCreateBuild"))
				{
                    // The 295th test. Only sixteen names lie beyond it, so late names like this
                    // pay nearly the full length of the chain.
                    translator.PushCType(L, CType.CCreateBuild);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUpgradeBuild"))
				{
                    translator.PushCType(L, CType.CUpgradeBuild);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TChangeName"))
				{
                    translator.PushCType(L, CType.TChangeName);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SUnionApply"))
				{
                    translator.PushCType(L, CType.SUnionApply);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CAccept"))
				{
                    translator.PushCType(L, CType.CAccept);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SUnionMember"))
				{
                    translator.PushCType(L, CType.SUnionMember);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionApply"))
				{
                    translator.PushCType(L, CType.CUnionApply);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CRefuse"))
				{
                    translator.PushCType(L, CType.CRefuse);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CTreatment"))
				{
                    translator.PushCType(L, CType.CTreatment);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TRefuse"))
				{
                    translator.PushCType(L, CType.TRefuse);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CTreatmentAll"))
				{
                    translator.PushCType(L, CType.CTreatmentAll);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAccept"))
				{
                    translator.PushCType(L, CType.TAccept);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CClearHurt"))
				{
                    translator.PushCType(L, CType.CClearHurt);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "TAccept2Role"))
				{
                    translator.PushCType(L, CType.TAccept2Role);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "SPauseEnd"))
				{
                    translator.PushCType(L, CType.SPauseEnd);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "PUnionDiff"))
				{
                    translator.PushCType(L, CType.PUnionDiff);
                }
				else if (LuaAPI.xlua_is_eq_str(L, 1, "CUnionMember"))
				{
                    // The 311th and final name test. It mirrors the last RegisterObject entry, and
                    // a new member added at the end of the registration list belongs directly
                    // after this branch.
                    translator.PushCType(L, CType.CUnionMember);
                }
				else
				{
                    // Reached when a string matches none of the 311 names, for example a misspelt
                    // member name. luaL_error raises a Lua error carrying this message, so the Lua
                    // caller gets an error rather than a value. Writing it as a return follows the
                    // Lua C API idiom, and nothing after it runs.
                    return LuaAPI.luaL_error(L, "invalid string for CType!");
				}
            }
			else
			{
				// Catches every argument that is neither a number nor a string. An explicit nil
				// reports LUA_TNIL, while a call with no argument reports LUA_TNONE, because
				// lua_type returns that for an empty slot. Tables, booleans and userdata land here
				// too. Joining the LuaTypes value into the message uses its member name, so the
				// text ends with a name such as LUA_TTABLE.
				return LuaAPI.luaL_error(L, "invalid lua type for CType! Expect number or string, got + " + lua_type);
			}
		
			// One result: the CType value pushed by whichever branch ran. Both error paths raise a
			// Lua error through luaL_error and never reach this line.
			return 1;
        }
    }
}
