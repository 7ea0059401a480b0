/*
 * Holds a protobuf message with an int64 Roleid (field 1) and two int32 values, Resource and Time
 * (fields 2 and 3). MergeFrom(CodedInputStream) fills the fields by tag. WriteTo and CalculateSize
 * walk the fields in field order and skip any left at zero, so they must stay in step whenever a
 * field changes. Unrecognised fields wait in _unknownFields and are written after the known ones.
 * The descriptor comes from WorldReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class WorldResourceInfo : pb::IMessage<WorldResourceInfo> {
    /// <summary>
    /// One parser shared by all callers; its factory yields a new empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<WorldResourceInfo> _parser = new pb::MessageParser<WorldResourceInfo>(() => new WorldResourceInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldResourceInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 14 of WorldReflection's message types; that position ties this class to its schema.
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldResourceInfo() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook with no body here; a call to it does nothing unless another part of the class
    /// declares one.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldResourceInfo(WorldResourceInfo other) : this() {
      // All three fields are value types, so assignment is a full copy; only the unknown fields
      // need a Clone.
      roleid_ = other.roleid_;
      resource_ = other.resource_;
      time_ = other.time_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldResourceInfo Clone() {
      return new WorldResourceInfo(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 2;
    private int resource_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Resource {
      get { return resource_; }
      set {
        resource_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldResourceInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldResourceInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when every field and the unknown fields match, so two messages that differ in
      // an unrecognised field alone compare unequal.
      if (Roleid != other.Roleid) return false;
      if (Resource != other.Resource) return false;
      if (Time != other.Time) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields add nothing to the XOR, which keeps the hash consistent with Equals for
      // defaults.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Resource != 0) hash ^= Resource.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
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
      if (Roleid != 0L) {
        // Tag 8 is field 1 shifted left by 3, with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (Resource != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Resource);
      }
      if (Time != 0) {
        // Tag 24 is field 3 shifted left by 3, with varint wire type 0.
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0L) {
        // One tag byte plus the varint: Roleid 1 costs 1 + 1 = 2 bytes, and a negative Roleid
        // costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Resource != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Resource);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldResourceInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other means unset and is skipped, so a merge cannot clear a field: Time 60
      // merged with Time 0 stays 60.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Resource != 0) {
        Resource = other.Resource;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; a repeated tag overwrites, so the last
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8, 16 and 24 is kept, so fields this class does not define
            // survive a read and write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
          case 16: {
            Resource = input.ReadInt32();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
