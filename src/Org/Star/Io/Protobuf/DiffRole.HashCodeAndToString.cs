/*
 * Overrides hashing and text rendering for the DiffRole message. Its fields are declared in other
 * parts of this partial class. Both overrides first read a hotfix delegate field and, when one is
 * set, return whatever it produces, so the C# body runs only while no replacement is installed.
 * GetHashCode folds every field into one int with XOR and skips optional values that are null or
 * empty. ToString hands the whole message to the Protobuf JSON formatter for a readable dump.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Org.Star.Io.Protobuf {
  public sealed partial class DiffRole : pb::IMessage<DiffRole>
      , pb::IDeepCloneable<DiffRole>     {
    /// <summary>
    /// With Just My Code enabled, this attribute makes debuggers step over the method rather than
    /// into it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The delegate is copied into a local before the null test, so if the field is cleared
      // between the check and the call, this method cannot dereference null.
      global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        // When a hotfix is installed, its return value becomes the hash and none of the field
        // logic below runs. The hotfix receives this message so it can read the same fields.
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      // The seed is 1 and every step is an XOR, so the result does not depend on field order and a
      // field whose hash is 0 changes nothing. Two fields with identical hashes cancel each other,
      // for example 5 ^ 5 = 0.
      int hash = 1;
      // Single-valued fields are checked for null first, so an unset one adds nothing instead of
      // throwing on the GetHashCode call.
      if (Roleid != null) hash ^= Roleid.GetHashCode();
      if (Userid != null) hash ^= Userid.GetHashCode();
      // Nick is tested by length instead of null, so an empty string is treated like an unset
      // field and leaves the hash unchanged.
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (Icon != null) hash ^= Icon.GetHashCode();
      if (God != null) hash ^= God.GetHashCode();
      if (Level != null) hash ^= Level.GetHashCode();
      if (Fighting != null) hash ^= Fighting.GetHashCode();
      if (Strength != null) hash ^= Strength.GetHashCode();
      // Paired members such as Resource and ResourceRm are hashed with no null guard, so these
      // properties must never return null. Each member of a pair is folded separately, so content
      // in either one alters the result.
      hash ^= Resource.GetHashCode();
      hash ^= ResourceRm.GetHashCode();
      hash ^= ResourceProtect.GetHashCode();
      hash ^= ResourceProtectRm.GetHashCode();
      hash ^= Attrs.GetHashCode();
      hash ^= AttrsRm.GetHashCode();
      hash ^= Prop.GetHashCode();
      hash ^= PropRm.GetHashCode();
      if (RegTime != null) hash ^= RegTime.GetHashCode();
      if (LastTime != null) hash ^= LastTime.GetHashCode();
      hash ^= Grid.GetHashCode();
      hash ^= GridRm.GetHashCode();
      hash ^= Area.GetHashCode();
      hash ^= AreaRm.GetHashCode();
      hash ^= Queue.GetHashCode();
      hash ^= QueueRm.GetHashCode();
      hash ^= BigMapSave.GetHashCode();
      hash ^= BigMapSaveRm.GetHashCode();
      if (MapPosX != null) hash ^= MapPosX.GetHashCode();
      if (MapPosY != null) hash ^= MapPosY.GetHashCode();
      hash ^= Soldier.GetHashCode();
      hash ^= SoldierRm.GetHashCode();
      hash ^= Soldieradd.GetHashCode();
      hash ^= SoldieraddRm.GetHashCode();
      hash ^= BarrackMessage.GetHashCode();
      hash ^= BarrackMessageRm.GetHashCode();
      hash ^= PersonalRes.GetHashCode();
      hash ^= PersonalResRm.GetHashCode();
      hash ^= FarmMessage.GetHashCode();
      hash ^= FarmMessageRm.GetHashCode();
      hash ^= LordBuff.GetHashCode();
      hash ^= LordBuffRm.GetHashCode();
      if (Maxbuildid != null) hash ^= Maxbuildid.GetHashCode();
      hash ^= Build.GetHashCode();
      hash ^= BuildRm.GetHashCode();
      hash ^= BuildMaxLevelMap.GetHashCode();
      hash ^= BuildMaxLevelMapRm.GetHashCode();
      hash ^= ArmyMap.GetHashCode();
      hash ^= ArmyMapRm.GetHashCode();
      hash ^= HeroEquip.GetHashCode();
      hash ^= HeroEquipRm.GetHashCode();
      hash ^= HeroMap.GetHashCode();
      hash ^= HeroMapRm.GetHashCode();
      if (MaxEquipid != null) hash ^= MaxEquipid.GetHashCode();
      hash ^= Machines.GetHashCode();
      hash ^= MachinesRm.GetHashCode();
      hash ^= MachinesAdd.GetHashCode();
      hash ^= MachinesAddRm.GetHashCode();
      hash ^= Parts.GetHashCode();
      hash ^= PartsRm.GetHashCode();
      if (RefreshTime != null) hash ^= RefreshTime.GetHashCode();
      // Here the guard reads the backing field taxation_, but the hash comes from the Taxation
      // property. The same pattern appears for unionInfo_, arena_, addBean_, cityEvent_ and
      // biography_. Those properties must return the backing value for the guard to match what is
      // hashed.
      if (taxation_ != null) hash ^= Taxation.GetHashCode();
      hash ^= HurtCount.GetHashCode();
      hash ^= HurtCountRm.GetHashCode();
      hash ^= PersonalMonster.GetHashCode();
      hash ^= PersonalMonsterRm.GetHashCode();
      if (Powercount != null) hash ^= Powercount.GetHashCode();
      // monsterPos_ and monsterPosRm_ are hashed through their fields rather than their
      // properties, as are activeList_, firstPay_, fundReward_, pray_, road_, roadBuild_,
      // supriseAdd_ and their Rm partners. None of these has a null guard.
      hash ^= monsterPos_.GetHashCode();
      hash ^= monsterPosRm_.GetHashCode();
      if (LastChatTime != null) hash ^= LastChatTime.GetHashCode();
      if (MonsterLv != null) hash ^= MonsterLv.GetHashCode();
      if (unionInfo_ != null) hash ^= UnionInfo.GetHashCode();
      if (Vip != null) hash ^= Vip.GetHashCode();
      if (VipGiftTime != null) hash ^= VipGiftTime.GetHashCode();
      if (Language != null) hash ^= Language.GetHashCode();
      if (Callnum != null) hash ^= Callnum.GetHashCode();
      if (Active != null) hash ^= Active.GetHashCode();
      hash ^= activeList_.GetHashCode();
      hash ^= activeListRm_.GetHashCode();
      if (Spynum != null) hash ^= Spynum.GetHashCode();
      if (OnlineReward != null) hash ^= OnlineReward.GetHashCode();
      if (OnlineRewardTime != null) hash ^= OnlineRewardTime.GetHashCode();
      hash ^= Base.GetHashCode();
      hash ^= BaseRm.GetHashCode();
      hash ^= BaseSkill.GetHashCode();
      hash ^= BaseSkillRm.GetHashCode();
      if (Sign != null) hash ^= Sign.GetHashCode();
      if (Signbuy != null) hash ^= Signbuy.GetHashCode();
      if (Signtime != null) hash ^= Signtime.GetHashCode();
      if (PowerTime != null) hash ^= PowerTime.GetHashCode();
      hash ^= Tech.GetHashCode();
      hash ^= TechRm.GetHashCode();
      hash ^= Shop.GetHashCode();
      hash ^= ShopRm.GetHashCode();
      if (Wartime != null) hash ^= Wartime.GetHashCode();
      if (MonthCard != null) hash ^= MonthCard.GetHashCode();
      if (MonthCardReward != null) hash ^= MonthCardReward.GetHashCode();
      hash ^= firstPay_.GetHashCode();
      hash ^= firstPayRm_.GetHashCode();
      hash ^= fundReward_.GetHashCode();
      hash ^= fundRewardRm_.GetHashCode();
      if (arena_ != null) hash ^= Arena.GetHashCode();
      if (DailyReward != null) hash ^= DailyReward.GetHashCode();
      // StoryMonster, like Nick, is checked by length, so an empty value contributes nothing.
      if (StoryMonster.Length != 0) hash ^= StoryMonster.GetHashCode();
      hash ^= Bless.GetHashCode();
      hash ^= BlessRm.GetHashCode();
      hash ^= BlessAdd.GetHashCode();
      hash ^= BlessAddRm.GetHashCode();
      if (Blesscost != null) hash ^= Blesscost.GetHashCode();
      hash ^= pray_.GetHashCode();
      hash ^= prayRm_.GetHashCode();
      if (Praytimes != null) hash ^= Praytimes.GetHashCode();
      if (Prayovertime != null) hash ^= Prayovertime.GetHashCode();
      if (Product != null) hash ^= Product.GetHashCode();
      hash ^= Productskill.GetHashCode();
      hash ^= ProductskillRm.GetHashCode();
      hash ^= Specials.GetHashCode();
      hash ^= SpecialsRm.GetHashCode();
      hash ^= ProductBuilds.GetHashCode();
      hash ^= ProductBuildsRm.GetHashCode();
      hash ^= road_.GetHashCode();
      hash ^= roadRm_.GetHashCode();
      hash ^= roadBuild_.GetHashCode();
      hash ^= roadBuildRm_.GetHashCode();
      if (SevenDaysFlag != null) hash ^= SevenDaysFlag.GetHashCode();
      hash ^= SevenDayAward.GetHashCode();
      hash ^= SevenDayAwardRm.GetHashCode();
      if (SevenDayQuestFlag != null) hash ^= SevenDayQuestFlag.GetHashCode();
      hash ^= RankActivity.GetHashCode();
      hash ^= RankActivityRm.GetHashCode();
      if (addBean_ != null) hash ^= AddBean.GetHashCode();
      hash ^= supriseAdd_.GetHashCode();
      hash ^= supriseAddRm_.GetHashCode();
      hash ^= SaleBox.GetHashCode();
      hash ^= SaleBoxRm.GetHashCode();
      hash ^= AskBox.GetHashCode();
      hash ^= AskBoxRm.GetHashCode();
      hash ^= Black.GetHashCode();
      hash ^= BlackRm.GetHashCode();
      hash ^= ChatGroups.GetHashCode();
      hash ^= ChatGroupsRm.GetHashCode();
      if (LastGetGoldTime != null) hash ^= LastGetGoldTime.GetHashCode();
      if (TempGetGoldCount != null) hash ^= TempGetGoldCount.GetHashCode();
      if (cityEvent_ != null) hash ^= CityEvent.GetHashCode();
      hash ^= Polis.GetHashCode();
      hash ^= PolisRm.GetHashCode();
      if (PolisNum != null) hash ^= PolisNum.GetHashCode();
      hash ^= Shopbuy.GetHashCode();
      hash ^= ShopbuyRm.GetHashCode();
      if (Guide != null) hash ^= Guide.GetHashCode();
      if (Guidelog != null) hash ^= Guidelog.GetHashCode();
      if (ForbidLoginTime != null) hash ^= ForbidLoginTime.GetHashCode();
      if (ForbidTalkTime != null) hash ^= ForbidTalkTime.GetHashCode();
      if (Push != null) hash ^= Push.GetHashCode();
      if (MaxBackMailId != null) hash ^= MaxBackMailId.GetHashCode();
      hash ^= MaxQuestCount.GetHashCode();
      hash ^= MaxQuestCountRm.GetHashCode();
      if (StageId != null) hash ^= StageId.GetHashCode();
      if (StageMonster != null) hash ^= StageMonster.GetHashCode();
      if (biography_ != null) hash ^= Biography.GetHashCode();
      if (StoryQuest != null) hash ^= StoryQuest.GetHashCode();
      hash ^= SevenDays.GetHashCode();
      hash ^= SevenDaysRm.GetHashCode();
      hash ^= AchieveTerm.GetHashCode();
      hash ^= AchieveTermRm.GetHashCode();
      hash ^= StoryTerm.GetHashCode();
      hash ^= StoryTermRm.GetHashCode();
      hash ^= DailyQuest.GetHashCode();
      hash ^= DailyQuestRm.GetHashCode();
      hash ^= SevenDayQuest.GetHashCode();
      hash ^= SevenDayQuestRm.GetHashCode();
      // _unknownFields is folded in only when it is non-null, so two messages that differ only in
      // that set can still hash differently.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // XOR ignores order and lets equal values cancel, so messages that swap values between
      // fields can collide. The hash is fit for buckets in a dictionary but not as an identity.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToString has its own hotfix field, separate from the one GetHashCode uses, so either
      // method can be replaced without the other.
      global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      // With no hotfix set, the Protobuf diagnostic formatter renders the message as JSON text
      // meant for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
  }
}

#endregion
