#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
  
  /// <summary>
  /// 角色数据更新
  /// </summary>
  public sealed partial class DiffRole : pb::IMessage<DiffRole> {
    /// <summary>
    /// The debugger attribute makes the debugger step over these members by default; the same
    /// attribute is repeated on every member below for the same reason.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRole() {
      // Starting at an empty string rather than null keeps the Nick getter from ever returning
      // null, which matches the null check its setter applies.
      nick_ = string.Empty;
      // Every collection is allocated up front because the matching properties have no setter.
      // Callers and the copy constructor can then add to or read them without a null check, and an
      // untouched map simply has no entries.
      resource_ = new pbc::MapField<int, int>();
      resourceRm_ = new pbc::MapField<int, int>();
      resourceProtect_ = new pbc::MapField<int, int>();
      resourceProtectRm_ = new pbc::MapField<int, int>();
      attrs_ = new pbc::MapField<int, int>();
      attrsRm_ = new pbc::MapField<int, int>();
      prop_ = new pbc::MapField<int, int>();
      propRm_ = new pbc::MapField<int, int>();
      grid_ = new pbc::MapField<int, string>();
      gridRm_ = new pbc::MapField<int, string>();
      area_ = new pbc::MapField<int, int>();
      areaRm_ = new pbc::MapField<int, int>();
      // Map values here are other message types, so the entries hold whole nested DiffCityQueue
      // objects rather than plain numbers.
      queue_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue>();
      queueRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue>();
      bigMapSave_ = new pbc::MapField<string, string>();
      bigMapSaveRm_ = new pbc::MapField<string, string>();
      soldier_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffSoldier>();
      soldierRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffSoldier>();
      soldieradd_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffAddition>();
      soldieraddRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffAddition>();
      barrackMessage_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBarrack>();
      barrackMessageRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBarrack>();
      personalRes_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldResource>();
      personalResRm_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldResource>();
      farmMessage_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarmType>();
      farmMessageRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarmType>();
      lordBuff_ = new pbc::MapField<int, int>();
      lordBuffRm_ = new pbc::MapField<int, int>();
      build_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBuild>();
      buildRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBuild>();
      buildMaxLevelMap_ = new pbc::MapField<int, int>();
      buildMaxLevelMapRm_ = new pbc::MapField<int, int>();
      armyMap_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityArmy>();
      armyMapRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityArmy>();
      heroEquip_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffEquip>();
      heroEquipRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffEquip>();
      heroMap_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffHero>();
      heroMapRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffHero>();
      machines_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachine>();
      machinesRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachine>();
      machinesAdd_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachineAdd>();
      machinesAddRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachineAdd>();
      parts_ = new pbc::MapField<int, int>();
      partsRm_ = new pbc::MapField<int, int>();
      hurtCount_ = new pbc::MapField<int, int>();
      hurtCountRm_ = new pbc::MapField<int, int>();
      personalMonster_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldMonster>();
      personalMonsterRm_ = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldMonster>();
      // These are repeated fields, which are ordered lists that may hold duplicates, unlike the
      // maps above, where each key appears at most once.
      monsterPos_ = new pbc::RepeatedField<string>();
      monsterPosRm_ = new pbc::RepeatedField<string>();
      activeList_ = new pbc::RepeatedField<int>();
      activeListRm_ = new pbc::RepeatedField<int>();
      base_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBase>();
      baseRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBase>();
      baseSkill_ = new pbc::MapField<int, int>();
      baseSkillRm_ = new pbc::MapField<int, int>();
      tech_ = new pbc::MapField<int, int>();
      techRm_ = new pbc::MapField<int, int>();
      shop_ = new pbc::MapField<int, int>();
      shopRm_ = new pbc::MapField<int, int>();
      firstPay_ = new pbc::RepeatedField<int>();
      firstPayRm_ = new pbc::RepeatedField<int>();
      fundReward_ = new pbc::RepeatedField<int>();
      fundRewardRm_ = new pbc::RepeatedField<int>();
      // storyMonster_ is a plain string field, so it gets a non-null default here just like nick_,
      // instead of an allocated collection.
      storyMonster_ = "";
      bless_ = new pbc::MapField<int, int>();
      blessRm_ = new pbc::MapField<int, int>();
      blessAdd_ = new pbc::MapField<int, int>();
      blessAddRm_ = new pbc::MapField<int, int>();
      pray_ = new pbc::RepeatedField<int>();
      prayRm_ = new pbc::RepeatedField<int>();
      productskill_ = new pbc::MapField<int, int>();
      productskillRm_ = new pbc::MapField<int, int>();
      specials_ = new pbc::MapField<int, int>();
      specialsRm_ = new pbc::MapField<int, int>();
      productBuilds_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffProduct>();
      productBuildsRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffProduct>();
      road_ = new pbc::RepeatedField<int>();
      roadRm_ = new pbc::RepeatedField<int>();
      roadBuild_ = new pbc::RepeatedField<int>();
      roadBuildRm_ = new pbc::RepeatedField<int>();
      sevenDayAward_ = new pbc::MapField<int, int>();
      sevenDayAwardRm_ = new pbc::MapField<int, int>();
      rankActivity_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffRankActivity>();
      rankActivityRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffRankActivity>();
      supriseAdd_ = new pbc::RepeatedField<int>();
      supriseAddRm_ = new pbc::RepeatedField<int>();
      saleBox_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>();
      saleBoxRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>();
      askBox_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>();
      askBoxRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>();
      // black_ and blackRm_ are the only maps in this constructor keyed by long rather than int or
      // string, so code that fills them must use 64-bit keys.
      black_ = new pbc::MapField<long, int>();
      blackRm_ = new pbc::MapField<long, int>();
      chatGroups_ = new pbc::MapField<int, int>();
      chatGroupsRm_ = new pbc::MapField<int, int>();
      polis_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffPolis>();
      polisRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffPolis>();
      shopbuy_ = new pbc::MapField<int, int>();
      shopbuyRm_ = new pbc::MapField<int, int>();
      maxQuestCount_ = new pbc::MapField<int, int>();
      maxQuestCountRm_ = new pbc::MapField<int, int>();
      sevenDays_ = new pbc::MapField<int, int>();
      sevenDaysRm_ = new pbc::MapField<int, int>();
      achieveTerm_ = new pbc::MapField<int, int>();
      achieveTermRm_ = new pbc::MapField<int, int>();
      storyTerm_ = new pbc::MapField<int, int>();
      storyTermRm_ = new pbc::MapField<int, int>();
      dailyQuest_ = new pbc::MapField<int, int>();
      dailyQuestRm_ = new pbc::MapField<int, int>();
      sevenDayQuest_ = new pbc::MapField<int, int>();
      sevenDayQuestRm_ = new pbc::MapField<int, int>();
      // @@protoc_insertion_point(constructor_body)
    }
    
    /// <summary>
    /// The copy constructor chains to the parameterless one so that every collection field already
    /// exists. Each one is then overwritten by a clone of the source's. If the chain were removed,
    /// any collection not reassigned below would stay null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRole(DiffRole other) : this() {
      // Nullable value-type fields are copied by assignment, so a missing value in the source
      // stays missing in the copy, and later changes to either object do not affect the other.
      roleid_ = other.roleid_;
      userid_ = other.userid_;
      // Strings are immutable, so sharing the reference with the source is enough; neither object
      // can change the text the other sees.
      nick_ = other.nick_;
      icon_ = other.icon_;
      god_ = other.god_;
      level_ = other.level_;
      fighting_ = other.fighting_;
      strength_ = other.strength_;
      // Clone gives the copy its own MapField instance instead of sharing the source's reference.
      // Adding or removing keys on one object therefore leaves the other's map unchanged.
      resource_ = other.resource_.Clone();
      resourceRm_ = other.resourceRm_.Clone();
      resourceProtect_ = other.resourceProtect_.Clone();
      resourceProtectRm_ = other.resourceProtectRm_.Clone();
      attrs_ = other.attrs_.Clone();
      attrsRm_ = other.attrsRm_.Clone();
      prop_ = other.prop_.Clone();
      propRm_ = other.propRm_.Clone();
      regTime_ = other.regTime_;
      lastTime_ = other.lastTime_;
      grid_ = other.grid_.Clone();
      gridRm_ = other.gridRm_.Clone();
      area_ = other.area_.Clone();
      areaRm_ = other.areaRm_.Clone();
      queue_ = other.queue_.Clone();
      queueRm_ = other.queueRm_.Clone();
      bigMapSave_ = other.bigMapSave_.Clone();
      bigMapSaveRm_ = other.bigMapSaveRm_.Clone();
      mapPosX_ = other.mapPosX_;
      mapPosY_ = other.mapPosY_;
      soldier_ = other.soldier_.Clone();
      soldierRm_ = other.soldierRm_.Clone();
      soldieradd_ = other.soldieradd_.Clone();
      soldieraddRm_ = other.soldieraddRm_.Clone();
      barrackMessage_ = other.barrackMessage_.Clone();
      barrackMessageRm_ = other.barrackMessageRm_.Clone();
      personalRes_ = other.personalRes_.Clone();
      personalResRm_ = other.personalResRm_.Clone();
      farmMessage_ = other.farmMessage_.Clone();
      farmMessageRm_ = other.farmMessageRm_.Clone();
      lordBuff_ = other.lordBuff_.Clone();
      lordBuffRm_ = other.lordBuffRm_.Clone();
      maxbuildid_ = other.maxbuildid_;
      build_ = other.build_.Clone();
      buildRm_ = other.buildRm_.Clone();
      buildMaxLevelMap_ = other.buildMaxLevelMap_.Clone();
      buildMaxLevelMapRm_ = other.buildMaxLevelMapRm_.Clone();
      armyMap_ = other.armyMap_.Clone();
      armyMapRm_ = other.armyMapRm_.Clone();
      heroEquip_ = other.heroEquip_.Clone();
      heroEquipRm_ = other.heroEquipRm_.Clone();
      heroMap_ = other.heroMap_.Clone();
      heroMapRm_ = other.heroMapRm_.Clone();
      maxEquipid_ = other.maxEquipid_;
      machines_ = other.machines_.Clone();
      machinesRm_ = other.machinesRm_.Clone();
      machinesAdd_ = other.machinesAdd_.Clone();
      machinesAddRm_ = other.machinesAddRm_.Clone();
      parts_ = other.parts_.Clone();
      partsRm_ = other.partsRm_.Clone();
      refreshTime_ = other.refreshTime_;
      // Single nested message fields are checked for null before Clone is called, because calling
      // Clone on a missing message would throw. When the source has no Taxation, the copy gets
      // null too. The assignment goes through the property setter rather than the field.
      Taxation = other.taxation_ != null ? other.Taxation.Clone() : null;
      hurtCount_ = other.hurtCount_.Clone();
      hurtCountRm_ = other.hurtCountRm_.Clone();
      personalMonster_ = other.personalMonster_.Clone();
      personalMonsterRm_ = other.personalMonsterRm_.Clone();
      powercount_ = other.powercount_;
      monsterPos_ = other.monsterPos_.Clone();
      monsterPosRm_ = other.monsterPosRm_.Clone();
      lastChatTime_ = other.lastChatTime_;
      monsterLv_ = other.monsterLv_;
      // UnionInfo follows the same rule as Taxation: it is cloned only when present and otherwise
      // left null in the copy.
      UnionInfo = other.unionInfo_ != null ? other.UnionInfo.Clone() : null;
      vip_ = other.vip_;
      vipGiftTime_ = other.vipGiftTime_;
      language_ = other.language_;
      callnum_ = other.callnum_;
      active_ = other.active_;
      activeList_ = other.activeList_.Clone();
      activeListRm_ = other.activeListRm_.Clone();
      spynum_ = other.spynum_;
      onlineReward_ = other.onlineReward_;
      onlineRewardTime_ = other.onlineRewardTime_;
      base_ = other.base_.Clone();
      baseRm_ = other.baseRm_.Clone();
      baseSkill_ = other.baseSkill_.Clone();
      baseSkillRm_ = other.baseSkillRm_.Clone();
      sign_ = other.sign_;
      signbuy_ = other.signbuy_;
      signtime_ = other.signtime_;
      powerTime_ = other.powerTime_;
      tech_ = other.tech_.Clone();
      techRm_ = other.techRm_.Clone();
      shop_ = other.shop_.Clone();
      shopRm_ = other.shopRm_.Clone();
      wartime_ = other.wartime_;
      monthCard_ = other.monthCard_;
      monthCardReward_ = other.monthCardReward_;
      firstPay_ = other.firstPay_.Clone();
      firstPayRm_ = other.firstPayRm_.Clone();
      fundReward_ = other.fundReward_.Clone();
      fundRewardRm_ = other.fundRewardRm_.Clone();
      // Arena, AddBean, CityEvent and Biography below are copied in the same guarded way. In the
      // same pass the list, map and scalar fields are each handled by their own rule.
      Arena = other.arena_ != null ? other.Arena.Clone() : null;
      dailyReward_ = other.dailyReward_;
      storyMonster_ = other.storyMonster_;
      bless_ = other.bless_.Clone();
      blessRm_ = other.blessRm_.Clone();
      blessAdd_ = other.blessAdd_.Clone();
      blessAddRm_ = other.blessAddRm_.Clone();
      blesscost_ = other.blesscost_;
      pray_ = other.pray_.Clone();
      prayRm_ = other.prayRm_.Clone();
      praytimes_ = other.praytimes_;
      prayovertime_ = other.prayovertime_;
      product_ = other.product_;
      productskill_ = other.productskill_.Clone();
      productskillRm_ = other.productskillRm_.Clone();
      specials_ = other.specials_.Clone();
      specialsRm_ = other.specialsRm_.Clone();
      productBuilds_ = other.productBuilds_.Clone();
      productBuildsRm_ = other.productBuildsRm_.Clone();
      road_ = other.road_.Clone();
      roadRm_ = other.roadRm_.Clone();
      roadBuild_ = other.roadBuild_.Clone();
      roadBuildRm_ = other.roadBuildRm_.Clone();
      sevenDaysFlag_ = other.sevenDaysFlag_;
      sevenDayAward_ = other.sevenDayAward_.Clone();
      sevenDayAwardRm_ = other.sevenDayAwardRm_.Clone();
      sevenDayQuestFlag_ = other.sevenDayQuestFlag_;
      rankActivity_ = other.rankActivity_.Clone();
      rankActivityRm_ = other.rankActivityRm_.Clone();
      // AddBean sits between ordinary collection copies but is a single nested message, so it uses
      // the null-guarded clone instead of a collection Clone.
      AddBean = other.addBean_ != null ? other.AddBean.Clone() : null;
      supriseAdd_ = other.supriseAdd_.Clone();
      supriseAddRm_ = other.supriseAddRm_.Clone();
      saleBox_ = other.saleBox_.Clone();
      saleBoxRm_ = other.saleBoxRm_.Clone();
      askBox_ = other.askBox_.Clone();
      askBoxRm_ = other.askBoxRm_.Clone();
      black_ = other.black_.Clone();
      blackRm_ = other.blackRm_.Clone();
      chatGroups_ = other.chatGroups_.Clone();
      chatGroupsRm_ = other.chatGroupsRm_.Clone();
      lastGetGoldTime_ = other.lastGetGoldTime_;
      tempGetGoldCount_ = other.tempGetGoldCount_;
      CityEvent = other.cityEvent_ != null ? other.CityEvent.Clone() : null;
      polis_ = other.polis_.Clone();
      polisRm_ = other.polisRm_.Clone();
      polisNum_ = other.polisNum_;
      shopbuy_ = other.shopbuy_.Clone();
      shopbuyRm_ = other.shopbuyRm_.Clone();
      guide_ = other.guide_;
      guidelog_ = other.guidelog_;
      forbidLoginTime_ = other.forbidLoginTime_;
      forbidTalkTime_ = other.forbidTalkTime_;
      push_ = other.push_;
      maxBackMailId_ = other.maxBackMailId_;
      maxQuestCount_ = other.maxQuestCount_.Clone();
      maxQuestCountRm_ = other.maxQuestCountRm_.Clone();
      stageId_ = other.stageId_;
      stageMonster_ = other.stageMonster_;
      Biography = other.biography_ != null ? other.Biography.Clone() : null;
      storyQuest_ = other.storyQuest_;
      sevenDays_ = other.sevenDays_.Clone();
      sevenDaysRm_ = other.sevenDaysRm_.Clone();
      achieveTerm_ = other.achieveTerm_.Clone();
      achieveTermRm_ = other.achieveTermRm_.Clone();
      storyTerm_ = other.storyTerm_.Clone();
      storyTermRm_ = other.storyTermRm_.Clone();
      dailyQuest_ = other.dailyQuest_.Clone();
      dailyQuestRm_ = other.dailyQuestRm_.Clone();
      sevenDayQuest_ = other.sevenDayQuest_.Clone();
      sevenDayQuestRm_ = other.sevenDayQuestRm_.Clone();
      // Fields that were read from the wire without being recognised are carried over too. A copy
      // therefore keeps any data the source held beyond its declared fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // @@protoc_insertion_point(copy_constructor)
    }
    
    /// <summary>
    /// Returns the shared parser instance for this message type; deserialising a DiffRole from
    /// bytes starts here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffRole> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message from the message types declared in the Diff descriptor. Index
      // 1 means it is the second message in that file's list. If messages in the schema are
      // reordered without updating this, Descriptor would describe the wrong type.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[1]; }
    }
    
    /// <summary>
    /// The explicit IMessage implementation only forwards to the static Descriptor, so reflection
    /// through the interface and through the type agree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    /// <summary>
    /// Cloning is delegated entirely to the copy constructor, so any field added to the message
    /// must also be copied there or clones will lose it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRole Clone() {
      return new DiffRole(this);
    }
    
    /// <summary>
    /// Roleid is nullable so the message can express that no role id was given. The setter stores
    /// whatever it receives, null included, with no validation.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>
    /// Userid follows the same pattern: a nullable long stored as-is, with null leaving the value
    /// unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Userid {
      get { return userid_; }
      set {
        userid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nick {
      get { return nick_; }
      set {
        // Unlike the nullable number properties, Nick refuses null: CheckNotNull throws an
        // ArgumentNullException for a null value, so nick_ stays non-null after construction.
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Icon, God, Level, Fighting and Strength are nullable ints with plain setters. Assigning null
    /// clears the value, and no range checks are made, so negative or zero numbers pass through
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? God {
      get { return god_; }
      set {
        god_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Fighting {
      get { return fighting_; }
      set {
        fighting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Strength {
      get { return strength_; }
      set {
        strength_ = value;
      }
    }

    /// <summary>
    /// Map properties are get-only. Callers change Resource by adding, replacing or removing
    /// entries on the returned map, and cannot swap in a different map or set it to null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Resource {
      get { return resource_; }
    }

    /// <summary>
    /// Each collection has a twin whose name ends in Rm, with the same key and value types. Both
    /// are allocated, copied and exposed the same way, so code that handles one of a pair usually
    /// needs the same for the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ResourceRm {
      get { return resourceRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ResourceProtect {
      get { return resourceProtect_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ResourceProtectRm {
      get { return resourceProtectRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Attrs {
      get { return attrs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AttrsRm {
      get { return attrsRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Prop {
      get { return prop_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> PropRm {
      get { return propRm_; }
    }

    /// <summary>
    /// RegTime and LastTime are nullable ints like the other scalars, so a missing time is null
    /// rather than zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? RegTime {
      get { return regTime_; }
      set {
        regTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? LastTime {
      get { return lastTime_; }
      set {
        lastTime_ = value;
      }
    }

    /// <summary>
    /// Grid maps int keys to string values. Those values take no part in the string defaults set in
    /// the constructor, since the map starts with no entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, string> Grid {
      get { return grid_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, string> GridRm {
      get { return gridRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Area {
      get { return area_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AreaRm {
      get { return areaRm_; }
    }

    /// <summary>
    /// Queue holds nested DiffCityQueue messages keyed by int. Clone on the copy gives it a
    /// separate map, and the entries come from the source's map.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue> Queue {
      get { return queue_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue> QueueRm {
      get { return queueRm_; }
    }

    /// <summary>
    /// BigMapSave is keyed and valued by strings. Keys are compared exactly, so two keys that
    /// differ only in case are separate entries.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> BigMapSave {
      get { return bigMapSave_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> BigMapSaveRm {
      get { return bigMapSaveRm_; }
    }

    /// <summary>
    /// MapPosX is a nullable int like the other coordinates and scalars, so an unset position reads
    /// as null instead of the origin.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? MapPosX {
      get { return mapPosX_; }
      set {
        mapPosX_ = value;
      }
    }
  }
  
}

#endregion Designer generated code
