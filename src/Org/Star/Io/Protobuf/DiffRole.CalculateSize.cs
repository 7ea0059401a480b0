/*
 * Computes how many bytes a DiffRole message takes in protobuf wire format by walking its fields
 * in a fixed sequence and adding the encoded size of each one that would be written. When a
 * __Hotfix0_CalculateSize delegate is present, it supplies the result instead and the walk is
 * skipped. Singular values go through per-field codecs, and two strings and several nested
 * messages are sized with CodedOutputStream helpers plus a literal tag width. Map and repeated
 * collections size themselves against their own codecs. Fields kept from parsing that this type
 * does not define are counted last.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
public sealed partial class DiffRole : pb::IMessage<DiffRole> {
    /// <summary>
    /// Returns the serialized length in bytes. The library sizes output buffers and length prefixes
    /// from this value, so the total must equal what the message actually encodes to. Nothing is
    /// cached here, so each call repeats the full walk.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        // When __Hotfix0_CalculateSize is non-null, its __Gen_Delegate_Imp19 result for this
        // instance is returned as is, and none of the field checks below run.
        if (__Hotfix0_CalculateSize != null)
            return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
        // Running total: each present field adds its tag bytes plus its encoded value, and absent
        // fields add nothing. A message with every field unset and no unknown fields therefore
        // yields 0.
        int size = 0;
        // Singular fields held in nullable backing fields are counted only when set. The codec's
        // CalculateSizeWithTag covers both the field's tag and its encoded value, so no tag width
        // is added by hand here.
        if (roleid_ != null) {
            size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
        }
        // Whether a check is written with this. or without it makes no difference; every check
        // reads the instance's own backing field.
        if (this.userid_ != null) {
            size += _single_userid_codec.CalculateSizeWithTag(Userid);
        }
        // A zero-length string is the proto3 default and is left off the wire, so it contributes
        // no bytes. The literal 1 is this field's tag width. Example: Nick = "abc" gives 1 tag
        // byte + 1 length byte + 3 UTF-8 bytes = 5.
        if (Nick.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
        }
        if (this.icon_ != null) {
            size += _single_icon_codec.CalculateSizeWithTag(Icon);
        }
        if (god_ != null) {
            size += _single_god_codec.CalculateSizeWithTag(God);
        }
        if (this.level_ != null) {
            size += _single_level_codec.CalculateSizeWithTag(Level);
        }
        if (this.fighting_ != null) {
            size += _single_fighting_codec.CalculateSizeWithTag(Fighting);
        }
        if (this.strength_ != null) {
            size += _single_strength_codec.CalculateSizeWithTag(Strength);
        }
        // Map fields are sized by the collection itself using the matching codec, which counts one
        // tagged entry per key/value pair. An empty map contributes 0, so no presence check is
        // needed.
        size += resource_.CalculateSize(_map_resource_codec);
        // Each collection is paired with a counterpart carrying an Rm suffix. The two are separate
        // fields with separate codecs and are sized independently, so a key present in both is
        // counted once in each.
        size += resourceRm_.CalculateSize(_map_resourceRm_codec);
        size += resourceProtect_.CalculateSize(_map_resourceProtect_codec);
        size += resourceProtectRm_.CalculateSize(_map_resourceProtectRm_codec);
        size += attrs_.CalculateSize(_map_attrs_codec);
        size += attrsRm_.CalculateSize(_map_attrsRm_codec);
        size += prop_.CalculateSize(_map_prop_codec);
        size += propRm_.CalculateSize(_map_propRm_codec);
        if (this.regTime_ != null) {
            size += _single_regTime_codec.CalculateSizeWithTag(RegTime);
        }
        if (this.lastTime_ != null) {
            size += _single_lastTime_codec.CalculateSizeWithTag(LastTime);
        }
        size += grid_.CalculateSize(_map_grid_codec);
        size += gridRm_.CalculateSize(_map_gridRm_codec);
        size += area_.CalculateSize(_map_area_codec);
        size += areaRm_.CalculateSize(_map_areaRm_codec);
        size += queue_.CalculateSize(_map_queue_codec);
        size += queueRm_.CalculateSize(_map_queueRm_codec);
        size += bigMapSave_.CalculateSize(_map_bigMapSave_codec);
        size += bigMapSaveRm_.CalculateSize(_map_bigMapSaveRm_codec);
        if (this.mapPosX_ != null) {
            size += _single_mapPosX_codec.CalculateSizeWithTag(MapPosX);
        }
        if (this.mapPosY_ != null) {
            size += _single_mapPosY_codec.CalculateSizeWithTag(MapPosY);
        }
        size += soldier_.CalculateSize(_map_soldier_codec);
        size += soldierRm_.CalculateSize(_map_soldierRm_codec);
        size += soldieradd_.CalculateSize(_map_soldieradd_codec);
        size += soldieraddRm_.CalculateSize(_map_soldieraddRm_codec);
        size += barrackMessage_.CalculateSize(_map_barrackMessage_codec);
        size += barrackMessageRm_.CalculateSize(_map_barrackMessageRm_codec);
        size += personalRes_.CalculateSize(_map_personalRes_codec);
        size += personalResRm_.CalculateSize(_map_personalResRm_codec);
        size += farmMessage_.CalculateSize(_map_farmMessage_codec);
        size += farmMessageRm_.CalculateSize(_map_farmMessageRm_codec);
        size += lordBuff_.CalculateSize(_map_lordBuff_codec);
        size += lordBuffRm_.CalculateSize(_map_lordBuffRm_codec);
        if (this.maxbuildid_ != null) {
            size += _single_maxbuildid_codec.CalculateSizeWithTag(Maxbuildid);
        }
        size += build_.CalculateSize(_map_build_codec);
        size += buildRm_.CalculateSize(_map_buildRm_codec);
        size += buildMaxLevelMap_.CalculateSize(_map_buildMaxLevelMap_codec);
        size += buildMaxLevelMapRm_.CalculateSize(_map_buildMaxLevelMapRm_codec);
        size += armyMap_.CalculateSize(_map_armyMap_codec);
        size += armyMapRm_.CalculateSize(_map_armyMapRm_codec);
        size += heroEquip_.CalculateSize(_map_heroEquip_codec);
        size += heroEquipRm_.CalculateSize(_map_heroEquipRm_codec);
        size += heroMap_.CalculateSize(_map_heroMap_codec);
        size += heroMapRm_.CalculateSize(_map_heroMapRm_codec);
        if (this.maxEquipid_ != null) {
            size += _single_maxEquipid_codec.CalculateSizeWithTag(MaxEquipid);
        }
        size += machines_.CalculateSize(_map_machines_codec);
        size += machinesRm_.CalculateSize(_map_machinesRm_codec);
        size += machinesAdd_.CalculateSize(_map_machinesAdd_codec);
        size += machinesAddRm_.CalculateSize(_map_machinesAddRm_codec);
        size += parts_.CalculateSize(_map_parts_codec);
        size += partsRm_.CalculateSize(_map_partsRm_codec);
        if (this.refreshTime_ != null) {
            size += _single_refreshTime_codec.CalculateSizeWithTag(RefreshTime);
        }
        if (this.taxation_ != null) {
            // Nested messages are sized inline rather than through a codec. The 2 is the tag
            // width, since this field number is too large for a one-byte tag, and
            // ComputeMessageSize adds the length-prefix varint to the child's own CalculateSize.
            // Example: a Taxation whose contents take 10 bytes adds 2 + 1 + 10 = 13.
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(Taxation);
        }
        size += hurtCount_.CalculateSize(_map_hurtCount_codec);
        size += hurtCountRm_.CalculateSize(_map_hurtCountRm_codec);
        size += personalMonster_.CalculateSize(_map_personalMonster_codec);
        size += personalMonsterRm_.CalculateSize(_map_personalMonsterRm_codec);
        if (this.powercount_ != null) {
            size += _single_powercount_codec.CalculateSizeWithTag(Powercount);
        }
        // Repeated fields are also sized by the collection through their codec, and an empty list
        // adds 0. The list itself is never null-checked here, unlike the singular fields.
        size += monsterPos_.CalculateSize(_repeated_monsterPos_codec);
        size += monsterPosRm_.CalculateSize(_repeated_monsterPosRm_codec);
        if (this.lastChatTime_ != null) {
            size += _single_lastChatTime_codec.CalculateSizeWithTag(LastChatTime);
        }
        if (this.monsterLv_ != null) {
            size += _single_monsterLv_codec.CalculateSizeWithTag(MonsterLv);
        }
        // Same rule as Taxation: a null UnionInfo is absent and adds nothing, while a set one adds
        // 2 tag bytes plus its length-prefixed contents, even if those contents are empty.
        if (this.unionInfo_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(UnionInfo);
        }
        if (this.vip_ != null) {
            size += _single_vip_codec.CalculateSizeWithTag(Vip);
        }
        if (this.vipGiftTime_ != null) {
            size += _single_vipGiftTime_codec.CalculateSizeWithTag(VipGiftTime);
        }
        if (this.language_ != null) {
            size += _single_language_codec.CalculateSizeWithTag(Language);
        }
        if (this.callnum_ != null) {
            size += _single_callnum_codec.CalculateSizeWithTag(Callnum);
        }
        if (this.active_ != null) {
            size += _single_active_codec.CalculateSizeWithTag(Active);
        }
        size += activeList_.CalculateSize(_repeated_activeList_codec);
        size += activeListRm_.CalculateSize(_repeated_activeListRm_codec);
        if (this.spynum_ != null) {
            size += _single_spynum_codec.CalculateSizeWithTag(Spynum);
        }
        if (this.onlineReward_ != null) {
            size += _single_onlineReward_codec.CalculateSizeWithTag(OnlineReward);
        }
        if (this.onlineRewardTime_ != null) {
            size += _single_onlineRewardTime_codec.CalculateSizeWithTag(OnlineRewardTime);
        }
        size += base_.CalculateSize(_map_base_codec);
        size += baseRm_.CalculateSize(_map_baseRm_codec);
        size += baseSkill_.CalculateSize(_map_baseSkill_codec);
        size += baseSkillRm_.CalculateSize(_map_baseSkillRm_codec);
        if (this.sign_ != null) {
            size += _single_sign_codec.CalculateSizeWithTag(Sign);
        }
        if (signbuy_ != null) {
            size += _single_signbuy_codec.CalculateSizeWithTag(Signbuy);
        }
        if (signtime_ != null) {
            size += _single_signtime_codec.CalculateSizeWithTag(Signtime);
        }
        if (powerTime_ != null) {
            size += _single_powerTime_codec.CalculateSizeWithTag(PowerTime);
        }
        size += tech_.CalculateSize(_map_tech_codec);
        size += techRm_.CalculateSize(_map_techRm_codec);
        size += shop_.CalculateSize(_map_shop_codec);
        size += shopRm_.CalculateSize(_map_shopRm_codec);
        if (this.wartime_ != null) {
            size += _single_wartime_codec.CalculateSizeWithTag(Wartime);
        }
        if (this.monthCard_ != null) {
            size += _single_monthCard_codec.CalculateSizeWithTag(MonthCard);
        }
        if (this.monthCardReward_ != null) {
            size += _single_monthCardReward_codec.CalculateSizeWithTag(MonthCardReward);
        }
        size += firstPay_.CalculateSize(_repeated_firstPay_codec);
        size += firstPayRm_.CalculateSize(_repeated_firstPayRm_codec);
        size += fundReward_.CalculateSize(_repeated_fundReward_codec);
        size += fundRewardRm_.CalculateSize(_repeated_fundRewardRm_codec);
        if (this.arena_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(Arena);
        }
        if (this.dailyReward_ != null) {
            size += _single_dailyReward_codec.CalculateSizeWithTag(DailyReward);
        }
        // Same empty-string rule as Nick, but this field needs a 2-byte tag. Example: a
        // 200-character ASCII value adds 2 tag bytes + 2 length bytes + 200 = 204; the length
        // takes two bytes because 200 is over 127, the largest value a one-byte varint holds.
        if (StoryMonster.Length != 0) {
            size += 2 + pb::CodedOutputStream.ComputeStringSize(StoryMonster);
        }
        size += bless_.CalculateSize(_map_bless_codec);
        size += blessRm_.CalculateSize(_map_blessRm_codec);
        size += blessAdd_.CalculateSize(_map_blessAdd_codec);
        size += blessAddRm_.CalculateSize(_map_blessAddRm_codec);
        if (this.blesscost_ != null) {
            size += _single_blesscost_codec.CalculateSizeWithTag(Blesscost);
        }
        size += pray_.CalculateSize(_repeated_pray_codec);
        size += prayRm_.CalculateSize(_repeated_prayRm_codec);
        if (this.praytimes_ != null) {
            size += _single_praytimes_codec.CalculateSizeWithTag(Praytimes);
        }
        if (this.prayovertime_ != null) {
            size += _single_prayovertime_codec.CalculateSizeWithTag(Prayovertime);
        }
        if (this.product_ != null) {
            size += _single_product_codec.CalculateSizeWithTag(Product);
        }
        size += productskill_.CalculateSize(_map_productskill_codec);
        size += productskillRm_.CalculateSize(_map_productskillRm_codec);
        size += specials_.CalculateSize(_map_specials_codec);
        size += specialsRm_.CalculateSize(_map_specialsRm_codec);
        size += productBuilds_.CalculateSize(_map_productBuilds_codec);
        size += productBuildsRm_.CalculateSize(_map_productBuildsRm_codec);
        // A field that is written out but has no term here would leave the reported size short of
        // the real encoding. Any field added to the message therefore needs its own term in this
        // sum, using the same presence test the writer uses.
        size += road_.CalculateSize(_repeated_road_codec);
        size += roadRm_.CalculateSize(_repeated_roadRm_codec);
        size += roadBuild_.CalculateSize(_repeated_roadBuild_codec);
        size += roadBuildRm_.CalculateSize(_repeated_roadBuildRm_codec);
        if (this.sevenDaysFlag_ != null) {
            size += _single_sevenDaysFlag_codec.CalculateSizeWithTag(SevenDaysFlag);
        }
        size += sevenDayAward_.CalculateSize(_map_sevenDayAward_codec);
        size += sevenDayAwardRm_.CalculateSize(_map_sevenDayAwardRm_codec);
        if (this.sevenDayQuestFlag_ != null) {
            size += _single_sevenDayQuestFlag_codec.CalculateSizeWithTag(SevenDayQuestFlag);
        }
        size += rankActivity_.CalculateSize(_map_rankActivity_codec);
        size += rankActivityRm_.CalculateSize(_map_rankActivityRm_codec);
        if (this.addBean_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(AddBean);
        }
        size += supriseAdd_.CalculateSize(_repeated_supriseAdd_codec);
        size += supriseAddRm_.CalculateSize(_repeated_supriseAddRm_codec);
        size += saleBox_.CalculateSize(_map_saleBox_codec);
        size += saleBoxRm_.CalculateSize(_map_saleBoxRm_codec);
        size += askBox_.CalculateSize(_map_askBox_codec);
        size += askBoxRm_.CalculateSize(_map_askBoxRm_codec);
        size += black_.CalculateSize(_map_black_codec);
        size += blackRm_.CalculateSize(_map_blackRm_codec);
        size += chatGroups_.CalculateSize(_map_chatGroups_codec);
        size += chatGroupsRm_.CalculateSize(_map_chatGroupsRm_codec);
        if (this.lastGetGoldTime_ != null) {
            size += _single_lastGetGoldTime_codec.CalculateSizeWithTag(LastGetGoldTime);
        }
        if (this.tempGetGoldCount_ != null) {
            size += _single_tempGetGoldCount_codec.CalculateSizeWithTag(TempGetGoldCount);
        }
        if (this.cityEvent_ != null) {
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(CityEvent);
        }
        size += polis_.CalculateSize(_map_polis_codec);
        size += polisRm_.CalculateSize(_map_polisRm_codec);
        if (this.polisNum_ != null) {
            size += _single_polisNum_codec.CalculateSizeWithTag(PolisNum);
        }
        size += shopbuy_.CalculateSize(_map_shopbuy_codec);
        size += shopbuyRm_.CalculateSize(_map_shopbuyRm_codec);
        if (this.guide_ != null) {
            size += _single_guide_codec.CalculateSizeWithTag(Guide);
        }
        if (this.guidelog_ != null) {
            size += _single_guidelog_codec.CalculateSizeWithTag(Guidelog);
        }
        if (this.forbidLoginTime_ != null) {
            size += _single_forbidLoginTime_codec.CalculateSizeWithTag(ForbidLoginTime);
        }
        if (this.forbidTalkTime_ != null) {
            size += _single_forbidTalkTime_codec.CalculateSizeWithTag(ForbidTalkTime);
        }
        if (this.push_ != null) {
            size += _single_push_codec.CalculateSizeWithTag(Push);
        }
        if (this.maxBackMailId_ != null) {
            size += _single_maxBackMailId_codec.CalculateSizeWithTag(MaxBackMailId);
        }
        size += maxQuestCount_.CalculateSize(_map_maxQuestCount_codec);
        size += maxQuestCountRm_.CalculateSize(_map_maxQuestCountRm_codec);
        if (this.stageId_ != null) {
            size += _single_stageId_codec.CalculateSizeWithTag(StageId);
        }
        if (this.stageMonster_ != null) {
            size += _single_stageMonster_codec.CalculateSizeWithTag(StageMonster);
        }
        if (this.biography_ != null) {
            // Biography follows the nested-message pattern: null means absent, and otherwise 2 tag
            // bytes plus the length-prefixed child size are added.
            size += 2 + pb::CodedOutputStream.ComputeMessageSize(Biography);
        }
        if (this.storyQuest_ != null) {
            size += _single_storyQuest_codec.CalculateSizeWithTag(StoryQuest);
        }
        size += sevenDays_.CalculateSize(_map_sevenDays_codec);
        size += sevenDaysRm_.CalculateSize(_map_sevenDaysRm_codec);
        size += achieveTerm_.CalculateSize(_map_achieveTerm_codec);
        size += achieveTermRm_.CalculateSize(_map_achieveTermRm_codec);
        size += storyTerm_.CalculateSize(_map_storyTerm_codec);
        size += storyTermRm_.CalculateSize(_map_storyTermRm_codec);
        size += dailyQuest_.CalculateSize(_map_dailyQuest_codec);
        size += dailyQuestRm_.CalculateSize(_map_dailyQuestRm_codec);
        size += sevenDayQuest_.CalculateSize(_map_sevenDayQuest_codec);
        size += sevenDayQuestRm_.CalculateSize(_map_sevenDayQuestRm_codec);
        // Unrecognised fields captured during parsing are written back out with the message, so
        // their bytes count toward the total. _unknownFields may be null, and then nothing is
        // added.
        if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
        }
        // The sum covers only this message's contents, with no outer tag or length prefix for the
        // message itself. An enclosing message adds those through ComputeMessageSize, as the
        // nested fields above do.
        return size;
    }
}
#endregion
}
#endregion Designer generated code
