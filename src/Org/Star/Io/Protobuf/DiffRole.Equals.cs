/*
 * Decides value equality between two DiffRole messages for the IEquatable contract. A call first
 * checks the XLua delegate bridge field and, when it is set, hands both objects to it and returns
 * its answer unchanged. Otherwise the method rejects null, accepts the same instance, then walks
 * the members in a fixed sequence and returns false at the first difference. Optional scalars are
 * compared by value and by presence, each member ending in Rm is checked right after its partner,
 * and nested objects go through the static object.Equals. The unknown-field set decides the answer
 * once everything else has matched.
 */
namespace Org.Star.Io.Protobuf {
  public sealed partial class DiffRole : global::Google.Protobuf.IMessage<DiffRole>, global::Google.Protobuf.IMessage, global::System.IEquatable<DiffRole>, global::Google.Protobuf.IDeepCloneable<DiffRole> {
  /// <summary>
  /// With the debugger's Just My Code setting on, this attribute marks the method as non-user code,
  /// so stepping passes over it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DiffRole other) {
  // The bridge field is read once into a local, so the null test and the call below use the same
  // reference even if the field is reassigned between them.
  global::XLua.DelegateBridge __gen_delegate_ret = __Hotfix1_Equals;
  if (__gen_delegate_ret != null) {
  // When the bridge is set, it receives this instance and other, and its boolean result is
  // returned as is; none of the checks below run, including the null check on other.
  return __gen_delegate_ret.__Gen_Delegate_Imp64(this, other);
  }
  // The null check must come before any member access on other; without it, the first read of
  // other.Roleid would throw NullReferenceException.
  if (object.ReferenceEquals(other, null)) {
  return false;
  }
  // The same instance is equal to itself, so the long member walk is skipped entirely for
  // self-comparison.
  if (object.ReferenceEquals(other, this)) {
  return true;
  }
  // Each optional scalar is compared in two parts: its value with unset read as 0, and whether it
  // is set. Example: Roleid unset here and 0 in other gives 0 == 0 in the first test, but HasValue
  // is false against true, so the method returns false. Both unset gives 0 == 0 and false ==
  // false, so the check passes and the walk goes on.
  long? roleid = Roleid;
  if (roleid.GetValueOrDefault() != other.Roleid.GetValueOrDefault() || roleid.HasValue != other.Roleid.HasValue) return false;
  // The same two-part test repeats for every nullable scalar below; this side's getter is read
  // once into a local, while other's getter is read twice.
  long? userid = Userid;
  if (userid.GetValueOrDefault() != other.Userid.GetValueOrDefault() || userid.HasValue != other.Userid.HasValue) return false;
  // Nick uses the != operator directly, so its result follows that operator for the member's type,
  // with no separate presence test like the nullable numbers above.
  if (Nick != other.Nick) return false;
  int? icon = Icon;
  if (icon.GetValueOrDefault() != other.Icon.GetValueOrDefault() || icon.HasValue != other.Icon.HasValue) return false;
  int? god = God;
  if (god.GetValueOrDefault() != other.God.GetValueOrDefault() || god.HasValue != other.God.HasValue) return false;
  int? level = Level;
  if (level.GetValueOrDefault() != other.Level.GetValueOrDefault() || level.HasValue != other.Level.HasValue) return false;
  int? fighting = Fighting;
  if (fighting.GetValueOrDefault() != other.Fighting.GetValueOrDefault() || fighting.HasValue != other.Fighting.HasValue) return false;
  int? strength = Strength;
  if (strength.GetValueOrDefault() != other.Strength.GetValueOrDefault() || strength.HasValue != other.Strength.HasValue) return false;
  // From here, many members are compared through their own instance Equals with other's member as
  // the argument, so the member on this side must be non-null when the method reaches it.
  if (!Resource.Equals(other.Resource)) return false;
  // Each Rm member sits right after its partner and must match too, so two messages with equal
  // Resource but different ResourceRm are unequal.
  if (!ResourceRm.Equals(other.ResourceRm)) return false;
  if (!ResourceProtect.Equals(other.ResourceProtect)) return false;
  if (!ResourceProtectRm.Equals(other.ResourceProtectRm)) return false;
  if (!Attrs.Equals(other.Attrs)) return false;
  if (!AttrsRm.Equals(other.AttrsRm)) return false;
  if (!Prop.Equals(other.Prop)) return false;
  if (!PropRm.Equals(other.PropRm)) return false;
  // Scalars and other members are interleaved in a fixed order; the order does not change the
  // answer, only how many members are read before a first mismatch stops the walk.
  int? regTime = RegTime;
  if (regTime.GetValueOrDefault() != other.RegTime.GetValueOrDefault() || regTime.HasValue != other.RegTime.HasValue) return false;
  int? lastTime = LastTime;
  if (lastTime.GetValueOrDefault() != other.LastTime.GetValueOrDefault() || lastTime.HasValue != other.LastTime.HasValue) return false;
  if (!Grid.Equals(other.Grid)) return false;
  if (!GridRm.Equals(other.GridRm)) return false;
  if (!Area.Equals(other.Area)) return false;
  if (!AreaRm.Equals(other.AreaRm)) return false;
  if (!Queue.Equals(other.Queue)) return false;
  if (!QueueRm.Equals(other.QueueRm)) return false;
  if (!BigMapSave.Equals(other.BigMapSave)) return false;
  if (!BigMapSaveRm.Equals(other.BigMapSaveRm)) return false;
  int? mapPosX = MapPosX;
  if (mapPosX.GetValueOrDefault() != other.MapPosX.GetValueOrDefault() || mapPosX.HasValue != other.MapPosX.HasValue) return false;
  int? mapPosY = MapPosY;
  if (mapPosY.GetValueOrDefault() != other.MapPosY.GetValueOrDefault() || mapPosY.HasValue != other.MapPosY.HasValue) return false;
  if (!Soldier.Equals(other.Soldier)) return false;
  if (!SoldierRm.Equals(other.SoldierRm)) return false;
  if (!Soldieradd.Equals(other.Soldieradd)) return false;
  if (!SoldieraddRm.Equals(other.SoldieraddRm)) return false;
  if (!BarrackMessage.Equals(other.BarrackMessage)) return false;
  if (!BarrackMessageRm.Equals(other.BarrackMessageRm)) return false;
  if (!PersonalRes.Equals(other.PersonalRes)) return false;
  if (!PersonalResRm.Equals(other.PersonalResRm)) return false;
  if (!FarmMessage.Equals(other.FarmMessage)) return false;
  if (!FarmMessageRm.Equals(other.FarmMessageRm)) return false;
  if (!LordBuff.Equals(other.LordBuff)) return false;
  if (!LordBuffRm.Equals(other.LordBuffRm)) return false;
  int? maxbuildid = Maxbuildid;
  if (maxbuildid.GetValueOrDefault() != other.Maxbuildid.GetValueOrDefault() || maxbuildid.HasValue != other.Maxbuildid.HasValue) return false;
  if (!Build.Equals(other.Build)) return false;
  if (!BuildRm.Equals(other.BuildRm)) return false;
  if (!BuildMaxLevelMap.Equals(other.BuildMaxLevelMap)) return false;
  if (!BuildMaxLevelMapRm.Equals(other.BuildMaxLevelMapRm)) return false;
  if (!ArmyMap.Equals(other.ArmyMap)) return false;
  if (!ArmyMapRm.Equals(other.ArmyMapRm)) return false;
  if (!HeroEquip.Equals(other.HeroEquip)) return false;
  if (!HeroEquipRm.Equals(other.HeroEquipRm)) return false;
  if (!HeroMap.Equals(other.HeroMap)) return false;
  if (!HeroMapRm.Equals(other.HeroMapRm)) return false;
  int? maxEquipid = MaxEquipid;
  if (maxEquipid.GetValueOrDefault() != other.MaxEquipid.GetValueOrDefault() || maxEquipid.HasValue != other.MaxEquipid.HasValue) return false;
  if (!Machines.Equals(other.Machines)) return false;
  if (!MachinesRm.Equals(other.MachinesRm)) return false;
  if (!MachinesAdd.Equals(other.MachinesAdd)) return false;
  if (!MachinesAddRm.Equals(other.MachinesAddRm)) return false;
  if (!Parts.Equals(other.Parts)) return false;
  if (!PartsRm.Equals(other.PartsRm)) return false;
  int? refreshTime = RefreshTime;
  if (refreshTime.GetValueOrDefault() != other.RefreshTime.GetValueOrDefault() || refreshTime.HasValue != other.RefreshTime.HasValue) return false;
  // Taxation goes through static object.Equals: both null counts as equal, exactly one null as
  // unequal, and otherwise Taxation.Equals(other.Taxation) decides, so an unset nested member can
  // be null here without a throw.
  if (!object.Equals(Taxation, other.Taxation)) return false;
  if (!HurtCount.Equals(other.HurtCount)) return false;
  if (!HurtCountRm.Equals(other.HurtCountRm)) return false;
  if (!PersonalMonster.Equals(other.PersonalMonster)) return false;
  if (!PersonalMonsterRm.Equals(other.PersonalMonsterRm)) return false;
  int? powercount = Powercount;
  if (powercount.GetValueOrDefault() != other.Powercount.GetValueOrDefault() || powercount.HasValue != other.Powercount.HasValue) return false;
  // monsterPos_ and monsterPosRm_ are read as fields rather than through properties; C# allows
  // reading other's private fields because both objects are the same class, and no property getter
  // runs for them.
  if (!monsterPos_.Equals(other.monsterPos_)) return false;
  if (!monsterPosRm_.Equals(other.monsterPosRm_)) return false;
  int? lastChatTime = LastChatTime;
  if (lastChatTime.GetValueOrDefault() != other.LastChatTime.GetValueOrDefault() || lastChatTime.HasValue != other.LastChatTime.HasValue) return false;
  int? monsterLv = MonsterLv;
  if (monsterLv.GetValueOrDefault() != other.MonsterLv.GetValueOrDefault() || monsterLv.HasValue != other.MonsterLv.HasValue) return false;
  // UnionInfo uses the same null-tolerant static object.Equals as Taxation; the this. prefix makes
  // no difference to the result.
  if (!object.Equals(this.UnionInfo, other.UnionInfo)) return false;
  int? vip = Vip;
  if (vip.GetValueOrDefault() != other.Vip.GetValueOrDefault() || vip.HasValue != other.Vip.HasValue) return false;
  int? vipGiftTime = VipGiftTime;
  if (vipGiftTime.GetValueOrDefault() != other.VipGiftTime.GetValueOrDefault() || vipGiftTime.HasValue != other.VipGiftTime.HasValue) return false;
  int? language = Language;
  if (language.GetValueOrDefault() != other.Language.GetValueOrDefault() || language.HasValue != other.Language.HasValue) return false;
  int? callnum = Callnum;
  if (callnum.GetValueOrDefault() != other.Callnum.GetValueOrDefault() || callnum.HasValue != other.Callnum.HasValue) return false;
  int? active = Active;
  if (active.GetValueOrDefault() != other.Active.GetValueOrDefault() || active.HasValue != other.Active.HasValue) return false;
  // activeList_ and activeListRm_ are again read directly as fields on both objects, then compared
  // through the instance Equals of this side's value.
  if (!activeList_.Equals(other.activeList_)) return false;
  if (!activeListRm_.Equals(other.activeListRm_)) return false;
  int? spynum = Spynum;
  if (spynum.GetValueOrDefault() != other.Spynum.GetValueOrDefault() || spynum.HasValue != other.Spynum.HasValue) return false;
  int? onlineReward = OnlineReward;
  if (onlineReward.GetValueOrDefault() != other.OnlineReward.GetValueOrDefault() || onlineReward.HasValue != other.OnlineReward.HasValue) return false;
  int? onlineRewardTime = OnlineRewardTime;
  if (onlineRewardTime.GetValueOrDefault() != other.OnlineRewardTime.GetValueOrDefault() || onlineRewardTime.HasValue != other.OnlineRewardTime.HasValue) return false;
  if (!Base.Equals(other.Base)) return false;
  if (!BaseRm.Equals(other.BaseRm)) return false;
  if (!BaseSkill.Equals(other.BaseSkill)) return false;
  if (!BaseSkillRm.Equals(other.BaseSkillRm)) return false;
  int? sign = Sign;
  if (sign.GetValueOrDefault() != other.Sign.GetValueOrDefault() || sign.HasValue != other.Sign.HasValue) return false;
  int? signbuy = Signbuy;
  if (signbuy.GetValueOrDefault() != other.Signbuy.GetValueOrDefault() || signbuy.HasValue != other.Signbuy.HasValue) return false;
  int? signtime = Signtime;
  if (signtime.GetValueOrDefault() != other.Signtime.GetValueOrDefault() || signtime.HasValue != other.Signtime.HasValue) return false;
  int? powerTime = PowerTime;
  if (powerTime.GetValueOrDefault() != other.PowerTime.GetValueOrDefault() || powerTime.HasValue != other.PowerTime.HasValue) return false;
  if (!Tech.Equals(other.Tech)) return false;
  if (!TechRm.Equals(other.TechRm)) return false;
  if (!Shop.Equals(other.Shop)) return false;
  if (!ShopRm.Equals(other.ShopRm)) return false;
  int? wartime = Wartime;
  if (wartime.GetValueOrDefault() != other.Wartime.GetValueOrDefault() || wartime.HasValue != other.Wartime.HasValue) return false;
  int? monthCard = MonthCard;
  if (monthCard.GetValueOrDefault() != other.MonthCard.GetValueOrDefault() || monthCard.HasValue != other.MonthCard.HasValue) return false;
  int? monthCardReward = MonthCardReward;
  if (monthCardReward.GetValueOrDefault() != other.MonthCardReward.GetValueOrDefault() || monthCardReward.HasValue != other.MonthCardReward.HasValue) return false;
  // firstPay_, fundReward_ and their Rm partners follow the same direct field reads as
  // monsterPos_, four checks in a row.
  if (!firstPay_.Equals(other.firstPay_)) return false;
  if (!firstPayRm_.Equals(other.firstPayRm_)) return false;
  if (!fundReward_.Equals(other.fundReward_)) return false;
  if (!fundRewardRm_.Equals(other.fundRewardRm_)) return false;
  // Arena is compared with static object.Equals, so a null Arena on both sides passes and a null
  // on only one side fails.
  if (!object.Equals(Arena, other.Arena)) return false;
  int? dailyReward = DailyReward;
  if (dailyReward.GetValueOrDefault() != other.DailyReward.GetValueOrDefault() || dailyReward.HasValue != other.DailyReward.HasValue) return false;
  // StoryMonster, like Nick, is compared with the != operator and has no separate presence check.
  if (StoryMonster != other.StoryMonster) return false;
  if (!Bless.Equals(other.Bless)) return false;
  if (!BlessRm.Equals(other.BlessRm)) return false;
  if (!BlessAdd.Equals(other.BlessAdd)) return false;
  if (!BlessAddRm.Equals(other.BlessAddRm)) return false;
  int? blesscost = Blesscost;
  if (blesscost.GetValueOrDefault() != other.Blesscost.GetValueOrDefault() || blesscost.HasValue != other.Blesscost.HasValue) return false;
  // pray_ and prayRm_ are read as fields, and the two checks after them are the nullable scalars
  // Praytimes and Prayovertime.
  if (!pray_.Equals(other.pray_)) return false;
  if (!prayRm_.Equals(other.prayRm_)) return false;
  int? praytimes = Praytimes;
  if (praytimes.GetValueOrDefault() != other.Praytimes.GetValueOrDefault() || praytimes.HasValue != other.Praytimes.HasValue) return false;
  int? prayovertime = Prayovertime;
  if (prayovertime.GetValueOrDefault() != other.Prayovertime.GetValueOrDefault() || prayovertime.HasValue != other.Prayovertime.HasValue) return false;
  int? product = Product;
  if (product.GetValueOrDefault() != other.Product.GetValueOrDefault() || product.HasValue != other.Product.HasValue) return false;
  if (!Productskill.Equals(other.Productskill)) return false;
  if (!ProductskillRm.Equals(other.ProductskillRm)) return false;
  if (!Specials.Equals(other.Specials)) return false;
  if (!SpecialsRm.Equals(other.SpecialsRm)) return false;
  if (!ProductBuilds.Equals(other.ProductBuilds)) return false;
  if (!ProductBuildsRm.Equals(other.ProductBuildsRm)) return false;
  // road_ and roadBuild_ and their Rm partners are the next direct field reads; each pair must
  // match for the walk to reach SevenDaysFlag.
  if (!road_.Equals(other.road_)) return false;
  if (!roadRm_.Equals(other.roadRm_)) return false;
  if (!roadBuild_.Equals(other.roadBuild_)) return false;
  if (!roadBuildRm_.Equals(other.roadBuildRm_)) return false;
  int? sevenDaysFlag = SevenDaysFlag;
  if (sevenDaysFlag.GetValueOrDefault() != other.SevenDaysFlag.GetValueOrDefault() || sevenDaysFlag.HasValue != other.SevenDaysFlag.HasValue) return false;
  if (!SevenDayAward.Equals(other.SevenDayAward)) return false;
  if (!SevenDayAwardRm.Equals(other.SevenDayAwardRm)) return false;
  int? sevenDayQuestFlag = SevenDayQuestFlag;
  if (sevenDayQuestFlag.GetValueOrDefault() != other.SevenDayQuestFlag.GetValueOrDefault() || sevenDayQuestFlag.HasValue != other.SevenDayQuestFlag.HasValue) return false;
  if (!RankActivity.Equals(other.RankActivity)) return false;
  if (!RankActivityRm.Equals(other.RankActivityRm)) return false;
  // AddBean is null-tolerant through static object.Equals, while supriseAdd_ below is read as a
  // field and compared through its instance Equals.
  if (!object.Equals(AddBean, other.AddBean)) return false;
  if (!supriseAdd_.Equals(other.supriseAdd_)) return false;
  if (!supriseAddRm_.Equals(other.supriseAddRm_)) return false;
  if (!SaleBox.Equals(other.SaleBox)) return false;
  if (!SaleBoxRm.Equals(other.SaleBoxRm)) return false;
  if (!AskBox.Equals(other.AskBox)) return false;
  if (!AskBoxRm.Equals(other.AskBoxRm)) return false;
  if (!Black.Equals(other.Black)) return false;
  if (!BlackRm.Equals(other.BlackRm)) return false;
  if (!ChatGroups.Equals(other.ChatGroups)) return false;
  if (!ChatGroupsRm.Equals(other.ChatGroupsRm)) return false;
  int? lastGetGoldTime = LastGetGoldTime;
  if (lastGetGoldTime.GetValueOrDefault() != other.LastGetGoldTime.GetValueOrDefault() || lastGetGoldTime.HasValue != other.LastGetGoldTime.HasValue) return false;
  int? tempGetGoldCount = TempGetGoldCount;
  if (tempGetGoldCount.GetValueOrDefault() != other.TempGetGoldCount.GetValueOrDefault() || tempGetGoldCount.HasValue != other.TempGetGoldCount.HasValue) return false;
  // CityEvent is another nested member compared with static object.Equals, so null on both sides
  // counts as a match.
  if (!object.Equals(CityEvent, other.CityEvent)) return false;
  if (!Polis.Equals(other.Polis)) return false;
  if (!PolisRm.Equals(other.PolisRm)) return false;
  int? polisNum = PolisNum;
  if (polisNum.GetValueOrDefault() != other.PolisNum.GetValueOrDefault() || polisNum.HasValue != other.PolisNum.HasValue) return false;
  if (!Shopbuy.Equals(other.Shopbuy)) return false;
  if (!ShopbuyRm.Equals(other.ShopbuyRm)) return false;
  int? guide = Guide;
  if (guide.GetValueOrDefault() != other.Guide.GetValueOrDefault() || guide.HasValue != other.Guide.HasValue) return false;
  int? guidelog = Guidelog;
  if (guidelog.GetValueOrDefault() != other.Guidelog.GetValueOrDefault() || guidelog.HasValue != other.Guidelog.HasValue) return false;
  int? forbidLoginTime = ForbidLoginTime;
  if (forbidLoginTime.GetValueOrDefault() != other.ForbidLoginTime.GetValueOrDefault() || forbidLoginTime.HasValue != other.ForbidLoginTime.HasValue) return false;
  int? forbidTalkTime = ForbidTalkTime;
  if (forbidTalkTime.GetValueOrDefault() != other.ForbidTalkTime.GetValueOrDefault() || forbidTalkTime.HasValue != other.ForbidTalkTime.HasValue) return false;
  int? push = Push;
  if (push.GetValueOrDefault() != other.Push.GetValueOrDefault() || push.HasValue != other.Push.HasValue) return false;
  int? maxBackMailId = MaxBackMailId;
  if (maxBackMailId.GetValueOrDefault() != other.MaxBackMailId.GetValueOrDefault() || maxBackMailId.HasValue != other.MaxBackMailId.HasValue) return false;
  // MaxQuestCount and MaxQuestCountRm are compared through instance Equals like the other paired
  // members, between the scalar mail id and stage checks.
  if (!MaxQuestCount.Equals(other.MaxQuestCount)) return false;
  if (!MaxQuestCountRm.Equals(other.MaxQuestCountRm)) return false;
  int? stageId = StageId;
  if (stageId.GetValueOrDefault() != other.StageId.GetValueOrDefault() || stageId.HasValue != other.StageId.HasValue) return false;
  int? stageMonster = StageMonster;
  if (stageMonster.GetValueOrDefault() != other.StageMonster.GetValueOrDefault() || stageMonster.HasValue != other.StageMonster.HasValue) return false;
  // Biography is the last member compared with static object.Equals; the paired members that
  // follow are the final ones checked before the unknown fields.
  if (!object.Equals(Biography, other.Biography)) return false;
  int? storyQuest = StoryQuest;
  if (storyQuest.GetValueOrDefault() != other.StoryQuest.GetValueOrDefault() || storyQuest.HasValue != other.StoryQuest.HasValue) return false;
  if (!SevenDays.Equals(other.SevenDays)) return false;
  if (!SevenDaysRm.Equals(other.SevenDaysRm)) return false;
  if (!AchieveTerm.Equals(other.AchieveTerm)) return false;
  if (!AchieveTermRm.Equals(other.AchieveTermRm)) return false;
  if (!StoryTerm.Equals(other.StoryTerm)) return false;
  if (!StoryTermRm.Equals(other.StoryTermRm)) return false;
  if (!DailyQuest.Equals(other.DailyQuest)) return false;
  if (!DailyQuestRm.Equals(other.DailyQuestRm)) return false;
  if (!SevenDayQuest.Equals(other.SevenDayQuest)) return false;
  if (!SevenDayQuestRm.Equals(other.SevenDayQuestRm)) return false;
  // Unknown fields are compared last with static object.Equals, so two messages that both hold
  // null here match and null on only one side does not; this result is what the method returns
  // once every earlier check has passed.
  return object.Equals(_unknownFields, other._unknownFields);
}
  }
}
