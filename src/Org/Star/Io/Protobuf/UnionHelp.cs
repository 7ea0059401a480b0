/*
 * Three small message types carry the union help data: integer and long ids in all three, a string
 * id in THelp, and a single integer in CHelpAll, each encoded in the protocol-buffers binary
 * format through Google.Protobuf coded streams. Every type follows the same cycle:
 * MergeFrom(CodedInputStream) fills fields from the wire, WriteTo emits them, CalculateSize
 * predicts exactly how many bytes WriteTo will produce, and Clone, Equals and GetHashCode give
 * copy and value semantics. Fields holding their default (0 or an empty string) are never written,
 * never counted and never merged over a set value. Tags a type does not recognise are kept in
 * _unknownFields and written back after the known fields, so a message passes through unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
/// <summary>
/// 求救
/// </summary>
public sealed class TDelUnionHelp : pb::IMessage<TDelUnionHelp> {
  /// <summary>
  /// One parser is shared per type, and its factory lambda builds a fresh empty message for every
  /// parse, so parsed messages never share state.
  /// </summary>
  private static readonly pb::MessageParser<TDelUnionHelp> _parser = new pb::MessageParser<TDelUnionHelp>(() => new TDelUnionHelp());
  /// <summary>
  /// Holds wire fields this type has no case for. It stays null until such a field is read, which
  /// is why every method tests it before use.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TDelUnionHelp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TDelUnionHelp(TDelUnionHelp other) : this() {
    // Scalars are copied by value, but the unknown-field set is cloned so that a later merge into
    // the copy cannot change the source.
    unionid_ = other.unionid_;
    roleid_ = other.roleid_;
    queueid_ = other.queueid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TDelUnionHelp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 50 in UnionReflection's message list must match where this message sits in that
    // descriptor, or reflection and JSON output would describe another type.
    get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[50]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TDelUnionHelp Clone() {
    return new TDelUnionHelp(this);
  }

  /// <summary>
  /// On the wire a tag is the field number shifted left by three, OR'd with the wire type, so field
  /// 1 as a varint gives tag 8 (1&lt;&lt;3|0).
  /// </summary>
  public const int UnionidFieldNumber = 1;
  private int unionid_;
  /// <summary>unionid</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Unionid {
    get { return unionid_; }
    set {
      unionid_ = value;
    }
  }

  public const int RoleidFieldNumber = 2;
  private long roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  public const int QueueidFieldNumber = 3;
  private int queueid_;
  /// <summary>queueid</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Queueid {
    get { return queueid_; }
    set {
      queueid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The as-cast yields null for any other type, and the typed Equals then returns false.
    return Equals(other as TDelUnionHelp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TDelUnionHelp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Unionid != other.Unionid) return false;
    if (Roleid != other.Roleid) return false;
    if (Queueid != other.Queueid) return false;
    // Unknown data takes part in equality, so two messages with the same known fields but
    // different unread extras are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Zero fields are left out of the hash. A field that is 0 adds nothing either way, so equal
    // messages still hash alike.
    int hash = 1;
    if (Unionid != 0) hash ^= Unionid.GetHashCode();
    if (Roleid != 0L) hash ^= Roleid.GetHashCode();
    if (Queueid != 0) hash ^= Queueid.GetHashCode();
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
    // Fields go out in field-number order, and a zero field writes nothing, because a reader
    // treats an absent field as 0 anyway.
    if (Unionid != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Unionid);
    }
    if (Roleid != 0L) {
      // Tag 16 is field 2 as a varint (2<<3|0), and tag 24 below is field 3 (3<<3|0).
      output.WriteRawTag(16);
      output.WriteInt64(Roleid);
    }
    if (Queueid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Queueid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Unionid != 0) {
      // Each tag here fits in one byte, since field numbers below 16 need one varint byte. For
      // example, Unionid 300 costs 1 + 2 = 3 bytes, while a negative int32 is sign-extended to a
      // 10-byte varint, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
    }
    if (Roleid != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
    }
    if (Queueid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Queueid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TDelUnionHelp other) {
    // Merging from null is a no-op, not an error.
    if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so a 0 in other can never clear a value already set here.
    if (other.Unionid != 0) {
      Unionid = other.Unionid;
    }
    if (other.Roleid != 0L) {
      Roleid = other.Roleid;
    }
    if (other.Queueid != 0) {
      Queueid = other.Queueid;
    }
    // Unknown fields from both sides are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop. A field seen twice keeps its last
    // value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case is stored instead of rejected, including a known field number
          // arriving with an unexpected wire type.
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
        case 24: {
          Queueid = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// A single integer Type field travels under tag 8, with the same default-skipping write, size and
/// merge rules as the other messages.
/// </summary>
public sealed class CHelpAll : pb::IMessage<CHelpAll> {
  private static readonly pb::MessageParser<CHelpAll> _parser = new pb::MessageParser<CHelpAll>(() => new CHelpAll());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CHelpAll() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CHelpAll(CHelpAll other) : this() {
    type_ = other.type_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CHelpAll> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 51 in UnionReflection's message list must match this message's place in that
    // descriptor.
    get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[51]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CHelpAll Clone() {
    return new CHelpAll(this);
  }

  public const int TypeFieldNumber = 1;
  private int type_;
  /// <summary>类型</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CHelpAll);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CHelpAll other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // A Type of 0 adds nothing to the hash, just as it writes nothing to the wire.
    if (Type != 0) hash ^= Type.GetHashCode();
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
    // A Type of 0 is omitted, so an empty CHelpAll serialises to zero bytes unless it holds
    // unknown fields.
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CHelpAll other) {
    if (other == null) {
      return;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
      }
    }
  }

}

/// <summary>
/// Two numeric ids and a string Helpid are carried here. The string is length-delimited on the
/// wire, unlike the varint fields.
/// </summary>
public sealed class THelp : pb::IMessage<THelp> {
  private static readonly pb::MessageParser<THelp> _parser = new pb::MessageParser<THelp>(() => new THelp());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public THelp() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public THelp(THelp other) : this() {
    unionid_ = other.unionid_;
    roleid_ = other.roleid_;
    helpid_ = other.helpid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<THelp> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 52 in UnionReflection's message list must match this message's place in that
    // descriptor.
    get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[52]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public THelp Clone() {
    return new THelp(this);
  }

  public const int UnionidFieldNumber = 1;
  private int unionid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Unionid {
    get { return unionid_; }
    set {
      unionid_ = value;
    }
  }

  public const int RoleidFieldNumber = 2;
  private long roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  public const int HelpidFieldNumber = 3;
  /// <summary>
  /// The field starts as an empty string and the setter refuses null, so the Length tests in
  /// hashing, writing, sizing and merging never meet null.
  /// </summary>
  private string helpid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Helpid {
    get { return helpid_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so callers must pass an empty string
      // to clear the id.
      helpid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as THelp);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(THelp other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Unionid != other.Unionid) return false;
    if (Roleid != other.Roleid) return false;
    // String inequality here compares contents ordinally, not references.
    if (Helpid != other.Helpid) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Unionid != 0) hash ^= Unionid.GetHashCode();
    if (Roleid != 0L) hash ^= Roleid.GetHashCode();
    // An empty Helpid is skipped in the hash, to match its omission on the wire.
    if (Helpid.Length != 0) hash ^= Helpid.GetHashCode();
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
    if (Helpid.Length != 0) {
      // Tag 26 is field 3 with wire type 2 (3<<3|2), length-delimited. WriteString emits a varint
      // byte length followed by the UTF-8 bytes.
      output.WriteRawTag(26);
      output.WriteString(Helpid);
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
    if (Helpid.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "ab" gives 1
      // + 2 = 3, and with its tag byte 4.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Helpid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(THelp other) {
    if (other == null) {
      return;
    }
    if (other.Unionid != 0) {
      Unionid = other.Unionid;
    }
    if (other.Roleid != 0L) {
      Roleid = other.Roleid;
    }
    // An empty Helpid in other leaves this message's Helpid as it was.
    if (other.Helpid.Length != 0) {
      Helpid = other.Helpid;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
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
          // ReadString reads the length prefix and decodes that many bytes as UTF-8, then assigns
          // through the non-null setter.
          Helpid = input.ReadString();
          break;
        }
      }
    }
  }

}
#endregion
}
