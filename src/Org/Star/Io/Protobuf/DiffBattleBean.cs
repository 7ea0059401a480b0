/*
 * Holds one battle change record for protobuf transport: optional integers for unit, round, state,
 * soldier, target, special and MP, an optional nested skill, and two appendable lists of buff
 * records. Each integer is kept as a nullable so that an absent field stays distinct from zero,
 * and each one travels as a wrapped value rather than a bare varint. Parsing goes through the
 * static Parser into MergeFrom(CodedInputStream). Serialization uses CalculateSize for the byte
 * count and WriteTo for the bytes, and both walk the fields in the same order with the same tags.
 * Tags the reader does not recognize are kept in an unknown-field set and written back after the
 * known fields, so a parse-and-write round trip preserves them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///战斗信息
  /// </summary>
  public sealed class DiffBattleBean : pb::IMessage<DiffBattleBean> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance, which MergeFrom then fills from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<DiffBattleBean> _parser = new pb::MessageParser<DiffBattleBean>(() => new DiffBattleBean());
    /// <summary>
    /// Holds data read under unrecognized tags; it stays null until one is seen, which is why every
    /// use either checks it or hands it to the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleBean() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleBean(DiffBattleBean other) : this() {
      unitid_ = other.unitid_;
      round_ = other.round_;
      state_ = other.state_;
      soldier_ = other.soldier_;
      target_ = other.target_;
      skill_ = other.skill_ != null ? other.skill_.Clone() : null;
      buff_ = other.buff_.Clone();
      buffRm_ = other.buffRm_.Clone();
      special_ = other.special_;
      mp_ = other.mp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffBattleBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the reflection file's message list, so
      // the index must match this message's place there.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleBean Clone() {
      // Goes through the copy constructor above, so the result owns its own skill object and buff
      // lists.
      return new DiffBattleBean(this);
    }

    /// <summary>Field number for the "unitId" field.</summary>
    public const int UnitidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, that is (1 &lt;&lt; 3) | 2, because the value is written
    /// as a length-delimited wrapper message; the other wrapped fields follow the same rule, e.g.
    /// field 9 gives 74.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_unitid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent, and absent fields are neither written nor counted in the
    /// size.
    /// </summary>
    private int? unitid_;
    /// <summary>
    ///位置 索引 到这条信息。（战斗数量 * 4 + 对应的下标）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Unitid {
      get { return unitid_; }
      set {
        unitid_ = value;
      }
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_round_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? round_;
    /// <summary>
    ///回合数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_state_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? state_;
    /// <summary>
    ///状态
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_soldier_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? soldier_;
    /// <summary>
    ///士兵  最多5个
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Soldier {
      get { return soldier_; }
      set {
        soldier_ = value;
      }
    }

    /// <summary>Field number for the "target" field.</summary>
    public const int TargetFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_target_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? target_;
    /// <summary>
    ///敌兵  最多5个
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Target {
      get { return target_; }
      set {
        target_ = value;
      }
    }

    /// <summary>Field number for the "skill" field.</summary>
    public const int SkillFieldNumber = 6;
    private global::Org.Star.Io.Protobuf.DiffSkill skill_;
    /// <summary>
    ///技能
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffSkill Skill {
      get { return skill_; }
      set {
        skill_ = value;
      }
    }

    /// <summary>Field number for the "buff" field.</summary>
    public const int BuffFieldNumber = 7;
    /// <summary>
    /// Tag 58 is field 7, length-delimited; each buff entry is written as its own tagged message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffBuff> _repeated_buff_codec
        = pb::FieldCodec.ForMessage(58, global::Org.Star.Io.Protobuf.DiffBuff.Parser);
    /// <summary>
    /// Created once and never replaced, so the property has no setter and callers add or clear
    /// entries in place; unlike the optional fields, it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBuff> buff_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBuff>();
    /// <summary>
    ///buff的变动
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBuff> Buff {
      get { return buff_; }
    }

    /// <summary>Field number for the "buffRm" field.</summary>
    public const int BuffRmFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 and uses the same message codec as buff, so the two lists differ on the
    /// wire only by field number.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffBuff> _repeated_buffRm_codec
        = pb::FieldCodec.ForMessage(66, global::Org.Star.Io.Protobuf.DiffBuff.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBuff> buffRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBuff>();
    /// <summary>
    ///buff删除的
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBuff> BuffRm {
      get { return buffRm_; }
    }

    /// <summary>Field number for the "special" field.</summary>
    public const int SpecialFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9; because it is wrapped, a set -1 or 0 is still sent, unlike a null value,
    /// which is omitted.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_special_codec = pb::FieldCodec.ForStructWrapper<int>(74);
    private int? special_;
    /// <summary>
    ///看不到目标时 剩余回合
    ///-1：不触发无敌回合
    ///0：结束无敌回合
    ///1-N：剩余回合数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Special {
      get { return special_; }
      set {
        special_ = value;
      }
    }

    /// <summary>Field number for the "mp" field.</summary>
    public const int MpFieldNumber = 10;
    private static readonly pb::FieldCodec<int?> _single_mp_codec = pb::FieldCodec.ForStructWrapper<int>(82);
    private int? mp_;
    /// <summary>
    ///单位使用的MP
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Mp {
      get { return mp_; }
      set {
        mp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, which the typed overload reports as
      // unequal.
      return Equals(other as DiffBattleBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBattleBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted comparison on int?: two nulls compare equal, but null and 0 do not, so an absent
      // field differs from one set to zero.
      if (Unitid != other.Unitid) return false;
      if (Round != other.Round) return false;
      if (State != other.State) return false;
      if (Soldier != other.Soldier) return false;
      if (Target != other.Target) return false;
      // object.Equals handles null on either side before using DiffSkill's own equality.
      if (!object.Equals(Skill, other.Skill)) return false;
      // List equality compares entries in order, so the same buffs in a different order count as
      // unequal.
      if(!buff_.Equals(other.buff_)) return false;
      if(!buffRm_.Equals(other.buffRm_)) return false;
      if (Special != other.Special) return false;
      if (Mp != other.Mp) return false;
      // Unknown fields count as well, so two beans that differ only in preserved unrecognized data
      // are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present field's hash; absent optional fields leave it
      // unchanged, mirroring the checks in Equals so that equal objects hash alike.
      int hash = 1;
      if (unitid_ != null) hash ^= Unitid.GetHashCode();
      if (round_ != null) hash ^= Round.GetHashCode();
      if (state_ != null) hash ^= State.GetHashCode();
      if (soldier_ != null) hash ^= Soldier.GetHashCode();
      if (target_ != null) hash ^= Target.GetHashCode();
      if (skill_ != null) hash ^= Skill.GetHashCode();
      hash ^= buff_.GetHashCode();
      hash ^= buffRm_.GetHashCode();
      if (special_ != null) hash ^= Special.GetHashCode();
      if (mp_ != null) hash ^= Mp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the fields as JSON text for logs and debugging; this is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, each one only when set; this order and these
      // conditions must stay in step with CalculateSize.
      if (unitid_ != null) {
        _single_unitid_codec.WriteTagAndValue(output, Unitid);
      }
      if (round_ != null) {
        _single_round_codec.WriteTagAndValue(output, Round);
      }
      if (state_ != null) {
        _single_state_codec.WriteTagAndValue(output, State);
      }
      if (soldier_ != null) {
        _single_soldier_codec.WriteTagAndValue(output, Soldier);
      }
      if (target_ != null) {
        _single_target_codec.WriteTagAndValue(output, Target);
      }
      if (skill_ != null) {
        // 50 is field 6 with wire type 2, written by hand before the length-prefixed skill
        // message.
        output.WriteRawTag(50);
        output.WriteMessage(Skill);
      }
      // An empty list writes nothing, so the lists need no presence check.
      buff_.WriteTo(output, _repeated_buff_codec);
      buffRm_.WriteTo(output, _repeated_buffRm_codec);
      if (special_ != null) {
        _single_special_codec.WriteTagAndValue(output, Special);
      }
      if (mp_ != null) {
        _single_mp_codec.WriteTagAndValue(output, Mp);
      }
      // Unrecognized data goes last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (unitid_ != null) {
        size += _single_unitid_codec.CalculateSizeWithTag(Unitid);
      }
      if (round_ != null) {
        size += _single_round_codec.CalculateSizeWithTag(Round);
      }
      if (state_ != null) {
        size += _single_state_codec.CalculateSizeWithTag(State);
      }
      if (soldier_ != null) {
        size += _single_soldier_codec.CalculateSizeWithTag(Soldier);
      }
      if (target_ != null) {
        size += _single_target_codec.CalculateSizeWithTag(Target);
      }
      if (skill_ != null) {
        // The 1 is the tag byte: tag 50 is below 128, so its varint takes a single byte, and
        // ComputeMessageSize adds the length prefix and the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skill);
      }
      size += buff_.CalculateSize(_repeated_buff_codec);
      size += buffRm_.CalculateSize(_repeated_buffRm_codec);
      if (special_ != null) {
        size += _single_special_codec.CalculateSizeWithTag(Special);
      }
      if (mp_ != null) {
        size += _single_mp_codec.CalculateSizeWithTag(Mp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBattleBean other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      if (other.unitid_ != null) {
        // A set value replaces ours only if ours is absent or the incoming value is nonzero: with
        // Round 3 here and 0 in other, Round stays 3; with Round null here, it becomes 0.
        if (unitid_ == null || other.Unitid != 0) {
          Unitid = other.Unitid;
        }
      }
      if (other.round_ != null) {
        if (round_ == null || other.Round != 0) {
          Round = other.Round;
        }
      }
      if (other.state_ != null) {
        if (state_ == null || other.State != 0) {
          State = other.State;
        }
      }
      if (other.soldier_ != null) {
        if (soldier_ == null || other.Soldier != 0) {
          Soldier = other.Soldier;
        }
      }
      if (other.target_ != null) {
        if (target_ == null || other.Target != 0) {
          Target = other.Target;
        }
      }
      // The skill is merged field by field into our own instance, which is created empty first if
      // absent, rather than being replaced by other's object.
      if (other.skill_ != null) {
        if (skill_ == null) {
          Skill = new global::Org.Star.Io.Protobuf.DiffSkill();
        }
        Skill.MergeFrom(other.Skill);
      }
      // Buff entries are appended after ours rather than replacing them, so merging the same
      // source twice leaves duplicates.
      buff_.Add(other.buff_);
      buffRm_.Add(other.buffRm_);
      if (other.special_ != null) {
        if (special_ == null || other.Special != 0) {
          Special = other.Special;
        }
      }
      if (other.mp_ != null) {
        if (mp_ == null || other.Mp != 0) {
          Mp = other.Mp;
        }
      }
      // Combines both unknown-field sets; the result can stay null when neither side has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each pass handles one field
      // occurrence.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unmatched tags are kept rather than dropped, including a known field number that
            // arrives with a different wire type, and WriteTo emits them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_unitid_codec.Read(input);
            // Same rule as the object merge: a decoded 0 is stored only while the field is still
            // absent, so a later 0 after 5 leaves 5, while a later 7 overwrites it.
            if (unitid_ == null || value != 0) {
              Unitid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_round_codec.Read(input);
            if (round_ == null || value != 0) {
              Round = value;
            }
            break;
          }
          case 26: {
            int? value = _single_state_codec.Read(input);
            if (state_ == null || value != 0) {
              State = value;
            }
            break;
          }
          case 34: {
            int? value = _single_soldier_codec.Read(input);
            if (soldier_ == null || value != 0) {
              Soldier = value;
            }
            break;
          }
          case 42: {
            int? value = _single_target_codec.Read(input);
            if (target_ == null || value != 0) {
              Target = value;
            }
            break;
          }
          case 50: {
            // Repeated occurrences of field 6 merge into one skill object instead of each
            // replacing it wholesale.
            if (skill_ == null) {
              Skill = new global::Org.Star.Io.Protobuf.DiffSkill();
            }
            input.ReadMessage(Skill);
            break;
          }
          case 58: {
            // Each tag-58 occurrence appends entries, so entries from several occurrences
            // accumulate in the order they arrive.
            buff_.AddEntriesFrom(input, _repeated_buff_codec);
            break;
          }
          case 66: {
            buffRm_.AddEntriesFrom(input, _repeated_buffRm_codec);
            break;
          }
          case 74: {
            int? value = _single_special_codec.Read(input);
            if (special_ == null || value != 0) {
              Special = value;
            }
            break;
          }
          case 82: {
            int? value = _single_mp_codec.Read(input);
            if (mp_ == null || value != 0) {
              Mp = value;
            }
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
