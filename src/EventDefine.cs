/// <summary>
/// Holds the string keys of in-game events as constants. Senders and listeners agree on the text
/// value, not on the field name, and C# string equality is case-sensitive. Code should therefore
/// pass these constants instead of retyping the text. Being const, each value is compiled into
/// every caller, so changing one means rebuilding everything that uses it. It also means the values
/// can serve as switch case labels.
/// </summary>
public class EventDefine
{
    /// <summary>
    /// Most values are the PascalCase form of the field name; for example PJOBTRANSFER holds
    /// "PJobTransfer".
    /// </summary>
    public const string PJOBTRANSFER = "PJobTransfer";
    /// <summary>
    /// This value is lower case with underscores, unlike its neighbours, so it cannot be rebuilt by
    /// reformatting the field name.
    /// </summary>
    public const string HAS_CITY_EVENTS_TRIGGER_HARM = "has_city_events_trigger_harm";
    public const string SSPYON = "SSpyOn";
    public const string PALTER = "PAlter";
    public const string WATCHTOWERINVEINFOHANDLER = "WatchtowerInveInfoHandler";
    public const string WATCHTOWERWARNINFO1 = "WatchtowerWarnInfo1";
    public const string RECEIVEVIGILANCE = "ReceiveVigilance";
    public const string RECEIVEBUILDUPLV = "ReceiveBuildUpLv";
    public const string CLOSEWINDOW = "CloseWindow";
    public const string UNIONAPPLYACCEPTORREFUSE = "UnionApplyAcceptOrRefuse";
    public const string UNIONBATTLEINFO = "UnionBattleInfo";
    public const string UNIONBATTLEREPORTMAIL = "UnionBattleReportMail";
    public const string CPUSHMASSTEAM = "CPushMassTeam";
    /// <summary>
    /// The value spells "Updata", as do CITYSTATESHOPUPDATA, TEAMREADYUPDATA and UPDATALEVHANDLER,
    /// so text written with "Update" would not match it.
    /// </summary>
    public const string UPDATAUNIONGATHERINFO = "UpdataUnionGatherInfo";
    public const string RECEIVEINVEST = "ReceiveInvest";
    public const string REWARDBUYSHOPITEM = "RewardBuyShopItem";
    public const string CITYSTATESHOPUPDATA = "CityStateShopUpdata";
    public const string FINDHANDLER = "FindHandler";
    /// <summary>
    /// The upper-case "DO" inside this value counts as part of the key, like the casing of every
    /// other segment.
    /// </summary>
    public const string MAPDOMOVECOMPLETE = "MapDOMoveComplete";

    //map
    public const string CLEARCLICKTIP = "ClearClickTip";
    /// <summary>
    /// CAMERAFOLLOW and CLEARCAMERAFOLLOW are two separate keys, and nothing sent under one reaches
    /// a handler for the other.
    /// </summary>
    public const string CAMERAFOLLOW = "CameraFollow";
    public const string CLEARCAMERAFOLLOW = "ClearCameraFollow";
    public const string MAPTEAMSTATEHANDLER = "MapTeamStateHandler";
    public const string UIMAPTEAMSTATE = "UIMapTeamState";
    public const string MAPPOSTIP = "MapPosTip";
    public const string MONSTERINFO = "MonsterInfo";
    public const string ONERECRUITTIP = "OneRecruitTip";
    public const string PERSONALTEAM = "PersonalTeam";
    public const string RESOURCESINFO = "ResourcesInfo";
    public const string RECEIVERESOURCESINFO = "ReceiveResourcesInfo";
    public const string ROLEINFO = "RoleInfo";
    public const string TEAMSPEEDUP = "TeamSpeedUp";
    public const string SPEEDUPTEAMOK = "SpeedUpTeamOK";
    public const string TEAMSOLDIERSETTING = "TeamSoldierSetting";
    public const string QUICKRECRUIT = "QuickRecruit";
    public const string TEAMREADYUPDATA = "TeamReadyUpdata";
    public const string WORLDMAP = "WorldMap";
    public const string SUNIONMEMBERPOS = "SUnionMemberPos";
    public const string TEAMREADYTEAM = "TeamReadyTeam";
    public const string SETTEAMTAB = "SetTeamTab";

    public const string UI_HEROEQUIPMENT = "UI_HeroEquipment";
    public const string RESETTALENT = "ResetTalent";
    public const string UPDATALEVHANDLER = "UpdataLevHandler";
    public const string FAVORHANDLER = "FavorHandler";

    //biograghy
    public const string OPENSNAPHERO = "OpenSnapHero";

    //global
    public const string OPENLVPANEL = "OpenLvPanel";
    public const string OPENPLAYERINFO = "OpenPlayerInfo";
    public const string TEAMSET = "TeamSet";
    //event
    public const string INITACTIVITYBTNS = "InitActivityBtns";

    //mail touch
    public const string UPDATEPLAYERS = "UpdatePlayers";
    /// <summary>
    /// Section comments only group fields for reading; the group a key sits in has no effect on how
    /// it is matched.
    /// </summary>
    public const string UPDATEGROUPSHOW = "UpdateGroupShow";
    public const string UPDATEPRIVATE = "UpdatePrivate";
    public const string CHATPRIVATEPLAYER = "ChatPrivatePlayer";
    public const string REMOVECHATPRIVATEPLAYER = "RemoveChatPrivatePlayer";
    public const string UPDATECHATPRIVATEPLAYER = "UpdateChatPrivatePlayer";
    public const string JOINBLACKUPDATECHATCONTENT = "JoinBlackUpdateChatContent";

    //启用和禁用战斗日志的小红点提示
    public const string OPENMAILBATTLETIP = "OpenMailBattleTip";
    /// <summary>
    /// The field name says MAIN but the value says "Mail", so matching by text must use
    /// "OpenMailMassTip".
    /// </summary>
    public const string OPENMAINMASSTIP = "OpenMailMassTip";

    //成员,建造
    public const string RECEIVESCREATEBUILDQUEUE = "ReceiveSCreateBuildQueue";
    public const string RECEIVESCREATEBUILD = "ReceiveSCreateBuild";

    public const string TOGGLEDOTWEENANIM = "ToggleDoTweenAnim";
    public const string UPDATESTORYSHOW = "UpdateStoryShow";
    /// <summary>
    /// "ResetPieve" is matched letter for letter, so callers should reuse the constant rather than
    /// retype it.
    /// </summary>
    public const string RESETPIEVE = "ResetPieve";
    public const string RECEIVESMOVEBUILD = "ReceiveSMoveBuild";

    public const string SHOWWINDOWCOMPLETE = "ShowWindowComplete";
    public const string HIDEWINDOWCOMPLETE = "HideWindowComplete";

    //rank
    public const string SHOWRANKINFOBYID = "ShowRankInfoByID";
    public const string REFRESHRANKSHOWITEM = "RefreshRankShowItem";
    public const string RANKMYUNIONCHANGE = "RankMyUnionChange";

    //pay
    public const string UPDATEFUND = "updateFund";
    public const string UPDATEFIRSTPAY = "updateFirstPay";
    public const string UPDATEMONTHCARDTIME = "updateMonthCardTime";
    public const string UPDATEMONTHCARDAWARDTIME = "updateMonthCardAwardTime";
    public const string UPDATECDAILYREWARD = "updateCDailyReward";

    //task
    public const string SENDCEDITROLENICKOK = "SendCEditRoleNickOK";
    /// <summary>
    /// Like the pay keys, this value starts in lower case: "changePortraitOK".
    /// </summary>
    public const string CHANGEPORTRAITOK = "changePortraitOK";

    //city story
    public const string CITYSTORYSTARTDIALOG = "CityStoryStartDialog";
    public const string CITYEVENTDIALOG = "CityEventDialog";
    public const string CITYGUIDEDIALOG = "CityGuideDialog";
    public const string BIOGRAPHYSTARTDIALOG = "BiographyStartDialog";
    public const string CITYSTORYACTIONDIALOG = "CityStoryActionDialog";

    public const string FINDHANDLERGOTOTAB = "FindHandlerGotoTab";
    public const string OPENWINDOWGOTOTAB = "OpenWindowGotoTab";

    //item
    public const string UPDATEBIOGRAPHYDATA = "UpdateBiographyData";
    public const string REFRESHALLSHOWNITEM = "RefreshAllShownItem";

    public const string UPDATETECHLEVELUPSHOW = "UpdateTechLevelUpShow";
    public const string OPENTECHPAGEBYPAGE = "OpenTechPageByPage";
    public const string TECHLOOKDETAIL = "TechLookDetail";
    public const string UPDATETECHLEVELUPWIN = "UpdateTechLevelUpWin";

    //union
    public const string UPDATEUNIONINFO = "UpdateUnionInfo";
    public const string UPDATEUNIONFLAG = "UpdateUnionFlag";
    public const string RESETUNIONHELPRED = "ResetUnionHelpRed";
    public const string RESETUNIONTASKRED = "ResetUnionTaskRed";
    /// <summary>
    /// Only the last word of this value is upper case ("COIN"), and it has to be matched exactly.
    /// </summary>
    public const string UPDATEUNIONCOIN = "UpdateUnionCOIN";
    public const string UNIONINFOLIST = "UnionInfoList";
    public const string UPDATEDONATEREDPOINT = "UpdateDonateRedPoint";
    public const string OPENRECOMMEND = "OpenRecommend";
    public const string UPDATEUNIONRECOMMENDTECH = "UpdateUnionRecommendTech";
    public const string UPDATEUNIONTECHLIST = "UpdateUnionTechList";
    /// <summary>
    /// "UpdateDonatenum" has a lower-case n in "num", unlike the CamelCase of most values.
    /// </summary>
    public const string UPDATEDONATENUM = "UpdateDonatenum";
    public const string UPDATEUNIONMEMBER = "UpdateUnionMember";
    public const string CREATEUNIONOK = "CreateUnionOK";
    public const string OCCUPYORCLEAR = "OccupyOrClear";
    public const string TBUILDCOMPLETE = "TBuildComplete";


    //MainCity
    public const string UPDATENORMALTEX = "UpdateNormalTex";
    public const string UPDATEMAINCITYMODEL = "UpdateMainCityModel";
    public const string UPDATEGODPRAYER = "UpdateGodPrayer";
    public const string UPDATEMEMBERRED = "UpdateMemberRed";
    public const string BIOGRAPHYRED = "BiographyRed";
    public const string TEAMRED = "TeamRed";
    public const string TASKRED = "TaskRed";
    public const string MAILRED = "MailRed";
    public const string CHATPRIVATERED = "ChatPrivateRed";
    public const string SIGNINRED = "SigninRed";
    public const string NEWARENALOG = "NewArenaLog";
    public const string DAILYAWARDRED = "DailyAwardRed";
    public const string UNIONMAINRED = "UnionMainRed";
    public const string CITYBUILDRED = "CityBuildRed";
    /// <summary>
    /// This is the only field here in mixed case, so callers write EventDefine.BagRed; its value
    /// equals its name.
    /// </summary>
    public const string BagRed = "BagRed";

    public const string HEROEATRED = "HeroeatRed";
    public const string GETPVPSCOREREWARD = "GetPvpScoreReward";
    public const string CLOSEPVPPANEL = "ClosePvpPanel";

    public const string SETMEDICALICONSTATE = "SetMedicalIconState";
    public const string REPAIRFAST = "RepairFast";

    public const string REFRESHCOLLECTSELECT = "RefreshCollectSelect";
    public const string UPDATETEAMHERO = "UpdateTeamHero";
    public const string UPDATETEAMTIPS = "UpdateTeamTips";
    /// <summary>
    /// The value reads "Solider", the same as the field name, so both must be kept exactly as
    /// written.
    /// </summary>
    public const string UPDATETEAMSOLIDER = "UpdateTeamSolider";

    public const string TEAMINFO = "TeamInfo";

    public const string SKIPSCENE = "SkipScene";

    public const string BUILDPRODUCESTATUS = "BuildProduceStatus";

    /// <summary>
    /// Short, general values such as "IsConnected" and "Error" share one key space with every other
    /// event. A new constant must not reuse any existing value, or two names become one event.
    /// </summary>
    public const string ISCONNECTED = "IsConnected";
    public const string ERROR = "Error";

    public const string SCENEAPPEARCOMPLETE = "SceneAppearComplete";
    /// <summary>
    /// "SceneDisAppearComplete" has an upper-case A after "Dis", which the all-upper field name
    /// does not show, so the value must be copied exactly.
    /// </summary>
    public const string SCENEDISAPPEARCOMPLETE = "SceneDisAppearComplete";

    public const string CITYMONSTERSWEEPDROP = "CityMonsterSweepDrop";
    public const string HEROEATCOMPLETE = "HeroEatComplete";
    public const string INITSEVENSIGNIN = "InitSevenSignin"; //显示奖励内容
    public const string INITSEVENTASK = "InitSevenTask"; //显示每天任务
    public const string INITACTIVITYRANK = "InitActivityRank"; //显示每天总积分

    public const string LEFTRANKPLAYERITEMLIST = "LeftRankPlayerItemList"; //数值下降的玩家

    public const string RESETSIGNINMASK = "ResetSigninMask"; //刷新签到标记
    public const string RESETSIGNINITEMLIST = "ResetSigninItemList"; //刷新签到状态item的状态
    public const string RESETSIGNINITEMSTATE = "ResetSigninItemState"; //刷新签到状态Item的item
    public const string CSIGNINOK = "CSigninOK"; //签到成功
    public const string RESETPART = "ResetPart";

    public const string BUILDMACHINE = "BuildMachine";
    public const string MACHINECREATEOVER = "MachineCreateOver";
    public const string SPEEDUPMACHINE = "SpeedUpMachine";
    public const string RESETMACHINEREFORM = "ResetMachineReform";

    public const string JOINUNIONPANEL = "JoinUnionPanel";
    public const string GUIDEFORWARDPLOT = "GuideForwardPlot";
}
