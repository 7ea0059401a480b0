/*
 * Defines two protobuf message types, TSetDuty with four scalar fields and TSetDuty2Role with
 * three, each coding its own wire format against the Google.Protobuf runtime. Data enters through
 * Parser or MergeFrom(CodedInputStream), which dispatch on raw tags and keep unrecognized fields
 * in _unknownFields. It leaves through WriteTo, whose byte count CalculateSize predicts by the
 * same zero-skipping rules. Both types bind to UnionReflection's file descriptor by a fixed index,
 * so reflection and JSON output depend on those indexes matching the schema. Instances are mutable
 * and share no state; Clone and the copy constructor give independent copies.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
  #region Messages

  /// <summary>
  /// 协会增加任职
  /// </summary>
  public sealed class TSetDuty : pb::IMessage<TSetDuty>
      {
    /// <summary>
    /// Holds fields read from the wire that match no case in MergeFrom. It stays null until one
    /// appears, and WriteTo writes it back out, so unrecognized data survives a
    /// parse-and-reserialize round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public TSetDuty() {
    }

    [DebuggerNonUserCode]
    public TSetDuty(TSetDuty other) : this() {
      // Every known field is a value type, so plain assignment makes a full copy; only the
      // unknown-field set needs cloning so the copy does not share it with the source.
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      setroleid_ = other.setroleid_;
      duty_ = other.duty_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// The factory hands the parser a fresh empty instance for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    static readonly pb::MessageParser<TSetDuty> _parser = new pb::MessageParser<TSetDuty>(() => new TSetDuty());
    [DebuggerNonUserCode]
    public static pb::MessageParser<TSetDuty> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 is this message's position in the descriptor's message list; if the schema's
      // message order changes, this index must move with it or reflection will describe the wrong
      // message.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[28]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public TSetDuty Clone() {
      return new TSetDuty(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    [DebuggerNonUserCode]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    private long roleid_;
    [DebuggerNonUserCode]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "setroleid" field.</summary>
    public const int SetroleidFieldNumber = 3;
    private long setroleid_;
    [DebuggerNonUserCode]
    public long Setroleid {
      get { return setroleid_; }
      set {
        setroleid_ = value;
      }
    }

    /// <summary>Field number for the "duty" field.</summary>
    public const int DutyFieldNumber = 4;
    private int duty_;
    [DebuggerNonUserCode]
    public int Duty {
      get { return duty_; }
      set {
        duty_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as TSetDuty);
    }

    [DebuggerNonUserCode]
    public bool Equals(TSetDuty other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      if (Setroleid != other.Setroleid) return false;
      if (Duty != other.Duty) return false;
      // Messages whose known fields agree can still differ here, e.g. one parsed from bytes
      // carrying an extra field 5 and one built in code with the same values.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Zero-valued fields are skipped, so a field left at its default and one explicitly set to
      // zero hash alike, matching Equals, which compares values only.
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Setroleid != 0L) hash ^= Setroleid.GetHashCode();
      if (Duty != 0) hash ^= Duty.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 scalars are omitted at their default of zero. The raw tag is the field number
      // shifted left 3 bits with wire type 0 (varint): field 1 gives 8, field 2 gives 16, field 3
      // gives 24, field 4 gives 32.
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Setroleid != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Setroleid);
      }
      if (Duty != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Duty);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Unionid != 0) {
        // Each present field costs one tag byte plus its varint length; e.g. Unionid 300 encodes
        // in 2 bytes, giving 3, while any negative Int32 takes 10. These conditions must mirror
        // WriteTo exactly or the computed size will not match the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Setroleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Setroleid);
      }
      if (Duty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duty);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TSetDuty other) {
      // A null source is treated as a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero; to clear
      // one, assign the property directly.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Setroleid != 0L) {
        Setroleid = other.Setroleid;
      }
      if (other.Duty != 0) {
        Duty = other.Duty;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input or at the current length limit, which ends the loop; a
      // field repeated in the stream keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not matched below, including a known field number with an unexpected wire
          // type, is kept in the unknown set instead of being dropped.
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
          case 24: {
            Setroleid = input.ReadInt64();
            break;
          }
          case 32: {
            Duty = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 回复给玩家
  /// </summary>
  public sealed class TSetDuty2Role : pb::IMessage<TSetDuty2Role>
      {
    private pb::UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public TSetDuty2Role() {
    }

    [DebuggerNonUserCode]
    public TSetDuty2Role(TSetDuty2Role other) : this() {
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      duty_ = other.duty_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    static readonly pb::MessageParser<TSetDuty2Role> _parser = new pb::MessageParser<TSetDuty2Role>(() => new TSetDuty2Role());
    [DebuggerNonUserCode]
    public static pb::MessageParser<TSetDuty2Role> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29, next after TSetDuty's 28, ties this type to its own descriptor entry.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[29]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public TSetDuty2Role Clone() {
      return new TSetDuty2Role(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    [DebuggerNonUserCode]
    public int Unionid {
      get { return unionid_; }
      set {
        unionid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    private long roleid_;
    [DebuggerNonUserCode]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "duty" field.</summary>
    public const int DutyFieldNumber = 3;
    private int duty_;
    [DebuggerNonUserCode]
    public int Duty {
      get { return duty_; }
      set {
        duty_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as TSetDuty2Role);
    }

    [DebuggerNonUserCode]
    public bool Equals(TSetDuty2Role other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // There is no Setroleid here, so equality covers Unionid, Roleid, Duty and the unknown set
      // only.
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      if (Duty != other.Duty) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Duty != 0) hash ^= Duty.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      // Duty is field 3 in this message, so tag 24 means Duty, whereas in TSetDuty tag 24 carries
      // Setroleid; bytes of one message type parsed as the other would land values in the wrong
      // fields.
      if (Duty != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Duty);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Duty != 0) {
        // With all three fields zero and no unknown fields, size stays 0 and WriteTo emits
        // nothing, which is a valid empty message.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duty);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(TSetDuty2Role other) {
      if (other == null) {
        return;
      }
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      // Roleid is an Int64, so ids beyond the Int32 range survive merging and the wire unchanged,
      // at up to 10 varint bytes.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Duty != 0) {
        Duty = other.Duty;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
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
          // Tag 32, which TSetDuty reads as Duty, falls to the default case here and is kept as an
          // unknown field.
          case 24: {
            Duty = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}

#endregion Designer generated code
