/*
 * Carries three integers, a 32-bit Unionid, a 64-bit Roleid and a 32-bit Techid, as one protobuf
 * message with field numbers 1 to 3. It converts them to and from the binary wire format through
 * Google.Protobuf. Writing is two-step: CalculateSize returns the byte count that WriteTo will
 * produce, so both must test the same fields in the same way. Zero values are treated as absent,
 * being skipped on write, in the hash and in MergeFrom(TEditTech). Tags that
 * MergeFrom(CodedInputStream) does not match are held in _unknownFields and emitted again after
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
public sealed class TEditTech : pb::IMessage<TEditTech> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TEditTech() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TEditTech(TEditTech other) : this() {
    unionid_ = other.unionid_;
    roleid_ = other.roleid_;
    techid_ = other.techid_;
    // The three values are copied by value and the unknown-field set is cloned, so the copy
    // carries the same unrecognised data as the source.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TEditTech> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<TEditTech> _parser = new pb::MessageParser<TEditTech>(() => { return new TEditTech(); });
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is taken by position from UnionReflection's message list, so this index has
    // to match where the message sits in that list.
    get { return UnionReflection.Descriptor.MessageTypes[38]; }
  }

  public const int UnionidFieldNumber = 1;
  private int unionid_;

  public const int RoleidFieldNumber = 2;
  private long roleid_;

  public const int TechidFieldNumber = 3;
  private int techid_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TEditTech Clone() {
    return new TEditTech(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Unionid {
    get { return unionid_; }
    set {
      unionid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Techid {
    get { return techid_; }
    set {
      techid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TEditTech);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TEditTech other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Unionid != other.Unionid) return false;
    if (Roleid != other.Roleid) return false;
    if (Techid != other.Techid) return false;
    // Unknown fields count toward equality, so equal Unionid, Roleid and Techid are not enough
    // when the unrecognised data differs.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only nonzero fields are folded in with XOR from a seed of 1; a message with all three at
    // zero and no unknown fields hashes to 1.
    if (Unionid != 0) hash ^= Unionid.GetHashCode();
    if (Roleid != 0L) hash ^= Roleid.GetHashCode();
    if (Techid != 0) hash ^= Techid.GetHashCode();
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
    if (Unionid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Unionid);
    }
    if (Roleid != 0L) {
      // Tag 16 is field 2 as a varint; because Roleid is written as 64-bit, a value such as
      // 5000000000, beyond the int range, encodes in 5 bytes.
      output.WriteRawTag(16);
      output.WriteInt64(Roleid);
    }
    if (Techid != 0) {
      // Tag 24 is field 3 with varint wire type (3 << 3 | 0).
      output.WriteRawTag(24);
      output.WriteInt32(Techid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Unionid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
    }
    if (Roleid != 0L) {
      // One tag byte plus the varint length: Roleid 1 costs 1 + 1 = 2 bytes, and a negative Roleid
      // costs 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
    }
    if (Techid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Techid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TEditTech other) {
    if (other == null) {
      return;
    }
    if (other.Unionid != 0) {
      Unionid = other.Unionid;
    }
    if (other.Roleid != 0L) {
      Roleid = other.Roleid;
    }
    // A zero Techid in the source is treated as absent and leaves the current value alone, so a
    // merge cannot clear it.
    if (other.Techid != 0) {
      Techid = other.Techid;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, ending the loop; a repeated field keeps the last
    // value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unmatched tags are kept rather than dropped, so unknown fields are written out again
          // by WriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Unionid = input.ReadInt32();
          break;
        }
        case 16: {
          Roleid = input.ReadInt64();
          break;
        }
        // Only the exact tag 24 reaches Techid; field 3 sent with any other wire type, such as tag
        // 26, falls to the default branch and lands in _unknownFields.
        case 24: {
          Techid = input.ReadInt32();
          break;
        }
      }
    }
  }

}
#endregion
}

#endregion Designer generated code
