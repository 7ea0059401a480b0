/*
 * Carries two int32 values, Type (field 1) and Machineid (field 2), and reads and writes them in
 * protobuf binary form. Serialization skips zero values. MergeFrom(CodedInputStream) dispatches on
 * the tag and keeps unrecognised tags in _unknownFields so they can be written out again. Clone,
 * Equals and GetHashCode all cover both fields plus that unknown set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CMachineRepair : pb::IMessage<CMachineRepair> {
    private static readonly pb::MessageParser<CMachineRepair> _parser = new pb::MessageParser<CMachineRepair>(() => new CMachineRepair());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMachineRepair> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by position: entry 7 of MachineReflection.Descriptor.MessageTypes.
      get { return global::Org.Star.Io.Protobuf.MachineReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMachineRepair() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMachineRepair(CMachineRepair other) : this() {
      type_ = other.type_;
      machineid_ = other.machineid_;
      // Both fields are value types, so only the unknown-field set needs a real clone to keep the
      // copy and the original independent.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMachineRepair Clone() {
      return new CMachineRepair(this);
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

    /// <summary>Field number for the "machineid" field.</summary>
    public const int MachineidFieldNumber = 2;
    /// <summary>
    /// Machineid is declared int32 here. It is written with WriteInt32 and read with ReadInt32
    /// under tag 16 (field 2, varint).
    /// </summary>
    private int machineid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Machineid {
      get { return machineid_; }
      set {
        machineid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMachineRepair);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMachineRepair other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Machineid != other.Machineid) return false;
      // Two null unknown-field sets count as equal under the static object.Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Zero is skipped to match WriteTo, which never emits a zero. For example, Type = 4 and
      // Machineid = 0 hash to 1 ^ 4 = 5.
      if (Machineid != 0) hash ^= Machineid.GetHashCode();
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
      if (Machineid != 0) {
        output.WriteRawTag(16);
        // Negative int32 values are sign-extended to 64 bits before varint encoding, so they
        // always take ten bytes.
        output.WriteInt32(Machineid);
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
      if (Machineid != 0) {
        // For example, Machineid = 5 adds 1 + 1 = 2 bytes, while Machineid = -1 adds 1 + 10 = 11
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Machineid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMachineRepair other) {
      if (other == null) {
        return;
      }
      // A zero in the source means unset and does not overwrite, so a merge cannot clear Type or
      // Machineid.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Machineid != 0) {
        Machineid = other.Machineid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored, not skipped, so WriteTo can send them back out
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            // If field 2 occurs more than once in the input, the last value read wins.
            Machineid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
