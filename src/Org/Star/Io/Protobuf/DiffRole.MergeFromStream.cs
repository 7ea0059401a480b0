/*
 * Parses a DiffRole from protobuf wire data by folding each field it meets into the current
 * instance, so calling MergeFrom on a message that already holds data layers the new input over it
 * instead of resetting it. A hot-swap bridge may take the whole call. Otherwise a loop reads tags
 * until ReadTag returns 0, and a switch routes each tag to its field. Nullable numbers go through
 * wrapper codecs, and a zero never overwrites a value already present. Strings are overwritten,
 * maps and lists accumulate entries, nested messages are created on first sight and merged in
 * place, and unlisted tags are kept in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  public sealed partial class DiffRole : pb::IMessage<DiffRole> {
      /// <summary>
      /// The attribute tells the debugger to step over this method. Callers may invoke it
      /// repeatedly on one instance, and each call merges on top of what earlier calls left.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void MergeFrom(pb::CodedInputStream input) {
      // Holds the raw tag, which is the field number shifted left three bits, OR'd with the wire
      // type. For example, 10 is field 1 with wire type 2 (length-delimited).
      uint tag;
      // The bridge is copied into a local first, so the null test and the call both use the same
      // reference even if the field is reassigned in between.
      XLua.DelegateBridge __Hotfix_MergeFrom = __Hotfix1_MergeFrom;
      if(__Hotfix_MergeFrom!=null) {
           // With a bridge present, the whole merge is handed to it along with this instance and
           // the stream. The return skips the tag loop, so none of the field handling below runs.
           __Hotfix_MergeFrom.__Gen_Delegate_Imp21(this, input);
           return;
      }
      // ReadTag yields 0 once the input is exhausted, or once the current length limit is reached
      // when this message is nested inside another; that ends the loop. Each pass consumes one
      // field occurrence, so a field that appears several times in the stream is visited once per
      // occurrence.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a listed field number arriving with an unexpected wire
            // type, is read and kept in _unknownFields rather than dropped. MergeFieldFrom creates
            // the set on first use and returns it, which is why the result is assigned back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Field 1, length-delimited: 10 = (1 << 3) | 2. Every single-value numeric field below
          // has this shape and is read as a wrapper message through its codec, not as a bare
          // varint.
          case 10: {
            // The codec reads the length-prefixed wrapper and returns its value as long?. It goes
            // into a local so the guard below can test the incoming value before the property is
            // touched.
            long? value = _single_roleid_codec.Read(input);
            // A zero only lands when the field is still null. With roleid_ at 7, an incoming 0
            // leaves 7 and an incoming 9 makes it 9; with roleid_ null, an incoming 0 sets it to
            // 0. The assignment goes through the property, not the backing field.
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
          case 18: {
            long? value = _single_userid_codec.Read(input);
            // Same rule as roleid for field 2 (18 = 2 << 3 | 2), also as a 64-bit value. From here
            // on, the single numeric fields use 32-bit wrappers.
            if (userid_ == null || value != 0L) {
              Userid = value;
            }
            break;
          }
          case 26: {
            // Field 3. Strings have no zero guard: each occurrence replaces Nick, so the last one
            // in the stream wins.
            Nick = input.ReadString();
            break;
          }
          case 34: {
            int? value = _single_icon_codec.Read(input);
            // Field 4 under the same null-or-nonzero rule. The comparison is against int 0 because
            // the value is int?.
            if (icon_ == null || value != 0) {
              Icon = value;
            }
            break;
          }
          case 42: {
            int? value = _single_god_codec.Read(input);
            if (god_ == null || value != 0) {
              God = value;
            }
            break;
          }
          case 50: {
            int? value = _single_level_codec.Read(input);
            if (level_ == null || value != 0) {
              Level = value;
            }
            break;
          }
          case 58: {
            int? value = _single_fighting_codec.Read(input);
            if (fighting_ == null || value != 0) {
              Fighting = value;
            }
            break;
          }
          case 66: {
            int? value = _single_strength_codec.Read(input);
            if (strength_ == null || value != 0) {
              Strength = value;
            }
            break;
          }
          case 74: {
            // Field 9 (74 = 9 << 3 | 2). Each occurrence carries one map entry. AddEntriesFrom
            // reads it plus any directly following entries with the same tag and stores each by
            // key, so a repeated key ends with the later value. Existing entries are kept, so
            // merging adds to the map instead of replacing it.
            resource_.AddEntriesFrom(input, _map_resource_codec);
            break;
          }
          case 82: {
            // resourceRm_ is a separate map at field 10, filled the same way. Nothing here links
            // it to resource_ or removes entries from either map. This pairing of a map with its
            // Rm map at the next field number repeats through the rest of the switch.
            resourceRm_.AddEntriesFrom(input, _map_resourceRm_codec);
            break;
          }
          case 90: {
            resourceProtect_.AddEntriesFrom(input, _map_resourceProtect_codec);
            break;
          }
          case 98: {
            resourceProtectRm_.AddEntriesFrom(input, _map_resourceProtectRm_codec);
            break;
          }
          case 106: {
            attrs_.AddEntriesFrom(input, _map_attrs_codec);
            break;
          }
          case 114: {
            attrsRm_.AddEntriesFrom(input, _map_attrsRm_codec);
            break;
          }
          case 122: {
            prop_.AddEntriesFrom(input, _map_prop_codec);
            break;
          }
          case 130: {
            // Field 16 is the first whose tag, 130, takes two bytes on the wire. ReadTag returns
            // the decoded number, so the case label is still the plain value 130.
            propRm_.AddEntriesFrom(input, _map_propRm_codec);
            break;
          }
          case 138: {
            int? value = _single_regTime_codec.Read(input);
            // Field 17 returns to the wrapper rule: an incoming zero does not clear a RegTime that
            // is already set.
            if (regTime_ == null || value != 0) {
              RegTime = value;
            }
            break;
          }
          case 146: {
            int? value = _single_lastTime_codec.Read(input);
            if (lastTime_ == null || value != 0) {
              LastTime = value;
            }
            break;
          }
          case 154: {
            grid_.AddEntriesFrom(input, _map_grid_codec);
            break;
          }
          case 162: {
            gridRm_.AddEntriesFrom(input, _map_gridRm_codec);
            break;
          }
          case 170: {
            area_.AddEntriesFrom(input, _map_area_codec);
            break;
          }
          case 178: {
            areaRm_.AddEntriesFrom(input, _map_areaRm_codec);
            break;
          }
          case 186: {
            queue_.AddEntriesFrom(input, _map_queue_codec);
            break;
          }
          case 194: {
            queueRm_.AddEntriesFrom(input, _map_queueRm_codec);
            break;
          }
          case 202: {
            bigMapSave_.AddEntriesFrom(input, _map_bigMapSave_codec);
            break;
          }
          case 210: {
            bigMapSaveRm_.AddEntriesFrom(input, _map_bigMapSaveRm_codec);
            break;
          }
          case 218: {
            int? value = _single_mapPosX_codec.Read(input);
            if (mapPosX_ == null || value != 0) {
              MapPosX = value;
            }
            break;
          }
          case 226: {
            int? value = _single_mapPosY_codec.Read(input);
            if (mapPosY_ == null || value != 0) {
              MapPosY = value;
            }
            break;
          }
          case 234: {
            soldier_.AddEntriesFrom(input, _map_soldier_codec);
            break;
          }
          case 242: {
            soldierRm_.AddEntriesFrom(input, _map_soldierRm_codec);
            break;
          }
          case 250: {
            soldieradd_.AddEntriesFrom(input, _map_soldieradd_codec);
            break;
          }
          case 258: {
            soldieraddRm_.AddEntriesFrom(input, _map_soldieraddRm_codec);
            break;
          }
          case 266: {
            barrackMessage_.AddEntriesFrom(input, _map_barrackMessage_codec);
            break;
          }
          case 274: {
            barrackMessageRm_.AddEntriesFrom(input, _map_barrackMessageRm_codec);
            break;
          }
          case 282: {
            personalRes_.AddEntriesFrom(input, _map_personalRes_codec);
            break;
          }
          case 290: {
            personalResRm_.AddEntriesFrom(input, _map_personalResRm_codec);
            break;
          }
          case 298: {
            farmMessage_.AddEntriesFrom(input, _map_farmMessage_codec);
            break;
          }
          case 306: {
            farmMessageRm_.AddEntriesFrom(input, _map_farmMessageRm_codec);
            break;
          }
          case 314: {
            lordBuff_.AddEntriesFrom(input, _map_lordBuff_codec);
            break;
          }
          case 322: {
            lordBuffRm_.AddEntriesFrom(input, _map_lordBuffRm_codec);
            break;
          }
          case 330: {
            int? value = _single_maxbuildid_codec.Read(input);
            // Field 41 (330 = 41 << 3 | 2), with the same wrapper rule as the other single
            // numbers.
            if (maxbuildid_ == null || value != 0) {
              Maxbuildid = value;
            }
            break;
          }
          case 338: {
            build_.AddEntriesFrom(input, _map_build_codec);
            break;
          }
          case 346: {
            buildRm_.AddEntriesFrom(input, _map_buildRm_codec);
            break;
          }
          case 354: {
            buildMaxLevelMap_.AddEntriesFrom(input, _map_buildMaxLevelMap_codec);
            break;
          }
          case 362: {
            buildMaxLevelMapRm_.AddEntriesFrom(input, _map_buildMaxLevelMapRm_codec);
            break;
          }
          case 370: {
            armyMap_.AddEntriesFrom(input, _map_armyMap_codec);
            break;
          }
          case 378: {
            armyMapRm_.AddEntriesFrom(input, _map_armyMapRm_codec);
            break;
          }
          case 386: {
            heroEquip_.AddEntriesFrom(input, _map_heroEquip_codec);
            break;
          }
          case 394: {
            heroEquipRm_.AddEntriesFrom(input, _map_heroEquipRm_codec);
            break;
          }
          case 402: {
            heroMap_.AddEntriesFrom(input, _map_heroMap_codec);
            break;
          }
          case 410: {
            heroMapRm_.AddEntriesFrom(input, _map_heroMapRm_codec);
            break;
          }
          case 418: {
            int? value = _single_maxEquipid_codec.Read(input);
            if (maxEquipid_ == null || value != 0) {
              MaxEquipid = value;
            }
            break;
          }
          case 426: {
            machines_.AddEntriesFrom(input, _map_machines_codec);
            break;
          }
          case 434: {
            machinesRm_.AddEntriesFrom(input, _map_machinesRm_codec);
            break;
          }
          case 442: {
            machinesAdd_.AddEntriesFrom(input, _map_machinesAdd_codec);
            break;
          }
          case 450: {
            machinesAddRm_.AddEntriesFrom(input, _map_machinesAddRm_codec);
            break;
          }
          case 458: {
            parts_.AddEntriesFrom(input, _map_parts_codec);
            break;
          }
          case 466: {
            partsRm_.AddEntriesFrom(input, _map_partsRm_codec);
            break;
          }
          case 474: {
            int? value = _single_refreshTime_codec.Read(input);
            if (refreshTime_ == null || value != 0) {
              RefreshTime = value;
            }
            break;
          }
          case 482: {
            // Field 60 (482). The nested message is created only on its first occurrence. A sender
            // that includes the field, even with zero length, therefore leaves taxation_ non-null.
            if (taxation_ == null) {
              taxation_ = new global::Org.Star.Io.Protobuf.DiffTaxation();
            }
            // ReadMessage merges into the existing instance, so a second occurrence adds to the
            // first instead of replacing it. The length prefix bounds the nested parse, and
            // control then returns here for the outer tags.
            input.ReadMessage(taxation_);
            break;
          }
          case 490: {
            hurtCount_.AddEntriesFrom(input, _map_hurtCount_codec);
            break;
          }
          case 498: {
            hurtCountRm_.AddEntriesFrom(input, _map_hurtCountRm_codec);
            break;
          }
          case 506: {
            personalMonster_.AddEntriesFrom(input, _map_personalMonster_codec);
            break;
          }
          case 514: {
            personalMonsterRm_.AddEntriesFrom(input, _map_personalMonsterRm_codec);
            break;
          }
          case 522: {
            int? value = _single_powercount_codec.Read(input);
            if (powercount_ == null || value != 0) {
              Powercount = value;
            }
            break;
          }
          case 530: {
            // Field 66 (530) is accepted only in length-delimited form; its other wire type goes
            // to the default branch. Entries are appended after what the list already holds, so
            // merging twice keeps both sets.
            monsterPos_.AddEntriesFrom(input, _repeated_monsterPos_codec);
            break;
          }
          case 538: {
            monsterPosRm_.AddEntriesFrom(input, _repeated_monsterPosRm_codec);
            break;
          }
          case 546: {
            int? value = _single_lastChatTime_codec.Read(input);
            if (lastChatTime_ == null || value != 0) {
              LastChatTime = value;
            }
            break;
          }
          case 554: {
            int? value = _single_monsterLv_codec.Read(input);
            if (monsterLv_ == null || value != 0) {
              MonsterLv = value;
            }
            break;
          }
          case 562: {
            // Field 70 (562) uses the same lazy creation and in-place merge as taxation_.
            if (unionInfo_ == null) {
              unionInfo_ = new global::Org.Star.Io.Protobuf.DiffUnionInfo();
            }
            input.ReadMessage(unionInfo_);
            break;
          }
          case 570: {
            int? value = _single_vip_codec.Read(input);
            if (vip_ == null || value != 0) {
              Vip = value;
            }
            break;
          }
          case 578: {
            int? value = _single_vipGiftTime_codec.Read(input);
            if (vipGiftTime_ == null || value != 0) {
              VipGiftTime = value;
            }
            break;
          }
          case 586: {
            int? value = _single_language_codec.Read(input);
            if (language_ == null || value != 0) {
              Language = value;
            }
            break;
          }
          case 594: {
            int? value = _single_callnum_codec.Read(input);
            if (callnum_ == null || value != 0) {
              Callnum = value;
            }
            break;
          }
          case 602: {
            int? value = _single_active_codec.Read(input);
            if (active_ == null || value != 0) {
              Active = value;
            }
            break;
          }
          // Field 76 arrives either as 608 (wire type 0, one varint per tag) or as 610 (wire type
          // 2, a packed block). Both labels share one body because AddEntriesFrom reads either
          // form and appends the values in stream order.
          case 610:
          case 608: {
            activeList_.AddEntriesFrom(input, _repeated_activeList_codec);
            break;
          }
          case 618:
          // Same two-form handling for field 77: 616 is unpacked, 618 is packed.
          case 616: {
            activeListRm_.AddEntriesFrom(input, _repeated_activeListRm_codec);
            break;
          }
          case 626: {
            int? value = _single_spynum_codec.Read(input);
            if (spynum_ == null || value != 0) {
              Spynum = value;
            }
            break;
          }
          case 634: {
            int? value = _single_onlineReward_codec.Read(input);
            if (onlineReward_ == null || value != 0) {
              OnlineReward = value;
            }
            break;
          }
          case 642: {
            int? value = _single_onlineRewardTime_codec.Read(input);
            if (onlineRewardTime_ == null || value != 0) {
              OnlineRewardTime = value;
            }
            break;
          }
          case 650: {
            base_.AddEntriesFrom(input, _map_base_codec);
            break;
          }
          case 658: {
            baseRm_.AddEntriesFrom(input, _map_baseRm_codec);
            break;
          }
          case 666: {
            baseSkill_.AddEntriesFrom(input, _map_baseSkill_codec);
            break;
          }
          case 674: {
            baseSkillRm_.AddEntriesFrom(input, _map_baseSkillRm_codec);
            break;
          }
          case 682: {
            int? value = _single_sign_codec.Read(input);
            if (sign_ == null || value != 0) {
              Sign = value;
            }
            break;
          }
          case 690: {
            int? value = _single_signbuy_codec.Read(input);
            if (signbuy_ == null || value != 0) {
              Signbuy = value;
            }
            break;
          }
          case 698: {
            int? value = _single_signtime_codec.Read(input);
            if (signtime_ == null || value != 0) {
              Signtime = value;
            }
            break;
          }
          case 706: {
            int? value = _single_powerTime_codec.Read(input);
            // Field 88 (706 = 88 << 3 | 2) follows the wrapper rule, so a zero cannot reset a
            // PowerTime that is already set.
            if (powerTime_ == null || value != 0) {
              PowerTime = value;
            }
            break;
          }
          case 714: {
            tech_.AddEntriesFrom(input, _map_tech_codec);
            break;
          }
          case 722: {
            techRm_.AddEntriesFrom(input, _map_techRm_codec);
            break;
          }
          case 730: {
            shop_.AddEntriesFrom(input, _map_shop_codec);
            break;
          }
          case 738: {
            shopRm_.AddEntriesFrom(input, _map_shopRm_codec);
            break;
          }
          case 746: {
            int? value = _single_wartime_codec.Read(input);
            if (wartime_ == null || value != 0) {
              Wartime = value;
            }
            break;
          }
          case 754: {
            int? value = _single_monthCard_codec.Read(input);
            if (monthCard_ == null || value != 0) {
              MonthCard = value;
            }
            break;
          }
          case 762: {
            int? value = _single_monthCardReward_codec.Read(input);
            if (monthCardReward_ == null || value != 0) {
              MonthCardReward = value;
            }
            break;
          }
          case 770:
          case 768: {
            // Fields 96 through 99 (tags 768 to 794) repeat the packed and unpacked pairing. A
            // sender may mix both forms for one field, and all values are appended.
            firstPay_.AddEntriesFrom(input, _repeated_firstPay_codec);
            break;
          }
          case 778:
          case 776: {
            firstPayRm_.AddEntriesFrom(input, _repeated_firstPayRm_codec);
            break;
          }
          case 786:
          case 784: {
            fundReward_.AddEntriesFrom(input, _repeated_fundReward_codec);
            break;
          }
          case 794:
          case 792: {
            fundRewardRm_.AddEntriesFrom(input, _repeated_fundRewardRm_codec);
            break;
          }
          case 802: {
            // Field 100 (802 = 100 << 3 | 2) is created lazily like taxation_ and merged in place
            // on each occurrence.
            if (arena_ == null) {
              arena_ = new global::Org.Star.Io.Protobuf.DiffArenaInfo();
            }
            input.ReadMessage(arena_);
            break;
          }
          case 810: {
            int? value = _single_dailyReward_codec.Read(input);
            if (dailyReward_ == null || value != 0) {
              DailyReward = value;
            }
            break;
          }
          case 818: {
            // Field 102 is another plain string, overwritten on each occurrence like Nick.
            StoryMonster = input.ReadString();
            break;
          }
          case 826: {
            bless_.AddEntriesFrom(input, _map_bless_codec);
            break;
          }
          case 834: {
            blessRm_.AddEntriesFrom(input, _map_blessRm_codec);
            break;
          }
          case 842: {
            blessAdd_.AddEntriesFrom(input, _map_blessAdd_codec);
            break;
          }
          case 850: {
            blessAddRm_.AddEntriesFrom(input, _map_blessAddRm_codec);
            break;
          }
          case 858: {
            int? value = _single_blesscost_codec.Read(input);
            if (blesscost_ == null || value != 0) {
              Blesscost = value;
            }
            break;
          }
          case 866:
          case 864: {
            // Field 108: 864 is the unpacked form and 866 the packed one, both appended to pray_.
            pray_.AddEntriesFrom(input, _repeated_pray_codec);
            break;
          }
          case 874:
          case 872: {
            prayRm_.AddEntriesFrom(input, _repeated_prayRm_codec);
            break;
          }
          case 882: {
            int? value = _single_praytimes_codec.Read(input);
            if (praytimes_ == null || value != 0) {
              Praytimes = value;
            }
            break;
          }
          case 890: {
            int? value = _single_prayovertime_codec.Read(input);
            if (prayovertime_ == null || value != 0) {
              Prayovertime = value;
            }
            break;
          }
          case 898: {
            int? value = _single_product_codec.Read(input);
            if (product_ == null || value != 0) {
              Product = value;
            }
            break;
          }
          case 906: {
            productskill_.AddEntriesFrom(input, _map_productskill_codec);
            break;
          }
          case 914: {
            productskillRm_.AddEntriesFrom(input, _map_productskillRm_codec);
            break;
          }
          case 922: {
            specials_.AddEntriesFrom(input, _map_specials_codec);
            break;
          }
          case 930: {
            specialsRm_.AddEntriesFrom(input, _map_specialsRm_codec);
            break;
          }
          case 938: {
            productBuilds_.AddEntriesFrom(input, _map_productBuilds_codec);
            break;
          }
          case 946: {
            productBuildsRm_.AddEntriesFrom(input, _map_productBuildsRm_codec);
            break;
          }
          case 954:
          case 952: {
            // Fields 119 to 122 (tags 952 to 978) use the same two-label layout. roadBuild_ and
            // roadBuildRm_ are lists kept apart from road_ and roadRm_.
            road_.AddEntriesFrom(input, _repeated_road_codec);
            break;
          }
          case 962:
          case 960: {
            roadRm_.AddEntriesFrom(input, _repeated_roadRm_codec);
            break;
          }
          case 970:
          case 968: {
            roadBuild_.AddEntriesFrom(input, _repeated_roadBuild_codec);
            break;
          }
          case 978:
          case 976: {
            roadBuildRm_.AddEntriesFrom(input, _repeated_roadBuildRm_codec);
            break;
          }
          case 986: {
            int? value = _single_sevenDaysFlag_codec.Read(input);
            if (sevenDaysFlag_ == null || value != 0) {
              SevenDaysFlag = value;
            }
            break;
          }
          case 994: {
            sevenDayAward_.AddEntriesFrom(input, _map_sevenDayAward_codec);
            break;
          }
          case 1002: {
            sevenDayAwardRm_.AddEntriesFrom(input, _map_sevenDayAwardRm_codec);
            break;
          }
          case 1010: {
            int? value = _single_sevenDayQuestFlag_codec.Read(input);
            if (sevenDayQuestFlag_ == null || value != 0) {
              SevenDayQuestFlag = value;
            }
            break;
          }
          case 1018: {
            rankActivity_.AddEntriesFrom(input, _map_rankActivity_codec);
            break;
          }
          case 1026: {
            rankActivityRm_.AddEntriesFrom(input, _map_rankActivityRm_codec);
            break;
          }
          case 1034: {
            if (addBean_ == null) {
              // Field 129 (1034) uses the same create-then-merge pattern as the other nested
              // messages.
              addBean_ = new global::Org.Star.Io.Protobuf.DiffAddition();
            }
            input.ReadMessage(addBean_);
            break;
          }
          case 1042:
          case 1040: {
            // Field 130 accepts both list encodings: 1040 unpacked and 1042 packed.
            supriseAdd_.AddEntriesFrom(input, _repeated_supriseAdd_codec);
            break;
          }
          case 1050:
          case 1048: {
            supriseAddRm_.AddEntriesFrom(input, _repeated_supriseAddRm_codec);
            break;
          }
          case 1058: {
            saleBox_.AddEntriesFrom(input, _map_saleBox_codec);
            break;
          }
          case 1066: {
            saleBoxRm_.AddEntriesFrom(input, _map_saleBoxRm_codec);
            break;
          }
          case 1074: {
            askBox_.AddEntriesFrom(input, _map_askBox_codec);
            break;
          }
          case 1082: {
            askBoxRm_.AddEntriesFrom(input, _map_askBoxRm_codec);
            break;
          }
          case 1090: {
            black_.AddEntriesFrom(input, _map_black_codec);
            break;
          }
          case 1098: {
            blackRm_.AddEntriesFrom(input, _map_blackRm_codec);
            break;
          }
          case 1106: {
            chatGroups_.AddEntriesFrom(input, _map_chatGroups_codec);
            break;
          }
          case 1114: {
            chatGroupsRm_.AddEntriesFrom(input, _map_chatGroupsRm_codec);
            break;
          }
          case 1122: {
            int? value = _single_lastGetGoldTime_codec.Read(input);
            if (lastGetGoldTime_ == null || value != 0) {
              LastGetGoldTime = value;
            }
            break;
          }
          case 1130: {
            int? value = _single_tempGetGoldCount_codec.Read(input);
            if (tempGetGoldCount_ == null || value != 0) {
              TempGetGoldCount = value;
            }
            break;
          }
          case 1138: {
            if (cityEvent_ == null) {
              // Field 142 (1138) is created on first sight and merged in place, like the other
              // nested messages.
              cityEvent_ = new global::Org.Star.Io.Protobuf.DiffCityEvent();
            }
            input.ReadMessage(cityEvent_);
            break;
          }
          case 1146: {
            polis_.AddEntriesFrom(input, _map_polis_codec);
            break;
          }
          case 1154: {
            polisRm_.AddEntriesFrom(input, _map_polisRm_codec);
            break;
          }
          case 1162: {
            int? value = _single_polisNum_codec.Read(input);
            if (polisNum_ == null || value != 0) {
              PolisNum = value;
            }
            break;
          }
          case 1170: {
            shopbuy_.AddEntriesFrom(input, _map_shopbuy_codec);
            break;
          }
          case 1178: {
            shopbuyRm_.AddEntriesFrom(input, _map_shopbuyRm_codec);
            break;
          }
          case 1186: {
            int? value = _single_guide_codec.Read(input);
            if (guide_ == null || value != 0) {
              Guide = value;
            }
            break;
          }
          case 1194: {
            int? value = _single_guidelog_codec.Read(input);
            if (guidelog_ == null || value != 0) {
              Guidelog = value;
            }
            break;
          }
          case 1202: {
            int? value = _single_forbidLoginTime_codec.Read(input);
            if (forbidLoginTime_ == null || value != 0) {
              ForbidLoginTime = value;
            }
            break;
          }
          case 1210: {
            int? value = _single_forbidTalkTime_codec.Read(input);
            if (forbidTalkTime_ == null || value != 0) {
              ForbidTalkTime = value;
            }
            break;
          }
          case 1218: {
            int? value = _single_push_codec.Read(input);
            if (push_ == null || value != 0) {
              Push = value;
            }
            break;
          }
          case 1226: {
            int? value = _single_maxBackMailId_codec.Read(input);
            if (maxBackMailId_ == null || value != 0) {
              MaxBackMailId = value;
            }
            break;
          }
          case 1234: {
            // Field 154 (1234 = 154 << 3 | 2) is a map merged entry by entry, with a later
            // duplicate key replacing the earlier one.
            maxQuestCount_.AddEntriesFrom(input, _map_maxQuestCount_codec);
            break;
          }
          case 1242: {
            maxQuestCountRm_.AddEntriesFrom(input, _map_maxQuestCountRm_codec);
            break;
          }
          case 1250: {
            int? value = _single_stageId_codec.Read(input);
            if (stageId_ == null || value != 0) {
              StageId = value;
            }
            break;
          }
          case 1258: {
            int? value = _single_stageMonster_codec.Read(input);
            if (stageMonster_ == null || value != 0) {
              StageMonster = value;
            }
            break;
          }
          case 1266: {
            if (biography_ == null) {
              // Field 158 is the last nested message in the switch and is handled like taxation_.
              biography_ = new global::Org.Star.Io.Protobuf.DiffBiography();
            }
            input.ReadMessage(biography_);
            break;
          }
          case 1274: {
            int? value = _single_storyQuest_codec.Read(input);
            // Field 159 follows the wrapper rule: an incoming zero leaves a StoryQuest that is
            // already set unchanged.
            if (storyQuest_ == null || value != 0) {
              StoryQuest = value;
            }
            break;
          }
          case 1282: {
            sevenDays_.AddEntriesFrom(input, _map_sevenDays_codec);
            break;
          }
          case 1290: {
            sevenDaysRm_.AddEntriesFrom(input, _map_sevenDaysRm_codec);
            break;
          }
          case 1298: {
            achieveTerm_.AddEntriesFrom(input, _map_achieveTerm_codec);
            break;
          }
          case 1306: {
            achieveTermRm_.AddEntriesFrom(input, _map_achieveTermRm_codec);
            break;
          }
          case 1314: {
            storyTerm_.AddEntriesFrom(input, _map_storyTerm_codec);
            break;
          }
          case 1322: {
            storyTermRm_.AddEntriesFrom(input, _map_storyTermRm_codec);
            break;
          }
          case 1330: {
            dailyQuest_.AddEntriesFrom(input, _map_dailyQuest_codec);
            break;
          }
          case 1338: {
            dailyQuestRm_.AddEntriesFrom(input, _map_dailyQuestRm_codec);
            break;
          }
          case 1346: {
            sevenDayQuest_.AddEntriesFrom(input, _map_sevenDayQuest_codec);
            break;
          }
          case 1354: {
            // Field 169 (1354) is the highest number listed. Any higher tag falls to the default
            // branch and is kept as unknown data.
            sevenDayQuestRm_.AddEntriesFrom(input, _map_sevenDayQuestRm_codec);
            break;
          }
        }
      }
    }
          }
}

#endregion
