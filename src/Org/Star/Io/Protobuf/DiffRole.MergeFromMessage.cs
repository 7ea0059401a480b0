#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  public sealed partial class DiffRole : pb::IMessage<DiffRole> {

    /// <summary>
    /// Fields that other leaves unset keep their current values here. Calling this with a sequence
    /// of diffs therefore layers them in call order, and a later set value wins under the rules
    /// below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffRole other) {
      // A null argument is a no-op rather than an error, so a caller may pass an optional diff
      // without checking it first.
      if (other == null) {
        return;
      }
      // Presence rule for the optional scalars: copy when other has the field set and either this
      // side is unset or the incoming value is non-zero. Example: this Roleid 7 and other Roleid 0
      // set gives 7. If this is unset and other has 0 set, the result is 0, now counted as set. If
      // other is unset, nothing changes.
      if (other.roleid_.HasValue && (!roleid_.HasValue || other.Roleid != 0L)) {
        Roleid = other.Roleid;
      }
      if (other.userid_.HasValue && (!userid_.HasValue || other.Userid != 0L)) {
        Userid = other.Userid;
      }
      // Nick has no presence check, so an empty incoming string counts as absent. This merge
      // therefore cannot clear a non-empty Nick back to empty.
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.icon_.HasValue && (!icon_.HasValue || other.Icon != 0)) {
        Icon = other.Icon;
      }
      if (other.god_.HasValue && (!god_.HasValue || other.God != 0)) {
        God = other.God;
      }
      if (other.level_.HasValue && (!level_.HasValue || other.Level != 0)) {
        Level = other.Level;
      }
      if (other.fighting_.HasValue && (!fighting_.HasValue || other.Fighting != 0)) {
        Fighting = other.Fighting;
      }
      if (other.strength_.HasValue && (!strength_.HasValue || other.Strength != 0)) {
        Strength = other.Strength;
      }
      // Collections are added to, not replaced: existing entries stay and other's entries are
      // added after them. Merging the same diff twice adds its entries again. Each collection has
      // an Rm counterpart that is merged the same additive way, and this method never applies one
      // to the other.
      resource_.Add(other.resource_);
      resourceRm_.Add(other.resourceRm_);
      resourceProtect_.Add(other.resourceProtect_);
      resourceProtectRm_.Add(other.resourceProtectRm_);
      attrs_.Add(other.attrs_);
      attrsRm_.Add(other.attrsRm_);
      prop_.Add(other.prop_);
      propRm_.Add(other.propRm_);
      // Time values such as RegTime follow the same scalar rule, so a zero from other cannot
      // overwrite a time already set on this side, but it does fill an unset one.
      if (other.regTime_.HasValue && (!regTime_.HasValue || other.RegTime != 0)) {
        RegTime = other.RegTime;
      }
      if (other.lastTime_.HasValue && (!lastTime_.HasValue || other.LastTime != 0)) {
        LastTime = other.LastTime;
      }
      grid_.Add(other.grid_);
      gridRm_.Add(other.gridRm_);
      area_.Add(other.area_);
      areaRm_.Add(other.areaRm_);
      queue_.Add(other.queue_);
      queueRm_.Add(other.queueRm_);
      bigMapSave_.Add(other.bigMapSave_);
      bigMapSaveRm_.Add(other.bigMapSaveRm_);
      // X and Y are merged independently, not as a pair. If this holds (5, 8) and other sets X to
      // 0 and Y to 3, the result is (5, 3), a position neither message had.
      if (other.mapPosX_.HasValue && (!mapPosX_.HasValue || other.MapPosX != 0)) {
        MapPosX = other.MapPosX;
      }
      if (other.mapPosY_.HasValue && (!mapPosY_.HasValue || other.MapPosY != 0)) {
        MapPosY = other.MapPosY;
      }
      soldier_.Add(other.soldier_);
      soldierRm_.Add(other.soldierRm_);
      soldieradd_.Add(other.soldieradd_);
      soldieraddRm_.Add(other.soldieraddRm_);
      barrackMessage_.Add(other.barrackMessage_);
      barrackMessageRm_.Add(other.barrackMessageRm_);
      personalRes_.Add(other.personalRes_);
      personalResRm_.Add(other.personalResRm_);
      farmMessage_.Add(other.farmMessage_);
      farmMessageRm_.Add(other.farmMessageRm_);
      lordBuff_.Add(other.lordBuff_);
      lordBuffRm_.Add(other.lordBuffRm_);
      // Maxbuildid is merged as a plain value, not by taking the larger one: this 40 and other 12
      // gives 12. Only a zero from other is ignored when this side is set.
      if (other.maxbuildid_.HasValue && (!maxbuildid_.HasValue || other.Maxbuildid != 0)) {
        Maxbuildid = other.Maxbuildid;
      }
      build_.Add(other.build_);
      buildRm_.Add(other.buildRm_);
      buildMaxLevelMap_.Add(other.buildMaxLevelMap_);
      buildMaxLevelMapRm_.Add(other.buildMaxLevelMapRm_);
      armyMap_.Add(other.armyMap_);
      armyMapRm_.Add(other.armyMapRm_);
      heroEquip_.Add(other.heroEquip_);
      heroEquipRm_.Add(other.heroEquipRm_);
      heroMap_.Add(other.heroMap_);
      heroMapRm_.Add(other.heroMapRm_);
      if (other.maxEquipid_.HasValue && (!maxEquipid_.HasValue || other.MaxEquipid != 0)) {
        MaxEquipid = other.MaxEquipid;
      }
      machines_.Add(other.machines_);
      machinesRm_.Add(other.machinesRm_);
      machinesAdd_.Add(other.machinesAdd_);
      machinesAddRm_.Add(other.machinesAddRm_);
      parts_.Add(other.parts_);
      partsRm_.Add(other.partsRm_);
      if (other.refreshTime_.HasValue && (!refreshTime_.HasValue || other.RefreshTime != 0)) {
        RefreshTime = other.RefreshTime;
      }
      // Sub-message rule: when other carries one, an empty instance is created here if needed, and
      // other's contents are merged into it recursively. Fields already set inside this Taxation
      // survive unless other's Taxation supplies them. If other has none, this side is left as it
      // is, including null.
      if (other.taxation_ != null) {
        if (taxation_ == null) {
          taxation_ = new global::Org.Star.Io.Protobuf.DiffTaxation();
        }
        Taxation.MergeFrom(other.Taxation);
      }
      hurtCount_.Add(other.hurtCount_);
      hurtCountRm_.Add(other.hurtCountRm_);
      personalMonster_.Add(other.personalMonster_);
      personalMonsterRm_.Add(other.personalMonsterRm_);
      if (other.powercount_.HasValue && (!powercount_.HasValue || other.Powercount != 0)) {
        Powercount = other.Powercount;
      }
      monsterPos_.Add(other.monsterPos_);
      monsterPosRm_.Add(other.monsterPosRm_);
      if (other.lastChatTime_.HasValue && (!lastChatTime_.HasValue || other.LastChatTime != 0)) {
        LastChatTime = other.LastChatTime;
      }
      if (other.monsterLv_.HasValue && (!monsterLv_.HasValue || other.MonsterLv != 0)) {
        MonsterLv = other.MonsterLv;
      }
      // UnionInfo uses the same create-then-merge step, so this merge never turns a present
      // UnionInfo back into null. It only adds to or overrides what is inside it.
      if (other.unionInfo_ != null) {
        if (unionInfo_ == null) {
          unionInfo_ = new global::Org.Star.Io.Protobuf.DiffUnionInfo();
        }
        UnionInfo.MergeFrom(other.UnionInfo);
      }
      if (other.vip_.HasValue && (!vip_.HasValue || other.Vip != 0)) {
        Vip = other.Vip;
      }
      if (other.vipGiftTime_.HasValue && (!vipGiftTime_.HasValue || other.VipGiftTime != 0)) {
        VipGiftTime = other.VipGiftTime;
      }
      if (other.language_.HasValue && (!language_.HasValue || other.Language != 0)) {
        Language = other.Language;
      }
      if (other.callnum_.HasValue && (!callnum_.HasValue || other.Callnum != 0)) {
        Callnum = other.Callnum;
      }
      if (other.active_.HasValue && (!active_.HasValue || other.Active != 0)) {
        Active = other.Active;
      }
      activeList_.Add(other.activeList_);
      activeListRm_.Add(other.activeListRm_);
      if (other.spynum_.HasValue && (!spynum_.HasValue || other.Spynum != 0)) {
        Spynum = other.Spynum;
      }
      if (other.onlineReward_.HasValue && (!onlineReward_.HasValue || other.OnlineReward != 0)) {
        OnlineReward = other.OnlineReward;
      }
      if (other.onlineRewardTime_.HasValue && (!onlineRewardTime_.HasValue || other.OnlineRewardTime != 0)) {
        OnlineRewardTime = other.OnlineRewardTime;
      }
      // base_ and baseSkill_ are appended together with their Rm counterparts, like the earlier
      // collections. None of these calls reads another field, so their order here has no effect on
      // the result.
      base_.Add(other.base_);
      baseRm_.Add(other.baseRm_);
      baseSkill_.Add(other.baseSkill_);
      baseSkillRm_.Add(other.baseSkillRm_);
      if (other.sign_.HasValue && (!sign_.HasValue || other.Sign != 0)) {
        Sign = other.Sign;
      }
      if (other.signbuy_.HasValue && (!signbuy_.HasValue || other.Signbuy != 0)) {
        Signbuy = other.Signbuy;
      }
      if (other.signtime_.HasValue && (!signtime_.HasValue || other.Signtime != 0)) {
        Signtime = other.Signtime;
      }
      if (other.powerTime_.HasValue && (!powerTime_.HasValue || other.PowerTime != 0)) {
        PowerTime = other.PowerTime;
      }
      tech_.Add(other.tech_);
      techRm_.Add(other.techRm_);
      shop_.Add(other.shop_);
      shopRm_.Add(other.shopRm_);
      if (other.wartime_.HasValue && (!wartime_.HasValue || other.Wartime != 0)) {
        Wartime = other.Wartime;
      }
      if (other.monthCard_.HasValue && (!monthCard_.HasValue || other.MonthCard != 0)) {
        MonthCard = other.MonthCard;
      }
      if (other.monthCardReward_.HasValue && (!monthCardReward_.HasValue || other.MonthCardReward != 0)) {
        MonthCardReward = other.MonthCardReward;
      }
      firstPay_.Add(other.firstPay_);
      firstPayRm_.Add(other.firstPayRm_);
      fundReward_.Add(other.fundReward_);
      fundRewardRm_.Add(other.fundRewardRm_);
      // Arena is merged recursively the same way. Only a non-null Arena on other has any effect,
      // and then an empty DiffArenaInfo is created first if this side had none.
      if (other.arena_ != null) {
        if (arena_ == null) {
          arena_ = new global::Org.Star.Io.Protobuf.DiffArenaInfo();
        }
        Arena.MergeFrom(other.Arena);
      }
      if (other.dailyReward_.HasValue && (!dailyReward_.HasValue || other.DailyReward != 0)) {
        DailyReward = other.DailyReward;
      }
      // StoryMonster is the second string field and, like Nick, is copied only when other's value
      // is non-empty.
      if (other.StoryMonster.Length != 0) {
        StoryMonster = other.StoryMonster;
      }
      bless_.Add(other.bless_);
      blessRm_.Add(other.blessRm_);
      blessAdd_.Add(other.blessAdd_);
      blessAddRm_.Add(other.blessAddRm_);
      if (other.blesscost_.HasValue && (!blesscost_.HasValue || other.Blesscost != 0)) {
        Blesscost = other.Blesscost;
      }
      pray_.Add(other.pray_);
      prayRm_.Add(other.prayRm_);
      if (other.praytimes_.HasValue && (!praytimes_.HasValue || other.Praytimes != 0)) {
        Praytimes = other.Praytimes;
      }
      if (other.prayovertime_.HasValue && (!prayovertime_.HasValue || other.Prayovertime != 0)) {
        Prayovertime = other.Prayovertime;
      }
      if (other.product_.HasValue && (!product_.HasValue || other.Product != 0)) {
        Product = other.Product;
      }
      productskill_.Add(other.productskill_);
      productskillRm_.Add(other.productskillRm_);
      specials_.Add(other.specials_);
      specialsRm_.Add(other.specialsRm_);
      productBuilds_.Add(other.productBuilds_);
      productBuildsRm_.Add(other.productBuildsRm_);
      road_.Add(other.road_);
      roadRm_.Add(other.roadRm_);
      roadBuild_.Add(other.roadBuild_);
      roadBuildRm_.Add(other.roadBuildRm_);
      if (other.sevenDaysFlag_.HasValue && (!sevenDaysFlag_.HasValue || other.SevenDaysFlag != 0)) {
        SevenDaysFlag = other.SevenDaysFlag;
      }
      sevenDayAward_.Add(other.sevenDayAward_);
      sevenDayAwardRm_.Add(other.sevenDayAwardRm_);
      if (other.sevenDayQuestFlag_.HasValue && (!sevenDayQuestFlag_.HasValue || other.SevenDayQuestFlag != 0)) {
        SevenDayQuestFlag = other.SevenDayQuestFlag;
      }
      rankActivity_.Add(other.rankActivity_);
      rankActivityRm_.Add(other.rankActivityRm_);
      // AddBean follows the create-then-merge step. The recursive DiffAddition merge decides how
      // its inner fields combine.
      if (other.addBean_ != null) {
        if (addBean_ == null) {
          addBean_ = new global::Org.Star.Io.Protobuf.DiffAddition();
        }
        AddBean.MergeFrom(other.AddBean);
      }
      supriseAdd_.Add(other.supriseAdd_);
      supriseAddRm_.Add(other.supriseAddRm_);
      saleBox_.Add(other.saleBox_);
      saleBoxRm_.Add(other.saleBoxRm_);
      askBox_.Add(other.askBox_);
      askBoxRm_.Add(other.askBoxRm_);
      black_.Add(other.black_);
      blackRm_.Add(other.blackRm_);
      chatGroups_.Add(other.chatGroups_);
      chatGroupsRm_.Add(other.chatGroupsRm_);
      if (other.lastGetGoldTime_.HasValue && (!lastGetGoldTime_.HasValue || other.LastGetGoldTime != 0)) {
        LastGetGoldTime = other.LastGetGoldTime;
      }
      if (other.tempGetGoldCount_.HasValue && (!tempGetGoldCount_.HasValue || other.TempGetGoldCount != 0)) {
        TempGetGoldCount = other.TempGetGoldCount;
      }
      // CityEvent is merged recursively, so a null CityEvent on this side becomes a fresh
      // DiffCityEvent holding other's data.
      if (other.cityEvent_ != null) {
        if (cityEvent_ == null) {
          cityEvent_ = new global::Org.Star.Io.Protobuf.DiffCityEvent();
        }
        CityEvent.MergeFrom(other.CityEvent);
      }
      polis_.Add(other.polis_);
      polisRm_.Add(other.polisRm_);
      if (other.polisNum_.HasValue && (!polisNum_.HasValue || other.PolisNum != 0)) {
        PolisNum = other.PolisNum;
      }
      shopbuy_.Add(other.shopbuy_);
      shopbuyRm_.Add(other.shopbuyRm_);
      if (other.guide_.HasValue && (!guide_.HasValue || other.Guide != 0)) {
        Guide = other.Guide;
      }
      if (other.guidelog_.HasValue && (!guidelog_.HasValue || other.Guidelog != 0)) {
        Guidelog = other.Guidelog;
      }
      if (other.forbidLoginTime_.HasValue && (!forbidLoginTime_.HasValue || other.ForbidLoginTime != 0)) {
        ForbidLoginTime = other.ForbidLoginTime;
      }
      if (other.forbidTalkTime_.HasValue && (!forbidTalkTime_.HasValue || other.ForbidTalkTime != 0)) {
        ForbidTalkTime = other.ForbidTalkTime;
      }
      if (other.push_.HasValue && (!push_.HasValue || other.Push != 0)) {
        Push = other.Push;
      }
      if (other.maxBackMailId_.HasValue && (!maxBackMailId_.HasValue || other.MaxBackMailId != 0)) {
        MaxBackMailId = other.MaxBackMailId;
      }
      maxQuestCount_.Add(other.maxQuestCount_);
      maxQuestCountRm_.Add(other.maxQuestCountRm_);
      if (other.stageId_.HasValue && (!stageId_.HasValue || other.StageId != 0)) {
        StageId = other.StageId;
      }
      if (other.stageMonster_.HasValue && (!stageMonster_.HasValue || other.StageMonster != 0)) {
        StageMonster = other.StageMonster;
      }
      // Biography follows the same create-then-merge step as the other sub-messages. A null on
      // other leaves this side's Biography untouched.
      if (other.biography_ != null) {
        if (biography_ == null) {
          biography_ = new global::Org.Star.Io.Protobuf.DiffBiography();
        }
        Biography.MergeFrom(other.Biography);
      }
      if (other.storyQuest_.HasValue && (!storyQuest_.HasValue || other.StoryQuest != 0)) {
        StoryQuest = other.StoryQuest;
      }
      // The remaining quest and term collections are appended with their Rm counterparts, like the
      // rest. Nothing is deduplicated or removed here.
      sevenDays_.Add(other.sevenDays_);
      sevenDaysRm_.Add(other.sevenDaysRm_);
      achieveTerm_.Add(other.achieveTerm_);
      achieveTermRm_.Add(other.achieveTermRm_);
      storyTerm_.Add(other.storyTerm_);
      storyTermRm_.Add(other.storyTermRm_);
      dailyQuest_.Add(other.dailyQuest_);
      dailyQuestRm_.Add(other.dailyQuestRm_);
      sevenDayQuest_.Add(other.sevenDayQuest_);
      sevenDayQuestRm_.Add(other.sevenDayQuestRm_);
      // Unknown fields hold parsed data that matched no declared field. UnknownFieldSet.MergeFrom
      // returns the combined set rather than only changing its first argument, so the result is
      // assigned back. Because this comes last, other's unknown data is carried along after all
      // known fields are merged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

  }
}

#endregion Designer generated code
