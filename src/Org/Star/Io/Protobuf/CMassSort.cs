/*
 * Carries Type and Armyid as int32 fields 1 and 2, plus a repeated int64 list, Member, as field 3,
 * and moves them to and from protobuf binary form. WriteTo sends Member as one packed block, and
 * MergeFrom(CodedInputStream) accepts it packed or as single values. MergeFrom(CMassSort)
 * overwrites scalars with nonzero values but appends to Member. Unknown tags are kept in
 * _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CMassSort : pb::IMessage<CMassSort> {
    private static readonly pb::MessageParser<CMassSort> _parser = new pb::MessageParser<CMassSort>(() => new CMassSort());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMassSort> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 17 of MarchReflection.Descriptor.MessageTypes; the index follows that list's order.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMassSort() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMassSort(CMassSort other) : this() {
      type_ = other.type_;
      armyid_ = other.armyid_;
      // Member is cloned so the copy gets its own list; adding to one does not change the other.
      member_ = other.member_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMassSort Clone() {
      return new CMassSort(this);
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

    /// <summary>Field number for the "armyid" field.</summary>
    public const int ArmyidFieldNumber = 2;
    private int armyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Armyid {
      get { return armyid_; }
      set {
        armyid_ = value;
      }
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, which makes this codec write Member as a packed,
    /// length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_member_codec
        = pb::FieldCodec.ForInt64(26);
    /// <summary>
    /// Readonly with no setter: callers edit Member in place, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<long> member_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> Member {
      get { return member_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CMassSort);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMassSort other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Armyid != other.Armyid) return false;
      // Compared element by element in order, so [1, 2] and [2, 1] are not equal.
      if(!member_.Equals(other.member_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Armyid != 0) hash ^= Armyid.GetHashCode();
      // Included even when empty, unlike the scalars, which are skipped at zero.
      hash ^= member_.GetHashCode();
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
      if (Armyid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Armyid);
      }
      // Nothing is written for an empty list. For example, Member = [5, 1000] gives tag (1) +
      // length (1) + 1 + 2 = 5 bytes.
      member_.WriteTo(output, _repeated_member_codec);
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
      if (Armyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armyid);
      }
      // Must match what the codec writes above, including the length prefix of the packed block.
      size += member_.CalculateSize(_repeated_member_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMassSort other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Armyid != 0) {
        Armyid = other.Armyid;
      }
      // Appends: merging [7] into [5] gives [5, 7], and duplicates are kept.
      member_.Add(other.member_);
      // The helper handles a null set on either side and returns the combined set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored in _unknownFields instead of being skipped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Armyid = input.ReadInt32();
            break;
          }
          // 26 is a packed block and 24 (field 3, varint) is a single value. Both append, so a
          // list sent either way reads back the same.
          case 26:
          case 24: {
            member_.AddEntriesFrom(input, _repeated_member_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
