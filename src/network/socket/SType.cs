/*
 * Maps message names, given as strings, to integer codes through one static dictionary shared by
 * the whole process. Init fills that dictionary with a fixed set of name and code pairs, and
 * getType reads from it, so Init has to run once before the first lookup and must not run a second
 * time. The private constants hold name and code pairs as compile-time values, but getType never
 * reads them: every lookup goes through the dictionary that Init builds. Adding a name or changing
 * a code therefore means editing the matching Add call in Init, because that literal is the value
 * callers receive.
 */
using System.Collections.Generic;

namespace network.socket
{
    /// <summary>
    /// Every member is static, so an instance of this class holds no state of its own, and all
    /// callers share the one table below however they reach it.
    /// </summary>
    public class SType
    {
        /// <summary>
        /// Created empty when the class is first used and filled only by Init; nothing in the class
        /// removes entries, so once Init returns the contents stay fixed for the life of the
        /// process. Keys use the default string comparer, which is ordinal and case-sensitive, so
        /// "CLogin" and "clogin" are different keys. Init writes to this shared field without a
        /// lock, so it has to finish before any other thread calls getType, since Dictionary does
        /// not support a read running alongside a write.
        /// </summary>
        private static Dictionary<string,int> types=new Dictionary<string, int>();

        /// <summary>
        /// These constants are private, so code outside this class cannot read them. The literals
        /// passed to Add in Init are typed out separately rather than taken from these names, so a
        /// value changed here does not reach getType unless the matching Add line changes too.
        /// </summary>
        private const int CGetVipGift = 116007;
        private const int PVipUp = 116009;
        private const int CGetOnlineGift = 116008;
        private const int CSign = 116010;
        private const int CDailyReward = 116012;
        private const int CBuySign = 116011;
        private const int CMonthCardReward = 122002;
        private const int SRoleInfoList = 116014;
        private const int CPay = 122001;
        private const int CRoleInfoList = 116013;
        private const int TPushMonthReward = 122004;
        private const int CClosePush = 116016;
        private const int CFundReward = 122003;
        private const int CGuide = 116015;
        private const int CBattleStage = 134001;
        private const int CReadMail = 105001;
        private const int CGetBattleReport = 105004;
        private const int SBattleStage = 134002;
        private const int SGetBattleReport = 105005;
        private const int SReadMail = 105002;
        private const int PNewMail = 105003;
        private const int CRoleInfo = 116001;
        private const int CEditRoleNick = 116003;
        private const int SRoleInfo = 116002;
        private const int TArenaBeatLog = 127006;
        private const int CEditIcon = 116004;
        private const int CSynthesisProp = 104003;
        private const int SSynthesisProp = 104004;
        private const int CSaleProp = 104001;
        private const int CHarvest = 110001;
        private const int SSaleProp = 104002;
        private const int CArenaScoreGift = 127005;
        private const int CArenaBattle = 127004;
        private const int CRefreshArena = 127003;
        private const int SArenaInfo = 127002;
        private const int CArenaInfo = 127001;
        private const int CSaleParts = 104010;
        private const int SSaleParts = 104011;
        private const int CBuyBuff = 104012;
        private const int TBuffEnd = 104013;
        private const int PAlertList = 121005;
        private const int PUnionMassRed = 119058;
        private const int PDeleteAlert = 121004;
        private const int TSetDuty2Role = 119056;
        private const int CAskHelp = 121006;
        private const int TUnionMessage = 119057;
        private const int CSpyOn = 121001;
        private const int PAlert = 121003;
        private const int SSpyOn = 121002;
        private const int CBuyPower = 104007;
        private const int THelp2Role = 119050;
        private const int CSaleEquip = 104008;
        private const int CUnionDefInfo = 119051;
        private const int CUseProp = 104005;
        private const int SUseProp = 104006;
        private const int TUnionSignIn = 119054;
        private const int TUnionQuestRefresh = 119055;
        private const int SSaleEquip = 104009;
        private const int SUnionDefInfo = 119052;
        private const int TUnionDef = 119053;
        private const int CMachineRepair = 112009;
        private const int SGetMapInfo = 106002;
        private const int CMachineAssembling = 112008;
        private const int CChangeProduct = 129001;
        private const int CGetMapInfo = 106001;
        private const int CReformAbandon = 112007;
        private const int CMake = 129002;
        private const int CReformSave = 112006;
        private const int CSpeedMake = 129003;
        private const int CMachineReform = 112005;
        private const int CAddMakeNum = 129004;
        private const int SGetSavePos = 106006;
        private const int CSpeedUpMachine = 112004;
        private const int CGetMake = 129005;
        private const int CGetSavePos = 106005;
        private const int TMachineComplete = 112003;
        private const int SGetMake = 129006;
        private const int CSavePos = 106003;
        private const int PUnionBattleReportMail = 117019;
        private const int PUnionBattleReportMails = 117018;
        private const int CUpdateAutoState = 117022;
        private const int SDiffMassTeam = 117021;
        private const int SDiffWorldArmy = 117024;
        private const int TKickMass = 117023;
        private const int CGetMassInfo = 117026;
        private const int SDiffAllies = 117025;
        private const int TArmyBackCity = 117028;
        private const int SGetMassInfo = 117027;
        private const int SMachineInfo = 112011;
        private const int CMachineInfo = 112010;
        private const int CMassSort = 117020;
        private const int CGetMapPos = 106013;
        private const int CMoveCity = 106011;
        private const int SMoveMapInfo = 106010;
        private const int CWorldSpeedUp = 106017;
        private const int SGetResource = 106016;
        private const int CGetResource = 106015;
        /// <summary>
        /// This name also appears as the key "CLogin" with 101001 in Init, so getType("CLogin")
        /// returns the same number this constant holds; the two agree only because both literals
        /// were written the same.
        /// </summary>
        private const int CLogin = 101001;
        private const int SGetMapPos = 106014;
        private const int CJoinMass = 117008;
        private const int CKickMass = 117009;
        private const int CExitMass = 117011;
        private const int CMassMatch = 117010;
        private const int SGetMassList = 117013;
        private const int CGetMassList = 117012;
        private const int PUnionBattleInfos = 117015;
        private const int CRepairFast = 123002;
        private const int PUnionBattleCancel = 117017;
        private const int PUnionBattleInfo = 117016;
        private const int CCreateMachine = 112001;
        private const int CMoveMapInfo = 106009;
        private const int CDeleteSavePos = 106007;
        private const int CReadChatMail = 105011;
        private const int SReadChatMail = 105012;
        private const int CCollect = 105010;
        private const int CSolveEvent = 133001;
        private const int SCancelCollect = 105015;
        private const int CGetReport = 105016;
        private const int CCancelCollect = 105013;
        private const int SReadCollectMail = 105014;
        private const int CRepair = 123001;
        private const int CMarch = 117003;
        private const int TQueuereach = 117006;
        private const int PReach = 117005;
        private const int TSystemMail = 105008;
        private const int TSystemMailWithPropBean = 105009;
        private const int PBattleReportMail = 105006;
        private const int PRecordMail = 105007;
        private const int CTest = 108999;
        private const int CGetArmySeat = 111007;
        private const int SGetArmySeat = 111008;
        private const int CGetEmbassyInfo = 111005;
        private const int CUpBless = 128001;
        private const int SGetEmbassyInfo = 111006;
        private const int CReset = 128002;
        private const int CPray = 128003;
        private const int CSacrifice = 128004;
        private const int CSaveArmy = 111001;
        private const int CGiveUp = 128005;
        private const int CCancelDefend = 111002;
        private const int SSacrifice = 128006;
        private const int PPushMessage = 116017;
        private const int SGetReport = 105017;
        private const int CSevenDaysQuest = 131002;
        private const int CSevenDays = 131001;
        private const int CHeroEat = 113018;
        private const int CChangeEquip = 113017;
        private const int CResetHeroTalent = 113015;
        private const int CSevenDaysReward = 131003;
        private const int SDiff = 102001;
        private const int CSpeedUpForTech = 125002;
        private const int CUpTech = 125001;
        private const int SSelection = 107010;
        private const int TCreate2Role = 119003;
        private const int CApplyUnion = 119004;
        private const int CCreateUnion = 119001;
        private const int TCreate = 119002;
        private const int SUnionList = 119007;
        private const int CChangeUnionName = 119008;
        private const int TApply = 119005;
        private const int CUnionList = 119006;
        private const int CRecruitAll = 107009;
        private const int SResetTalent = 107008;
        private const int CFavorUp = 113009;
        private const int CEquipUp = 113007;
        private const int CRemoveEquip = 113005;
        private const int CEquip = 113003;
        private const int CTalentUp = 113013;
        private const int CTalent = 113011;
        private const int SPolisPopular = 106024;
        private const int CPolisPopular = 106023;
        private const int PWorldSpeedUp = 106022;
        private const int SUnionMemberPos = 106021;
        private const int CGm = 101010;
        private const int CChooseGod = 101011;
        private const int CBindSDK = 101012;
        private const int CJoinGroup = 118008;
        private const int TJoinGroup = 118009;
        private const int CUnionMemberPos = 106020;
        private const int SGetGroupInfo = 118013;
        private const int CBlack = 118014;
        private const int TExitGroup = 118011;
        private const int SGetRankInfoForArena = 124007;
        private const int CGetGroupInfo = 118012;
        private const int SGetRankInfoForUnion = 124005;
        private const int SGetRankInfoForMachine = 124006;
        private const int TExitGroup2Role = 118015;
        private const int CGetRankInfo = 124003;
        private const int PGroupInfo = 118016;
        private const int SGetRankInfoForStrength = 124004;
        private const int SLogin = 101002;
        private const int CHeroUp = 113001;
        private const int CHeart = 101003;
        private const int SHeart = 101004;
        private const int PMoveCity = 106019;
        private const int CLogout = 101005;
        private const int CCallBack = 106018;
        private const int CExitGroup = 118010;
        private const int SError = 101007;
        private const int CGetUid = 101008;
        private const int SGetUid = 101009;
        private const int CSaveTalent = 107003;
        private const int CBuy = 132003;
        private const int SRecruitSoldier = 107002;
        private const int SGetList = 132002;
        private const int CRecruitSoldier = 107001;
        private const int CGetList = 132001;
        private const int TForbid = 101020;
        private const int CResetTalent = 107007;
        private const int CBuyBox = 132007;
        private const int PLamp = 101021;
        private const int CPutOutBox = 132006;
        private const int CSelection = 107005;
        private const int CPutInBox = 132005;
        private const int CSale = 132004;
        private const int CGetRankList = 124001;
        private const int TArmyMonster = 117029;
        private const int SGetRankList = 124002;
        private const int TUpdateBox2Role = 132008;
        private const int TChat = 118002;
        private const int PChat = 118003;
        private const int CChat = 118001;
        private const int TSaveChat = 118006;
        private const int CCreateGroup = 118007;
        private const int PChatList = 118004;
        private const int CGetUidFormSDK = 101013;
        private const int CIsNewUid = 101014;
        private const int SIsNewUid = 101015;
        private const int CGetSDKUid = 101016;
        private const int SGetSDKUid = 101017;
        private const int SBindSDK = 101018;
        private const int PForbid = 101019;
        private const int CSpeedUp = 103012;
        private const int COpenArea = 103014;
        private const int TBuildComplete = 103013;
        private const int TDelUnionHelp = 119047;
        private const int CHelpAll = 119048;
        private const int CUnionReward = 119045;
        private const int TAddUnionHelp = 119046;
        private const int CTaxation = 115001;
        private const int CForceTaxation = 115002;
        private const int THelp = 119049;
        private const int CMoveBuild = 103005;
        private const int TChangeName2Role = 119040;
        private const int SUnionInfo = 119043;
        private const int TVipExp = 119044;
        private const int PMemberInfo = 119041;
        private const int CUnionInfo = 119042;
        private const int CRoad = 130001;
        private const int SBattle = 109002;
        private const int CMerchant = 130002;
        private const int CRefreshShop = 126003;
        private const int SShopBuy = 126002;
        private const int CBattle = 109001;
        private const int CShopBuy = 126001;
        private const int CDonateTech = 119036;
        private const int TDonateTech = 119037;
        private const int CGetUnion = 119034;
        private const int SGetUnion = 119035;
        private const int TQuestCount = 120010;
        private const int CUnionQuest = 120011;
        private const int TDonateTech2Role = 119038;
        private const int TApply2Role = 119039;
        private const int TEditTech = 119032;
        private const int PLog = 119033;
        private const int TEditFlag = 119030;
        private const int CEditTech = 119031;
        private const int PWorldBroadcast = 108005;
        private const int CPauseStart = 108006;
        private const int SPauseStart = 108007;
        private const int CPauseEnd = 108008;
        private const int CJoinBroadcast = 108001;
        private const int SJoinBroadcast = 108002;
        private const int CExitBroadcast = 108003;
        private const int SExitBroadcast = 108004;
        private const int CCompleteAchieve = 120003;
        private const int TQuit = 119025;
        private const int CCompleteStory = 120004;
        private const int TQuit2Role = 119026;
        private const int CCompleteBiography = 120005;
        private const int TSetDuty = 119023;
        private const int CStartSpeak = 120006;
        private const int CQuitUnion = 119024;
        private const int CEditFlag = 119029;
        private const int CCompleteDaily = 120001;
        private const int CEditNotice = 119027;
        private const int CActiveAward = 120002;
        private const int TEditNotice = 119028;
        private const int SStartSpeak = 120007;
        private const int TSetting = 119021;
        private const int CAcceptQuest = 120008;
        private const int CSetDuty = 119022;
        private const int CGiveUpQuest = 120009;
        private const int CSetting = 119020;
        private const int CCreateBuild = 103001;
        private const int CUpgradeBuild = 103003;
        private const int TChangeName = 119009;
        private const int SUnionApply = 119014;
        private const int CAccept = 119015;
        private const int SUnionMember = 119012;
        private const int CUnionApply = 119013;
        private const int CRefuse = 119018;
        private const int CTreatment = 114001;
        private const int TRefuse = 119019;
        private const int CTreatmentAll = 114002;
        private const int TAccept = 119016;
        private const int CClearHurt = 114003;
        private const int TAccept2Role = 119017;
        private const int SPauseEnd = 108009;
        private const int PUnionDiff = 119010;
        private const int CUnionMember = 119011;

        /// <summary>
        /// Fills the shared table with one Add per name. Dictionary.Add throws ArgumentException
        /// when the key is already present, so this is a one-time step: a second call fails on its
        /// very first Add and leaves the table as it was. If an Add failed partway through, the
        /// entries before it would stay in the table and those after it would be absent, so lookups
        /// for the later names would throw KeyNotFoundException. A new name therefore needs a key
        /// that no other Add line here already uses.
        /// </summary>
        public static void Init()
        {

            // On a repeated Init call this first Add already throws, because "CGetVipGift" is
            // still in the table from the earlier run; none of the lines below then execute.
            types.Add("CGetVipGift",116007);
            types.Add("PVipUp",116009);
            types.Add("CGetOnlineGift",116008);
            types.Add("CSign",116010);
            types.Add("CDailyReward",116012);
            types.Add("CBuySign",116011);
            types.Add("CMonthCardReward",122002);
            types.Add("SRoleInfoList",116014);
            types.Add("CPay",122001);
            types.Add("CRoleInfoList",116013);
            types.Add("TPushMonthReward",122004);
            types.Add("CClosePush",116016);
            types.Add("CFundReward",122003);
            types.Add("CGuide",116015);
            types.Add("CBattleStage",134001);
            types.Add("CReadMail",105001);
            types.Add("CGetBattleReport",105004);
            types.Add("SBattleStage",134002);
            types.Add("SGetBattleReport",105005);
            types.Add("SReadMail",105002);
            types.Add("PNewMail",105003);
            types.Add("CRoleInfo",116001);
            types.Add("CEditRoleNick",116003);
            types.Add("SRoleInfo",116002);
            types.Add("TArenaBeatLog",127006);
            types.Add("CEditIcon",116004);
            types.Add("CSynthesisProp",104003);
            types.Add("SSynthesisProp",104004);
            types.Add("CSaleProp",104001);
            types.Add("CHarvest",110001);
            types.Add("SSaleProp",104002);
            types.Add("CArenaScoreGift",127005);
            types.Add("CArenaBattle",127004);
            types.Add("CRefreshArena",127003);
            types.Add("SArenaInfo",127002);
            types.Add("CArenaInfo",127001);
            types.Add("CSaleParts",104010);
            types.Add("SSaleParts",104011);
            types.Add("CBuyBuff",104012);
            types.Add("TBuffEnd",104013);
            types.Add("PAlertList",121005);
            types.Add("PUnionMassRed",119058);
            types.Add("PDeleteAlert",121004);
            types.Add("TSetDuty2Role",119056);
            types.Add("CAskHelp",121006);
            types.Add("TUnionMessage",119057);
            types.Add("CSpyOn",121001);
            types.Add("PAlert",121003);
            types.Add("SSpyOn",121002);
            types.Add("CBuyPower",104007);
            types.Add("THelp2Role",119050);
            types.Add("CSaleEquip",104008);
            types.Add("CUnionDefInfo",119051);
            types.Add("CUseProp",104005);
            types.Add("SUseProp",104006);
            types.Add("TUnionSignIn",119054);
            types.Add("TUnionQuestRefresh",119055);
            types.Add("SSaleEquip",104009);
            types.Add("SUnionDefInfo",119052);
            types.Add("TUnionDef",119053);
            types.Add("CMachineRepair",112009);
            types.Add("SGetMapInfo",106002);
            types.Add("CMachineAssembling",112008);
            types.Add("CChangeProduct",129001);
            types.Add("CGetMapInfo",106001);
            types.Add("CReformAbandon",112007);
            types.Add("CMake",129002);
            types.Add("CReformSave",112006);
            types.Add("CSpeedMake",129003);
            types.Add("CMachineReform",112005);
            types.Add("CAddMakeNum",129004);
            types.Add("SGetSavePos",106006);
            types.Add("CSpeedUpMachine",112004);
            types.Add("CGetMake",129005);
            types.Add("CGetSavePos",106005);
            types.Add("TMachineComplete",112003);
            types.Add("SGetMake",129006);
            types.Add("CSavePos",106003);
            // These two keys differ by a single trailing letter and are separate entries:
            // getType("PUnionBattleReportMail") returns 117019 while
            // getType("PUnionBattleReportMails") returns 117018, so callers must pass the exact
            // spelling to get the intended code.
            types.Add("PUnionBattleReportMail",117019);
            types.Add("PUnionBattleReportMails",117018);
            types.Add("CUpdateAutoState",117022);
            types.Add("SDiffMassTeam",117021);
            types.Add("SDiffWorldArmy",117024);
            types.Add("TKickMass",117023);
            types.Add("CGetMassInfo",117026);
            types.Add("SDiffAllies",117025);
            types.Add("TArmyBackCity",117028);
            types.Add("SGetMassInfo",117027);
            types.Add("SMachineInfo",112011);
            types.Add("CMachineInfo",112010);
            types.Add("CMassSort",117020);
            types.Add("CGetMapPos",106013);
            types.Add("CMoveCity",106011);
            types.Add("SMoveMapInfo",106010);
            types.Add("CWorldSpeedUp",106017);
            types.Add("SGetResource",106016);
            types.Add("CGetResource",106015);
            // Once this entry is in place, getType("CLogin") returns 101001, while
            // getType("CLOGIN") or getType("CLogin ") with a trailing space still throws, because
            // lookups match the whole string exactly.
            types.Add("CLogin",101001);
            types.Add("SGetMapPos",106014);
            types.Add("CJoinMass",117008);
            types.Add("CKickMass",117009);
            types.Add("CExitMass",117011);
            types.Add("CMassMatch",117010);
            types.Add("SGetMassList",117013);
            types.Add("CGetMassList",117012);
            types.Add("PUnionBattleInfos",117015);
            types.Add("CRepairFast",123002);
            types.Add("PUnionBattleCancel",117017);
            types.Add("PUnionBattleInfo",117016);
            types.Add("CCreateMachine",112001);
            types.Add("CMoveMapInfo",106009);
            types.Add("CDeleteSavePos",106007);
            types.Add("CReadChatMail",105011);
            types.Add("SReadChatMail",105012);
            types.Add("CCollect",105010);
            types.Add("CSolveEvent",133001);
            types.Add("SCancelCollect",105015);
            types.Add("CGetReport",105016);
            types.Add("CCancelCollect",105013);
            types.Add("SReadCollectMail",105014);
            types.Add("CRepair",123001);
            types.Add("CMarch",117003);
            // The key is stored exactly as written, with a lowercase "r", so
            // getType("TQueueReach") finds no entry and throws; only the spelling used here
            // matches.
            types.Add("TQueuereach",117006);
            types.Add("PReach",117005);
            types.Add("TSystemMail",105008);
            types.Add("TSystemMailWithPropBean",105009);
            types.Add("PBattleReportMail",105006);
            types.Add("PRecordMail",105007);
            types.Add("CTest",108999);
            types.Add("CGetArmySeat",111007);
            types.Add("SGetArmySeat",111008);
            types.Add("CGetEmbassyInfo",111005);
            types.Add("CUpBless",128001);
            types.Add("SGetEmbassyInfo",111006);
            types.Add("CReset",128002);
            types.Add("CPray",128003);
            types.Add("CSacrifice",128004);
            types.Add("CSaveArmy",111001);
            types.Add("CGiveUp",128005);
            types.Add("CCancelDefend",111002);
            types.Add("SSacrifice",128006);
            types.Add("PPushMessage",116017);
            types.Add("SGetReport",105017);
            types.Add("CSevenDaysQuest",131002);
            types.Add("CSevenDays",131001);
            types.Add("CHeroEat",113018);
            types.Add("CChangeEquip",113017);
            types.Add("CResetHeroTalent",113015);
            types.Add("CSevenDaysReward",131003);
            // getType("SDiff") returns 102001, while the longer keys "SDiffMassTeam",
            // "SDiffWorldArmy" and "SDiffAllies" added earlier are separate entries with their own
            // codes; a lookup never matches on a shared prefix.
            types.Add("SDiff",102001);
            types.Add("CSpeedUpForTech",125002);
            types.Add("CUpTech",125001);
            types.Add("SSelection",107010);
            types.Add("TCreate2Role",119003);
            types.Add("CApplyUnion",119004);
            types.Add("CCreateUnion",119001);
            types.Add("TCreate",119002);
            types.Add("SUnionList",119007);
            types.Add("CChangeUnionName",119008);
            types.Add("TApply",119005);
            types.Add("CUnionList",119006);
            types.Add("CRecruitAll",107009);
            types.Add("SResetTalent",107008);
            types.Add("CFavorUp",113009);
            types.Add("CEquipUp",113007);
            types.Add("CRemoveEquip",113005);
            types.Add("CEquip",113003);
            types.Add("CTalentUp",113013);
            types.Add("CTalent",113011);
            types.Add("SPolisPopular",106024);
            types.Add("CPolisPopular",106023);
            types.Add("PWorldSpeedUp",106022);
            types.Add("SUnionMemberPos",106021);
            types.Add("CGm",101010);
            types.Add("CChooseGod",101011);
            types.Add("CBindSDK",101012);
            types.Add("CJoinGroup",118008);
            types.Add("TJoinGroup",118009);
            types.Add("CUnionMemberPos",106020);
            types.Add("SGetGroupInfo",118013);
            types.Add("CBlack",118014);
            types.Add("TExitGroup",118011);
            types.Add("SGetRankInfoForArena",124007);
            types.Add("CGetGroupInfo",118012);
            types.Add("SGetRankInfoForUnion",124005);
            types.Add("SGetRankInfoForMachine",124006);
            types.Add("TExitGroup2Role",118015);
            types.Add("CGetRankInfo",124003);
            types.Add("PGroupInfo",118016);
            types.Add("SGetRankInfoForStrength",124004);
            types.Add("SLogin",101002);
            types.Add("CHeroUp",113001);
            types.Add("CHeart",101003);
            types.Add("SHeart",101004);
            types.Add("PMoveCity",106019);
            types.Add("CLogout",101005);
            types.Add("CCallBack",106018);
            types.Add("CExitGroup",118010);
            types.Add("SError",101007);
            types.Add("CGetUid",101008);
            types.Add("SGetUid",101009);
            types.Add("CSaveTalent",107003);
            types.Add("CBuy",132003);
            types.Add("SRecruitSoldier",107002);
            types.Add("SGetList",132002);
            types.Add("CRecruitSoldier",107001);
            types.Add("CGetList",132001);
            types.Add("TForbid",101020);
            types.Add("CResetTalent",107007);
            types.Add("CBuyBox",132007);
            types.Add("PLamp",101021);
            types.Add("CPutOutBox",132006);
            types.Add("CSelection",107005);
            types.Add("CPutInBox",132005);
            types.Add("CSale",132004);
            // Add checks only keys, not values, so two names given the same number would both be
            // accepted without error; whether the codes stay distinct rests on these literals
            // alone, and the table offers no way to turn a code back into its name.
            types.Add("CGetRankList",124001);
            types.Add("TArmyMonster",117029);
            types.Add("SGetRankList",124002);
            types.Add("TUpdateBox2Role",132008);
            types.Add("TChat",118002);
            types.Add("PChat",118003);
            types.Add("CChat",118001);
            types.Add("TSaveChat",118006);
            types.Add("CCreateGroup",118007);
            types.Add("PChatList",118004);
            types.Add("CGetUidFormSDK",101013);
            types.Add("CIsNewUid",101014);
            types.Add("SIsNewUid",101015);
            types.Add("CGetSDKUid",101016);
            types.Add("SGetSDKUid",101017);
            types.Add("SBindSDK",101018);
            types.Add("PForbid",101019);
            types.Add("CSpeedUp",103012);
            types.Add("COpenArea",103014);
            types.Add("TBuildComplete",103013);
            types.Add("TDelUnionHelp",119047);
            types.Add("CHelpAll",119048);
            types.Add("CUnionReward",119045);
            types.Add("TAddUnionHelp",119046);
            types.Add("CTaxation",115001);
            types.Add("CForceTaxation",115002);
            types.Add("THelp",119049);
            types.Add("CMoveBuild",103005);
            types.Add("TChangeName2Role",119040);
            types.Add("SUnionInfo",119043);
            types.Add("TVipExp",119044);
            types.Add("PMemberInfo",119041);
            types.Add("CUnionInfo",119042);
            types.Add("CRoad",130001);
            types.Add("SBattle",109002);
            types.Add("CMerchant",130002);
            types.Add("CRefreshShop",126003);
            types.Add("SShopBuy",126002);
            types.Add("CBattle",109001);
            types.Add("CShopBuy",126001);
            types.Add("CDonateTech",119036);
            types.Add("TDonateTech",119037);
            types.Add("CGetUnion",119034);
            types.Add("SGetUnion",119035);
            types.Add("TQuestCount",120010);
            types.Add("CUnionQuest",120011);
            types.Add("TDonateTech2Role",119038);
            types.Add("TApply2Role",119039);
            types.Add("TEditTech",119032);
            types.Add("PLog",119033);
            types.Add("TEditFlag",119030);
            types.Add("CEditTech",119031);
            types.Add("PWorldBroadcast",108005);
            types.Add("CPauseStart",108006);
            types.Add("SPauseStart",108007);
            types.Add("CPauseEnd",108008);
            types.Add("CJoinBroadcast",108001);
            types.Add("SJoinBroadcast",108002);
            types.Add("CExitBroadcast",108003);
            types.Add("SExitBroadcast",108004);
            types.Add("CCompleteAchieve",120003);
            types.Add("TQuit",119025);
            types.Add("CCompleteStory",120004);
            types.Add("TQuit2Role",119026);
            types.Add("CCompleteBiography",120005);
            types.Add("TSetDuty",119023);
            types.Add("CStartSpeak",120006);
            types.Add("CQuitUnion",119024);
            types.Add("CEditFlag",119029);
            types.Add("CCompleteDaily",120001);
            types.Add("CEditNotice",119027);
            types.Add("CActiveAward",120002);
            types.Add("TEditNotice",119028);
            types.Add("SStartSpeak",120007);
            types.Add("TSetting",119021);
            types.Add("CAcceptQuest",120008);
            types.Add("CSetDuty",119022);
            types.Add("CGiveUpQuest",120009);
            types.Add("CSetting",119020);
            types.Add("CCreateBuild",103001);
            types.Add("CUpgradeBuild",103003);
            types.Add("TChangeName",119009);
            types.Add("SUnionApply",119014);
            types.Add("CAccept",119015);
            types.Add("SUnionMember",119012);
            types.Add("CUnionApply",119013);
            types.Add("CRefuse",119018);
            types.Add("CTreatment",114001);
            types.Add("TRefuse",119019);
            types.Add("CTreatmentAll",114002);
            types.Add("TAccept",119016);
            types.Add("CClearHurt",114003);
            types.Add("TAccept2Role",119017);
            types.Add("SPauseEnd",108009);
            types.Add("PUnionDiff",119010);
            // When this last Add returns, the table holds every name listed in this method and
            // getType can answer for any of them; a name that has no Add line here gets no entry,
            // whatever constants are declared above.
            types.Add("CUnionMember",119011);

        }

        /// <summary>
        /// Returns the code stored under name by a single dictionary lookup, with no fallback
        /// value. An unknown name, any name queried before Init has run, or a spelling that differs
        /// only in letter case throws KeyNotFoundException, and a null name throws
        /// ArgumentNullException. For example, after Init, getType("SLogin") returns 101002 and
        /// getType("CHeart") returns 101003.
        /// </summary>
        public static int getType(string name)
        {
            // Reading through the indexer means a failed lookup raises an exception in the caller;
            // TryGetValue would instead report false and leave 0 as the value.
            return types[name];
        }
    }
}
