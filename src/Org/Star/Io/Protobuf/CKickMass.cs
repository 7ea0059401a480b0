/*
 * Holds three scalars (Type, ArmyId and a 64-bit Roleid) and converts them to and from the
 * protocol buffer wire format. MergeFrom(CodedInputStream) reads tags until the input ends and
 * routes each one to its field. WriteTo writes the fields in field-number order, and CalculateSize
 * must give the same byte count WriteTo produces. Zero values are left off the wire and are
 * ignored by the message merge, so a parsed 0 and an absent field look the same. Unknown tags are
 * held in _unknownFields and re-emitted after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CKickMass : pb::IMessage<CKickMass> {
    private static readonly pb::MessageParser<CKickMass> _parser = new pb::MessageParser<CKickMass>(() => new CKickMass());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CKickMass> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 picks this message by position from the march descriptor set, so it must track the
      // order of messages there.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CKickMass() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CKickMass(CKickMass other) : this() {
      type_ = other.type_;
      armyId_ = other.armyId_;
      roleid_ = other.roleid_;
      // Cloning the unknown-field set keeps later changes to the copy from affecting the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CKickMass Clone() {
      return new CKickMass(this);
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

    /// <summary>Field number for the "armyId" field.</summary>
    public const int ArmyIdFieldNumber = 2;
    private int armyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyId {
      get { return armyId_; }
      set {
        armyId_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 3;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CKickMass);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CKickMass other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (ArmyId != other.ArmyId) return false;
      if (Roleid != other.Roleid) return false;
      // Unrecognised data takes part in equality, so messages that differ only in unknown fields
      // compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      // Zero fields are skipped, so a message with every field at default hashes to 1 unless it
      // holds unknown fields.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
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
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (ArmyId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ArmyId);
      }
      if (Roleid != 0L) {
        // Tag 24 is field 3 with the varint wire type; Roleid is an int64, so a negative id costs
        // 10 bytes on the wire.
        output.WriteRawTag(24);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (ArmyId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (Roleid != 0L) {
        // Tag byte plus varint; for example, Roleid 300 adds 1 + 2 = 3 bytes, the same count
        // WriteTo writes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CKickMass other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      // A merge only copies non-zero values, so it cannot reset a field of this message back to 0.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at end of input; a tag seen twice leaves the last
      // value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, or a known number with an unexpected wire type, is kept so it can be
            // written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            ArmyId = input.ReadInt32();
            break;
          }
          case 24: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
