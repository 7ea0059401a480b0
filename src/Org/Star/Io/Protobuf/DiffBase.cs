/*
 * A protobuf message with four optional integer fields, each kept as a nullable int and encoded
 * through a wrapper codec, so null means absent and can be told apart from an explicit zero.
 * Serialization, size calculation, equality and hashing all skip null fields. Both merge paths
 * follow one rule: an incoming value is taken when the local field is unset or the incoming value
 * is non-zero. Unrecognised tags are kept in an unknown-field set, which travels through cloning,
 * merging, equality and re-serialization.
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
public sealed partial class DiffBase : pb::IMessage<DiffBase> {
  /// <summary>
  /// Holds fields read under tags this class does not recognise, so writing the message out again
  /// keeps them; stays null until the first such field appears.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Partial hook run by every constructor; if no other part of the class implements it, the call
  /// is removed.
  /// </summary>
  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffBase() {
    OnConstruction();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffBase(DiffBase other) : this() {
    baseid_ = other.baseid_;
    lv_ = other.lv_;
    time_ = other.time_;
    endurance_ = other.endurance_;
    // The unknown-field set is cloned, not shared, so later merges into one copy leave the other
    // untouched.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  private static readonly pb::MessageParser<DiffBase> _parser = new pb::MessageParser<DiffBase>(() => new DiffBase());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DiffBase> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 17 selects this message's entry in the reflection descriptor's list of message types.
    get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffBase Clone() {
    return new DiffBase(this);
  }

  /// <summary>Field number for the "baseid" field.</summary>
  public const int BaseidFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field number 1 shifted left by three, OR wire type 2 (length-delimited), because the
  /// int is written as a nested wrapper message.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_baseid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
  private int? baseid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Baseid {
    get { return baseid_; }
    set {
      baseid_ = value;
    }
  }

  /// <summary>Field number for the "lv" field.</summary>
  public const int LvFieldNumber = 2;
  /// <summary>
  /// Field 2 gives (2 &lt;&lt; 3) | 2 = 18; fields 3 and 4 below give 26 and 34 in the same way.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
  private int? lv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Lv {
    get { return lv_; }
    set {
      lv_ = value;
    }
  }

  /// <summary>Field number for the "time" field.</summary>
  public const int TimeFieldNumber = 3;
  private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(26);
  private int? time_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Time {
    get { return time_; }
    set {
      time_ = value;
    }
  }

  /// <summary>Field number for the "endurance" field.</summary>
  public const int EnduranceFieldNumber = 4;
  private static readonly pb::FieldCodec<int?> _single_endurance_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  private int? endurance_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Endurance {
    get { return endurance_; }
    set {
      endurance_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DiffBase);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DiffBase other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Lifted nullable comparison: null versus 0 counts as unequal, so an unset field and an
    // explicit zero make different messages.
    if (Baseid != other.Baseid) return false;
    if (Lv != other.Lv) return false;
    if (Time != other.Time) return false;
    if (Endurance != other.Endurance) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // XORs the hash of each set field into a seed of 1, so messages that are equal under Equals
    // hash alike.
    int hash = 1;
    if (baseid_ != null) hash ^= Baseid.GetHashCode();
    if (lv_ != null) hash ^= Lv.GetHashCode();
    if (time_ != null) hash ^= Time.GetHashCode();
    if (endurance_ != null) hash ^= Endurance.GetHashCode();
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
    // Fields are written in field-number order and only when non-null; an explicit zero is still
    // written, so a reader can tell it was set.
    if (baseid_ != null) {
      _single_baseid_codec.WriteTagAndValue(output, Baseid);
    }
    if (lv_ != null) {
      _single_lv_codec.WriteTagAndValue(output, Lv);
    }
    if (time_ != null) {
      _single_time_codec.WriteTagAndValue(output, Time);
    }
    if (endurance_ != null) {
      _single_endurance_codec.WriteTagAndValue(output, Endurance);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    // Must mirror WriteTo field for field, or a buffer sized from this result will not match the
    // bytes written.
    int size = 0;
    if (baseid_ != null) {
      size += _single_baseid_codec.CalculateSizeWithTag(Baseid);
    }
    if (lv_ != null) {
      size += _single_lv_codec.CalculateSizeWithTag(Lv);
    }
    if (time_ != null) {
      size += _single_time_codec.CalculateSizeWithTag(Time);
    }
    if (endurance_ != null) {
      size += _single_endurance_codec.CalculateSizeWithTag(Endurance);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DiffBase other) {
    if (other == null) {
      return;
    }
    if (other.baseid_ != null) {
      // Example: local 5 and incoming 0 keeps 5; local null and incoming 0 becomes 0; local 5 and
      // incoming 7 becomes 7.
      if (baseid_ == null || other.Baseid != 0) {
        Baseid = other.Baseid;
      }
    }
    if (other.lv_ != null) {
      if (lv_ == null || other.Lv != 0) {
        Lv = other.Lv;
      }
    }
    if (other.time_ != null) {
      if (time_ == null || other.Time != 0) {
        Time = other.Time;
      }
    }
    if (other.endurance_ != null) {
      if (endurance_ == null || other.Endurance != 0) {
        Endurance = other.Endurance;
      }
    }
    // Unknown fields from the other message are added to this one's set, creating it if it is
    // null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unmatched tag, including a known field sent with another wire type, is stored as
          // an unknown field instead of being dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          int? value = _single_baseid_codec.Read(input);
          // Same rule as the message merge, so repeated occurrences of tag 10 carrying 7 and then
          // 0 leave Baseid at 7.
          if (baseid_ == null || value != 0) {
            Baseid = value;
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
          int? value = _single_time_codec.Read(input);
          if (time_ == null || value != 0) {
            Time = value;
          }
          break;
        }
        case 34: {
          int? value = _single_endurance_codec.Read(input);
          if (endurance_ == null || value != 0) {
            Endurance = value;
          }
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021
