/*
 * Pairs a nested MemberInfo message (field 1) with an int32 request id, Reqid (field 2), as a
 * protobuf message that can be encoded, decoded, cloned, merged and compared by value. WriteTo and
 * CalculateSize visit the same fields in the same order under the same null and zero tests, so the
 * computed size matches the bytes written. Member is cloned deeply and merged field by field
 * instead of being replaced. Reqid follows proto3 rules: 0 is never written and never overwrites
 * another value on merge. Unrecognized fields from input are kept and written back out.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
  public sealed partial class PMemberInfo : pb::IMessage<PMemberInfo> {
    private static readonly pb::MessageParser<PMemberInfo> _parser = new pb::MessageParser<PMemberInfo>(() => { return new PMemberInfo(); });
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PMemberInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Picked by position in UnionReflection's message list; the index must stay in step with
      // that list's order.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PMemberInfo() {
      OnConstruction();
    }

    /// <summary>
    /// Optional hook supplied by another part of this partial class; without one, the constructor's
    /// call is removed.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PMemberInfo(PMemberInfo other) : this() {
      // Member is cloned rather than shared, so editing the copy's nested message leaves the
      // original alone; a null Member stays null.
      Member = other.member_ != null ? other.Member.Clone() : null;
      reqid_ = other.reqid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PMemberInfo Clone() {
      return new PMemberInfo(this);
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.MemberInfo member_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Org.Star.Io.Protobuf.MemberInfo Member {
      get { return member_; }
      set {
        member_ = value;
      }
    }

    /// <summary>Field number for the "reqid" field.</summary>
    public const int ReqidFieldNumber = 2;
    private int reqid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Reqid {
      get { return reqid_; }
      set {
        reqid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PMemberInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PMemberInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns false when exactly one side is null and otherwise defers to
      // MemberInfo's own Equals.
      if (!object.Equals(Member, other.Member)) return false;
      if (Reqid != other.Reqid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only set fields are mixed into the hash, so two equal messages hash alike.
      if (member_ != null) hash ^= Member.GetHashCode();
      if (Reqid != 0) hash ^= Reqid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (member_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2; WriteMessage puts
        // the nested length before the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Member);
      }
      if (Reqid != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Reqid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (member_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the nested length prefix and body
        // together.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Member);
      }
      if (Reqid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reqid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PMemberInfo other) {
      if (other == null) {
        return;
      }
      if (other.member_ != null) {
        // A missing local Member is created first, so other's fields merge into it; an existing
        // one is updated in place.
        if (member_ == null) {
          member_ = new global::Org.Star.Io.Protobuf.MemberInfo();
        }
        Member.MergeFrom(other.Member);
      }
      // A zero Reqid in other is treated as unset and leaves this Reqid unchanged.
      if (other.Reqid != 0) {
        Reqid = other.Reqid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 10 and 16 are kept in _unknownFields for WriteTo to emit again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated field 1 merges into the same Member instead of replacing it, following
            // the protobuf rule for embedded messages.
            if (member_ == null) {
              member_ = new global::Org.Star.Io.Protobuf.MemberInfo();
            }
            input.ReadMessage(member_);
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites, so the last Reqid read wins.
            Reqid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
