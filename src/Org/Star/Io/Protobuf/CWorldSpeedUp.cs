/*
 * Holds three 32-bit integers, Type, Queueid and Propid, as a Protocol Buffers message and
 * converts it to and from the wire format. WriteTo and CalculateSize skip any field equal to zero,
 * so a default instance encodes to zero bytes. Parsing or merging an encoded stream sets the same
 * fields again. Tags the class does not recognise are kept in _unknownFields and written back
 * after the known fields, so a parse-then-write round trip keeps them. Equality and hashing cover
 * the three fields plus those kept unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CWorldSpeedUp : pb::IMessage<CWorldSpeedUp> {
    /// <summary>
    /// A single parser is shared by all callers; its factory makes a fresh empty instance, which
    /// the parser then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<CWorldSpeedUp> _parser = new pb::MessageParser<CWorldSpeedUp>(() => new CWorldSpeedUp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CWorldSpeedUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 selects this message from the message list of WorldReflection's file descriptor,
      // so it has to match where the message sits in that list.
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CWorldSpeedUp() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CWorldSpeedUp(CWorldSpeedUp other) : this() {
      type_ = other.type_;
      queueid_ = other.queueid_;
      propid_ = other.propid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CWorldSpeedUp Clone() {
      return new CWorldSpeedUp(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "queueid" field.</summary>
    public const int QueueidFieldNumber = 2;
    private int queueid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Queueid {
      get { return queueid_; }
      set {
        queueid_ = value;
      }
    }

    /// <summary>Field number for the "propid" field.</summary>
    public const int PropidFieldNumber = 3;
    private int propid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Propid {
      get { return propid_; }
      set {
        propid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CWorldSpeedUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CWorldSpeedUp other) {
      // A null argument is unequal; this includes a different type passed through Equals(object),
      // which the cast turns into null.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Queueid != other.Queueid) return false;
      if (Propid != other.Propid) return false;
      // Unknown fields count as well, so two messages with the same three values but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields are left out of the hash, so an all-zero instance with no unknown fields
      // hashes to 1, in line with it serialising to nothing.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Queueid != 0) hash ^= Queueid.GetHashCode();
      if (Propid != 0) hash ^= Propid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each non-zero field is written as a one-byte tag followed by a varint. Tag 8 is field 1, 16
    /// is field 2 and 24 is field 3, each with wire type 0 (field number times 8, plus the type).
    /// The order and the skip rules must stay in step with CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Queueid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Queueid);
      }
      if (Propid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Propid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Adds one byte for the tag plus the varint length of the value. For example, Type = 300
        // adds 1 + 2 = 3 bytes, while a negative value needs a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Queueid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Queueid);
      }
      if (Propid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Propid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CWorldSpeedUp other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero values from other overwrite this instance, so a zero in other never clears a
      // value already set here.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Queueid != 0) {
        Queueid = other.Queueid;
      }
      if (other.Propid != 0) {
        Propid = other.Propid;
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears more
      // than once, it is set each time, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag is stored in _unknownFields instead of being dropped. This
            // includes a known field number that arrives with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Queueid = input.ReadInt32();
            break;
          }
          case 24: {
            Propid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
