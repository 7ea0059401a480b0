/*
 * Holds an int Type and a list of RoleInfo messages, and converts them to and from the protobuf
 * binary format. WriteTo and CalculateSize walk the fields in the same order with the same skip
 * rules, so the reported size matches the bytes written. MergeFrom(CodedInputStream) reads those
 * bytes back by tag, and MergeFrom(SRoleInfoList) combines two instances in memory. Fields the
 * parser does not recognise are kept in _unknownFields and carried through cloning, equality,
 * hashing and writing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SRoleInfoList : pb::IMessage<SRoleInfoList> {
    /// <summary>
    /// A single shared parser whose factory produces an empty instance for each parse; Parser
    /// exposes it.
    /// </summary>
    private static readonly pb::MessageParser<SRoleInfoList> _parser = new pb::MessageParser<SRoleInfoList>(() => new SRoleInfoList());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, and the methods below treat null
    /// as having no extra fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SRoleInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.PlayerReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SRoleInfoList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SRoleInfoList(SRoleInfoList other) : this() {
      type_ = other.type_;
      roleInfoList_ = other.roleInfoList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SRoleInfoList Clone() {
      return new SRoleInfoList(this);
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

    /// <summary>Field number for the "roleInfoList" field.</summary>
    public const int RoleInfoListFieldNumber = 2;
    /// <summary>
    /// Built with tag 18, which is (2 &lt;&lt; 3) | 2, the length-delimited wire type, so each
    /// RoleInfo is written as its own tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.RoleInfo> _repeated_roleInfoList_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.RoleInfo.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.RoleInfo> roleInfoList_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.RoleInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.RoleInfo> RoleInfoList {
      get { return roleInfoList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SRoleInfoList);
    }

    /// <summary>
    /// Checks for null, then for identity, then compares Type, the list element by element, and the
    /// unknown fields. Any difference returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SRoleInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if(!roleInfoList_.Equals(other.roleInfoList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each part. A zero Type is skipped, which still agrees with Equals,
      // because two instances with Type 0 compare equal on that field.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= roleInfoList_.GetHashCode();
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
    /// Type is written only when it is nonzero. Tag 8 is (1 &lt;&lt; 3) | 0, a varint, so a Type of
    /// 0 produces no bytes and reads back as 0 by default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      roleInfoList_.WriteTo(output, _repeated_roleInfoList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One byte for tag 8 plus the varint. Type 5 gives 1 + 1 = 2 bytes, Type 300 gives 1 + 2 =
        // 3, and a negative Type takes 1 + 10 because negative int32 varints are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      size += roleInfoList_.CalculateSize(_repeated_roleInfoList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored. A nonzero Type overwrites this one, while a zero leaves it
    /// unchanged. List entries are appended, so [a] merged with [b, c] yields [a, b, c].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SRoleInfoList other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      roleInfoList_.Add(other.roleInfoList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a tag repeats, the last
      // Type read wins, and each RoleInfo occurrence adds an entry.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not handled below is stored together with its data, so WriteTo can emit it
            // again unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            roleInfoList_.AddEntriesFrom(input, _repeated_roleInfoList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
