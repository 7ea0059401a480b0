/*
 * Defines a protocol buffers message with 39 fields: 23 optional scalars held as nullable int,
 * long and float values, 12 maps and 4 repeated int lists, where each collection has a same-typed
 * "Rm" twin at the next field number. Bytes come in through Parser or MergeFrom(CodedInputStream),
 * which dispatch on wire tags. Bytes go out through WriteTo, with CalculateSize predicting the
 * same byte count. Clone, MergeFrom(DiffWorldArmy), Equals and GetHashCode copy, combine and
 * compare instances field by field. Tags this class does not recognise are kept in _unknownFields
 * so that writing a parsed message emits them again.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///军队
  /// </summary>
  public sealed class DiffWorldArmy : pb::IMessage<DiffWorldArmy> {
    /// <summary>
    /// Shared by every caller of Parser; the factory lambda gives each parse a fresh, empty
    /// instance, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffWorldArmy> _parser = new pb::MessageParser<DiffWorldArmy>(() => new DiffWorldArmy());
    /// <summary>
    /// Stays null until parsing meets an unrecognised tag or a merge brings unknown fields in;
    /// every method that reads it checks for null first or goes through UnknownFieldSet's static
    /// helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Leaves every scalar null, so none of them is written. Every map and list starts empty from
    /// its field initializer, so the collection getters never return null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldArmy() {
    }

    /// <summary>
    /// Scalars are nullable value types, so assigning them copies them. Each map and list is cloned
    /// instead, so adding to or removing from the copy's collections leaves the original's
    /// collections as they were.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldArmy(DiffWorldArmy other) : this() {
      state_ = other.state_;
      id_ = other.id_;
      worldteam_ = other.worldteam_.Clone();
      worldteamRm_ = other.worldteamRm_.Clone();
      armyState_ = other.armyState_;
      starttime_ = other.starttime_;
      needtime_ = other.needtime_;
      finishtime_ = other.finishtime_;
      startX_ = other.startX_;
      startY_ = other.startY_;
      finalX_ = other.finalX_;
      finalY_ = other.finalY_;
      intercept_ = other.intercept_;
      mass_ = other.mass_;
      enabled_ = other.enabled_;
      speed_ = other.speed_;
      x_ = other.x_;
      y_ = other.y_;
      temphurt_ = other.temphurt_.Clone();
      temphurtRm_ = other.temphurtRm_.Clone();
      resource_ = other.resource_.Clone();
      resourceRm_ = other.resourceRm_.Clone();
      mastery_ = other.mastery_.Clone();
      masteryRm_ = other.masteryRm_.Clone();
      targetX_ = other.targetX_;
      targetY_ = other.targetY_;
      defrole_ = other.defrole_;
      atkrole_ = other.atkrole_;
      captionId_ = other.captionId_;
      captionTeamId_ = other.captionTeamId_;
      interceptPoint_ = other.interceptPoint_.Clone();
      interceptPointRm_ = other.interceptPointRm_.Clone();
      attr_ = other.attr_.Clone();
      attrRm_ = other.attrRm_.Clone();
      lucky_ = other.lucky_;
      shopItem_ = other.shopItem_.Clone();
      shopItemRm_ = other.shopItemRm_.Clone();
      prop_ = other.prop_.Clone();
      propRm_ = other.propRm_.Clone();
      // The static Clone helper accepts a null set, so a source that never saw unknown tags gives
      // a copy with none too.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Used as DiffWorldArmy.Parser.ParseFrom(...) to build instances from bytes; this is how
    /// received data normally enters the class.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffWorldArmy> Parser { get { return _parser; } }

    /// <summary>
    /// Index 53 selects this message from the message list of the file descriptor held by
    /// DiffReflection. It must match this message's position in that list, or reflection and JSON
    /// formatting will use the wrong schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[53]; }
    }

    /// <summary>
    /// The explicit interface member forwards to the static descriptor, so code that only holds an
    /// IMessage still reaches the same schema.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Delegates to the copy constructor, so the clone's collections are separate from this
    /// instance's collections.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffWorldArmy Clone() {
      return new DiffWorldArmy(this);
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with the length-delimited wire type. The value is
    /// written as a nested wrapper message rather than a bare varint, and that is what makes
    /// "absent" different from zero.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_state_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize and GetHashCode all skip a null
    /// value, while a stored 0 is still written and hashed.
    /// </summary>
    private int? state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, so Id is also a length-delimited wrapper rather than a plain
    /// int32.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "worldteam" field.</summary>
    public const int WorldteamFieldNumber = 3;
    /// <summary>
    /// Each map entry is a small nested message: key under tag 8 (field 1, varint) and DiffTeam
    /// value under tag 18 (field 2, length-delimited). The whole entry uses tag 26 = (3 &lt;&lt; 3)
    /// | 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec _map_worldteam_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTeam.Parser), 26);
    /// <summary>
    /// Readonly with a getter only, so callers change its contents but can never swap or null the
    /// map. Merging and parsing depend on that.
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> worldteam_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> Worldteam {
      get { return worldteam_; }
    }

    /// <summary>Field number for the "worldteamRm" field.</summary>
    public const int WorldteamRmFieldNumber = 4;
    /// <summary>
    /// Same entry layout as Worldteam, only under entry tag 34 = (4 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec _map_worldteamRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTeam.Parser), 34);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> worldteamRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> WorldteamRm {
      get { return worldteamRm_; }
    }

    /// <summary>Field number for the "armyState" field.</summary>
    public const int ArmyStateFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (5 &lt;&lt; 3) | 2. All 23 scalar codecs follow this pattern, field number times 8
    /// plus 2.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_armyState_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? armyState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? ArmyState {
      get { return armyState_; }
      set {
        armyState_ = value;
      }
    }

    /// <summary>Field number for the "starttime" field.</summary>
    public const int StarttimeFieldNumber = 6;
    private static readonly pb::FieldCodec<int?> _single_starttime_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? starttime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Starttime {
      get { return starttime_; }
      set {
        starttime_ = value;
      }
    }

    /// <summary>Field number for the "needtime" field.</summary>
    public const int NeedtimeFieldNumber = 7;
    private static readonly pb::FieldCodec<int?> _single_needtime_codec = pb::FieldCodec.ForStructWrapper<int>(58);
    private int? needtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Needtime {
      get { return needtime_; }
      set {
        needtime_ = value;
      }
    }

    /// <summary>Field number for the "finishtime" field.</summary>
    public const int FinishtimeFieldNumber = 8;
    private static readonly pb::FieldCodec<int?> _single_finishtime_codec = pb::FieldCodec.ForStructWrapper<int>(66);
    private int? finishtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Finishtime {
      get { return finishtime_; }
      set {
        finishtime_ = value;
      }
    }

    /// <summary>Field number for the "startX" field.</summary>
    public const int StartXFieldNumber = 9;
    /// <summary>
    /// Float wrapper: the outer tag 74 = (9 &lt;&lt; 3) | 2 wraps a nested value encoded as a
    /// 4-byte fixed32.
    /// </summary>
    private static readonly pb::FieldCodec<float?> _single_startX_codec = pb::FieldCodec.ForStructWrapper<float>(74);
    private float? startX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? StartX {
      get { return startX_; }
      set {
        startX_ = value;
      }
    }

    /// <summary>Field number for the "startY" field.</summary>
    public const int StartYFieldNumber = 10;
    private static readonly pb::FieldCodec<float?> _single_startY_codec = pb::FieldCodec.ForStructWrapper<float>(82);
    private float? startY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? StartY {
      get { return startY_; }
      set {
        startY_ = value;
      }
    }

    /// <summary>Field number for the "finalX" field.</summary>
    public const int FinalXFieldNumber = 11;
    private static readonly pb::FieldCodec<float?> _single_finalX_codec = pb::FieldCodec.ForStructWrapper<float>(90);
    private float? finalX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? FinalX {
      get { return finalX_; }
      set {
        finalX_ = value;
      }
    }

    /// <summary>Field number for the "finalY" field.</summary>
    public const int FinalYFieldNumber = 12;
    private static readonly pb::FieldCodec<float?> _single_finalY_codec = pb::FieldCodec.ForStructWrapper<float>(98);
    private float? finalY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? FinalY {
      get { return finalY_; }
      set {
        finalY_ = value;
      }
    }

    /// <summary>Field number for the "intercept" field.</summary>
    public const int InterceptFieldNumber = 13;
    private static readonly pb::FieldCodec<int?> _single_intercept_codec = pb::FieldCodec.ForStructWrapper<int>(106);
    private int? intercept_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Intercept {
      get { return intercept_; }
      set {
        intercept_ = value;
      }
    }

    /// <summary>Field number for the "mass" field.</summary>
    public const int MassFieldNumber = 14;
    private static readonly pb::FieldCodec<int?> _single_mass_codec = pb::FieldCodec.ForStructWrapper<int>(114);
    private int? mass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Mass {
      get { return mass_; }
      set {
        mass_ = value;
      }
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 15;
    private static readonly pb::FieldCodec<int?> _single_enabled_codec = pb::FieldCodec.ForStructWrapper<int>(122);
    private int? enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    /// <summary>Field number for the "speed" field.</summary>
    public const int SpeedFieldNumber = 16;
    /// <summary>
    /// Tag 130 = (16 &lt;&lt; 3) | 2 is above 127, so from this field on each tag takes two varint
    /// bytes on the wire instead of one.
    /// </summary>
    private static readonly pb::FieldCodec<float?> _single_speed_codec = pb::FieldCodec.ForStructWrapper<float>(130);
    private float? speed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? Speed {
      get { return speed_; }
      set {
        speed_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 17;
    private static readonly pb::FieldCodec<float?> _single_x_codec = pb::FieldCodec.ForStructWrapper<float>(138);
    private float? x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 18;
    private static readonly pb::FieldCodec<float?> _single_y_codec = pb::FieldCodec.ForStructWrapper<float>(146);
    private float? y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "temphurt" field.</summary>
    public const int TemphurtFieldNumber = 19;
    /// <summary>
    /// Int-to-int map: key tag 8 and value tag 16 are both field/varint tags. The entry tag is 154
    /// = (19 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_temphurt_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 154);
    private readonly pbc::MapField<int, int> temphurt_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Temphurt {
      get { return temphurt_; }
    }

    /// <summary>Field number for the "temphurtRm" field.</summary>
    public const int TemphurtRmFieldNumber = 20;
    private static readonly pbc::MapField<int, int>.Codec _map_temphurtRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 162);
    private readonly pbc::MapField<int, int> temphurtRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> TemphurtRm {
      get { return temphurtRm_; }
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 21;
    private static readonly pbc::MapField<int, int>.Codec _map_resource_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 170);
    private readonly pbc::MapField<int, int> resource_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Resource {
      get { return resource_; }
    }

    /// <summary>Field number for the "resourceRm" field.</summary>
    public const int ResourceRmFieldNumber = 22;
    private static readonly pbc::MapField<int, int>.Codec _map_resourceRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 178);
    private readonly pbc::MapField<int, int> resourceRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ResourceRm {
      get { return resourceRm_; }
    }

    /// <summary>Field number for the "mastery" field.</summary>
    public const int MasteryFieldNumber = 23;
    private static readonly pbc::MapField<int, int>.Codec _map_mastery_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 186);
    private readonly pbc::MapField<int, int> mastery_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Mastery {
      get { return mastery_; }
    }

    /// <summary>Field number for the "masteryRm" field.</summary>
    public const int MasteryRmFieldNumber = 24;
    private static readonly pbc::MapField<int, int>.Codec _map_masteryRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 194);
    private readonly pbc::MapField<int, int> masteryRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> MasteryRm {
      get { return masteryRm_; }
    }

    /// <summary>Field number for the "targetX" field.</summary>
    public const int TargetXFieldNumber = 25;
    private static readonly pb::FieldCodec<float?> _single_targetX_codec = pb::FieldCodec.ForStructWrapper<float>(202);
    private float? targetX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? TargetX {
      get { return targetX_; }
      set {
        targetX_ = value;
      }
    }

    /// <summary>Field number for the "targetY" field.</summary>
    public const int TargetYFieldNumber = 26;
    private static readonly pb::FieldCodec<float?> _single_targetY_codec = pb::FieldCodec.ForStructWrapper<float>(210);
    private float? targetY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? TargetY {
      get { return targetY_; }
      set {
        targetY_ = value;
      }
    }

    /// <summary>Field number for the "defrole" field.</summary>
    public const int DefroleFieldNumber = 27;
    /// <summary>
    /// Long wrapper under tag 218 = (27 &lt;&lt; 3) | 2. Defrole, Atkrole and CaptionId are the
    /// only 64-bit scalars here.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_defrole_codec = pb::FieldCodec.ForStructWrapper<long>(218);
    private long? defrole_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Defrole {
      get { return defrole_; }
      set {
        defrole_ = value;
      }
    }

    /// <summary>Field number for the "atkrole" field.</summary>
    public const int AtkroleFieldNumber = 28;
    private static readonly pb::FieldCodec<long?> _single_atkrole_codec = pb::FieldCodec.ForStructWrapper<long>(226);
    private long? atkrole_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Atkrole {
      get { return atkrole_; }
      set {
        atkrole_ = value;
      }
    }

    /// <summary>Field number for the "captionId" field.</summary>
    public const int CaptionIdFieldNumber = 29;
    private static readonly pb::FieldCodec<long?> _single_captionId_codec = pb::FieldCodec.ForStructWrapper<long>(234);
    private long? captionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? CaptionId {
      get { return captionId_; }
      set {
        captionId_ = value;
      }
    }

    /// <summary>Field number for the "captionTeamId" field.</summary>
    public const int CaptionTeamIdFieldNumber = 30;
    private static readonly pb::FieldCodec<int?> _single_captionTeamId_codec = pb::FieldCodec.ForStructWrapper<int>(242);
    private int? captionTeamId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? CaptionTeamId {
      get { return captionTeamId_; }
      set {
        captionTeamId_ = value;
      }
    }

    /// <summary>Field number for the "interceptPoint" field.</summary>
    public const int InterceptPointFieldNumber = 31;
    /// <summary>
    /// String values use tag 18 (field 2, length-delimited) inside each entry. The entry itself is
    /// tag 250 = (31 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, string>.Codec _map_interceptPoint_codec
        = new pbc::MapField<int, string>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForString(18), 250);
    private readonly pbc::MapField<int, string> interceptPoint_ = new pbc::MapField<int, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, string> InterceptPoint {
      get { return interceptPoint_; }
    }

    /// <summary>Field number for the "interceptPointRm" field.</summary>
    public const int InterceptPointRmFieldNumber = 32;
    private static readonly pbc::MapField<int, string>.Codec _map_interceptPointRm_codec
        = new pbc::MapField<int, string>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForString(18), 258);
    private readonly pbc::MapField<int, string> interceptPointRm_ = new pbc::MapField<int, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, string> InterceptPointRm {
      get { return interceptPointRm_; }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 33;
    /// <summary>
    /// Tag 266 = (33 &lt;&lt; 3) | 2 is the packed form: WriteTo emits all elements as one
    /// length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_attr_codec
        = pb::FieldCodec.ForInt32(266);
    /// <summary>
    /// Readonly like the maps: element order is kept and duplicates are allowed, which Equals and
    /// GetHashCode both respect.
    /// </summary>
    private readonly pbc::RepeatedField<int> attr_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Attr {
      get { return attr_; }
    }

    /// <summary>Field number for the "attrRm" field.</summary>
    public const int AttrRmFieldNumber = 34;
    private static readonly pb::FieldCodec<int> _repeated_attrRm_codec
        = pb::FieldCodec.ForInt32(274);
    private readonly pbc::RepeatedField<int> attrRm_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AttrRm {
      get { return attrRm_; }
    }

    /// <summary>Field number for the "lucky" field.</summary>
    public const int LuckyFieldNumber = 35;
    /// <summary>
    /// Lucky is the only scalar placed after the collection fields, under tag 282 = (35 &lt;&lt; 3)
    /// | 2.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_lucky_codec = pb::FieldCodec.ForStructWrapper<int>(282);
    private int? lucky_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Lucky {
      get { return lucky_; }
      set {
        lucky_ = value;
      }
    }

    /// <summary>Field number for the "shopItem" field.</summary>
    public const int ShopItemFieldNumber = 36;
    private static readonly pb::FieldCodec<int> _repeated_shopItem_codec
        = pb::FieldCodec.ForInt32(290);
    private readonly pbc::RepeatedField<int> shopItem_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ShopItem {
      get { return shopItem_; }
    }

    /// <summary>Field number for the "shopItemRm" field.</summary>
    public const int ShopItemRmFieldNumber = 37;
    private static readonly pb::FieldCodec<int> _repeated_shopItemRm_codec
        = pb::FieldCodec.ForInt32(298);
    private readonly pbc::RepeatedField<int> shopItemRm_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ShopItemRm {
      get { return shopItemRm_; }
    }

    /// <summary>Field number for the "prop" field.</summary>
    public const int PropFieldNumber = 38;
    /// <summary>
    /// Int-to-int map under entry tag 306 = (38 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_prop_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 306);
    private readonly pbc::MapField<int, int> prop_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Prop {
      get { return prop_; }
    }

    /// <summary>Field number for the "propRm" field.</summary>
    public const int PropRmFieldNumber = 39;
    /// <summary>
    /// Field 39 is the highest field number, so entry tag 314 is the largest tag
    /// MergeFrom(CodedInputStream) recognises.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_propRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 314);
    private readonly pbc::MapField<int, int> propRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> PropRm {
      get { return propRm_; }
    }

    /// <summary>
    /// The "as" cast turns any object of another type into null, and the typed overload returns
    /// false for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffWorldArmy);
    }

    /// <summary>
    /// Compares every field in field-number order and stops at the first difference. Both plain
    /// fields and unknown fields must match for the result to be true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffWorldArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted != on nullable ints: null versus null counts as equal, and null versus 0 counts as
      // different. So an absent field and an explicit zero make two messages unequal.
      if (State != other.State) return false;
      if (Id != other.Id) return false;
      if (!Worldteam.Equals(other.Worldteam)) return false;
      if (!WorldteamRm.Equals(other.WorldteamRm)) return false;
      if (ArmyState != other.ArmyState) return false;
      if (Starttime != other.Starttime) return false;
      if (Needtime != other.Needtime) return false;
      if (Finishtime != other.Finishtime) return false;
      // Floats are compared by their bit patterns, not with ==. Two NaNs with the same bits are
      // equal here, and 0.0f versus -0.0f is a difference.
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(StartX, other.StartX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(StartY, other.StartY)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(FinalX, other.FinalX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(FinalY, other.FinalY)) return false;
      if (Intercept != other.Intercept) return false;
      if (Mass != other.Mass) return false;
      if (Enabled != other.Enabled) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(Speed, other.Speed)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (!Temphurt.Equals(other.Temphurt)) return false;
      if (!TemphurtRm.Equals(other.TemphurtRm)) return false;
      if (!Resource.Equals(other.Resource)) return false;
      if (!ResourceRm.Equals(other.ResourceRm)) return false;
      if (!Mastery.Equals(other.Mastery)) return false;
      if (!MasteryRm.Equals(other.MasteryRm)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(TargetX, other.TargetX)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(TargetY, other.TargetY)) return false;
      if (Defrole != other.Defrole) return false;
      if (Atkrole != other.Atkrole) return false;
      if (CaptionId != other.CaptionId) return false;
      if (CaptionTeamId != other.CaptionTeamId) return false;
      if (!InterceptPoint.Equals(other.InterceptPoint)) return false;
      if (!InterceptPointRm.Equals(other.InterceptPointRm)) return false;
      // RepeatedField equality is element by element in order, so [1,2] and [2,1] are unequal. Map
      // equality does not depend on insertion order.
      if(!attr_.Equals(other.attr_)) return false;
      if(!attrRm_.Equals(other.attrRm_)) return false;
      if (Lucky != other.Lucky) return false;
      if(!shopItem_.Equals(other.shopItem_)) return false;
      if(!shopItemRm_.Equals(other.shopItemRm_)) return false;
      if (!Prop.Equals(other.Prop)) return false;
      if (!PropRm.Equals(other.PropRm)) return false;
      // The static object.Equals handles the case where one or both sets are null. A message that
      // kept unknown tags is unequal to an otherwise identical one that did not.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each present field. This agrees with Equals: instances
    /// that Equals calls equal get the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null scalar adds nothing to the hash, while a 0 adds its hash. That mirrors Equals
      // treating absent and zero as different.
      if (state_ != null) hash ^= State.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      // Collections are always mixed in, even when empty, since an empty map is a real value here
      // and not "absent".
      hash ^= Worldteam.GetHashCode();
      hash ^= WorldteamRm.GetHashCode();
      if (armyState_ != null) hash ^= ArmyState.GetHashCode();
      if (starttime_ != null) hash ^= Starttime.GetHashCode();
      if (needtime_ != null) hash ^= Needtime.GetHashCode();
      if (finishtime_ != null) hash ^= Finishtime.GetHashCode();
      // Uses the same bitwise comparer as Equals, so bit-identical NaNs hash alike, matching their
      // equality.
      if (startX_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(StartX);
      if (startY_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(StartY);
      if (finalX_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(FinalX);
      if (finalY_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(FinalY);
      if (intercept_ != null) hash ^= Intercept.GetHashCode();
      if (mass_ != null) hash ^= Mass.GetHashCode();
      if (enabled_ != null) hash ^= Enabled.GetHashCode();
      if (speed_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(Speed);
      if (x_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(X);
      if (y_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(Y);
      hash ^= Temphurt.GetHashCode();
      hash ^= TemphurtRm.GetHashCode();
      hash ^= Resource.GetHashCode();
      hash ^= ResourceRm.GetHashCode();
      hash ^= Mastery.GetHashCode();
      hash ^= MasteryRm.GetHashCode();
      if (targetX_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(TargetX);
      if (targetY_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(TargetY);
      if (defrole_ != null) hash ^= Defrole.GetHashCode();
      if (atkrole_ != null) hash ^= Atkrole.GetHashCode();
      if (captionId_ != null) hash ^= CaptionId.GetHashCode();
      if (captionTeamId_ != null) hash ^= CaptionTeamId.GetHashCode();
      hash ^= InterceptPoint.GetHashCode();
      hash ^= InterceptPointRm.GetHashCode();
      hash ^= attr_.GetHashCode();
      hash ^= attrRm_.GetHashCode();
      if (lucky_ != null) hash ^= Lucky.GetHashCode();
      hash ^= shopItem_.GetHashCode();
      hash ^= shopItemRm_.GetHashCode();
      hash ^= Prop.GetHashCode();
      hash ^= PropRm.GetHashCode();
      // Unknown fields join the hash only when some were kept, in line with the null-tolerant
      // comparison in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON for logs and debugging only; the output is not meant for parsing
    /// back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, with unknown fields last. CalculateSize
    /// must follow the same conditions, because callers size buffers from it before writing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only a null is skipped. A stored 0 is still written as a wrapper with an empty body, so
      // the reader can tell it apart from absent.
      if (state_ != null) {
        _single_state_codec.WriteTagAndValue(output, State);
      }
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      // Writes one tagged entry message per key. An empty map writes nothing.
      worldteam_.WriteTo(output, _map_worldteam_codec);
      worldteamRm_.WriteTo(output, _map_worldteamRm_codec);
      if (armyState_ != null) {
        _single_armyState_codec.WriteTagAndValue(output, ArmyState);
      }
      if (starttime_ != null) {
        _single_starttime_codec.WriteTagAndValue(output, Starttime);
      }
      if (needtime_ != null) {
        _single_needtime_codec.WriteTagAndValue(output, Needtime);
      }
      if (finishtime_ != null) {
        _single_finishtime_codec.WriteTagAndValue(output, Finishtime);
      }
      if (startX_ != null) {
        _single_startX_codec.WriteTagAndValue(output, StartX);
      }
      if (startY_ != null) {
        _single_startY_codec.WriteTagAndValue(output, StartY);
      }
      if (finalX_ != null) {
        _single_finalX_codec.WriteTagAndValue(output, FinalX);
      }
      if (finalY_ != null) {
        _single_finalY_codec.WriteTagAndValue(output, FinalY);
      }
      if (intercept_ != null) {
        _single_intercept_codec.WriteTagAndValue(output, Intercept);
      }
      if (mass_ != null) {
        _single_mass_codec.WriteTagAndValue(output, Mass);
      }
      if (enabled_ != null) {
        _single_enabled_codec.WriteTagAndValue(output, Enabled);
      }
      if (speed_ != null) {
        _single_speed_codec.WriteTagAndValue(output, Speed);
      }
      if (x_ != null) {
        _single_x_codec.WriteTagAndValue(output, X);
      }
      if (y_ != null) {
        _single_y_codec.WriteTagAndValue(output, Y);
      }
      temphurt_.WriteTo(output, _map_temphurt_codec);
      temphurtRm_.WriteTo(output, _map_temphurtRm_codec);
      resource_.WriteTo(output, _map_resource_codec);
      resourceRm_.WriteTo(output, _map_resourceRm_codec);
      mastery_.WriteTo(output, _map_mastery_codec);
      masteryRm_.WriteTo(output, _map_masteryRm_codec);
      if (targetX_ != null) {
        _single_targetX_codec.WriteTagAndValue(output, TargetX);
      }
      if (targetY_ != null) {
        _single_targetY_codec.WriteTagAndValue(output, TargetY);
      }
      if (defrole_ != null) {
        _single_defrole_codec.WriteTagAndValue(output, Defrole);
      }
      if (atkrole_ != null) {
        _single_atkrole_codec.WriteTagAndValue(output, Atkrole);
      }
      if (captionId_ != null) {
        _single_captionId_codec.WriteTagAndValue(output, CaptionId);
      }
      if (captionTeamId_ != null) {
        _single_captionTeamId_codec.WriteTagAndValue(output, CaptionTeamId);
      }
      interceptPoint_.WriteTo(output, _map_interceptPoint_codec);
      interceptPointRm_.WriteTo(output, _map_interceptPointRm_codec);
      // Packed: one tag 266, one length, then every element as a varint. An empty list writes
      // nothing at all, not even the tag.
      attr_.WriteTo(output, _repeated_attr_codec);
      attrRm_.WriteTo(output, _repeated_attrRm_codec);
      if (lucky_ != null) {
        _single_lucky_codec.WriteTagAndValue(output, Lucky);
      }
      shopItem_.WriteTo(output, _repeated_shopItem_codec);
      shopItemRm_.WriteTo(output, _repeated_shopItemRm_codec);
      prop_.WriteTo(output, _map_prop_codec);
      propRm_.WriteTo(output, _map_propRm_codec);
      // Re-emits the bytes kept by the parser, so data with unrecognised fields survives a
      // parse/write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Sums the same parts WriteTo emits, under the same null checks. A field added to one method
    /// but not the other makes the declared size disagree with the written bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: State = 5 costs 4 bytes (outer tag 10, length 2, inner tag 8, value 5). State = 0
      // costs 2 bytes, because the wrapper body is empty and only the tag and a zero length
      // remain.
      if (state_ != null) {
        size += _single_state_codec.CalculateSizeWithTag(State);
      }
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      size += worldteam_.CalculateSize(_map_worldteam_codec);
      size += worldteamRm_.CalculateSize(_map_worldteamRm_codec);
      if (armyState_ != null) {
        size += _single_armyState_codec.CalculateSizeWithTag(ArmyState);
      }
      if (starttime_ != null) {
        size += _single_starttime_codec.CalculateSizeWithTag(Starttime);
      }
      if (needtime_ != null) {
        size += _single_needtime_codec.CalculateSizeWithTag(Needtime);
      }
      if (finishtime_ != null) {
        size += _single_finishtime_codec.CalculateSizeWithTag(Finishtime);
      }
      if (startX_ != null) {
        size += _single_startX_codec.CalculateSizeWithTag(StartX);
      }
      if (startY_ != null) {
        size += _single_startY_codec.CalculateSizeWithTag(StartY);
      }
      if (finalX_ != null) {
        size += _single_finalX_codec.CalculateSizeWithTag(FinalX);
      }
      if (finalY_ != null) {
        size += _single_finalY_codec.CalculateSizeWithTag(FinalY);
      }
      if (intercept_ != null) {
        size += _single_intercept_codec.CalculateSizeWithTag(Intercept);
      }
      if (mass_ != null) {
        size += _single_mass_codec.CalculateSizeWithTag(Mass);
      }
      if (enabled_ != null) {
        size += _single_enabled_codec.CalculateSizeWithTag(Enabled);
      }
      // Example: Speed = 1.5f costs 8 bytes (two-byte tag 130, length 5, inner tag 13, four
      // fixed32 bytes). Speed = 0F costs 3 bytes.
      if (speed_ != null) {
        size += _single_speed_codec.CalculateSizeWithTag(Speed);
      }
      if (x_ != null) {
        size += _single_x_codec.CalculateSizeWithTag(X);
      }
      if (y_ != null) {
        size += _single_y_codec.CalculateSizeWithTag(Y);
      }
      size += temphurt_.CalculateSize(_map_temphurt_codec);
      size += temphurtRm_.CalculateSize(_map_temphurtRm_codec);
      size += resource_.CalculateSize(_map_resource_codec);
      size += resourceRm_.CalculateSize(_map_resourceRm_codec);
      size += mastery_.CalculateSize(_map_mastery_codec);
      size += masteryRm_.CalculateSize(_map_masteryRm_codec);
      if (targetX_ != null) {
        size += _single_targetX_codec.CalculateSizeWithTag(TargetX);
      }
      if (targetY_ != null) {
        size += _single_targetY_codec.CalculateSizeWithTag(TargetY);
      }
      if (defrole_ != null) {
        size += _single_defrole_codec.CalculateSizeWithTag(Defrole);
      }
      if (atkrole_ != null) {
        size += _single_atkrole_codec.CalculateSizeWithTag(Atkrole);
      }
      if (captionId_ != null) {
        size += _single_captionId_codec.CalculateSizeWithTag(CaptionId);
      }
      if (captionTeamId_ != null) {
        size += _single_captionTeamId_codec.CalculateSizeWithTag(CaptionTeamId);
      }
      // String-valued map entries add the UTF-8 byte length of each string plus its length prefix.
      size += interceptPoint_.CalculateSize(_map_interceptPoint_codec);
      size += interceptPointRm_.CalculateSize(_map_interceptPointRm_codec);
      size += attr_.CalculateSize(_repeated_attr_codec);
      size += attrRm_.CalculateSize(_repeated_attrRm_codec);
      if (lucky_ != null) {
        size += _single_lucky_codec.CalculateSizeWithTag(Lucky);
      }
      size += shopItem_.CalculateSize(_repeated_shopItem_codec);
      size += shopItemRm_.CalculateSize(_repeated_shopItemRm_codec);
      size += prop_.CalculateSize(_map_prop_codec);
      size += propRm_.CalculateSize(_map_propRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Folds another instance into this one: scalars are copied under a zero rule, list elements
    /// are appended, map entries are added, and unknown fields are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffWorldArmy other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // A null source value never overwrites. Otherwise it is copied when this side is null or the
      // source is non-zero. Example: this 5, other 0 keeps 5; this null, other 0 becomes 0; this
      // 5, other 7 becomes 7.
      if (other.State != null) {
        if (State == null || other.State != 0) {
          State = other.State;
        }
      }
      if (other.Id != null) {
        if (Id == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      // Adds every entry of the source map into this one; the two maps stay separate objects
      // afterwards.
      worldteam_.Add(other.worldteam_);
      worldteamRm_.Add(other.worldteamRm_);
      if (other.ArmyState != null) {
        if (ArmyState == null || other.ArmyState != 0) {
          ArmyState = other.ArmyState;
        }
      }
      if (other.Starttime != null) {
        if (Starttime == null || other.Starttime != 0) {
          Starttime = other.Starttime;
        }
      }
      if (other.Needtime != null) {
        if (Needtime == null || other.Needtime != 0) {
          Needtime = other.Needtime;
        }
      }
      if (other.Finishtime != null) {
        if (Finishtime == null || other.Finishtime != 0) {
          Finishtime = other.Finishtime;
        }
      }
      if (other.StartX != null) {
        // -0.0f compares equal to 0F, so a negative zero from the source is treated like zero and
        // does not replace a value that is already present. A NaN compares unequal to 0F, so it
        // does replace it.
        if (StartX == null || other.StartX != 0F) {
          StartX = other.StartX;
        }
      }
      if (other.StartY != null) {
        if (StartY == null || other.StartY != 0F) {
          StartY = other.StartY;
        }
      }
      if (other.FinalX != null) {
        if (FinalX == null || other.FinalX != 0F) {
          FinalX = other.FinalX;
        }
      }
      if (other.FinalY != null) {
        if (FinalY == null || other.FinalY != 0F) {
          FinalY = other.FinalY;
        }
      }
      if (other.Intercept != null) {
        if (Intercept == null || other.Intercept != 0) {
          Intercept = other.Intercept;
        }
      }
      if (other.Mass != null) {
        if (Mass == null || other.Mass != 0) {
          Mass = other.Mass;
        }
      }
      if (other.Enabled != null) {
        if (Enabled == null || other.Enabled != 0) {
          Enabled = other.Enabled;
        }
      }
      if (other.Speed != null) {
        if (Speed == null || other.Speed != 0F) {
          Speed = other.Speed;
        }
      }
      if (other.X != null) {
        if (X == null || other.X != 0F) {
          X = other.X;
        }
      }
      if (other.Y != null) {
        if (Y == null || other.Y != 0F) {
          Y = other.Y;
        }
      }
      temphurt_.Add(other.temphurt_);
      temphurtRm_.Add(other.temphurtRm_);
      resource_.Add(other.resource_);
      resourceRm_.Add(other.resourceRm_);
      mastery_.Add(other.mastery_);
      masteryRm_.Add(other.masteryRm_);
      if (other.TargetX != null) {
        if (TargetX == null || other.TargetX != 0F) {
          TargetX = other.TargetX;
        }
      }
      if (other.TargetY != null) {
        if (TargetY == null || other.TargetY != 0F) {
          TargetY = other.TargetY;
        }
      }
      // Same zero rule for the long fields, compared against 0L.
      if (other.Defrole != null) {
        if (Defrole == null || other.Defrole != 0L) {
          Defrole = other.Defrole;
        }
      }
      if (other.Atkrole != null) {
        if (Atkrole == null || other.Atkrole != 0L) {
          Atkrole = other.Atkrole;
        }
      }
      if (other.CaptionId != null) {
        if (CaptionId == null || other.CaptionId != 0L) {
          CaptionId = other.CaptionId;
        }
      }
      if (other.CaptionTeamId != null) {
        if (CaptionTeamId == null || other.CaptionTeamId != 0) {
          CaptionTeamId = other.CaptionTeamId;
        }
      }
      interceptPoint_.Add(other.interceptPoint_);
      interceptPointRm_.Add(other.interceptPointRm_);
      // Appends the source elements after the existing ones, keeping duplicates. Merging [1,2]
      // with [2,3] gives [1,2,2,3].
      attr_.Add(other.attr_);
      attrRm_.Add(other.attrRm_);
      if (other.Lucky != null) {
        if (Lucky == null || other.Lucky != 0) {
          Lucky = other.Lucky;
        }
      }
      shopItem_.Add(other.shopItem_);
      shopItemRm_.Add(other.shopItemRm_);
      prop_.Add(other.prop_);
      propRm_.Add(other.propRm_);
      // Combines the two unknown-field sets. When both are null the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until the input is exhausted and routes each one to its field. Repeated
    /// occurrences of a field merge rather than reset, so parsing into a non-empty instance adds to
    /// what it holds.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; 0 is never a valid tag.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed below, including a known field number sent with an unexpected wire
          // type, is stored as raw bytes instead of failing the parse.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // The codec reads the whole nested wrapper and returns the inner value; an empty wrapper
          // yields 0.
          case 10: {
            int? value = _single_state_codec.Read(input);
            // Same zero rule as MergeFrom(DiffWorldArmy): a 0 sets an absent field but never
            // overwrites a stored value. If tag 10 comes twice, 5 then 0, State ends as 5.
            if (state_ == null || value != 0) {
              State = value;
            }
            break;
          }
          case 18: {
            int? value = _single_id_codec.Read(input);
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          // Each tag-26 occurrence carries one entry, so a map with n keys arrives as n separate
          // tag-26 records.
          case 26: {
            worldteam_.AddEntriesFrom(input, _map_worldteam_codec);
            break;
          }
          case 34: {
            worldteamRm_.AddEntriesFrom(input, _map_worldteamRm_codec);
            break;
          }
          case 42: {
            int? value = _single_armyState_codec.Read(input);
            if (armyState_ == null || value != 0) {
              ArmyState = value;
            }
            break;
          }
          case 50: {
            int? value = _single_starttime_codec.Read(input);
            if (starttime_ == null || value != 0) {
              Starttime = value;
            }
            break;
          }
          case 58: {
            int? value = _single_needtime_codec.Read(input);
            if (needtime_ == null || value != 0) {
              Needtime = value;
            }
            break;
          }
          case 66: {
            int? value = _single_finishtime_codec.Read(input);
            if (finishtime_ == null || value != 0) {
              Finishtime = value;
            }
            break;
          }
          case 74: {
            float? value = _single_startX_codec.Read(input);
            if (startX_ == null || value != 0F) {
              StartX = value;
            }
            break;
          }
          case 82: {
            float? value = _single_startY_codec.Read(input);
            if (startY_ == null || value != 0F) {
              StartY = value;
            }
            break;
          }
          case 90: {
            float? value = _single_finalX_codec.Read(input);
            if (finalX_ == null || value != 0F) {
              FinalX = value;
            }
            break;
          }
          case 98: {
            float? value = _single_finalY_codec.Read(input);
            if (finalY_ == null || value != 0F) {
              FinalY = value;
            }
            break;
          }
          case 106: {
            int? value = _single_intercept_codec.Read(input);
            if (intercept_ == null || value != 0) {
              Intercept = value;
            }
            break;
          }
          case 114: {
            int? value = _single_mass_codec.Read(input);
            if (mass_ == null || value != 0) {
              Mass = value;
            }
            break;
          }
          case 122: {
            int? value = _single_enabled_codec.Read(input);
            if (enabled_ == null || value != 0) {
              Enabled = value;
            }
            break;
          }
          // The two-byte tag varint reads back as the single value 130, so the switch needs no
          // special handling for it.
          case 130: {
            float? value = _single_speed_codec.Read(input);
            if (speed_ == null || value != 0F) {
              Speed = value;
            }
            break;
          }
          case 138: {
            float? value = _single_x_codec.Read(input);
            if (x_ == null || value != 0F) {
              X = value;
            }
            break;
          }
          case 146: {
            float? value = _single_y_codec.Read(input);
            if (y_ == null || value != 0F) {
              Y = value;
            }
            break;
          }
          case 154: {
            temphurt_.AddEntriesFrom(input, _map_temphurt_codec);
            break;
          }
          case 162: {
            temphurtRm_.AddEntriesFrom(input, _map_temphurtRm_codec);
            break;
          }
          case 170: {
            resource_.AddEntriesFrom(input, _map_resource_codec);
            break;
          }
          case 178: {
            resourceRm_.AddEntriesFrom(input, _map_resourceRm_codec);
            break;
          }
          case 186: {
            mastery_.AddEntriesFrom(input, _map_mastery_codec);
            break;
          }
          case 194: {
            masteryRm_.AddEntriesFrom(input, _map_masteryRm_codec);
            break;
          }
          case 202: {
            float? value = _single_targetX_codec.Read(input);
            if (targetX_ == null || value != 0F) {
              TargetX = value;
            }
            break;
          }
          case 210: {
            float? value = _single_targetY_codec.Read(input);
            if (targetY_ == null || value != 0F) {
              TargetY = value;
            }
            break;
          }
          // 64-bit wrapper: same presence and zero rule as the ints, compared against 0L.
          case 218: {
            long? value = _single_defrole_codec.Read(input);
            if (defrole_ == null || value != 0L) {
              Defrole = value;
            }
            break;
          }
          case 226: {
            long? value = _single_atkrole_codec.Read(input);
            if (atkrole_ == null || value != 0L) {
              Atkrole = value;
            }
            break;
          }
          case 234: {
            long? value = _single_captionId_codec.Read(input);
            if (captionId_ == null || value != 0L) {
              CaptionId = value;
            }
            break;
          }
          case 242: {
            int? value = _single_captionTeamId_codec.Read(input);
            if (captionTeamId_ == null || value != 0) {
              CaptionTeamId = value;
            }
            break;
          }
          // Each entry holds an int key and a string value, read with the codec defined at the
          // field.
          case 250: {
            interceptPoint_.AddEntriesFrom(input, _map_interceptPoint_codec);
            break;
          }
          case 258: {
            interceptPointRm_.AddEntriesFrom(input, _map_interceptPointRm_codec);
            break;
          }
          // 266 is the packed form that WriteTo produces; 264 = (33 << 3) | 0 is one bare varint
          // element. Accepting both lets the parser read either encoding.
          case 266:
          case 264: {
            attr_.AddEntriesFrom(input, _repeated_attr_codec);
            break;
          }
          case 274:
          case 272: {
            attrRm_.AddEntriesFrom(input, _repeated_attrRm_codec);
            break;
          }
          // Lucky keeps the same zero rule even though it arrives after several collection fields.
          case 282: {
            int? value = _single_lucky_codec.Read(input);
            if (lucky_ == null || value != 0) {
              Lucky = value;
            }
            break;
          }
          // ShopItem likewise accepts packed (290) and single-element (288) encodings and appends
          // either to the list.
          case 290:
          case 288: {
            shopItem_.AddEntriesFrom(input, _repeated_shopItem_codec);
            break;
          }
          case 298:
          case 296: {
            shopItemRm_.AddEntriesFrom(input, _repeated_shopItemRm_codec);
            break;
          }
          case 306: {
            prop_.AddEntriesFrom(input, _map_prop_codec);
            break;
          }
          // The last known tag; anything higher was already sent to the unknown-field set by the
          // default branch.
          case 314: {
            propRm_.AddEntriesFrom(input, _map_propRm_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
