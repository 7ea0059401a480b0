/*
 * A protobuf message that carries an int32 Type (field 1), a repeated list of strings in Member
 * (field 2) and a single string Leader (field 3). Reading goes through Parser and
 * MergeFrom(CodedInputStream), which dispatches on tags 8, 18 and 26. Writing uses CalculateSize
 * and WriteTo, which emit the fields in that order and leave out a zero Type and an empty Leader.
 * Leader is never null, because it starts empty and its setter rejects null, so the rest of the
 * class reads Leader.Length directly. Unknown fields are kept and written back after the known
 * ones.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SUnionMemberPos : pb::IMessage<SUnionMemberPos> {
    private static readonly pb::MessageParser<SUnionMemberPos> _parser = new pb::MessageParser<SUnionMemberPos>(() => new SUnionMemberPos());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SUnionMemberPos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Taken from WorldReflection's file descriptor at index 19, and the index must match this
      // message's position there.
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionMemberPos() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionMemberPos(SUnionMemberPos other) : this() {
      type_ = other.type_;
      // Cloned so the copy gets its own RepeatedField; adding or removing entries on one message
      // does not change the other.
      member_ = other.member_.Clone();
      // Plain assignment is enough here, because a string cannot be modified in place.
      leader_ = other.leader_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionMemberPos Clone() {
      return new SUnionMemberPos(this);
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

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited, and repeated strings are not packed, so each entry gets
    /// its own tag, length and UTF-8 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_member_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> member_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Member {
      get { return member_; }
    }

    /// <summary>Field number for the "leader" field.</summary>
    public const int LeaderFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom never meet null.
    /// </summary>
    private string leader_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Leader {
      get { return leader_; }
      set {
        // Assigning null throws. An empty string is the cleared state, since WriteTo then omits
        // field 3.
        leader_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SUnionMemberPos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SUnionMemberPos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if(!member_.Equals(other.member_)) return false;
      // String == compares the text by value, ordinally, not by reference.
      if (Leader != other.Leader) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= member_.GetHashCode();
      // Skipping an empty Leader keeps its contribution to the hash the same as if Leader had
      // never been set.
      if (Leader.Length != 0) hash ^= Leader.GetHashCode();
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
      member_.WriteTo(output, _repeated_member_codec);
      if (Leader.Length != 0) {
        // 26 is field 3 with the length-delimited wire type (3 << 3 | 2), so the string goes out
        // as a length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(Leader);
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
      size += member_.CalculateSize(_repeated_member_codec);
      if (Leader.Length != 0) {
        // One tag byte plus the length-prefixed UTF-8 size. For example, a 5-character ASCII
        // leader costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Leader);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SUnionMemberPos other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      member_.Add(other.member_);
      // An empty Leader in other counts as unset and does not overwrite a non-empty one here,
      // whereas Member entries above are always appended.
      if (other.Leader.Length != 0) {
        Leader = other.Leader;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            member_.AddEntriesFrom(input, _repeated_member_codec);
            break;
          }
          case 26: {
            // Goes through the Leader setter, and a later tag 26 replaces an earlier value, so the
            // last Leader in the input wins.
            Leader = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
