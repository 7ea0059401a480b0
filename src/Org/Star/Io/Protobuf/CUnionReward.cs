/*
 * Defines two protobuf message classes: CUnionReward, with one int32 field, and TAddUnionHelp,
 * with five int32 fields and one int64 field. Each class reports its encoded length through
 * CalculateSize, writes itself through WriteTo and reads from a CodedInputStream through
 * MergeFrom, usually reached by way of the static Parser. The copy constructor, Clone and
 * MergeFrom(other) copy or combine instances. Fields equal to zero are skipped on output, so a
 * default instance encodes to nothing beyond any retained unknown fields. Tags a class does not
 * declare are kept in _unknownFields and written back out, so a read-then-write round trip keeps
 * them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages

/// <summary>
///联盟奖励
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class CUnionReward : pb::IMessage<CUnionReward>
{
    /// <summary>
    /// Holds every field read from the wire whose tag this class does not handle; it stays null
    /// until such a field turns up, and it takes part in Equals, GetHashCode, WriteTo and
    /// CalculateSize.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public const int TypeFieldNumber = 1;
    private int type_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CUnionReward() {
    }

    /// <summary>
    /// Copies Type by value and gives the copy its own clone of the unknown fields, so that later
    /// merges into one instance do not change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CUnionReward(CUnionReward other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// One shared parser for the class; its factory lambda builds a fresh, empty instance for each
    /// parse, and MergeFrom then fills it.
    /// </summary>
    private static readonly pb::MessageParser<CUnionReward> _parser = new pb::MessageParser<CUnionReward>(() => new CUnionReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CUnionReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the message metadata by its position in UnionReflection's message list, so that
      // index must match this type's place in that list.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CUnionReward Clone() {
      return new CUnionReward(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as CUnionReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CUnionReward other) {
      // A null argument never matches, and a reference to the same instance matches without
      // comparing any fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // The static object.Equals returns true when both unknown-field sets are null and otherwise
      // defers to the set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-zero field, so a default instance with no
      // unknown fields hashes to 1 and agrees with Equals.
      int hash = 1;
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
      // A Type of 0 is the protobuf default and is not written, which means a reader can't tell an
      // explicit 0 from an absent field.
      if (Type != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint).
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
        // The leading 1 is the one-byte tag. For example, Type = 300 needs a two-byte varint,
        // giving 3; a negative Type is sign-extended and takes 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CUnionReward other) {
      if (other == null) {
        return;
      }
      // A zero in other is treated as unset and never overwrites a value already held here, so a
      // merge can't clear Type back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends other's unknown fields onto this instance's set, creating the set if it was null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a tag repeats, its
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Covers any tag not listed below, including field 1 sent with a wire type other than
            // varint, and stores the whole field so WriteTo can emit it again.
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
  ///联盟互助当用户
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class TAddUnionHelp : pb::IMessage<TAddUnionHelp>
  {
    /// <summary>
    /// Plays the same role as in CUnionReward: unmatched wire fields are kept here and written back
    /// unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public const int UnionidFieldNumber = 1;
    private int unionid_;

    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Roleid is the only 64-bit field, so it is read with ReadInt64, written with WriteInt64 and
    /// sized with ComputeInt64Size, and its zero check uses 0L.
    /// </summary>
    private long roleid_;

    public const int QueueidFieldNumber = 3;
    private int queueid_;

    public const int UnitidFieldNumber = 4;
    private int unitid_;

    public const int LvFieldNumber = 5;
    private int lv_;

    public const int MaxFieldNumber = 6;
    private int max_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TAddUnionHelp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TAddUnionHelp(TAddUnionHelp other) : this() {
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      queueid_ = other.queueid_;
      unitid_ = other.unitid_;
      lv_ = other.lv_;
      max_ = other.max_;
      // Every scalar is copied by value, and only the unknown-field set needs cloning to keep the
      // two instances independent.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    private static readonly pb::MessageParser<TAddUnionHelp> _parser = new pb::MessageParser<TAddUnionHelp>(() => new TAddUnionHelp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TAddUnionHelp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the entry right after CUnionReward's in the same UnionReflection list.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TAddUnionHelp Clone() {
      return new TAddUnionHelp(this);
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
    public int Queueid {
      get { return queueid_; }
      set {
        queueid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Unitid {
      get { return unitid_; }
      set {
        unitid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Max {
      get { return max_; }
      set {
        max_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as TAddUnionHelp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TAddUnionHelp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      if (Queueid != other.Queueid) return false;
      if (Unitid != other.Unitid) return false;
      if (Lv != other.Lv) return false;
      if (Max != other.Max) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      // Because of the XOR, swapping equal-width values between two fields leaves the hash
      // unchanged; Equals still tells such instances apart.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Queueid != 0) hash ^= Queueid.GetHashCode();
      if (Unitid != 0) hash ^= Unitid.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Max != 0) hash ^= Max.GetHashCode();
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
      // Fields are written in ascending field-number order, each only when it is non-zero.
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        // Field tags follow (number << 3) | 0: 16 for field 2, then 24, 32, 40 and 48 for fields 3
        // to 6.
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Queueid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Queueid);
      }
      if (Unitid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Unitid);
      }
      if (Lv != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Lv);
      }
      if (Max != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Max);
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
        // Every field number here is below 16, so each tag fits in one byte; for example, Roleid =
        // 1 adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Queueid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Queueid);
      }
      if (Unitid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unitid);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Max != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Max);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TAddUnionHelp other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when it is non-zero in other, so merging a default instance
      // changes nothing except the unknown fields, which are still merged.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Queueid != 0) {
        Queueid = other.Queueid;
      }
      if (other.Unitid != 0) {
        Unitid = other.Unitid;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Max != 0) {
        Max = other.Max;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order and any number of times; each case assigns through its
      // property, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, and known field numbers sent with an unexpected wire type, are
            // kept in _unknownFields rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          // Tag 16 is field 2 as a varint, read as a full 64-bit value into Roleid.
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
          case 24: {
            Queueid = input.ReadInt32();
            break;
          }
          case 32: {
            Unitid = input.ReadInt32();
            break;
          }
          case 40: {
            Lv = input.ReadInt32();
            break;
          }
          // Tag 48 is field 6 (Max), the highest field number this class handles.
          case 48: {
            Max = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

#endregion
}
