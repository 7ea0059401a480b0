/*
 * Defines a Protocol Buffers message with five optional int fields and two repeated int lists,
 * used for union data. The optional fields are nullable ints written as wrapper messages, so
 * "absent" (null) and "zero" stay distinct. WriteTo and CalculateSize both skip null fields, and
 * CalculateSize must count the same bytes WriteTo emits. Data comes in either by copying from
 * another instance (the copy constructor, Clone, MergeFrom(DiffUnionInfo)) or by parsing a stream
 * (MergeFrom(CodedInputStream)). Both merge paths apply the same zero-versus-unset rule to the
 * optional fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class DiffUnionInfo : pb::IMessage<DiffUnionInfo> {
  /// <summary>
  /// The shared parser builds a fresh empty instance for every parse through this factory, so
  /// parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<DiffUnionInfo> _parser = new pb::MessageParser<DiffUnionInfo>(() => new DiffUnionInfo());
  /// <summary>
  /// Stays null until the parser meets a tag it does not recognise. Such fields are kept here and
  /// written back by WriteTo, so unrecognised data survives a read-then-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffUnionInfo() {
    // Every instance, including one built by the copy constructor, starts with its own empty
    // lists, so no two messages share a list through this constructor.
    unionReward_ = new pbc::RepeatedField<int>();
    unionRewardRm_ = new pbc::RepeatedField<int>();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffUnionInfo(DiffUnionInfo other) : this() {
    unionid_ = other.unionid_;
    lastunion_ = other.lastunion_;
    donatenum_ = other.donatenum_;
    unionLoginRaward_ = other.unionLoginRaward_;
    unionReward_ = other.unionReward_.Clone();
    unionRewardRm_ = other.unionRewardRm_.Clone();
    lastUnionid_ = other.lastUnionid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DiffUnionInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up the descriptor by its position among DiffReflection's message types, so it depends
    // on that list's order staying as it is.
    get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[18]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffUnionInfo Clone() {
    return new DiffUnionInfo(this);
  }

  /// <summary>Field number for the "unionid" field.</summary>
  public const int UnionidFieldNumber = 1;
  /// <summary>
  /// The codec tag is the field number shifted left three bits plus wire type 2. For field 1 that
  /// is 1&lt;&lt;3|2 = 10, which matches case 10 in the stream parser.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_unionid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
  /// <summary>
  /// A null value means the field is absent; it is then left out of the output, the size count and
  /// the hash.
  /// </summary>
  private int? unionid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Unionid {
    get { return unionid_; }
    set {
      unionid_ = value;
    }
  }

  /// <summary>Field number for the "lastunion" field.</summary>
  public const int LastunionFieldNumber = 2;
  private static readonly pb::FieldCodec<int?> _single_lastunion_codec = pb::FieldCodec.ForStructWrapper<int>(18);
  private int? lastunion_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Lastunion {
    get { return lastunion_; }
    set {
      lastunion_ = value;
    }
  }

  /// <summary>Field number for the "donatenum" field.</summary>
  public const int DonatenumFieldNumber = 3;
  private static readonly pb::FieldCodec<int?> _single_donatenum_codec = pb::FieldCodec.ForStructWrapper<int>(26);
  private int? donatenum_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Donatenum {
    get { return donatenum_; }
    set {
      donatenum_ = value;
    }
  }

  /// <summary>Field number for the "unionLoginRaward" field.</summary>
  public const int UnionLoginRawardFieldNumber = 4;
  private static readonly pb::FieldCodec<int?> _single_unionLoginRaward_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  private int? unionLoginRaward_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? UnionLoginRaward {
    get { return unionLoginRaward_; }
    set {
      unionLoginRaward_ = value;
    }
  }

  /// <summary>Field number for the "unionReward" field.</summary>
  public const int UnionRewardFieldNumber = 5;
  /// <summary>
  /// Tag 42 is 5&lt;&lt;3|2, the packed length-delimited form. The parser also accepts 40
  /// (5&lt;&lt;3|0) for entries sent one varint at a time.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_unionReward_codec
      = pb::FieldCodec.ForInt32(42);
  /// <summary>
  /// Read-only reference: callers change the contents through the UnionReward property, but the
  /// list object itself is never replaced.
  /// </summary>
  private readonly pbc::RepeatedField<int> unionReward_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> UnionReward {
    get { return unionReward_; }
  }

  /// <summary>Field number for the "unionRewardRm" field.</summary>
  public const int UnionRewardRmFieldNumber = 6;
  /// <summary>
  /// Tag 50 is 6&lt;&lt;3|2 for the packed form. The parser also accepts the unpacked varint tag
  /// 48.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_unionRewardRm_codec
      = pb::FieldCodec.ForInt32(50);
  private readonly pbc::RepeatedField<int> unionRewardRm_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<int> UnionRewardRm {
    get { return unionRewardRm_; }
  }

  /// <summary>Field number for the "lastUnionid" field.</summary>
  public const int LastUnionidFieldNumber = 7;
  /// <summary>
  /// Field 7 as a wrapper gives 7&lt;&lt;3|2 = 58, matching case 58 in the parser.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_lastUnionid_codec = pb::FieldCodec.ForStructWrapper<int>(58);
  private int? lastUnionid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? LastUnionid {
    get { return lastUnionid_; }
    set {
      lastUnionid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DiffUnionInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DiffUnionInfo other) {
    // A null argument, which includes an object of another type passed through the object
    // overload, counts as unequal.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The nullable comparison treats null and 0 as different values, so an unset field never
    // equals a field explicitly set to zero.
    if (Unionid != other.Unionid) return false;
    if (Lastunion != other.Lastunion) return false;
    if (Donatenum != other.Donatenum) return false;
    if (UnionLoginRaward != other.UnionLoginRaward) return false;
    // The lists are compared element by element in order, so the same values in a different order
    // count as unequal.
    if(!unionReward_.Equals(other.unionReward_)) return false;
    if(!unionRewardRm_.Equals(other.unionRewardRm_)) return false;
    if (LastUnionid != other.LastUnionid) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // The hash XORs together the hashes of the fields that are set. Null fields add nothing, which
    // keeps the hash consistent with Equals for unset fields.
    int hash = 1;
    if (unionid_ != null) hash ^= Unionid.GetHashCode();
    if (lastunion_ != null) hash ^= Lastunion.GetHashCode();
    if (donatenum_ != null) hash ^= Donatenum.GetHashCode();
    if (unionLoginRaward_ != null) hash ^= UnionLoginRaward.GetHashCode();
    hash ^= unionReward_.GetHashCode();
    hash ^= unionRewardRm_.GetHashCode();
    if (lastUnionid_ != null) hash ^= LastUnionid.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, with unknown fields last. A null field writes no
    // bytes at all.
    if (unionid_ != null) {
      _single_unionid_codec.WriteTagAndValue(output, Unionid);
    }
    if (lastunion_ != null) {
      _single_lastunion_codec.WriteTagAndValue(output, Lastunion);
    }
    if (donatenum_ != null) {
      _single_donatenum_codec.WriteTagAndValue(output, Donatenum);
    }
    if (unionLoginRaward_ != null) {
      _single_unionLoginRaward_codec.WriteTagAndValue(output, UnionLoginRaward);
    }
    // An empty list writes nothing, so an empty list and an unset list look the same on the wire.
    unionReward_.WriteTo(output, _repeated_unionReward_codec);
    unionRewardRm_.WriteTo(output, _repeated_unionRewardRm_codec);
    if (lastUnionid_ != null) {
      _single_lastUnionid_codec.WriteTagAndValue(output, LastUnionid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Each branch here must match a branch in WriteTo; if the two disagree, the computed size will
    // not match the bytes actually written.
    int size = 0;
    if (unionid_ != null) {
      size += _single_unionid_codec.CalculateSizeWithTag(Unionid);
    }
    if (lastunion_ != null) {
      size += _single_lastunion_codec.CalculateSizeWithTag(Lastunion);
    }
    if (donatenum_ != null) {
      size += _single_donatenum_codec.CalculateSizeWithTag(Donatenum);
    }
    if (unionLoginRaward_ != null) {
      size += _single_unionLoginRaward_codec.CalculateSizeWithTag(UnionLoginRaward);
    }
    size += unionReward_.CalculateSize(_repeated_unionReward_codec);
    size += unionRewardRm_.CalculateSize(_repeated_unionRewardRm_codec);
    if (lastUnionid_ != null) {
      size += _single_lastUnionid_codec.CalculateSizeWithTag(LastUnionid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DiffUnionInfo other) {
    // Merging a null message does nothing.
    if (other == null) {
      return;
    }
    if (other.unionid_ != null) {
      // A value from the other message replaces the local one when the local field is unset or the
      // incoming value is non-zero. For example, local 5 with incoming 0 stays 5, while local null
      // with incoming 0 becomes 0.
      if (unionid_ == null || other.Unionid != 0) {
        Unionid = other.Unionid;
      }
    }
    if (other.lastunion_ != null) {
      if (lastunion_ == null || other.Lastunion != 0) {
        Lastunion = other.Lastunion;
      }
    }
    if (other.donatenum_ != null) {
      if (donatenum_ == null || other.Donatenum != 0) {
        Donatenum = other.Donatenum;
      }
    }
    if (other.unionLoginRaward_ != null) {
      if (unionLoginRaward_ == null || other.UnionLoginRaward != 0) {
        UnionLoginRaward = other.UnionLoginRaward;
      }
    }
    // Lists are appended, not replaced. Merging [1,2] into [3] gives [3,1,2], and duplicates are
    // kept.
    unionReward_.Add(other.unionReward_);
    unionRewardRm_.Add(other.unionRewardRm_);
    if (other.lastUnionid_ != null) {
      if (lastUnionid_ == null || other.LastUnionid != 0) {
        LastUnionid = other.LastUnionid;
      }
    }
    // Merges the other message's unknown fields into this one's, keeping any unrecognised data
    // from both.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Each tag selects exactly one
    // field handler.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag with no case below, including a known field number sent with an unexpected
          // wire type, is stored as an unknown field instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          int? value = _single_unionid_codec.Read(input);
          // This uses the same rule as the message merge: a decoded zero does not overwrite a
          // value already set, but it does set a field that was null.
          if (unionid_ == null || value != 0) {
            Unionid = value;
          }
          break;
        }
        case 18: {
          int? value = _single_lastunion_codec.Read(input);
          if (lastunion_ == null || value != 0) {
            Lastunion = value;
          }
          break;
        }
        case 26: {
          int? value = _single_donatenum_codec.Read(input);
          if (donatenum_ == null || value != 0) {
            Donatenum = value;
          }
          break;
        }
        case 34: {
          int? value = _single_unionLoginRaward_codec.Read(input);
          if (unionLoginRaward_ == null || value != 0) {
            UnionLoginRaward = value;
          }
          break;
        }
        case 42:
        // Both the packed tag 42 and the unpacked tag 40 land here, and each read appends to the
        // existing list entries.
        case 40: {
          unionReward_.AddEntriesFrom(input, _repeated_unionReward_codec);
          break;
        }
        case 50:
        // Field 6 accepts both encodings in the same way as field 5, appending to what is already
        // in the list.
        case 48: {
          unionRewardRm_.AddEntriesFrom(input, _repeated_unionRewardRm_codec);
          break;
        }
        case 58: {
          int? value = _single_lastUnionid_codec.Read(input);
          if (lastUnionid_ == null || value != 0) {
            LastUnionid = value;
          }
          break;
        }
      }
    }
  }

}

#endregion Messages

}

#endregion Designer generated code
