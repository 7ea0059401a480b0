/*
 * Holds a protobuf message with an int Group as field 1 and a 64-bit Roleid as field 2, and
 * converts it to and from the binary wire format. Its descriptor comes from ChatReflection. Parser
 * feeds bytes to MergeFrom(CodedInputStream), which sets fields by tag and keeps unknown ones.
 * CalculateSize and WriteTo both omit zero fields so the computed size matches what is written,
 * and a zero value is likewise treated as unset when hashing and when merging from another
 * instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class TExitGroup2Role : pb::IMessage<TExitGroup2Role> {
    private static readonly pb::MessageParser<TExitGroup2Role> _parser = new pb::MessageParser<TExitGroup2Role>(() => new TExitGroup2Role());
    /// <summary>
    /// Null until parsing meets an unhandled tag; the collected fields are then written, compared
    /// and cloned along with Group and Roleid.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TExitGroup2Role> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 selects this message's descriptor from ChatReflection and must match its position
      // there.
      get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TExitGroup2Role() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TExitGroup2Role(TExitGroup2Role other) : this() {
      // Both fields are value types, so assignment makes an independent copy.
      group_ = other.group_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TExitGroup2Role Clone() {
      return new TExitGroup2Role(this);
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 1;
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Group {
      get { return group_; }
      set {
        group_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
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
      return Equals(other as TExitGroup2Role);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TExitGroup2Role other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Group != other.Group) return false;
      if (Roleid != other.Roleid) return false;
      // Unknown fields take part in equality as well as Group and Roleid.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields contribute nothing, so an all-zero message without unknown fields hashes to 1.
      int hash = 1;
      if (Group != 0) hash ^= Group.GetHashCode();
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
      if (Group != 0) {
        // 8 is (1 << 3) | 0 and 16 is (2 << 3) | 0: fields 1 and 2 as varints.
        output.WriteRawTag(8);
        output.WriteInt32(Group);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Roleid != 0L) {
        // Int64 varints carry 7 bits per byte: Roleid 1 costs 1 + 1 = 2 bytes, and Roleid 2^32
        // costs 1 + 5 = 6.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TExitGroup2Role other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge cannot reset Group or Roleid to zero.
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input; a repeated tag keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unhandled tags, including field 1 or 2 with a non-varint wire type, are stored
            // rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Group = input.ReadInt32();
            break;
          }
          case 16: {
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
