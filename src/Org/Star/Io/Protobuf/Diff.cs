/*
 * Defines two protocol buffer messages whose fields are all optional 32-bit integers, held as int?
 * so that an absent field (null) stays distinct from a present zero. Each class parses through its
 * static Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream).
 * WriteTo and CalculateSize emit only the non-null fields, then any unknown fields kept from
 * parsing. Values travel as wrapper messages through per-field static codecs. Both classes share
 * one merge rule: an incoming value replaces a held one unless it is zero and a value is already
 * held.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// Carries four optional integers, Type, Id, Sid and Mp, as protobuf fields 1 to 4; a null
  /// property means the field was absent on the wire and will not be written back out.
  /// </summary>
  public sealed class DiffFightingUnit : pb::IMessage<DiffFightingUnit> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFightingUnit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFightingUnit(DiffFightingUnit other) : this() {
      // Nullable ints are value types, so plain assignment gives the copy its own values; only the
      // unknown field set needs its own Clone call so the two messages do not share it.
      Type = other.Type;
      Id = other.Id;
      Sid = other.Sid;
      Mp = other.Mp;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// One parser serves all callers; its factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffFightingUnit> _parser = new pb::MessageParser<DiffFightingUnit>(() => new DiffFightingUnit());

    public const int TypeFieldNumber = 1;
    private int? type_;

    public const int IdFieldNumber = 2;
    private int? id_;

    public const int SidFieldNumber = 3;
    private int? sid_;

    public const int MpFieldNumber = 4;
    private int? mp_;

    /// <summary>
    /// Collects tags this class does not recognise, from the default branch of the stream
    /// MergeFrom, so they survive a parse and are written again; stays null until one appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Each number is a wire tag: field number shifted left three bits, ORed with wire type 2
    /// (length-delimited). Field 1 gives 1&lt;&lt;3|2 = 10 and field 4 gives 4&lt;&lt;3|2 = 34. The
    /// case labels in the stream MergeFrom must use the same values.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private static readonly pb::FieldCodec<int?> _single_sid_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private static readonly pb::FieldCodec<int?> _single_mp_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    public static pb::MessageParser<DiffFightingUnit> Parser { [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get {

      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFightingUnit Clone() {
      return new DiffFightingUnit(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
            return type_;
         }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
            type_ = value;
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
            return id_;
         }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
            id_ = value;
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Sid {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
            return sid_;
         }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
            sid_ = value;
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Mp {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
            return mp_;
         }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
            mp_ = value;
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffFightingUnit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffFightingUnit other) {
      // Null fields equal only null, so an absent Id and an Id of 0 make two messages unequal;
      // unknown fields count too, through the static object.Equals, which accepts null on either
      // side.
      if (ReferenceEquals(other, null)) {
        return false;
      }

      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Sid != other.Sid) return false;
      if (Mp != other.Mp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are set, so a message with no fields and no
      // unknown fields hashes to 1; equal messages set the same fields and therefore hash alike.
      int hash = 1;
      if (type_ != null) hash ^= Type.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      if (sid_ != null) hash ^= Sid.GetHashCode();
      if (mp_ != null) hash ^= Mp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics, built from the descriptor rather than from these
      // properties directly.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number and only when non-null, so a present zero is still
      // written while an absent field costs no bytes; unknown fields follow last.
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (sid_ != null) {
        _single_sid_codec.WriteTagAndValue(output, Sid);
      }
      if (mp_ != null) {
        _single_mp_codec.WriteTagAndValue(output, Mp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the fields WriteTo writes, with the same null checks, or a size
      // computed here will not match the bytes produced.
      int size = 0;
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (sid_ != null) {
        size += _single_sid_codec.CalculateSizeWithTag(Sid);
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
    public void MergeFrom(DiffFightingUnit other) {
      if (other == null) {
        return;
      }
      // A value from other wins when this field is unset or the incoming value is non-zero, so a
      // present zero never overwrites a held value. Example: this Type = 5 and other Type = 0
      // leaves 5, while this Type = null and other Type = 0 sets 0.
      if (other.type_ != null) {
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      if (other.id_ != null) {
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.sid_ != null) {
        if (sid_ == null || other.Sid != 0) {
          Sid = other.Sid;
        }
      }
      if (other.mp_ != null) {
        if (mp_ == null || other.Mp != 0) {
          Mp = other.Mp;
        }
      }
      // Adds other's unknown fields to this message's set, creating the set when this side had
      // none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each branch consumes
      // exactly one field so the next read starts on a tag.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unlisted tag, including a known field number sent with another wire type, is
            // kept whole rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_type_codec.Read(input);
            // Same zero rule as the message merge: a decoded 0 lands only while the field is
            // unset, so if field 1 arrives twice as 4 then 0, Type stays 4.
            if (type_ == null || value != 0) {
              Type = value;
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
          case 26: {
            int? value = _single_sid_codec.Read(input);
            if (sid_ == null || value != 0) {
              Sid = value;
            }
            break;
          }
          case 34: {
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

  /// <summary>
  /// Same layout as the fighting-unit message, with three optional integers, Round, Side and Num,
  /// as fields 1 to 3, and the same copy, equality, hashing and merge rules.
  /// </summary>
  public sealed class DiffHpBean : pb::IMessage<DiffHpBean> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffHpBean() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffHpBean(DiffHpBean other) : this() {
      Round = other.Round;
      Side = other.Side;
      Num = other.Num;
      // Only the unknown field set needs cloning; the three nullable ints copy by value.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly pb::MessageParser<DiffHpBean> _parser = new pb::MessageParser<DiffHpBean>(() => new DiffHpBean());

    public const int RoundFieldNumber = 1;
    private int? round_;

    public const int SideFieldNumber = 2;
    private int? side_;

    public const int NumFieldNumber = 3;
    private int? num_;

    /// <summary>
    /// Stays null until parsing meets a tag not handled by the stream MergeFrom switch.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Tags 10, 18 and 26 are fields 1 to 3 with wire type 2, matching the case labels in the
    /// stream MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_round_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private static readonly pb::FieldCodec<int?> _single_side_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private static readonly pb::FieldCodec<int?> _single_num_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    public static pb::MessageParser<DiffHpBean> Parser { [global::System.Diagnostics.DebuggerNonUserCodeAttribute] get {

      return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffHpBean Clone() {
      return new DiffHpBean(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Round {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
            return round_;
         }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
            round_ = value;
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Side {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
            return side_;
         }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
            side_ = value;
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Num {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get {
            return num_;
         }
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      set {
            num_ = value;
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffHpBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffHpBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }

      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null field and a zero field are unequal here, matching how WriteTo writes one and omits
      // the other.
      if (Round != other.Round) return false;
      if (Side != other.Side) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only set fields feed the hash, so two messages with the same fields set and equal values
      // hash alike.
      int hash = 1;
      if (round_ != null) hash ^= Round.GetHashCode();
      if (side_ != null) hash ^= Side.GetHashCode();
      if (num_ != null) hash ^= Num.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes set fields in field-number order; a Round of 0 is still emitted because the test is
      // for null, not zero.
      if (round_ != null) {
        _single_round_codec.WriteTagAndValue(output, Round);
      }
      if (side_ != null) {
        _single_side_codec.WriteTagAndValue(output, Side);
      }
      if (num_ != null) {
        _single_num_codec.WriteTagAndValue(output, Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds the same fields WriteTo writes, under the same null checks, so the total matches the
      // bytes written.
      int size = 0;
      if (round_ != null) {
        size += _single_round_codec.CalculateSizeWithTag(Round);
      }
      if (side_ != null) {
        size += _single_side_codec.CalculateSizeWithTag(Side);
      }
      if (num_ != null) {
        size += _single_num_codec.CalculateSizeWithTag(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffHpBean other) {
      if (other == null) {
        return;
      }
      // Example: this Round = null with other Round = 7 sets 7; this Side = 2 with other Side = 0
      // keeps 2, because a present zero never replaces a held value.
      if (other.round_ != null) {
        if (round_ == null || other.Round != 0) {
          Round = other.Round;
        }
      }
      if (other.side_ != null) {
        if (side_ == null || other.Side != 0) {
          Side = other.Side;
        }
      }
      if (other.num_ != null) {
        if (num_ == null || other.Num != 0) {
          Num = other.Num;
        }
      }
      // Unknown fields from other are added to this set instead of replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are stored with their payload so a later WriteTo emits them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_round_codec.Read(input);
            // A decoded 0 fills an unset Round but never replaces one already read from an earlier
            // occurrence of tag 10.
            if (round_ == null || value != 0) {
              Round = value;
            }
            break;
          }
          case 18: {
            int? value = _single_side_codec.Read(input);
            if (side_ == null || value != 0) {
              Side = value;
            }
            break;
          }
          case 26: {
            int? value = _single_num_codec.Read(input);
            if (num_ == null || value != 0) {
              Num = value;
            }
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
