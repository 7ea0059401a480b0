/*
 * Carries four scalars (Type, ArmyId, a 64-bit Roleid and Teamid) plus an int-to-int map called
 * soldier, and moves them to and from the protocol buffer wire format. Parsing runs through
 * MergeFrom(CodedInputStream), which dispatches on each tag and hands tag 42 to the map codec.
 * WriteTo emits fields 1 to 5 in order, and CalculateSize mirrors it byte for byte. Scalars at
 * zero are skipped when writing and when merging, while the map's entries are written and merged
 * one by one. Unrecognised tags are kept in _unknownFields and written back out last.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CJoinMass : pb::IMessage<CJoinMass> {
    private static readonly pb::MessageParser<CJoinMass> _parser = new pb::MessageParser<CJoinMass>(() => new CJoinMass());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CJoinMass> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 selects this message by its position in the march descriptor set, so it has to
      // match the order of messages there.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CJoinMass() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CJoinMass(CJoinMass other) : this() {
      type_ = other.type_;
      armyId_ = other.armyId_;
      roleid_ = other.roleid_;
      teamid_ = other.teamid_;
      // The map is cloned, so the copy and the source can be edited separately; its keys and
      // values are plain ints.
      soldier_ = other.soldier_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CJoinMass Clone() {
      return new CJoinMass(this);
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

    /// <summary>Field number for the "teamid" field.</summary>
    public const int TeamidFieldNumber = 4;
    private int teamid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Teamid {
      get { return teamid_; }
      set {
        teamid_ = value;
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 5;
    /// <summary>
    /// Each map entry travels as a nested record on tag 42 ((5 &lt;&lt; 3) | 2). Inside it, the key
    /// uses tag 8 (field 1) and the value uses tag 16 (field 2), both varints.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_soldier_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 42);
    /// <summary>
    /// Readonly and created with the object, so Soldier is never null; callers change its contents
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::MapField<int, int> soldier_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Soldier {
      get { return soldier_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CJoinMass);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CJoinMass other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (ArmyId != other.ArmyId) return false;
      if (Roleid != other.Roleid) return false;
      if (Teamid != other.Teamid) return false;
      // Map equality compares entries by key and value, so the order in which pairs were inserted
      // does not matter.
      if (!Soldier.Equals(other.Soldier)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Teamid != 0) hash ^= Teamid.GetHashCode();
      // The map joins the hash even when it is empty, which keeps the hash consistent with Equals,
      // since Equals also compares the map.
      hash ^= Soldier.GetHashCode();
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
        // Tag 24 is field 3 as a varint; Roleid is written as a full int64, so a negative value
        // takes 10 bytes.
        output.WriteRawTag(24);
        output.WriteInt64(Roleid);
      }
      if (Teamid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Teamid);
      }
      // Writes one length-delimited record per key/value pair; an empty map writes nothing.
      soldier_.WriteTo(output, _map_soldier_codec);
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
        // For example, Roleid 300 encodes as the varint bytes AC 02, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Teamid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Teamid);
      }
      // Counts each entry's tag, length prefix, key and value bytes, matching what WriteTo emits
      // for the map.
      size += soldier_.CalculateSize(_map_soldier_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CJoinMass other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Teamid != 0) {
        Teamid = other.Teamid;
      }
      // Adds each of other's entries to this map; keys that exist only here are left in place.
      soldier_.Add(other.soldier_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, ending the loop; if a scalar tag repeats, the last
      // value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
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
          case 32: {
            Teamid = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag 42 carries a single entry, so a map with n pairs arrives as n separate
            // records, each read here on its own.
            soldier_.AddEntriesFrom(input, _map_soldier_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
