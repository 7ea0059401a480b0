/*
 * Defines two protobuf messages on top of Google.Protobuf. CBuyBox carries three int32 fields
 * (Type, Kind, Boxid), and TUpdateBox2Role carries Kind, a 64-bit Roleid and Boxid. Each class is
 * written by WriteTo, whose byte count CalculateSize predicts, and is read back by the static
 * Parser, which creates an empty instance and fills it through MergeFrom(CodedInputStream). Fields
 * holding zero are skipped on output, so zero and absent look the same on the wire. Tags the class
 * does not recognize are kept in _unknownFields and written out again, so they survive a parse and
 * re-serialize round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class CBuyBox : pb::IMessage<CBuyBox> {
  /// <summary>
  /// The factory lambda gives the parser a fresh CBuyBox for each parse, so any field missing from
  /// the input stays 0.
  /// </summary>
  private static readonly pb::MessageParser<CBuyBox> _parser = new pb::MessageParser<CBuyBox>(() => new CBuyBox());
  /// <summary>
  /// Stays null until an unrecognized tag is read or merged in; WriteTo, CalculateSize and
  /// GetHashCode skip it while it is null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CBuyBox() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CBuyBox(CBuyBox other) : this() {
    // Plain assignment is a full copy for the int fields, while the unknown-field set goes through
    // UnknownFieldSet.Clone.
    type_ = other.type_;
    kind_ = other.kind_;
    boxid_ = other.boxid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CBuyBox> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the descriptor up by its position, 6, in TradeReflection's message list, so that index
    // must match the order of messages there.
    get { return TradeReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CBuyBox Clone() {
    return new CBuyBox(this);
  }

  /// <summary>Field number for the "Type" field.</summary>
  public const int TypeFieldNumber = 1;
  private int type_;
  /// <summary>
  /// 游戏类型
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "Kind" field.</summary>
  public const int KindFieldNumber = 2;
  private int kind_;
  /// <summary>
  /// 箱子种类
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Kind {
    get { return kind_; }
    set {
      kind_ = value;
    }
  }

  /// <summary>Field number for the "Boxid" field.</summary>
  public const int BoxidFieldNumber = 3;
  private int boxid_;
  /// <summary>
  /// 箱子ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Boxid {
    get { return boxid_; }
    set {
      boxid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CBuyBox);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CBuyBox other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared first and the unknown-field sets last, so two messages that differ only
    // in an unrecognized tag are not equal.
    if (Type != other.Type) return false;
    if (Kind != other.Kind) return false;
    if (Boxid != other.Boxid) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    // Zero fields are left out, as in WriteTo, so a message with every field 0 and no unknown
    // fields hashes to 1.
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Kind != 0) hash ^= Kind.GetHashCode();
    if (Boxid != 0) hash ^= Boxid.GetHashCode();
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
    // Tag 8 is field 1 with varint wire type, (1 << 3) | 0; the tags 16 and 24 below are fields 2
    // and 3 by the same rule.
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Kind != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Kind);
    }
    if (Boxid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Boxid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      // Each present field costs one tag byte plus its varint length, e.g. Type = 5 gives 1 + 1 =
      // 2 bytes, while a negative int32 takes 1 + 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Kind != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kind);
    }
    if (Boxid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Boxid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CBuyBox other) {
    // A null source is ignored instead of raising an error.
    if (other == null) {
      return;
    }
    // Only nonzero source values overwrite, so a merge can never reset a field to 0; to clear one,
    // assign 0 through the property.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Kind != 0) {
      Kind = other.Kind;
    }
    if (other.Boxid != 0) {
      Boxid = other.Boxid;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag is stored instead of rejected, including a known field number sent with
          // a different wire type, such as tag 9 for field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If a field appears more than once in the input, each read overwrites the previous one,
          // so the last value wins.
          Type = input.ReadInt32();
          break;
        }
        case 16: {
          Kind = input.ReadInt32();
          break;
        }
        case 24: {
          Boxid = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// 角色 buybox
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class TUpdateBox2Role : pb::IMessage<TUpdateBox2Role> {
  /// <summary>
  /// Same pattern as CBuyBox: each parse starts from a new instance with every field at 0.
  /// </summary>
  private static readonly pb::MessageParser<TUpdateBox2Role> _parser = new pb::MessageParser<TUpdateBox2Role>(() => new TUpdateBox2Role());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TUpdateBox2Role() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TUpdateBox2Role(TUpdateBox2Role other) : this() {
    kind_ = other.kind_;
    roleid_ = other.roleid_;
    boxid_ = other.boxid_;
    // The int and long fields are copied by assignment; only the unknown-field set needs
    // UnknownFieldSet.Clone.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TUpdateBox2Role> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 7 in TradeReflection's message list, directly after CBuyBox at 6.
    get { return TradeReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TUpdateBox2Role Clone() {
    return new TUpdateBox2Role(this);
  }

  /// <summary>Field number for the "Kind" field.</summary>
  public const int KindFieldNumber = 1;
  private int kind_;
  /// <summary>
  /// 箱子种类
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Kind {
    get { return kind_; }
    set {
      kind_ = value;
    }
  }

  /// <summary>Field number for the "Roleid" field.</summary>
  public const int RoleidFieldNumber = 2;
  /// <summary>
  /// Roleid is 64-bit, so it uses the Int64 write, size and read calls, and its zero checks compare
  /// with 0L.
  /// </summary>
  private long roleid_;
  /// <summary>
  /// 角色ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  /// <summary>Field number for the "Boxid" field.</summary>
  public const int BoxidFieldNumber = 3;
  private int boxid_;
  /// <summary>
  /// 箱子ID
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Boxid {
    get { return boxid_; }
    set {
      boxid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as TUpdateBox2Role);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TUpdateBox2Role other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Kind != other.Kind) return false;
    // Roleid is compared as a full 64-bit value, so ids that differ only in their high bits still
    // count as unequal.
    if (Roleid != other.Roleid) return false;
    if (Boxid != other.Boxid) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (Kind != 0) hash ^= Kind.GetHashCode();
    // Combines the long's own hash with the others by XOR, the same way as the int fields.
    if (Roleid != 0L) hash ^= Roleid.GetHashCode();
    if (Boxid != 0) hash ^= Boxid.GetHashCode();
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
    if (Kind != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Kind);
    }
    // Tag 16 is field 2 with varint wire type; Roleid = 1 is written as the two bytes 16, 1.
    if (Roleid != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Roleid);
    }
    if (Boxid != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Boxid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (Kind != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kind);
    }
    if (Roleid != 0L) {
      // ComputeInt64Size grows with the value: 1 byte up to 127, up to 10 bytes for the largest or
      // negative ids.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
    }
    if (Boxid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Boxid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TUpdateBox2Role other) {
    if (other == null) {
      return;
    }
    if (other.Kind != 0) {
      Kind = other.Kind;
    }
    // As in CBuyBox, a zero Roleid in the source leaves this message's Roleid unchanged.
    if (other.Roleid != 0L) {
      Roleid = other.Roleid;
    }
    if (other.Boxid != 0) {
      Boxid = other.Boxid;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are kept here so that WriteTo can emit them again after the known
          // fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Kind = input.ReadInt32();
          break;
        }
        case 16: {
          // Reads the whole varint as 64 bits; the case for tag 24 below reads only 32.
          Roleid = input.ReadInt64();
          break;
        }
        case 24: {
          Boxid = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion
}

#endregion
