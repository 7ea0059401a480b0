/*
 * Serializes a DiffRole message to a protobuf CodedOutputStream, writing one field after another
 * in a fixed order. The explicit tags in this method rise from field 3 to field 158 in the order
 * they are written. Nullable singular fields are written only when non-null. The two strings are
 * written only when non-empty, and nested messages only when set, each with a tag encoded by hand.
 * Map and repeated fields write themselves through static codecs and emit nothing when empty.
 * Fields kept in _unknownFields are appended last, so they survive a parse-and-write round trip.
 */
using System;
using Google.Protobuf;

namespace Org.Star.Io.Protobuf
{
    public sealed partial class DiffRole : IMessage<DiffRole>, IEquatable<DiffRole>, IDeepCloneable<DiffRole>
    {
        /// <summary>
        /// The attribute makes the debugger step over this method by default; it has no effect on
        /// the bytes written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(CodedOutputStream output)
        {
            // A null backing field means the value was never set, so nothing is emitted for it.
            // The codec writes its own tag followed by the value, which is why no WriteRawTag call
            // comes before it, unlike the hand-tagged strings and messages below.
            if (roleid_ != null) {
                _single_roleid_codec.WriteTagAndValue(output, Roleid);
            }
            if (userid_ != null) {
                _single_userid_codec.WriteTagAndValue(output, Userid);
            }
            // A proto3 string has no presence, so the empty string is its default and is left off
            // the wire; a reader gets the same empty value either way.
            if (Nick.Length != 0) {
                // 26 is the one-byte tag for field 3 with wire type 2 (length-delimited): 3
                // shifted left by three bits is 24, plus 2 gives 26.
                output.WriteRawTag(26);
                // WriteString emits the UTF-8 byte count as a varint and then the encoded bytes.
                output.WriteString(Nick);
            }
            if (icon_ != null) {
                _single_icon_codec.WriteTagAndValue(output, Icon);
            }
            if (god_ != null) {
                _single_god_codec.WriteTagAndValue(output, God);
            }
            if (level_ != null) {
                _single_level_codec.WriteTagAndValue(output, Level);
            }
            if (fighting_ != null) {
                _single_fighting_codec.WriteTagAndValue(output, Fighting);
            }
            if (strength_ != null) {
                _single_strength_codec.WriteTagAndValue(output, Strength);
            }
            // Each map writes one length-delimited entry per key/value pair, using the tag held in
            // its codec, in the map's enumeration order. An empty map writes nothing, so these
            // calls need no guard. Every map in this method is followed at once by its Rm twin,
            // which is written the same way.
            resource_.WriteTo(output, _map_resource_codec);
            resourceRm_.WriteTo(output, _map_resourceRm_codec);
            resourceProtect_.WriteTo(output, _map_resourceProtect_codec);
            resourceProtectRm_.WriteTo(output, _map_resourceProtectRm_codec);
            attrs_.WriteTo(output, _map_attrs_codec);
            attrsRm_.WriteTo(output, _map_attrsRm_codec);
            prop_.WriteTo(output, _map_prop_codec);
            propRm_.WriteTo(output, _map_propRm_codec);
            // Like the earlier singular fields, the timestamps are skipped while their backing
            // fields are null and are written through their codecs otherwise.
            if (regTime_ != null) {
                _single_regTime_codec.WriteTagAndValue(output, RegTime);
            }
            if (lastTime_ != null) {
                _single_lastTime_codec.WriteTagAndValue(output, LastTime);
            }
            grid_.WriteTo(output, _map_grid_codec);
            gridRm_.WriteTo(output, _map_gridRm_codec);
            area_.WriteTo(output, _map_area_codec);
            areaRm_.WriteTo(output, _map_areaRm_codec);
            queue_.WriteTo(output, _map_queue_codec);
            queueRm_.WriteTo(output, _map_queueRm_codec);
            bigMapSave_.WriteTo(output, _map_bigMapSave_codec);
            bigMapSaveRm_.WriteTo(output, _map_bigMapSaveRm_codec);
            if (mapPosX_ != null) {
                _single_mapPosX_codec.WriteTagAndValue(output, MapPosX);
            }
            if (mapPosY_ != null) {
                _single_mapPosY_codec.WriteTagAndValue(output, MapPosY);
            }
            // Soldier, barrack, farm and buff maps are written unconditionally as well; an empty
            // one adds no bytes, so unused collections cost nothing on the wire.
            soldier_.WriteTo(output, _map_soldier_codec);
            soldierRm_.WriteTo(output, _map_soldierRm_codec);
            soldieradd_.WriteTo(output, _map_soldieradd_codec);
            soldieraddRm_.WriteTo(output, _map_soldieraddRm_codec);
            barrackMessage_.WriteTo(output, _map_barrackMessage_codec);
            barrackMessageRm_.WriteTo(output, _map_barrackMessageRm_codec);
            personalRes_.WriteTo(output, _map_personalRes_codec);
            personalResRm_.WriteTo(output, _map_personalResRm_codec);
            farmMessage_.WriteTo(output, _map_farmMessage_codec);
            farmMessageRm_.WriteTo(output, _map_farmMessageRm_codec);
            lordBuff_.WriteTo(output, _map_lordBuff_codec);
            lordBuffRm_.WriteTo(output, _map_lordBuffRm_codec);
            if (maxbuildid_ != null) {
                _single_maxbuildid_codec.WriteTagAndValue(output, Maxbuildid);
            }
            build_.WriteTo(output, _map_build_codec);
            buildRm_.WriteTo(output, _map_buildRm_codec);
            buildMaxLevelMap_.WriteTo(output, _map_buildMaxLevelMap_codec);
            buildMaxLevelMapRm_.WriteTo(output, _map_buildMaxLevelMapRm_codec);
            armyMap_.WriteTo(output, _map_armyMap_codec);
            armyMapRm_.WriteTo(output, _map_armyMapRm_codec);
            heroEquip_.WriteTo(output, _map_heroEquip_codec);
            heroEquipRm_.WriteTo(output, _map_heroEquipRm_codec);
            heroMap_.WriteTo(output, _map_heroMap_codec);
            heroMapRm_.WriteTo(output, _map_heroMapRm_codec);
            if (maxEquipid_ != null) {
                _single_maxEquipid_codec.WriteTagAndValue(output, MaxEquipid);
            }
            machines_.WriteTo(output, _map_machines_codec);
            machinesRm_.WriteTo(output, _map_machinesRm_codec);
            machinesAdd_.WriteTo(output, _map_machinesAdd_codec);
            machinesAddRm_.WriteTo(output, _map_machinesAddRm_codec);
            parts_.WriteTo(output, _map_parts_codec);
            partsRm_.WriteTo(output, _map_partsRm_codec);
            if (refreshTime_ != null) {
                _single_refreshTime_codec.WriteTagAndValue(output, RefreshTime);
            }
            if (taxation_ != null) {
                // This nested message uses a two-byte varint tag. 226 has its high bit set, so its
                // low seven bits (98) are joined with 3 shifted left by seven (384), giving 482.
                // That is field 60 with wire type 2. WriteMessage then writes the sub-message's
                // size as a varint followed by its bytes.
                output.WriteRawTag(226, 3);
                output.WriteMessage(Taxation);
            }
            hurtCount_.WriteTo(output, _map_hurtCount_codec);
            hurtCountRm_.WriteTo(output, _map_hurtCountRm_codec);
            personalMonster_.WriteTo(output, _map_personalMonster_codec);
            personalMonsterRm_.WriteTo(output, _map_personalMonsterRm_codec);
            if (powercount_ != null) {
                _single_powercount_codec.WriteTagAndValue(output, Powercount);
            }
            // Repeated fields use their codec for both the tag and the element encoding, and an
            // empty list writes nothing. With a packed tag, the elements go out as one
            // length-delimited block rather than one tag per element.
            monsterPos_.WriteTo(output, _repeated_monsterPos_codec);
            monsterPosRm_.WriteTo(output, _repeated_monsterPosRm_codec);
            if (lastChatTime_ != null) {
                _single_lastChatTime_codec.WriteTagAndValue(output, LastChatTime);
            }
            if (monsterLv_ != null) {
                _single_monsterLv_codec.WriteTagAndValue(output, MonsterLv);
            }
            if (unionInfo_ != null) {
                // Same two-byte tag scheme as Taxation: (178 − 128) + 4 × 128 = 562, which is
                // field 70 with wire type 2.
                output.WriteRawTag(178, 4);
                output.WriteMessage(UnionInfo);
            }
            if (vip_ != null) {
                _single_vip_codec.WriteTagAndValue(output, Vip);
            }
            if (vipGiftTime_ != null) {
                _single_vipGiftTime_codec.WriteTagAndValue(output, VipGiftTime);
            }
            if (language_ != null) {
                _single_language_codec.WriteTagAndValue(output, Language);
            }
            if (callnum_ != null) {
                _single_callnum_codec.WriteTagAndValue(output, Callnum);
            }
            if (active_ != null) {
                _single_active_codec.WriteTagAndValue(output, Active);
            }
            // activeList_ and its Rm twin are repeated fields rather than maps, so entries carry
            // no keys and keep their list order.
            activeList_.WriteTo(output, _repeated_activeList_codec);
            activeListRm_.WriteTo(output, _repeated_activeListRm_codec);
            if (spynum_ != null) {
                _single_spynum_codec.WriteTagAndValue(output, Spynum);
            }
            if (onlineReward_ != null) {
                _single_onlineReward_codec.WriteTagAndValue(output, OnlineReward);
            }
            if (onlineRewardTime_ != null) {
                _single_onlineRewardTime_codec.WriteTagAndValue(output, OnlineRewardTime);
            }
            base_.WriteTo(output, _map_base_codec);
            baseRm_.WriteTo(output, _map_baseRm_codec);
            baseSkill_.WriteTo(output, _map_baseSkill_codec);
            baseSkillRm_.WriteTo(output, _map_baseSkillRm_codec);
            if (sign_ != null) {
                _single_sign_codec.WriteTagAndValue(output, Sign);
            }
            if (signbuy_ != null) {
                _single_signbuy_codec.WriteTagAndValue(output, Signbuy);
            }
            if (signtime_ != null) {
                _single_signtime_codec.WriteTagAndValue(output, Signtime);
            }
            if (powerTime_ != null) {
                _single_powerTime_codec.WriteTagAndValue(output, PowerTime);
            }
            tech_.WriteTo(output, _map_tech_codec);
            techRm_.WriteTo(output, _map_techRm_codec);
            shop_.WriteTo(output, _map_shop_codec);
            shopRm_.WriteTo(output, _map_shopRm_codec);
            if (wartime_ != null) {
                _single_wartime_codec.WriteTagAndValue(output, Wartime);
            }
            if (monthCard_ != null) {
                _single_monthCard_codec.WriteTagAndValue(output, MonthCard);
            }
            if (monthCardReward_ != null) {
                _single_monthCardReward_codec.WriteTagAndValue(output, MonthCardReward);
            }
            firstPay_.WriteTo(output, _repeated_firstPay_codec);
            firstPayRm_.WriteTo(output, _repeated_firstPayRm_codec);
            fundReward_.WriteTo(output, _repeated_fundReward_codec);
            fundRewardRm_.WriteTo(output, _repeated_fundRewardRm_codec);
            if (arena_ != null) {
                // (162 − 128) + 6 × 128 = 802, which is field 100 with wire type 2, written only
                // while arena_ is set.
                output.WriteRawTag(162, 6);
                output.WriteMessage(Arena);
            }
            if (dailyReward_ != null) {
                _single_dailyReward_codec.WriteTagAndValue(output, DailyReward);
            }
            // Same empty-string rule as Nick: an empty StoryMonster is the proto3 default and is
            // omitted.
            if (StoryMonster.Length != 0) {
                // (178 − 128) + 6 × 128 = 818, which is field 102 with wire type 2, the
                // length-delimited string form.
                output.WriteRawTag(178, 6);
                output.WriteString(StoryMonster);
            }
            bless_.WriteTo(output, _map_bless_codec);
            blessRm_.WriteTo(output, _map_blessRm_codec);
            blessAdd_.WriteTo(output, _map_blessAdd_codec);
            blessAddRm_.WriteTo(output, _map_blessAddRm_codec);
            if (blesscost_ != null) {
                _single_blesscost_codec.WriteTagAndValue(output, Blesscost);
            }
            // pray_ is repeated and sits between two singular fields, so the written order follows
            // the field numbering rather than grouping fields by kind.
            pray_.WriteTo(output, _repeated_pray_codec);
            prayRm_.WriteTo(output, _repeated_prayRm_codec);
            if (praytimes_ != null) {
                _single_praytimes_codec.WriteTagAndValue(output, Praytimes);
            }
            if (prayovertime_ != null) {
                _single_prayovertime_codec.WriteTagAndValue(output, Prayovertime);
            }
            if (product_ != null) {
                _single_product_codec.WriteTagAndValue(output, Product);
            }
            productskill_.WriteTo(output, _map_productskill_codec);
            productskillRm_.WriteTo(output, _map_productskillRm_codec);
            specials_.WriteTo(output, _map_specials_codec);
            specialsRm_.WriteTo(output, _map_specialsRm_codec);
            productBuilds_.WriteTo(output, _map_productBuilds_codec);
            productBuildsRm_.WriteTo(output, _map_productBuildsRm_codec);
            // road_ and roadBuild_ are lists rather than maps, so duplicates are kept and written
            // as many times as they occur.
            road_.WriteTo(output, _repeated_road_codec);
            roadRm_.WriteTo(output, _repeated_roadRm_codec);
            roadBuild_.WriteTo(output, _repeated_roadBuild_codec);
            roadBuildRm_.WriteTo(output, _repeated_roadBuildRm_codec);
            if (sevenDaysFlag_ != null) {
                _single_sevenDaysFlag_codec.WriteTagAndValue(output, SevenDaysFlag);
            }
            sevenDayAward_.WriteTo(output, _map_sevenDayAward_codec);
            sevenDayAwardRm_.WriteTo(output, _map_sevenDayAwardRm_codec);
            if (sevenDayQuestFlag_ != null) {
                _single_sevenDayQuestFlag_codec.WriteTagAndValue(output, SevenDayQuestFlag);
            }
            rankActivity_.WriteTo(output, _map_rankActivity_codec);
            rankActivityRm_.WriteTo(output, _map_rankActivityRm_codec);
            if (addBean_ != null) {
                // (138 − 128) + 8 × 128 = 1034, which is field 129 with wire type 2, for the
                // AddBean sub-message.
                output.WriteRawTag(138, 8);
                output.WriteMessage(AddBean);
            }
            supriseAdd_.WriteTo(output, _repeated_supriseAdd_codec);
            supriseAddRm_.WriteTo(output, _repeated_supriseAddRm_codec);
            saleBox_.WriteTo(output, _map_saleBox_codec);
            saleBoxRm_.WriteTo(output, _map_saleBoxRm_codec);
            askBox_.WriteTo(output, _map_askBox_codec);
            askBoxRm_.WriteTo(output, _map_askBoxRm_codec);
            black_.WriteTo(output, _map_black_codec);
            blackRm_.WriteTo(output, _map_blackRm_codec);
            chatGroups_.WriteTo(output, _map_chatGroups_codec);
            chatGroupsRm_.WriteTo(output, _map_chatGroupsRm_codec);
            if (lastGetGoldTime_ != null) {
                _single_lastGetGoldTime_codec.WriteTagAndValue(output, LastGetGoldTime);
            }
            if (tempGetGoldCount_ != null) {
                _single_tempGetGoldCount_codec.WriteTagAndValue(output, TempGetGoldCount);
            }
            if (cityEvent_ != null) {
                // (242 − 128) + 8 × 128 = 1138, which is field 142 with wire type 2, for the
                // CityEvent sub-message.
                output.WriteRawTag(242, 8);
                output.WriteMessage(CityEvent);
            }
            polis_.WriteTo(output, _map_polis_codec);
            polisRm_.WriteTo(output, _map_polisRm_codec);
            if (polisNum_ != null) {
                _single_polisNum_codec.WriteTagAndValue(output, PolisNum);
            }
            shopbuy_.WriteTo(output, _map_shopbuy_codec);
            shopbuyRm_.WriteTo(output, _map_shopbuyRm_codec);
            if (guide_ != null) {
                _single_guide_codec.WriteTagAndValue(output, Guide);
            }
            if (guidelog_ != null) {
                _single_guidelog_codec.WriteTagAndValue(output, Guidelog);
            }
            if (forbidLoginTime_ != null) {
                _single_forbidLoginTime_codec.WriteTagAndValue(output, ForbidLoginTime);
            }
            if (forbidTalkTime_ != null) {
                _single_forbidTalkTime_codec.WriteTagAndValue(output, ForbidTalkTime);
            }
            if (push_ != null) {
                _single_push_codec.WriteTagAndValue(output, Push);
            }
            if (maxBackMailId_ != null) {
                _single_maxBackMailId_codec.WriteTagAndValue(output, MaxBackMailId);
            }
            // maxQuestCount_ and its Rm twin follow the same map rule: one entry per pair, and
            // nothing at all when empty.
            maxQuestCount_.WriteTo(output, _map_maxQuestCount_codec);
            maxQuestCountRm_.WriteTo(output, _map_maxQuestCountRm_codec);
            if (stageId_ != null) {
                _single_stageId_codec.WriteTagAndValue(output, StageId);
            }
            if (stageMonster_ != null) {
                _single_stageMonster_codec.WriteTagAndValue(output, StageMonster);
            }
            if (biography_ != null) {
                // (242 − 128) + 9 × 128 = 1266, which is field 158 with wire type 2. This is the
                // highest hand-written tag in this method.
                output.WriteRawTag(242, 9);
                output.WriteMessage(Biography);
            }
            if (storyQuest_ != null) {
                _single_storyQuest_codec.WriteTagAndValue(output, StoryQuest);
            }
            // The remaining quest and term maps are written in pairs with their Rm twins; they
            // carry the last known fields before any unknown ones.
            sevenDays_.WriteTo(output, _map_sevenDays_codec);
            sevenDaysRm_.WriteTo(output, _map_sevenDaysRm_codec);
            achieveTerm_.WriteTo(output, _map_achieveTerm_codec);
            achieveTermRm_.WriteTo(output, _map_achieveTermRm_codec);
            storyTerm_.WriteTo(output, _map_storyTerm_codec);
            storyTermRm_.WriteTo(output, _map_storyTermRm_codec);
            dailyQuest_.WriteTo(output, _map_dailyQuest_codec);
            dailyQuestRm_.WriteTo(output, _map_dailyQuestRm_codec);
            sevenDayQuest_.WriteTo(output, _map_sevenDayQuest_codec);
            sevenDayQuestRm_.WriteTo(output, _map_sevenDayQuestRm_codec);
            // _unknownFields stays null until parsing or merging meets a field number this class
            // does not define. Writing it last puts those bytes back on the wire, so a message
            // read and written again keeps data this schema cannot interpret.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }
    }
}
