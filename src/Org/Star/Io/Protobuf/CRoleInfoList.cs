/*
 * Carries a Type value (field 1) and a list of 64-bit role ids (field 2) in the protobuf binary
 * format. Parser builds an empty message and fills it through MergeFrom(CodedInputStream), and
 * output is sized by CalculateSize and written by WriteTo. The list is written in packed form
 * through one shared codec, but reading accepts both packed and one-value-per-tag entries. A zero
 * Type and an empty list add no bytes, and unknown tags are kept and written back after the known
 * fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CRoleInfoList : pb::IMessage<CRoleInfoList> {
    /// <summary>
    /// Shared by all callers; the lambda gives each parse a new message with its own empty list.
    /// </summary>
    private static readonly pb::MessageParser<CRoleInfoList> _parser = new pb::MessageParser<CRoleInfoList>(() => new CRoleInfoList());
    /// <summary>
    /// Null until an unrecognised tag is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CRoleInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 10 of the message types in PlayerReflection's descriptor; the index must match this
      // message's position there.
      get { return global::Org.Star.Io.Protobuf.PlayerReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRoleInfoList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRoleInfoList(CRoleInfoList other) : this() {
      type_ = other.type_;
      // The list is cloned, so adding to or clearing the copy's Roleids does not touch the
      // source's.
      roleids_ = other.roleids_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRoleInfoList Clone() {
      return new CRoleInfoList(this);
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

    /// <summary>Field number for the "roleids" field.</summary>
    public const int RoleidsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, (2 &lt;&lt; 3) | 2, so WriteTo emits all ids as one
    /// length-prefixed packed block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_roleids_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Readonly with a getter only: callers change the contents through Add, Clear and similar
    /// calls but cannot replace the list, so the codec and clone logic always see this instance.
    /// </summary>
    private readonly pbc::RepeatedField<long> roleids_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> Roleids {
      get { return roleids_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CRoleInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CRoleInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // RepeatedField equality compares element by element in order, so [1, 2] and [2, 1] differ.
      if(!roleids_.Equals(other.roleids_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Combined even when the list is empty, unlike Type, which is skipped at zero.
      hash ^= roleids_.GetHashCode();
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
      // Writes nothing for an empty list; otherwise writes tag 18, a byte length, then each id as
      // a varint.
      roleids_.WriteTo(output, _repeated_roleids_codec);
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
      // Must use the same codec as WriteTo so the computed size matches the bytes written; ids 1
      // and 300 give tag 1 + length 1 + data (1 + 2) = 5 bytes.
      size += roleids_.CalculateSize(_repeated_roleids_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CRoleInfoList other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends rather than replaces and keeps duplicates: [1, 2] merged with [2, 3] gives [1, 2,
      // 2, 3].
      roleids_.Add(other.roleids_);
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
          // 18 is the packed form and 16 the unpacked varint form of field 2; AddEntriesFrom reads
          // either, so both encodings parse.
          case 18:
          case 16: {
            roleids_.AddEntriesFrom(input, _repeated_roleids_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
