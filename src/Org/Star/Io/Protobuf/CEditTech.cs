/*
 * Holds two 32-bit integers, Type and Id, as one protobuf message and converts them to and from
 * the binary wire format with Google.Protobuf. A caller can size the buffer with CalculateSize and
 * then fill it with WriteTo, so the two must test the same fields in the same way.
 * MergeFrom(CodedInputStream) reads back what WriteTo writes and stores any tag it does not match
 * in _unknownFields, which WriteTo emits again after the known fields. A field equal to zero is
 * skipped on write and ignored by MergeFrom(CEditTech), so zero and absent read the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
public sealed class CEditTech : pb::IMessage<CEditTech> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CEditTech() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CEditTech(CEditTech other) : this() {
    // The ints are copied by value and the unknown-field set is cloned, so later merges into the
    // copy do not touch the source's unknown data.
    type_ = other.type_;
    id_ = other.id_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CEditTech> Parser { get { return _parser; } }
  /// <summary>
  /// Parser builds each instance through this factory, starting from an empty message into which
  /// the input bytes are merged.
  /// </summary>
  private static readonly pb::MessageParser<CEditTech> _parser = new pb::MessageParser<CEditTech>(() => { return new CEditTech(); });
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position in UnionReflection's message list, so this index must
    // stay in step with the order of messages there.
    get { return UnionReflection.Descriptor.MessageTypes[37]; }
  }

  public const int TypeFieldNumber = 1;
  private int type_;

  public const int IdFieldNumber = 2;
  private int id_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CEditTech Clone() {
    return new CEditTech(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CEditTech);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CEditTech other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Id != other.Id) return false;
    // Unknown fields take part in equality, so two messages with the same Type and Id but
    // different unrecognised data are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero fields are left out of the hash, just as they are left off the wire; with Type 0, Id 0
    // and no unknown fields the result stays 1.
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Id != 0) hash ^= Id.GetHashCode();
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
    if (Type != 0) {
      // Tag 8 is field 1 with varint wire type (1 << 3 | 0); tag 16 below is field 2 the same way
      // (2 << 3 | 0).
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Id != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Id);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      // One tag byte plus the varint length of the value: Type 300 costs 1 + 2 = 3 bytes, and a
      // negative value takes a 10-byte varint, so 1 + 10 = 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CEditTech other) {
    if (other == null) {
      return;
    }
    // Only nonzero values overwrite, so merging cannot reset Type or Id to 0; assign the property
    // directly for that.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; if a field appears twice, the
    // last value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unmatched tags are kept, not dropped, so fields this class does not know survive a
          // read followed by a write.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Type = input.ReadInt32();
          break;
        }
        case 16: {
          Id = input.ReadInt32();
          break;
        }
      }
    }
  }

}
#endregion
}

#endregion Designer generated code
