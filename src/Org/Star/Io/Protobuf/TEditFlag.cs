/*
 * Carries a 32-bit Unionid, a 64-bit Roleid and a nested DiffFlag as one protobuf message,
 * converting them to and from the binary wire format with Google.Protobuf. The two scalars follow
 * zero-means-absent rules: they are skipped on write, on hashing and in MergeFrom(TEditFlag) when
 * zero. Flag instead counts as present whenever it is non-null. Both merge paths, from another
 * instance and from a stream, fold an incoming Flag into the existing one rather than replacing
 * it. Unrecognised tags are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
public sealed class TEditFlag : pb::IMessage<TEditFlag> {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TEditFlag() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TEditFlag(TEditFlag other) : this() {
    unionid_ = other.unionid_;
    roleid_ = other.roleid_;
    // Flag is copied through its own Clone instead of being shared by reference; a null Flag stays
    // null in the copy.
    Flag = other.flag_ != null ? other.Flag.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TEditFlag> Parser { get { return _parser; } }
  private static readonly pb::MessageParser<TEditFlag> _parser = new pb::MessageParser<TEditFlag>(() => { return new TEditFlag(); });
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return UnionReflection.Descriptor.MessageTypes[36]; }
  }

  public const int UnionidFieldNumber = 1;
  private int unionid_;

  public const int RoleidFieldNumber = 2;
  /// <summary>
  /// Roleid is 64-bit, so it is written and sized with the Int64 varint helpers rather than the
  /// Int32 ones used for Unionid.
  /// </summary>
  private long roleid_;

  public const int FlagFieldNumber = 3;
  /// <summary>
  /// Null marks field 3 as absent for equality, hashing, writing, sizing and merging.
  /// </summary>
  private DiffFlag flag_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TEditFlag Clone() {
    return new TEditFlag(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Unionid {
    get { return unionid_; }
    set {
      unionid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffFlag Flag {
    get { return flag_; }
    set {
      flag_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TEditFlag);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TEditFlag other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Unionid != other.Unionid) return false;
    if (Roleid != other.Roleid) return false;
    // object.Equals treats two null Flags as equal and otherwise uses DiffFlag's own equality.
    if (!object.Equals(Flag, other.Flag)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Unionid != 0) hash ^= Unionid.GetHashCode();
    if (Roleid != 0L) hash ^= Roleid.GetHashCode();
    // Unionid 0, Roleid 0, a null Flag and no unknown fields leave the hash at 1; a non-null Flag
    // folds its own hash in even when it is empty.
    if (flag_ != null) hash ^= Flag.GetHashCode();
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
    if (Unionid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Unionid);
    }
    if (Roleid != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Roleid);
    }
    if (flag_ != null) {
      // Tag 26 is field 3 with length-delimited wire type (3 << 3 | 2); WriteMessage puts the
      // nested size in front of the nested bytes.
      output.WriteRawTag(26);
      output.WriteMessage(Flag);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Unionid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
    }
    if (Roleid != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
    }
    if (flag_ != null) {
      // ComputeMessageSize counts the nested length prefix as well, so an empty Flag still costs 1
      // + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Flag);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TEditFlag other) {
    if (other == null) {
      return;
    }
    if (other.Unionid != 0) {
      Unionid = other.Unionid;
    }
    if (other.Roleid != 0L) {
      Roleid = other.Roleid;
    }
    if (other.flag_ != null) {
      // A missing Flag is created first so the incoming one is merged into it field by field; the
      // source's Flag object is not taken over by reference.
      if (flag_ == null) {
        flag_ = new DiffFlag();
      }
      Flag.MergeFrom(other.Flag);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop; scalar fields seen twice keep
    // the last value read.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unmatched tags are stored, so fields this class does not know survive a read followed
          // by a write.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Unionid = input.ReadInt32();
          break;
        }
        case 16: {
          Roleid = input.ReadInt64();
          break;
        }
        case 26: {
          // Reusing an existing flag_ means that when field 3 occurs more than once in the input,
          // every occurrence is merged into one DiffFlag instead of the last one replacing the
          // rest.
          if (flag_ == null) {
            flag_ = new DiffFlag();
          }
          input.ReadMessage(flag_);
          break;
        }
      }
    }
  }

}
#endregion
}

#endregion Designer generated code
