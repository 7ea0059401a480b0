/*
 * Holds one role's diff record as a partial protobuf message built from a single string, many
 * int-keyed maps, one long-keyed map, int lists, three nested message values and a set of nullable
 * ints. Every map and list property is getter-only, so callers change a collection by editing its
 * contents, and the instance stays the same for the object's lifetime. Scalar and message setters
 * store what they are given without checks, except the string setter, which rejects null. Most
 * collections come in pairs, where one name has an Rm suffix and the other does not, but nothing
 * here links the members of a pair.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffRole : pb::IMessage<DiffRole> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StoryMonster {
      get { return storyMonster_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, so this property can be
        // empty but never null; assign an empty string to clear it.
        storyMonster_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Bless {
      get { return bless_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> BlessRm {
      get { return blessRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> BlessAdd {
      get { return blessAdd_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> BlessAddRm {
      get { return blessAddRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Productskill {
      get { return productskill_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ProductskillRm {
      get { return productskillRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Specials {
      get { return specials_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SpecialsRm {
      get { return specialsRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SevenDayAward {
      get { return sevenDayAward_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SevenDayAwardRm {
      get { return sevenDayAwardRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffProduct> ProductBuilds {
      get { return productBuilds_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffProduct> ProductBuildsRm {
      get { return productBuildsRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffRankActivity> RankActivity {
      get { return rankActivity_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffRankActivity> RankActivityRm {
      get { return rankActivityRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddition AddBean {
      get { return addBean_; }
      set {
        addBean_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffTrade> SaleBox {
      // The four trade maps (SaleBox, SaleBoxRm, AskBox, AskBoxRm) all hold DiffTrade values under
      // int keys, and each is an independent map with its own keys.
      get { return saleBox_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffTrade> SaleBoxRm {
      get { return saleBoxRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffTrade> AskBox {
      get { return askBox_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffTrade> AskBoxRm {
      get { return askBoxRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<long, int> Black {
      get { return black_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<long, int> BlackRm {
      get { return blackRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ChatGroups {
      get { return chatGroups_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ChatGroupsRm {
      get { return chatGroupsRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityEvent CityEvent {
      get { return cityEvent_; }
      set {
        cityEvent_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffPolis> Polis {
      get { return polis_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, DiffPolis> PolisRm {
      get { return polisRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Shopbuy {
      get { return shopbuy_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ShopbuyRm {
      get { return shopbuyRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBiography Biography {
      get { return biography_; }
      set {
        biography_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SevenDays {
      get { return sevenDays_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SevenDaysRm {
      get { return sevenDaysRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AchieveTerm {
      get { return achieveTerm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AchieveTermRm {
      get { return achieveTermRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> StoryTerm {
      get { return storyTerm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> StoryTermRm {
      get { return storyTermRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> DailyQuest {
      get { return dailyQuest_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> DailyQuestRm {
      get { return dailyQuestRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SevenDayQuest {
      get { return sevenDayQuest_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SevenDayQuestRm {
      get { return sevenDayQuestRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> MaxQuestCount {
      get { return maxQuestCount_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> MaxQuestCountRm {
      get { return maxQuestCountRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Pray {
      get { return pray_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PrayRm {
      // The list is independent of Pray, so removing a value from one list leaves the other list
      // unchanged.
      get { return prayRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Road {
      get { return road_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RoadRm {
      get { return roadRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RoadBuild {
      get { return roadBuild_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RoadBuildRm {
      get { return roadBuildRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SupriseAdd {
      get { return supriseAdd_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> SupriseAddRm {
      get { return supriseAddRm_; }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Blesscost {
      get { return blesscost_; }
      set {
        // The setter does no range check, so negative values and null are both stored as given.
        blesscost_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Praytimes {
      get { return praytimes_; }
      set {
        praytimes_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Prayovertime {
      get { return prayovertime_; }
      set {
        prayovertime_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Product {
      get { return product_; }
      set {
        product_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SevenDaysFlag {
      // This flag is an int?, not a bool, so any int value can be stored, and null is a third
      // state next to every number.
      get { return sevenDaysFlag_; }
      set {
        sevenDaysFlag_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SevenDayQuestFlag {
      get { return sevenDayQuestFlag_; }
      set {
        sevenDayQuestFlag_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? LastGetGoldTime {
      // The plain int? setter stores the value unchanged, and a stored 0 still counts as a set
      // value because HasValue is true.
      get { return lastGetGoldTime_; }
      set {
        lastGetGoldTime_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? TempGetGoldCount {
      get { return tempGetGoldCount_; }
      set {
        tempGetGoldCount_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? PolisNum {
      get { return polisNum_; }
      set {
        polisNum_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Guide {
      get { return guide_; }
      set {
        guide_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Guidelog {
      get { return guidelog_; }
      set {
        guidelog_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? ForbidLoginTime {
      get { return forbidLoginTime_; }
      set {
        forbidLoginTime_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? ForbidTalkTime {
      get { return forbidTalkTime_; }
      set {
        forbidTalkTime_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Push {
      get { return push_; }
      set {
        push_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? MaxBackMailId {
      get { return maxBackMailId_; }
      set {
        maxBackMailId_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? StageId {
      get { return stageId_; }
      set {
        stageId_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? StageMonster {
      get { return stageMonster_; }
      set {
        stageMonster_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? StoryQuest {
      get { return storyQuest_; }
      set {
        storyQuest_ = value;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffRole);
    }
  }
  #endregion
}
