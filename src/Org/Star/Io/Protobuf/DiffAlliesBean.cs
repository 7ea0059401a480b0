/*
 * A Protocol Buffers message carrying two lists of DiffRoleArmy messages, Member and MemberRm,
 * with no scalar fields. Each list is written as one length-delimited entry per element under its
 * own tag: Member (10) comes before MemberRm (18). Parsing appends each element to the list named
 * by its tag, in stream order. Merging another instance appends its elements after the existing
 * ones. Unrecognised tags are kept in _unknownFields and written last, and equality compares both
 * lists in order plus the unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffAlliesBean : pb::IMessage<DiffAlliesBean> {
    /// <summary>
    /// A shared parser whose factory makes a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<DiffAlliesBean> _parser = new pb::MessageParser<DiffAlliesBean>(() => new DiffAlliesBean());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffAlliesBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 56 selects this message from the message list of DiffReflection's file descriptor
      // and has to match its position there.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAlliesBean() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAlliesBean(DiffAlliesBean other) : this() {
      // Both lists are cloned rather than shared, so changing the copy's lists does not alter the
      // source's.
      member_ = other.member_.Clone();
      memberRm_ = other.memberRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAlliesBean Clone() {
      return new DiffAlliesBean(this);
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each DiffRoleArmy is length-prefixed and parsed with
    /// DiffRoleArmy.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffRoleArmy> _repeated_member_codec
        = pb::FieldCodec.ForMessage(10, global::Org.Star.Io.Protobuf.DiffRoleArmy.Parser);
    /// <summary>
    /// The property has no setter, so callers edit this list in place rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> member_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> Member {
      get { return member_; }
    }

    /// <summary>Field number for the "member_rm" field.</summary>
    public const int MemberRmFieldNumber = 2;
    /// <summary>
    /// Same element type as Member but under tag 18 (field 2); on the wire the two lists differ
    /// only by field number.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffRoleArmy> _repeated_memberRm_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffRoleArmy.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> memberRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRoleArmy> MemberRm {
      get { return memberRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffAlliesBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffAlliesBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared element by element in order, so the same members in a different order
      // make the messages unequal.
      if(!member_.Equals(other.member_)) return false;
      if(!memberRm_.Equals(other.memberRm_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes are mixed in unconditionally, so even empty lists contribute.
      hash ^= member_.GetHashCode();
      hash ^= memberRm_.GetHashCode();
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
      // Member entries are written first, then MemberRm. Empty lists emit nothing, so an empty
      // message with no unknown fields encodes to zero bytes.
      member_.WriteTo(output, _repeated_member_codec);
      memberRm_.WriteTo(output, _repeated_memberRm_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list is sized with the same codec WriteTo uses, so the computed length matches the
      // bytes actually written.
      size += member_.CalculateSize(_repeated_member_codec);
      size += memberRm_.CalculateSize(_repeated_memberRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffAlliesBean other) {
      if (other == null) {
        return;
      }
      // Appends other's elements as they are, and duplicates already present are kept.
      member_.Add(other.member_);
      memberRm_.Add(other.memberRm_);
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
          case 10: {
            // Reads the consecutive tag-10 entries and appends each parsed DiffRoleArmy to Member.
            // Entries of the two lists may be interleaved on the wire and still land in the right
            // list.
            member_.AddEntriesFrom(input, _repeated_member_codec);
            break;
          }
          case 18: {
            // Tag 18 entries go only to MemberRm, in the order they are read.
            memberRm_.AddEntriesFrom(input, _repeated_memberRm_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
