/*
 * Defines the shared, read-only protobuf codecs that DiffRole uses to write and read each of its
 * fields: one message parser, plus one codec per field that fixes the field's wire tag and how its
 * value is encoded. Each tag is the field number times eight plus a wire type, and every outer tag
 * here comes out as 8n+2, meaning length-delimited. Nullable scalars travel as wrapper messages,
 * maps as one nested key/value entry per pair, strings with a length prefix, and repeated ints in
 * packed form. Most collection codecs come in pairs, a plain one and one suffixed Rm whose field
 * number is one higher. Because the codecs are static and immutable, all instances share them, and
 * their tags must match the schema the other side decodes with.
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
    /// Shared parser for DiffRole messages; its factory lambda creates a new, empty DiffRole for
    /// every parse, and the incoming bytes are merged into that instance.
    /// </summary>
    private static readonly pb::MessageParser<DiffRole> _parser = new pb::MessageParser<DiffRole>(() => new DiffRole());

    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1*8+2). ForStructWrapper&lt;long&gt; carries a long? as
    /// a nested Int64Value wrapper message, so null leaves the field off the wire while a set
    /// value, even 0, is still written. This lets a reader tell "not sent" apart from zero.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec =
        pb::FieldCodec.ForStructWrapper<long>(10);
    /// <summary>
    /// Tag 18 = 2*8+2, field 2, using the same nullable long wrapper scheme as the codec above.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_userid_codec =
        pb::FieldCodec.ForStructWrapper<long>(18);
    /// <summary>
    /// Tag 34 is field 4 (4*8+2). The numbering goes from 2 straight to 4, so a tag cannot be found
    /// by counting codecs; it must be computed from the field's own number.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_icon_codec
        = pb::FieldCodec.ForStructWrapper<int>(34);
    /// <summary>
    /// Fields 5 to 8 (tags 42, 50, 58, 66) are nullable ints wrapped like Int32Value; a null value
    /// writes nothing, and a present value is written as a small nested message under its tag.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_god_codec
        = pb::FieldCodec.ForStructWrapper<int>(42);
    private static readonly pb::FieldCodec<int?> _single_level_codec
        = pb::FieldCodec.ForStructWrapper<int>(50);
    /// <summary>
    /// Tag 58 is field 7 and tag 66 is field 8, each an independent wrapper, so either can be
    /// present without the other.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_fighting_codec
        = pb::FieldCodec.ForStructWrapper<int>(58);
    private static readonly pb::FieldCodec<int?> _single_strength_codec
        = pb::FieldCodec.ForStructWrapper<int>(66);
    /// <summary>
    /// A map codec writes each pair as its own length-delimited entry under the outer tag, here 74
    /// (field 9). Inside the entry, the key is field 1 (tag 8, varint) and the value is field 2
    /// (tag 16, varint). For example, the pair 3→5 becomes the bytes 74, 4, 8, 3, 16, 5: outer tag,
    /// entry length, key tag, key, value tag, value. Under protobuf map rules, if a key appears
    /// twice on the wire, the last entry read wins.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_resource_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 74);
    /// <summary>
    /// Rm counterpart of the resource map, with identical key and value encoding. Only the outer
    /// tag differs (82, field 10), and that tag is the only thing that keeps the two maps apart on
    /// the wire.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_resourceRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 82);
    /// <summary>
    /// Field 11 (tag 90), followed by its Rm partner at field 12 (tag 98); both use plain
    /// int-to-int varint entries.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_resourceProtect_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 90);
    private static readonly pbc::MapField<int, int>.Codec _map_resourceProtectRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 98);
    /// <summary>
    /// Field 13 (tag 106). ForInt32 writes negative keys or values sign-extended to ten varint
    /// bytes, so an entry holding -1 is much larger than one holding 1.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_attrs_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 106);
    /// <summary>
    /// Field 14 (tag 114), the Rm partner of attrs.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_attrsRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 114);
    /// <summary>
    /// Tag 122 is field 15, the last field number whose tag fits in one varint byte (15*8+2 = 122,
    /// which is below 128).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_prop_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 122);
    /// <summary>
    /// Tag 130 is field 16. Since 130 is 128 or more, this and every later outer tag takes two
    /// varint bytes; 130 is written as 0x82 0x01.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_propRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 130);
    /// <summary>
    /// Fields 17 and 18 (tags 138, 146) are nullable int wrappers, so an unset time is distinct
    /// from a time of 0.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_regTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(138);
    private static readonly pb::FieldCodec<int?> _single_lastTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(146);
    /// <summary>
    /// Int-to-string map at field 19 (tag 154). The value tag is 18, not 16, because a string is
    /// length-delimited (wire type 2) and is written as its UTF-8 byte count followed by the bytes.
    /// </summary>
    private static readonly pbc::MapField<int, string>.Codec _map_grid_codec
        = new pbc::MapField<int, string>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForString(18), 154);
    /// <summary>
    /// Field 20 (tag 162), the Rm partner, with the same int key and string value layout.
    /// </summary>
    private static readonly pbc::MapField<int, string>.Codec _map_gridRm_codec
        = new pbc::MapField<int, string>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForString(18), 162);
    /// <summary>
    /// Fields 21 and 22 (tags 170, 178) form another plain int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_area_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 170);
    private static readonly pbc::MapField<int, int>.Codec _map_areaRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 178);
    /// <summary>
    /// Message-valued map at field 23 (tag 186). Each value is inner field 2 (tag 18), written as a
    /// nested DiffCityQueue; on read, its bytes are handed to DiffCityQueue.Parser. Reading that
    /// static Parser here runs DiffCityQueue's static initialization before this codec is built.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue>.Codec _map_queue_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffCityQueue.Parser), 186);
    /// <summary>
    /// Field 24 (tag 194), the Rm partner; it decodes through the same DiffCityQueue parser.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue>.Codec _map_queueRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityQueue>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffCityQueue.Parser), 194);
    /// <summary>
    /// String-keyed map at field 25 (tag 202). The key tag is 10 rather than 8 because a string key
    /// is length-delimited (1*8+2), and the value is also a string under tag 18.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_bigMapSave_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 202);
    /// <summary>
    /// Field 26 (tag 210), the Rm partner, using string keys and string values as above.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_bigMapSaveRm_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 210);
    /// <summary>
    /// Fields 27 and 28 (tags 218, 226) are two separate nullable int wrappers, so an update can
    /// carry one coordinate without the other.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_mapPosX_codec
        = pb::FieldCodec.ForStructWrapper<int>(218);
    private static readonly pb::FieldCodec<int?> _single_mapPosY_codec
        = pb::FieldCodec.ForStructWrapper<int>(226);
    /// <summary>
    /// Fields 29 and 30 (tags 234, 242) map int keys to nested DiffSoldier messages.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffSoldier>.Codec _map_soldier_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffSoldier>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffSoldier.Parser), 234);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffSoldier>.Codec _map_soldierRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffSoldier>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffSoldier.Parser), 242);
    /// <summary>
    /// Fields 31 and 32 (tags 250, 258) hold DiffAddition values, decoded through that type's
    /// parser.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffAddition>.Codec _map_soldieradd_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffAddition>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffAddition.Parser), 250);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffAddition>.Codec _map_soldieraddRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffAddition>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffAddition.Parser), 258);
    /// <summary>
    /// Fields 33 and 34 (tags 266, 274) hold DiffBarrack values keyed by int.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBarrack>.Codec _map_barrackMessage_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBarrack>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBarrack.Parser), 266);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBarrack>.Codec _map_barrackMessageRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBarrack>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBarrack.Parser), 274);
    /// <summary>
    /// Fields 35 and 36 (tags 282, 290) use string keys (tag 10) with nested DiffWorldResource
    /// values (tag 18).
    /// </summary>
    private static readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldResource>.Codec _map_personalRes_codec
        = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldResource>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffWorldResource.Parser), 282);
    private static readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldResource>.Codec _map_personalResRm_codec
        = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldResource>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffWorldResource.Parser), 290);
    /// <summary>
    /// Fields 37 and 38 (tags 298, 306) hold DiffFarmType values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarmType>.Codec _map_farmMessage_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarmType>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffFarmType.Parser), 298);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarmType>.Codec _map_farmMessageRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarmType>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffFarmType.Parser), 306);
    /// <summary>
    /// Fields 39 and 40 (tags 314, 322) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_lordBuff_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 314);
    private static readonly pbc::MapField<int, int>.Codec _map_lordBuffRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 322);
    /// <summary>
    /// Field 41 (tag 330) is a single nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_maxbuildid_codec
        = pb::FieldCodec.ForStructWrapper<int>(330);
    /// <summary>
    /// Fields 42 and 43 (tags 338, 346) hold nested DiffBuild values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBuild>.Codec _map_build_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBuild>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBuild.Parser), 338);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBuild>.Codec _map_buildRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBuild>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBuild.Parser), 346);
    /// <summary>
    /// Fields 44 and 45 (tags 354, 362) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_buildMaxLevelMap_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 354);
    private static readonly pbc::MapField<int, int>.Codec _map_buildMaxLevelMapRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 362);
    /// <summary>
    /// Fields 46 and 47 (tags 370, 378) hold DiffCityArmy values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityArmy>.Codec _map_armyMap_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityArmy>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffCityArmy.Parser), 370);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityArmy>.Codec _map_armyMapRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffCityArmy>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffCityArmy.Parser), 378);
    /// <summary>
    /// Fields 48 and 49 (tags 386, 394) hold DiffEquip values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffEquip>.Codec _map_heroEquip_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffEquip>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffEquip.Parser), 386);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffEquip>.Codec _map_heroEquipRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffEquip>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffEquip.Parser), 394);
    /// <summary>
    /// Fields 50 and 51 (tags 402, 410) hold DiffHero values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffHero>.Codec _map_heroMap_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffHero>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffHero.Parser), 402);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffHero>.Codec _map_heroMapRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffHero>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffHero.Parser), 410);
    /// <summary>
    /// Field 52 (tag 418) is a nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_maxEquipid_codec
        = pb::FieldCodec.ForStructWrapper<int>(418);
    /// <summary>
    /// Fields 53 and 54 (tags 426, 434) hold DiffMachine values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachine>.Codec _map_machines_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachine>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffMachine.Parser), 426);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachine>.Codec _map_machinesRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachine>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffMachine.Parser), 434);
    /// <summary>
    /// Fields 55 and 56 (tags 442, 450) hold DiffMachineAdd values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachineAdd>.Codec _map_machinesAdd_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachineAdd>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffMachineAdd.Parser), 442);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachineAdd>.Codec _map_machinesAddRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffMachineAdd>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffMachineAdd.Parser), 450);
    /// <summary>
    /// Fields 57 and 58 (tags 458, 466) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_parts_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 458);
    private static readonly pbc::MapField<int, int>.Codec _map_partsRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 466);
    /// <summary>
    /// Field 59 (tag 474) is a nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_refreshTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(474);
    /// <summary>
    /// Tag 490 is 61*8+2. Number 60 (tag 482) is passed over, so this tag is 16 above the previous
    /// one rather than 8.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_hurtCount_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 490);
    /// <summary>
    /// Field 62 (tag 498), the Rm partner of hurtCount.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_hurtCountRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 498);
    /// <summary>
    /// Fields 63 and 64 (tags 506, 514) use string keys with nested DiffWorldMonster values.
    /// </summary>
    private static readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldMonster>.Codec _map_personalMonster_codec
        = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldMonster>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffWorldMonster.Parser), 506);
    private static readonly pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldMonster>.Codec _map_personalMonsterRm_codec
        = new pbc::MapField<string, global::Org.Star.Io.Protobuf.DiffWorldMonster>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffWorldMonster.Parser), 514);
    /// <summary>
    /// Field 65 (tag 522) is a nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_powercount_codec
        = pb::FieldCodec.ForStructWrapper<int>(522);
    /// <summary>
    /// Repeated strings cannot be packed, so each element gets its own tag 530 (field 66) followed
    /// by its length and UTF-8 bytes. A list of three strings therefore repeats the tag three
    /// times.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_monsterPos_codec
        = pb::FieldCodec.ForString(530);
    /// <summary>
    /// Field 67 (tag 538), written one tagged element at a time like the list above.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_monsterPosRm_codec
        = pb::FieldCodec.ForString(538);
    /// <summary>
    /// Fields 68 and 69 (tags 546, 554) are nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_lastChatTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(546);
    private static readonly pb::FieldCodec<int?> _single_monsterLv_codec
        = pb::FieldCodec.ForStructWrapper<int>(554);
    /// <summary>
    /// Tag 570 is field 71; number 70 (tag 562) is passed over.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_vip_codec
        = pb::FieldCodec.ForStructWrapper<int>(570);
    /// <summary>
    /// Fields 72 to 75 (tags 578, 586, 594, 602) are four independent nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_vipGiftTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(578);
    private static readonly pb::FieldCodec<int?> _single_language_codec
        = pb::FieldCodec.ForStructWrapper<int>(586);
    private static readonly pb::FieldCodec<int?> _single_callnum_codec
        = pb::FieldCodec.ForStructWrapper<int>(594);
    private static readonly pb::FieldCodec<int?> _single_active_codec
        = pb::FieldCodec.ForStructWrapper<int>(602);
    /// <summary>
    /// A repeated int32 whose tag is length-delimited (610 = 76*8+2) uses the packed form. The
    /// whole list goes out as one tag, one length, then the varints back to back. For example, [1,
    /// 2, 300] becomes the tag, length 4, then 1, 2, 0xAC 0x02. Per protobuf rules, a reader also
    /// accepts the unpacked form with one tag per element.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_activeList_codec
        = pb::FieldCodec.ForInt32(610);
    /// <summary>
    /// Field 77 (tag 618), packed in the same way.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_activeListRm_codec
        = pb::FieldCodec.ForInt32(618);
    /// <summary>
    /// Fields 78 to 80 (tags 626, 634, 642) are nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_spynum_codec
        = pb::FieldCodec.ForStructWrapper<int>(626);
    private static readonly pb::FieldCodec<int?> _single_onlineReward_codec
        = pb::FieldCodec.ForStructWrapper<int>(634);
    private static readonly pb::FieldCodec<int?> _single_onlineRewardTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(642);
    /// <summary>
    /// Fields 81 and 82 (tags 650, 658) hold nested DiffBase values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBase>.Codec _map_base_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBase>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBase.Parser), 650);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBase>.Codec _map_baseRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBase>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBase.Parser), 658);
    /// <summary>
    /// Fields 83 and 84 (tags 666, 674) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_baseSkill_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 666);
    private static readonly pbc::MapField<int, int>.Codec _map_baseSkillRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 674);
    /// <summary>
    /// Fields 85 to 88 (tags 682, 690, 698, 706) are nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_sign_codec
        = pb::FieldCodec.ForStructWrapper<int>(682);
    private static readonly pb::FieldCodec<int?> _single_signbuy_codec
        = pb::FieldCodec.ForStructWrapper<int>(690);
    private static readonly pb::FieldCodec<int?> _single_signtime_codec
        = pb::FieldCodec.ForStructWrapper<int>(698);
    private static readonly pb::FieldCodec<int?> _single_powerTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(706);
    /// <summary>
    /// Fields 89 and 90 (tags 714, 722) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_tech_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 714);
    private static readonly pbc::MapField<int, int>.Codec _map_techRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 722);
    /// <summary>
    /// Fields 91 and 92 (tags 730, 738) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_shop_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 730);
    private static readonly pbc::MapField<int, int>.Codec _map_shopRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 738);
    /// <summary>
    /// Fields 93 to 95 (tags 746, 754, 762) are nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_wartime_codec
        = pb::FieldCodec.ForStructWrapper<int>(746);
    private static readonly pb::FieldCodec<int?> _single_monthCard_codec
        = pb::FieldCodec.ForStructWrapper<int>(754);
    private static readonly pb::FieldCodec<int?> _single_monthCardReward_codec
        = pb::FieldCodec.ForStructWrapper<int>(762);
    /// <summary>
    /// Fields 96 and 97 (tags 770, 778) are packed repeated ints, so an empty list writes neither
    /// tag nor length.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_firstPay_codec
        = pb::FieldCodec.ForInt32(770);
    private static readonly pb::FieldCodec<int> _repeated_firstPayRm_codec
        = pb::FieldCodec.ForInt32(778);
    /// <summary>
    /// Fields 98 and 99 (tags 786, 794) are packed repeated ints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_fundReward_codec
        = pb::FieldCodec.ForInt32(786);
    private static readonly pb::FieldCodec<int> _repeated_fundRewardRm_codec
        = pb::FieldCodec.ForInt32(794);
    /// <summary>
    /// Tag 810 is field 101; number 100 (tag 802) is passed over.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_dailyReward_codec
        = pb::FieldCodec.ForStructWrapper<int>(810);
    /// <summary>
    /// Tag 826 is field 103, passing over 102 (tag 818); its Rm partner is field 104.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_bless_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 826);
    private static readonly pbc::MapField<int, int>.Codec _map_blessRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 834);
    /// <summary>
    /// Fields 105 and 106 (tags 842, 850) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_blessAdd_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 842);
    private static readonly pbc::MapField<int, int>.Codec _map_blessAddRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 850);
    /// <summary>
    /// Field 107 (tag 858) is a nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_blesscost_codec
        = pb::FieldCodec.ForStructWrapper<int>(858);
    /// <summary>
    /// Fields 108 and 109 (tags 866, 874) are packed repeated ints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_pray_codec
        = pb::FieldCodec.ForInt32(866);
    private static readonly pb::FieldCodec<int> _repeated_prayRm_codec
        = pb::FieldCodec.ForInt32(874);
    /// <summary>
    /// Fields 110 to 112 (tags 882, 890, 898) are nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_praytimes_codec
        = pb::FieldCodec.ForStructWrapper<int>(882);
    private static readonly pb::FieldCodec<int?> _single_prayovertime_codec
        = pb::FieldCodec.ForStructWrapper<int>(890);
    private static readonly pb::FieldCodec<int?> _single_product_codec
        = pb::FieldCodec.ForStructWrapper<int>(898);
    /// <summary>
    /// Fields 113 and 114 (tags 906, 914) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_productskill_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 906);
    private static readonly pbc::MapField<int, int>.Codec _map_productskillRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 914);
    /// <summary>
    /// Fields 115 and 116 (tags 922, 930) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_specials_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 922);
    private static readonly pbc::MapField<int, int>.Codec _map_specialsRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 930);
    /// <summary>
    /// Fields 117 and 118 (tags 938, 946) hold nested DiffProduct values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffProduct>.Codec _map_productBuilds_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffProduct>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffProduct.Parser), 938);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffProduct>.Codec _map_productBuildsRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffProduct>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffProduct.Parser), 946);
    /// <summary>
    /// Fields 119 and 120 (tags 954, 962) are packed repeated ints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_road_codec
        = pb::FieldCodec.ForInt32(954);
    private static readonly pb::FieldCodec<int> _repeated_roadRm_codec
        = pb::FieldCodec.ForInt32(962);
    /// <summary>
    /// Fields 121 and 122 (tags 970, 978) are packed repeated ints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_roadBuild_codec
        = pb::FieldCodec.ForInt32(970);
    private static readonly pb::FieldCodec<int> _repeated_roadBuildRm_codec
        = pb::FieldCodec.ForInt32(978);
    /// <summary>
    /// Field 123 (tag 986) is a nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_sevenDaysFlag_codec
        = pb::FieldCodec.ForStructWrapper<int>(986);
    /// <summary>
    /// Fields 124 and 125 (tags 994, 1002) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_sevenDayAward_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 994);
    private static readonly pbc::MapField<int, int>.Codec _map_sevenDayAwardRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1002);
    /// <summary>
    /// Field 126 (tag 1010) is a nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_sevenDayQuestFlag_codec
        = pb::FieldCodec.ForStructWrapper<int>(1010);
    /// <summary>
    /// Fields 127 and 128 (tags 1018, 1026) hold DiffRankActivity values.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffRankActivity>.Codec _map_rankActivity_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffRankActivity>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffRankActivity.Parser), 1018);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffRankActivity>.Codec _map_rankActivityRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffRankActivity>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffRankActivity.Parser), 1026);
    /// <summary>
    /// Tag 1042 is field 130; number 129 (tag 1034) is passed over. This is a packed repeated int,
    /// as is its Rm partner at 131.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_supriseAdd_codec
        = pb::FieldCodec.ForInt32(1042);
    private static readonly pb::FieldCodec<int> _repeated_supriseAddRm_codec
        = pb::FieldCodec.ForInt32(1050);
    /// <summary>
    /// The same DiffTrade value type is used by four maps, fields 132 to 135 (tags 1058 to 1082).
    /// Only the outer tag tells them apart.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec _map_saleBox_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTrade.Parser), 1058);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec _map_saleBoxRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTrade.Parser), 1066);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec _map_askBox_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTrade.Parser), 1074);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec _map_askBoxRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTrade>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTrade.Parser), 1082);
    /// <summary>
    /// Map with long keys at field 136 (tag 1090). The key uses ForInt64 with tag 8, so a key can
    /// take up to ten varint bytes, while the value stays an int under tag 16.
    /// </summary>
    private static readonly pbc::MapField<long, int>.Codec _map_black_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 1090);
    /// <summary>
    /// Field 137 (tag 1098), the Rm partner, with the same long key encoding.
    /// </summary>
    private static readonly pbc::MapField<long, int>.Codec _map_blackRm_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 1098);
    /// <summary>
    /// Fields 138 and 139 (tags 1106, 1114) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_chatGroups_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1106);
    private static readonly pbc::MapField<int, int>.Codec _map_chatGroupsRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1114);
    /// <summary>
    /// Fields 140 and 141 (tags 1122, 1130) are nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_lastGetGoldTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(1122);
    private static readonly pb::FieldCodec<int?> _single_tempGetGoldCount_codec
        = pb::FieldCodec.ForStructWrapper<int>(1130);
    /// <summary>
    /// Tag 1146 is field 143; number 142 (tag 1138) is passed over. Its Rm partner is field 144.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffPolis>.Codec _map_polis_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffPolis>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffPolis.Parser), 1146);
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffPolis>.Codec _map_polisRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffPolis>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffPolis.Parser), 1154);
    /// <summary>
    /// Field 145 (tag 1162) is a nullable int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_polisNum_codec
        = pb::FieldCodec.ForStructWrapper<int>(1162);
    /// <summary>
    /// Fields 146 and 147 (tags 1170, 1178) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_shopbuy_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1170);
    private static readonly pbc::MapField<int, int>.Codec _map_shopbuyRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1178);
    /// <summary>
    /// Fields 148 to 153 (tags 1186 to 1226) are six nullable int wrappers; each can be absent
    /// independently.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_guide_codec
        = pb::FieldCodec.ForStructWrapper<int>(1186);
    private static readonly pb::FieldCodec<int?> _single_guidelog_codec
        = pb::FieldCodec.ForStructWrapper<int>(1194);
    private static readonly pb::FieldCodec<int?> _single_forbidLoginTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(1202);
    private static readonly pb::FieldCodec<int?> _single_forbidTalkTime_codec
        = pb::FieldCodec.ForStructWrapper<int>(1210);
    private static readonly pb::FieldCodec<int?> _single_push_codec
        = pb::FieldCodec.ForStructWrapper<int>(1218);
    private static readonly pb::FieldCodec<int?> _single_maxBackMailId_codec
        = pb::FieldCodec.ForStructWrapper<int>(1226);
    /// <summary>
    /// Fields 154 and 155 (tags 1234, 1242) form an int-to-int pair.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_maxQuestCount_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1234);
    private static readonly pbc::MapField<int, int>.Codec _map_maxQuestCountRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1242);
    /// <summary>
    /// Fields 156 and 157 (tags 1250, 1258) are nullable int wrappers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_stageId_codec
        = pb::FieldCodec.ForStructWrapper<int>(1250);
    private static readonly pb::FieldCodec<int?> _single_stageMonster_codec
        = pb::FieldCodec.ForStructWrapper<int>(1258);
    /// <summary>
    /// Tag 1274 is field 159; number 158 (tag 1266) is passed over.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_storyQuest_codec
        = pb::FieldCodec.ForStructWrapper<int>(1274);
    /// <summary>
    /// Fields 160 to 167 (tags 1282 to 1338) are four int-to-int map pairs. In each pair, the Rm
    /// codec sits exactly eight tag units above its partner.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_sevenDays_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1282);
    private static readonly pbc::MapField<int, int>.Codec _map_sevenDaysRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1290);
    private static readonly pbc::MapField<int, int>.Codec _map_achieveTerm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1298);
    private static readonly pbc::MapField<int, int>.Codec _map_achieveTermRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1306);
    private static readonly pbc::MapField<int, int>.Codec _map_storyTerm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1314);
    private static readonly pbc::MapField<int, int>.Codec _map_storyTermRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1322);
    private static readonly pbc::MapField<int, int>.Codec _map_dailyQuest_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1330);
    private static readonly pbc::MapField<int, int>.Codec _map_dailyQuestRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1338);
    /// <summary>
    /// Field 168 (tag 1346), with its Rm partner at field 169 (tag 1354) as the highest number
    /// here. 1354 still encodes in two varint bytes (0xCA 0x0A), as does any tag below 16384.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_sevenDayQuest_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1346);
    private static readonly pbc::MapField<int, int>.Codec _map_sevenDayQuestRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 1354);
  }

}

#endregion Designer generated code
