/*
 * Holds a battle message of seven optional numeric fields, each stored as a nullable value so that
 * an unset field (null) is told apart from one set to zero, and carries it over the protobuf wire
 * format. Each field is written and read through a static wrapper codec, so on the wire it travels
 * as a nested length-delimited wrapper message, not as a bare number. WriteTo and CalculateSize
 * walk the same fields in the same order and must stay in step, because a length prefix computed
 * from CalculateSize has to match the bytes WriteTo emits. Both MergeFrom overloads share one
 * rule: an incoming zero fills an unset field but never overwrites a set one. Unrecognised tags
 * are kept and written back out after the known fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///多技能效果
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DiffBattleSkill : pb::IMessage<DiffBattleSkill> {
    /// <summary>
    /// Fields read from the stream whose tags this class does not recognise; null until the first
    /// such tag arrives, and re-emitted by WriteTo so that a round trip keeps them.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

/// <summary>
/// One shared parser; its factory makes a fresh, empty instance for each parse, which
/// MergeFrom(CodedInputStream) then fills.
/// </summary>
private static readonly pb::MessageParser<DiffBattleSkill> _parser = new pb::MessageParser<DiffBattleSkill>(() => new DiffBattleSkill());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<DiffBattleSkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position 43 in DiffReflection's file descriptor, so this index has
      // to keep pointing at this message type in that list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleSkill() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleSkill(DiffBattleSkill other) : this() {
      // Nullable ints and floats are value types, so plain assignment gives an independent copy;
      // only the unknown field set needs an explicit clone to avoid sharing it with other.
      skillid_ = other.skillid_;
      skilllv_ = other.skilllv_;
      addSkillEffect_ = other.addSkillEffect_;
      addBuffEffect_ = other.addBuffEffect_;
      changebuff_ = other.changebuff_;
      round_ = other.round_;
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleSkill Clone() {
      // Every known field is a value, and the copy constructor clones the unknown fields, so the
      // copy shares no mutable state with this instance.
      return new DiffBattleSkill(this);
    }

    /// <summary>Field number for the "skillid" field.</summary>
    public const int SkillidFieldNumber = 1;
    /// <summary>
    /// Null means the field was never set or read, and WriteTo and CalculateSize then skip it; a
    /// zero is still written.
    /// </summary>
    private int? skillid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Skillid {
      get { return skillid_; }
      set {
        skillid_ = value;
      }
    }

    /// <summary>Field number for the "skilllv" field.</summary>
    public const int SkilllvFieldNumber = 2;
    private int? skilllv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Skilllv {
      get { return skilllv_; }
      set {
        skilllv_ = value;
      }
    }

    /// <summary>Field number for the "addSkillEffect" field.</summary>
    public const int AddSkillEffectFieldNumber = 3;
    /// <summary>
    /// The only float field; Equals and GetHashCode handle it through a bitwise comparer rather
    /// than through ==.
    /// </summary>
    private float? addSkillEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float? AddSkillEffect {
      get { return addSkillEffect_; }
      set {
        addSkillEffect_ = value;
      }
    }

    /// <summary>Field number for the "addBuffEffect" field.</summary>
    public const int AddBuffEffectFieldNumber = 4;
    private int? addBuffEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? AddBuffEffect {
      get { return addBuffEffect_; }
      set {
        addBuffEffect_ = value;
      }
    }

    /// <summary>Field number for the "changebuff" field.</summary>
    public const int ChangebuffFieldNumber = 5;
    private int? changebuff_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Changebuff {
      get { return changebuff_; }
      set {
        changebuff_ = value;
      }
    }

    /// <summary>Field number for the "round" field.</summary>
    public const int RoundFieldNumber = 6;
    private int? round_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Round {
      get { return round_; }
      set {
        round_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 7;
    private int? count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (ReferenceEquals(null, other)) {
        return false;
      }
      if (ReferenceEquals(this, other)) {
        return true;
      }
      // An object that is not a DiffBattleSkill becomes null here, and the typed overload returns
      // false for it.
      return Equals(other as DiffBattleSkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBattleSkill other) {
      if (ReferenceEquals(null, other)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Skillid != other.Skillid) return false;
      if (Skilllv != other.Skilllv) return false;
      // Bitwise comparison: two NaNs with the same bits compare equal, while 0.0 and -0.0 do not,
      // unlike the float == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(AddSkillEffect, other.AddSkillEffect)) return false;
      if (AddBuffEffect != other.AddBuffEffect) return false;
      if (Changebuff != other.Changebuff) return false;
      if (Round != other.Round) return false;
      if (Count != other.Count) return false;
      // Unknown fields count too, so two messages with equal known fields but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the set fields. Example: with only Skillid = 3 set, the hash
      // is 1 ^ 3 = 2. A set zero XORs in 0 and leaves the hash unchanged, which is allowed because
      // Equals still tells null and zero apart.
      int hash = 1;
      if (skillid_ != null) hash ^= Skillid.GetHashCode();
      if (skilllv_ != null) hash ^= Skilllv.GetHashCode();
      if (addSkillEffect_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(AddSkillEffect);
      if (addBuffEffect_ != null) hash ^= AddBuffEffect.GetHashCode();
      if (changebuff_ != null) hash ^= Changebuff.GetHashCode();
      if (round_ != null) hash ^= Round.GetHashCode();
      if (count_ != null) hash ^= Count.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order, and each one only when it is non-null; a set zero is
      // still written as a wrapper.
      if (skillid_ != null) {
        _single_skillid_codec.WriteTagAndValue(output, Skillid);
      }
      if (skilllv_ != null) {
        _single_skilllv_codec.WriteTagAndValue(output, Skilllv);
      }
      if (addSkillEffect_ != null) {
        _single_addSkillEffect_codec.WriteTagAndValue(output, AddSkillEffect);
      }
      if (addBuffEffect_ != null) {
        _single_addBuffEffect_codec.WriteTagAndValue(output, AddBuffEffect);
      }
      if (changebuff_ != null) {
        _single_changebuff_codec.WriteTagAndValue(output, Changebuff);
      }
      if (round_ != null) {
        _single_round_codec.WriteTagAndValue(output, Round);
      }
      if (count_ != null) {
        _single_count_codec.WriteTagAndValue(output, Count);
      }
      // Unknown fields are appended after all known ones, so their original position among the
      // known fields is not kept.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | 2, the length-delimited wire type: field 1 gives 10,
    /// and field 7 gives 58. These tags must match the case labels in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_skillid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private static readonly pb::FieldCodec<int?> _single_skilllv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private static readonly pb::FieldCodec<float?> _single_addSkillEffect_codec = pb::FieldCodec.ForStructWrapper<float>(26);
    private static readonly pb::FieldCodec<int?> _single_addBuffEffect_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private static readonly pb::FieldCodec<int?> _single_changebuff_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private static readonly pb::FieldCodec<int?> _single_round_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private static readonly pb::FieldCodec<int?> _single_count_codec = pb::FieldCodec.ForStructWrapper<int>(58);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch for branch; each CalculateSizeWithTag counts the tag, the length
      // prefix and the wrapped value.
      int size = 0;
      if (skillid_ != null) {
        size += _single_skillid_codec.CalculateSizeWithTag(Skillid);
      }
      if (skilllv_ != null) {
        size += _single_skilllv_codec.CalculateSizeWithTag(Skilllv);
      }
      if (addSkillEffect_ != null) {
        size += _single_addSkillEffect_codec.CalculateSizeWithTag(AddSkillEffect);
      }
      if (addBuffEffect_ != null) {
        size += _single_addBuffEffect_codec.CalculateSizeWithTag(AddBuffEffect);
      }
      if (changebuff_ != null) {
        size += _single_changebuff_codec.CalculateSizeWithTag(Changebuff);
      }
      if (round_ != null) {
        size += _single_round_codec.CalculateSizeWithTag(Round);
      }
      if (count_ != null) {
        size += _single_count_codec.CalculateSizeWithTag(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBattleSkill other) {
      // A null source merges nothing and leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.skillid_ != null) {
        // Takes the other value when this field is unset, even if that value is zero; when both
        // are set, a zero from other is ignored. Example: this.Round = 5 and other.Round = 0 keeps
        // 5, while this.Round = null and other.Round = 0 gives 0.
        if (skillid_ == null || other.Skillid != 0) {
          Skillid = other.Skillid;
        }
      }
      if (other.skilllv_ != null) {
        if (skilllv_ == null || other.Skilllv != 0) {
          Skilllv = other.Skilllv;
        }
      }
      if (other.addSkillEffect_ != null) {
        if (addSkillEffect_ == null || other.AddSkillEffect != 0) {
          AddSkillEffect = other.AddSkillEffect;
        }
      }
      if (other.addBuffEffect_ != null) {
        if (addBuffEffect_ == null || other.AddBuffEffect != 0) {
          AddBuffEffect = other.AddBuffEffect;
        }
      }
      if (other.changebuff_ != null) {
        if (changebuff_ == null || other.Changebuff != 0) {
          Changebuff = other.Changebuff;
        }
      }
      if (other.round_ != null) {
        if (round_ == null || other.Round != 0) {
          Round = other.Round;
        }
      }
      if (other.count_ != null) {
        if (count_ == null || other.Count != 0) {
          Count = other.Count;
        }
      }
      // Combines the unknown fields of both messages and keeps this message's existing entries.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop, so the loop consumes every
      // remaining field in the stream.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored rather than dropped, including a known field
            // number sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_skillid_codec.Read(input);
            // Same rule as the object merge: a decoded zero fills an unset field but does not
            // replace a value already set. Example: if tag 10 arrives twice, first with 7 and then
            // with 0, Skillid stays 7.
            if (skillid_ == null || value != 0) {
              Skillid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_skilllv_codec.Read(input);
            if (skilllv_ == null || value != 0) {
              Skilllv = value;
            }
            break;
          }
          case 26: {
            float? value = _single_addSkillEffect_codec.Read(input);
            // Compared with 0F; since -0.0 also equals 0F here, a decoded -0.0 cannot replace a
            // set value either.
            if (addSkillEffect_ == null || value != 0F) {
              AddSkillEffect = value;
            }
            break;
          }
          case 34: {
            int? value = _single_addBuffEffect_codec.Read(input);
            if (addBuffEffect_ == null || value != 0) {
              AddBuffEffect = value;
            }
            break;
          }
          case 42: {
            int? value = _single_changebuff_codec.Read(input);
            if (changebuff_ == null || value != 0) {
              Changebuff = value;
            }
            break;
          }
          case 50: {
            int? value = _single_round_codec.Read(input);
            if (round_ == null || value != 0) {
              Round = value;
            }
            break;
          }
          case 58: {
            int? value = _single_count_codec.Read(input);
            if (count_ == null || value != 0) {
              Count = value;
            }
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
