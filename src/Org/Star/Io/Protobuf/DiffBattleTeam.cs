/*
 * Defines a protobuf message with 16 nullable number fields and six maps keyed by int, whose
 * values are either nested messages or ints. Each number travels as a length-delimited wrapper
 * message, so an absent field (null) and a zero stay distinct. Instances come from Parser or the
 * constructors and are filled by the two MergeFrom overloads. WriteTo sends them, and
 * CalculateSize returns the byte count of that same output. Both merge paths share one rule: an
 * incoming number is taken unless it is zero and the field already holds a value. Tags the reader
 * does not recognise are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// 队伍信息
  /// </summary>
  public sealed class DiffBattleTeam : pb::IMessage<DiffBattleTeam> {
    /// <summary>
    /// The factory hands the parser a fresh empty instance for every message it parses, so parsed
    /// results never share state.
    /// </summary>
    private static readonly pb::MessageParser<DiffBattleTeam> _parser = new pb::MessageParser<DiffBattleTeam>(() => new DiffBattleTeam());
    /// <summary>
    /// Stays null until MergeFrom(CodedInputStream) meets a tag its switch does not handle, or
    /// until MergeFrom(DiffBattleTeam) merges in another instance that has some. Every reader of
    /// this field checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffBattleTeam> Parser { get { return _parser; } }

    #region Static refection
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 42 in the reflection descriptor's message list. It must match where this message
      // sits among the messages of the descriptor, or reflection and JSON output describe the
      // wrong type.
      get { return DiffReflection.Descriptor.MessageTypes[42]; }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    #endregion

    #region Constructors
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleTeam() {
      // The six maps are created here and are never replaced outside the constructors. Equals,
      // GetHashCode, WriteTo, CalculateSize and both merges therefore use them without null
      // checks.
      skill_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill>();
      skillRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill>();
      buff_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff>();
      buffRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff>();
      attr_ = new pbc::MapField<int, int>();
      attrRm_ = new pbc::MapField<int, int>();
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleTeam(DiffBattleTeam other) : this() {
      // this() runs first and builds empty maps; the lines below then overwrite every field with
      // the source's values.
      id_ = other.id_;
      lv_ = other.lv_;
      type_ = other.type_;
      seat_ = other.seat_;
      state_ = other.state_;
      target_ = other.target_;
      stype_ = other.stype_;
      x_ = other.x_;
      y_ = other.y_;
      atkround_ = other.atkround_;
      nowskillid_ = other.nowskillid_;
      // Clone gives the copy its own map instances, so adding or removing keys on one instance
      // leaves the other's maps unchanged.
      skill_ = other.skill_.Clone();
      skillRm_ = other.skillRm_.Clone();
      buff_ = other.buff_.Clone();
      buffRm_ = other.buffRm_.Clone();
      soliderid_ = other.soliderid_;
      soliderCount_ = other.soliderCount_;
      attr_ = other.attr_.Clone();
      attrRm_ = other.attrRm_.Clone();
      initHp_ = other.initHp_;
      initSoliderCount_ = other.initSoliderCount_;
      moveRound_ = other.moveRound_;
      // The unknown fields are carried over too, so a copy writes the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    #endregion

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleTeam Clone() {
      // Returns an independent instance through the copy constructor, with maps and unknown fields
      // cloned rather than shared.
      return new DiffBattleTeam(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with wire type 2, a length-delimited wrapper message.
    /// For example, Id = 5 is written as tag 10, a length, and then the inner wrapper's own varint
    /// field holding 5.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent and nothing is written. Zero is a real value and is still
    /// written, because the wrapper keeps the two apart.
    /// </summary>
    private int? id_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2. Every single-value codec below follows the same rule, field
    /// number times 8 plus 2.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? lv_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? type_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "seat" field.</summary>
    public const int SeatFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_seat_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? seat_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Seat {
      get { return seat_; }
      set {
        seat_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_state_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? state_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 6;
    private static readonly pb::FieldCodec<int?> _single_target_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? target_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "stype" field.</summary>
    public const int StypeFieldNumber = 7;
    private static readonly pb::FieldCodec<int?> _single_stype_codec = pb::FieldCodec.ForStructWrapper<int>(58);
    private int? stype_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Stype {
      get { return stype_; }
      set {
        stype_ = value;
      }
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 8;
    /// <summary>
    /// A float wrapper with tag 66 = (8 &lt;&lt; 3) | 2. Its value is compared and merged against
    /// 0F rather than 0.
    /// </summary>
    private static readonly pb::FieldCodec<float?> _single_x_codec = pb::FieldCodec.ForStructWrapper<float>(66);
    private float? x_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 9;
    private static readonly pb::FieldCodec<float?> _single_y_codec = pb::FieldCodec.ForStructWrapper<float>(74);
    private float? y_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "atkround" field.</summary>
    public const int AtkroundFieldNumber = 10;
    private static readonly pb::FieldCodec<int?> _single_atkround_codec = pb::FieldCodec.ForStructWrapper<int>(82);
    private int? atkround_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Atkround {
      get { return atkround_; }
      set {
        atkround_ = value;
      }
    }

    /// <summary>Field number for the "nowskillid" field.</summary>
    public const int NowskillidFieldNumber = 11;
    private static readonly pb::FieldCodec<int?> _single_nowskillid_codec = pb::FieldCodec.ForStructWrapper<int>(90);
    private int? nowskillid_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Nowskillid {
      get { return nowskillid_; }
      set {
        nowskillid_ = value;
      }
    }

    /// <summary>Field number for the "skill" field.</summary>
    public const int SkillFieldNumber = 12;
    /// <summary>
    /// Each map entry is written as its own length-delimited message with tag 98 = (12 &lt;&lt; 3)
    /// | 2. Inside the entry, the key has tag 8 (field 1, varint) and the nested message value has
    /// tag 18 (field 2, length-delimited).
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill>.Codec _map_skill_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBattleSkill.Parser), 98);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill> skill_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill> Skill {
      get { return skill_; }
    }

    /// <summary>Field number for the "skillRm" field.</summary>
    public const int SkillRmFieldNumber = 13;
    /// <summary>
    /// Same entry layout as Skill; only the outer tag differs: 106 = (13 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill>.Codec _map_skillRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBattleSkill.Parser), 106);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill> skillRm_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleSkill> SkillRm {
      get { return skillRm_; }
    }

    /// <summary>Field number for the "buff" field.</summary>
    public const int BuffFieldNumber = 14;
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff>.Codec _map_buff_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBattleBuff.Parser), 114);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff> buff_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff> Buff {
      get { return buff_; }
    }

    /// <summary>Field number for the "buffRm" field.</summary>
    public const int BuffRmFieldNumber = 15;
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff>.Codec _map_buffRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBattleBuff.Parser), 122);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff> buffRm_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleBuff> BuffRm {
      get { return buffRm_; }
    }

    /// <summary>Field number for the "soliderid" field.</summary>
    public const int SolideridFieldNumber = 16;
    /// <summary>
    /// Tag 130 = (16 &lt;&lt; 3) | 2 is the first tag above 127, so from here on each tag takes two
    /// varint bytes on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_soliderid_codec = pb::FieldCodec.ForStructWrapper<int>(130);
    private int? soliderid_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Soliderid {
      get { return soliderid_; }
      set {
        soliderid_ = value;
      }
    }

    /// <summary>Field number for the "soliderCount" field.</summary>
    public const int SoliderCountFieldNumber = 17;
    private static readonly pb::FieldCodec<int?> _single_soliderCount_codec = pb::FieldCodec.ForStructWrapper<int>(138);
    private int? soliderCount_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SoliderCount {
      get { return soliderCount_; }
      set {
        soliderCount_ = value;
      }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 18;
    /// <summary>
    /// Both key and value are plain varints here. The value tag is 16 = (2 &lt;&lt; 3) | 0, and the
    /// entry tag is 146 = (18 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_attr_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 146);
    private readonly pbc::MapField<int, int> attr_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Attr {
      get { return attr_; }
    }

    /// <summary>Field number for the "attrRm" field.</summary>
    public const int AttrRmFieldNumber = 19;
    /// <summary>
    /// Same layout as Attr, with entry tag 154 = (19 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_attrRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 154);
    private readonly pbc::MapField<int, int> attrRm_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AttrRm {
      get { return attrRm_; }
    }

    /// <summary>Field number for the "initHp" field.</summary>
    public const int InitHpFieldNumber = 20;
    private static readonly pb::FieldCodec<int?> _single_initHp_codec = pb::FieldCodec.ForStructWrapper<int>(162);
    private int? initHp_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? InitHp {
      get { return initHp_; }
      set {
        initHp_ = value;
      }
    }

    /// <summary>Field number for the "initSoliderCount" field.</summary>
    public const int InitSoliderCountFieldNumber = 21;
    private static readonly pb::FieldCodec<int?> _single_initSoliderCount_codec = pb::FieldCodec.ForStructWrapper<int>(170);
    private int? initSoliderCount_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? InitSoliderCount {
      get { return initSoliderCount_; }
      set {
        initSoliderCount_ = value;
      }
    }

    /// <summary>Field number for the "moveRound" field.</summary>
    public const int MoveRoundFieldNumber = 22;
    /// <summary>
    /// Last field: tag 178 = (22 &lt;&lt; 3) | 2. Its case is the final one in the reader's switch.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_moveRound_codec = pb::FieldCodec.ForStructWrapper<int>(178);
    private int? moveRound_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? MoveRound {
      get { return moveRound_; }
      set {
        moveRound_ = value;
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as DiffBattleTeam);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBattleTeam other) {
      // Null is never equal; the same reference is always equal without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // These are lifted nullable comparisons: null equals null, but null and 0 differ, so an
      // unset field never matches a zero.
      if (Id != other.Id) return false;
      if (Lv != other.Lv) return false;
      if (Type != other.Type) return false;
      if (Seat != other.Seat) return false;
      if (State != other.State) return false;
      if (Target != other.Target) return false;
      if (Stype != other.Stype) return false;
      // Floats are compared by their bits. A NaN equals a NaN with identical bits, while 0.0 and
      // -0.0 are unequal because their sign bits differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (Atkround != other.Atkround) return false;
      if (Nowskillid != other.Nowskillid) return false;
      // MapField.Equals compares keys and values, not references, so two separately built maps
      // with the same entries count as equal.
      if (!Skill.Equals(other.Skill)) return false;
      if (!SkillRm.Equals(other.SkillRm)) return false;
      if (!Buff.Equals(other.Buff)) return false;
      if (!BuffRm.Equals(other.BuffRm)) return false;
      if (Soliderid != other.Soliderid) return false;
      if (SoliderCount != other.SoliderCount) return false;
      if (!Attr.Equals(other.Attr)) return false;
      if (!AttrRm.Equals(other.AttrRm)) return false;
      if (InitHp != other.InitHp) return false;
      if (InitSoliderCount != other.InitSoliderCount) return false;
      if (MoveRound != other.MoveRound) return false;
      // The static object.Equals treats two null unknown-field sets as equal and one null as
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field. Null scalars add nothing, matching Equals,
      // where null equals only null.
      int hash = 1;
      if (id_ != null) hash ^= Id.GetHashCode();
      if (lv_ != null) hash ^= Lv.GetHashCode();
      if (type_ != null) hash ^= Type.GetHashCode();
      if (seat_ != null) hash ^= Seat.GetHashCode();
      if (state_ != null) hash ^= State.GetHashCode();
      if (target_ != null) hash ^= Target.GetHashCode();
      if (stype_ != null) hash ^= Stype.GetHashCode();
      // Uses the bitwise comparer's hash so that it stays consistent with the bitwise check in
      // Equals.
      if (x_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(X);
      if (y_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(Y);
      if (atkround_ != null) hash ^= Atkround.GetHashCode();
      if (nowskillid_ != null) hash ^= Nowskillid.GetHashCode();
      // The maps are never null and are always mixed in; an empty map still contributes its own
      // hash.
      hash ^= Skill.GetHashCode();
      hash ^= SkillRm.GetHashCode();
      hash ^= Buff.GetHashCode();
      hash ^= BuffRm.GetHashCode();
      if (soliderid_ != null) hash ^= Soliderid.GetHashCode();
      if (soliderCount_ != null) hash ^= SoliderCount.GetHashCode();
      hash ^= Attr.GetHashCode();
      hash ^= AttrRm.GetHashCode();
      if (initHp_ != null) hash ^= InitHp.GetHashCode();
      if (initSoliderCount_ != null) hash ^= InitSoliderCount.GetHashCode();
      if (moveRound_ != null) hash ^= MoveRound.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and each null field writes nothing at all.
      // CalculateSize must follow the same branches, or the size given for a buffer will not match
      // the bytes written.
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (lv_ != null) {
        _single_lv_codec.WriteTagAndValue(output, Lv);
      }
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (seat_ != null) {
        _single_seat_codec.WriteTagAndValue(output, Seat);
      }
      if (state_ != null) {
        _single_state_codec.WriteTagAndValue(output, State);
      }
      if (target_ != null) {
        _single_target_codec.WriteTagAndValue(output, Target);
      }
      if (stype_ != null) {
        _single_stype_codec.WriteTagAndValue(output, Stype);
      }
      if (x_ != null) {
        _single_x_codec.WriteTagAndValue(output, X);
      }
      if (y_ != null) {
        _single_y_codec.WriteTagAndValue(output, Y);
      }
      if (atkround_ != null) {
        _single_atkround_codec.WriteTagAndValue(output, Atkround);
      }
      if (nowskillid_ != null) {
        _single_nowskillid_codec.WriteTagAndValue(output, Nowskillid);
      }
      // Writes one tagged entry per key; an empty map writes no bytes.
      skill_.WriteTo(output, _map_skill_codec);
      skillRm_.WriteTo(output, _map_skillRm_codec);
      buff_.WriteTo(output, _map_buff_codec);
      buffRm_.WriteTo(output, _map_buffRm_codec);
      if (soliderid_ != null) {
        _single_soliderid_codec.WriteTagAndValue(output, Soliderid);
      }
      if (soliderCount_ != null) {
        _single_soliderCount_codec.WriteTagAndValue(output, SoliderCount);
      }
      attr_.WriteTo(output, _map_attr_codec);
      attrRm_.WriteTo(output, _map_attrRm_codec);
      if (initHp_ != null) {
        _single_initHp_codec.WriteTagAndValue(output, InitHp);
      }
      if (initSoliderCount_ != null) {
        _single_initSoliderCount_codec.WriteTagAndValue(output, InitSoliderCount);
      }
      if (moveRound_ != null) {
        _single_moveRound_codec.WriteTagAndValue(output, MoveRound);
      }
      // Unknown fields go last, so values the reader did not recognise still reach the next
      // receiver.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch for branch. Each present wrapper adds its tag, length prefix and
      // inner bytes; a message with every field null, empty maps and no unknown fields gives 0.
      int size = 0;
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (lv_ != null) {
        size += _single_lv_codec.CalculateSizeWithTag(Lv);
      }
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (seat_ != null) {
        size += _single_seat_codec.CalculateSizeWithTag(Seat);
      }
      if (state_ != null) {
        size += _single_state_codec.CalculateSizeWithTag(State);
      }
      if (target_ != null) {
        size += _single_target_codec.CalculateSizeWithTag(Target);
      }
      if (stype_ != null) {
        size += _single_stype_codec.CalculateSizeWithTag(Stype);
      }
      if (x_ != null) {
        size += _single_x_codec.CalculateSizeWithTag(X);
      }
      if (y_ != null) {
        size += _single_y_codec.CalculateSizeWithTag(Y);
      }
      if (atkround_ != null) {
        size += _single_atkround_codec.CalculateSizeWithTag(Atkround);
      }
      if (nowskillid_ != null) {
        size += _single_nowskillid_codec.CalculateSizeWithTag(Nowskillid);
      }
      // Each map adds the size of all its entries together with their tags; an empty map adds 0.
      size += skill_.CalculateSize(_map_skill_codec);
      size += skillRm_.CalculateSize(_map_skillRm_codec);
      size += buff_.CalculateSize(_map_buff_codec);
      size += buffRm_.CalculateSize(_map_buffRm_codec);
      if (soliderid_ != null) {
        size += _single_soliderid_codec.CalculateSizeWithTag(Soliderid);
      }
      if (soliderCount_ != null) {
        size += _single_soliderCount_codec.CalculateSizeWithTag(SoliderCount);
      }
      size += attr_.CalculateSize(_map_attr_codec);
      size += attrRm_.CalculateSize(_map_attrRm_codec);
      if (initHp_ != null) {
        size += _single_initHp_codec.CalculateSizeWithTag(InitHp);
      }
      if (initSoliderCount_ != null) {
        size += _single_initSoliderCount_codec.CalculateSizeWithTag(InitSoliderCount);
      }
      if (moveRound_ != null) {
        size += _single_moveRound_codec.CalculateSizeWithTag(MoveRound);
      }
      // Included so the total matches the unknown bytes that WriteTo appends.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBattleTeam other) {
      // Merging null is a no-op.
      if (other == null) {
        return;
      }
      if (other.id_ != null) {
        // Incoming values win except for a zero landing on a field that is already set. For
        // example, Lv = 5 merged with Lv = 0 stays 5, null merged with 0 becomes 0, and 5 merged
        // with 7 becomes 7. A null incoming field never clears the current one.
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.lv_ != null) {
        if (lv_ == null || other.Lv != 0) {
          Lv = other.Lv;
        }
      }
      if (other.type_ != null) {
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      if (other.seat_ != null) {
        if (seat_ == null || other.Seat != 0) {
          Seat = other.Seat;
        }
      }
      if (other.state_ != null) {
        if (state_ == null || other.State != 0) {
          State = other.State;
        }
      }
      if (other.target_ != null) {
        if (target_ == null || other.Target != 0) {
          Target = other.Target;
        }
      }
      if (other.stype_ != null) {
        if (stype_ == null || other.Stype != 0) {
          Stype = other.Stype;
        }
      }
      if (other.x_ != null) {
        // -0.0F compares equal to 0F, so an incoming negative zero is also kept out of an
        // already-set X.
        if (x_ == null || other.X != 0F) {
          X = other.X;
        }
      }
      if (other.y_ != null) {
        if (y_ == null || other.Y != 0F) {
          Y = other.Y;
        }
      }
      if (other.atkround_ != null) {
        if (atkround_ == null || other.Atkround != 0) {
          Atkround = other.Atkround;
        }
      }
      if (other.nowskillid_ != null) {
        if (nowskillid_ == null || other.Nowskillid != 0) {
          Nowskillid = other.Nowskillid;
        }
      }
      // The map's Add is used instead of the indexer, so it rejects a key already present in this
      // map rather than replacing that entry.
      skill_.Add(other.skill_);
      skillRm_.Add(other.skillRm_);
      buff_.Add(other.buff_);
      buffRm_.Add(other.buffRm_);
      if (other.soliderid_ != null) {
        if (soliderid_ == null || other.Soliderid != 0) {
          Soliderid = other.Soliderid;
        }
      }
      if (other.soliderCount_ != null) {
        if (soliderCount_ == null || other.SoliderCount != 0) {
          SoliderCount = other.SoliderCount;
        }
      }
      // Same rule as the other maps: keys from other are added one by one, and none of this map's
      // keys is removed.
      attr_.Add(other.attr_);
      attrRm_.Add(other.attrRm_);
      if (other.initHp_ != null) {
        if (initHp_ == null || other.InitHp != 0) {
          InitHp = other.InitHp;
        }
      }
      if (other.initSoliderCount_ != null) {
        if (initSoliderCount_ == null || other.InitSoliderCount != 0) {
          InitSoliderCount = other.InitSoliderCount;
        }
      }
      if (other.moveRound_ != null) {
        if (moveRound_ == null || other.MoveRound != 0) {
          MoveRound = other.MoveRound;
        }
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field appearing more
      // than once is handled again on each occurrence.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag without a case, for example one from a newer message definition, is stored
            // with its value instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_id_codec.Read(input);
            // Same zero rule as the object merge. If tag 10 carries 4 and then 0, Id stays 4; a
            // single 0 on an empty field sets Id to 0.
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 18: {
            int? value = _single_lv_codec.Read(input);
            if (lv_ == null || value != 0) {
              Lv = value;
            }
            break;
          }
          case 26: {
            int? value = _single_type_codec.Read(input);
            if (type_ == null || value != 0) {
              Type = value;
            }
            break;
          }
          case 34: {
            int? value = _single_seat_codec.Read(input);
            if (seat_ == null || value != 0) {
              Seat = value;
            }
            break;
          }
          case 42: {
            int? value = _single_state_codec.Read(input);
            if (state_ == null || value != 0) {
              State = value;
            }
            break;
          }
          case 50: {
            int? value = _single_target_codec.Read(input);
            if (target_ == null || value != 0) {
              Target = value;
            }
            break;
          }
          case 58: {
            int? value = _single_stype_codec.Read(input);
            if (stype_ == null || value != 0) {
              Stype = value;
            }
            break;
          }
          case 66: {
            float? value = _single_x_codec.Read(input);
            // Like X in the object merge, a decoded zero or negative zero leaves an already-set
            // value in place.
            if (x_ == null || value != 0F) {
              X = value;
            }
            break;
          }
          case 74: {
            float? value = _single_y_codec.Read(input);
            if (y_ == null || value != 0F) {
              Y = value;
            }
            break;
          }
          case 82: {
            int? value = _single_atkround_codec.Read(input);
            if (atkround_ == null || value != 0) {
              Atkround = value;
            }
            break;
          }
          case 90: {
            int? value = _single_nowskillid_codec.Read(input);
            if (nowskillid_ == null || value != 0) {
              Nowskillid = value;
            }
            break;
          }
          case 98: {
            // Each occurrence of tag 98 holds exactly one key/value entry, so a map with three
            // keys arrives as three separate tag 98 records.
            skill_.AddEntriesFrom(input, _map_skill_codec);
            break;
          }
          case 106: {
            skillRm_.AddEntriesFrom(input, _map_skillRm_codec);
            break;
          }
          case 114: {
            buff_.AddEntriesFrom(input, _map_buff_codec);
            break;
          }
          case 122: {
            buffRm_.AddEntriesFrom(input, _map_buffRm_codec);
            break;
          }
          case 130: {
            int? value = _single_soliderid_codec.Read(input);
            if (soliderid_ == null || value != 0) {
              Soliderid = value;
            }
            break;
          }
          case 138: {
            int? value = _single_soliderCount_codec.Read(input);
            if (soliderCount_ == null || value != 0) {
              SoliderCount = value;
            }
            break;
          }
          case 146: {
            // Reads one int-to-int entry from this record using the Attr codec's key and value
            // tags.
            attr_.AddEntriesFrom(input, _map_attr_codec);
            break;
          }
          case 154: {
            attrRm_.AddEntriesFrom(input, _map_attrRm_codec);
            break;
          }
          case 162: {
            int? value = _single_initHp_codec.Read(input);
            if (initHp_ == null || value != 0) {
              InitHp = value;
            }
            break;
          }
          case 170: {
            int? value = _single_initSoliderCount_codec.Read(input);
            if (initSoliderCount_ == null || value != 0) {
              InitSoliderCount = value;
            }
            break;
          }
          case 178: {
            // After this last known field, any higher or unrecognised tag falls to the default
            // case.
            int? value = _single_moveRound_codec.Read(input);
            if (moveRound_ == null || value != 0) {
              MoveRound = value;
            }
            break;
          }
        }
      }
    }

  }

  #endregion

}
