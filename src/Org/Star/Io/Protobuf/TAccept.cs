/*
 * A protobuf message with two scalars: Unionid, an int32 in field 1, and Roleid, an int64 in field
 * 2. Parser creates an instance, and MergeFrom(CodedInputStream) reads tags 8 and 16 and stores
 * anything else as unknown fields. WriteTo and CalculateSize emit the nonzero fields in field
 * order followed by those unknown fields, and equality and hashing cover both values plus the
 * unknown fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class TAccept : pb::IMessage<TAccept> {
    private static readonly pb::MessageParser<TAccept> _parser = new pb::MessageParser<TAccept>(() => new TAccept());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TAccept> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 of UnionReflection's message list identifies this message's descriptor and must
      // match its position there.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TAccept() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TAccept(TAccept other) : this() {
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TAccept Clone() {
      return new TAccept(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Stored as 64-bit, so values above int.MaxValue survive a round trip, because the wire
    /// carries it as an int64 varint.
    /// </summary>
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
      return Equals(other as TAccept);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TAccept other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      // 0L is the default, and skipping it keeps a default instance with no unknown fields hashing
      // to 1.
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
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        // 16 is field 2 with the varint wire type (2 << 3 | 0).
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
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Roleid != 0L) {
        // For example, Roleid = 1 costs 1 + 1 = 2 bytes, and Roleid = 2^35 costs 1 + 6 = 7, since
        // each varint byte carries 7 bits; a negative value takes 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TAccept other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own: a zero in other leaves the value here untouched, so
      // MergeFrom cannot reset Unionid or Roleid to 0.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, for example field 2 sent length-delimited as tag 18, are kept and
            // re-emitted by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // A repeated tag 8 or 16 overwrites the earlier value, so the last occurrence in the
          // input wins.
          case 8: {
            Unionid = input.ReadInt32();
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
