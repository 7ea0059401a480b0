/*
 * Protobuf message pairing an optional Roleid (long) with an optional Time (int). Both are kept as
 * nullables and serialised as wrapper submessages, so unset and zero are told apart. Instances
 * come from the constructors or the static Parser, and MergeFrom(CodedInputStream) fills them tag
 * by tag. WriteTo and CalculateSize emit and measure the same fields in the same order. Input the
 * loop does not recognise is held in _unknownFields and carried through Clone, Equals,
 * GetHashCode, both merges and output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffUnionDef : pb::IMessage<DiffUnionDef> {
    /// <summary>
    /// The factory creates a new DiffUnionDef for each parse, which MergeFrom(CodedInputStream)
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffUnionDef> _parser = new pb::MessageParser<DiffUnionDef>(() => new DiffUnionDef());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in, so a message built only from
    /// known fields carries no unknown-field set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffUnionDef> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 must match this message's position among the Diff descriptor's message types, or
      // reflection would describe a different message.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUnionDef() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUnionDef(DiffUnionDef other) : this() {
      // Nullable values are copied by value, so later changes to either message do not reach the
      // other.
      Roleid = other.Roleid;
      Time = other.Time;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUnionDef Clone() {
      return new DiffUnionDef(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1 as length-delimited (1 &lt;&lt; 3 | 2), since Roleid is sent inside a
    /// long wrapper message.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(10);
    private long? roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    /// <summary>
    /// Tag 18 marks field 2 as length-delimited (2 &lt;&lt; 3 | 2) for the int wrapper around Time.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffUnionDef);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffUnionDef other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison keeps presence: Roleid null against Roleid 0 counts as a difference.
      if (Roleid != other.Roleid) return false;
      if (Time != other.Time) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only set fields join the XOR, so messages that Equals treats as equal also produce the
      // same hash.
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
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
      // Roleid goes out before Time, then any preserved unknown fields; a set field is written
      // even when it holds 0.
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (roleid_ != null) {
        // Each wrapper's size includes outer tag, length and inner message. For Time = 300, the
        // varint 300 needs 2 bytes; with the inner tag that makes 3 bytes of inner message, plus 1
        // byte of length and 1 byte of outer tag, 5 in total.
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffUnionDef other) {
      if (other == null) {
        return;
      }
      if (other.roleid_ != null) {
        // An incoming zero only fills an unset field: ours 12 with other 0 stays 12, ours null
        // with other 0 becomes 0.
        if (roleid_ == null || other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      // The other message's unknown fields are added to ours instead of replacing them.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag reports end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            long? value = _single_roleid_codec.Read(input);
            // If tag 10 appears twice, 9 followed by 0 leaves Roleid at 9, while 9 followed by 4
            // leaves 4.
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              // Time follows the same rule, so a zero read after a nonzero value is ignored.
              Time = value;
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
