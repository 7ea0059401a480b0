/*
 * Carries two 64-bit ids and two 32-bit ids in fields 1 to 4 and converts them to and from the
 * protobuf wire format. Each field treats zero as absent. WriteTo and CalculateSize skip zeros,
 * GetHashCode leaves them out, and MergeFrom(PUnionBattleCancel) copies only nonzero values from
 * the other message. WriteTo emits the fields in number order and then any unknown fields.
 * CalculateSize must count exactly the same bytes, so a change to one needs the matching change in
 * the other. Parsing starts from the shared Parser and runs MergeFrom(CodedInputStream), which
 * accepts the fields in any order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PUnionBattleCancel : pb::IMessage<PUnionBattleCancel> {
    private static readonly pb::MessageParser<PUnionBattleCancel> _parser = new pb::MessageParser<PUnionBattleCancel>(() => new PUnionBattleCancel());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PUnionBattleCancel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position in the march descriptor's message list, so it relies on that list's
      // order.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleCancel() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleCancel(PUnionBattleCancel other) : this() {
      // All four fields are value types, so assignment copies them fully; only the unknown-field
      // set needs a clone.
      leftRoleid_ = other.leftRoleid_;
      rightRoleid_ = other.rightRoleid_;
      leftArmyid_ = other.leftArmyid_;
      rightArmyid_ = other.rightArmyid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleCancel Clone() {
      return new PUnionBattleCancel(this);
    }

    /// <summary>Field number for the "leftRoleid" field.</summary>
    public const int LeftRoleidFieldNumber = 1;
    /// <summary>
    /// Written as a plain signed 64-bit varint, not zigzag-encoded, so negative ids cost the full
    /// 10 bytes.
    /// </summary>
    private long leftRoleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LeftRoleid {
      get { return leftRoleid_; }
      set {
        leftRoleid_ = value;
      }
    }

    /// <summary>Field number for the "rightRoleid" field.</summary>
    public const int RightRoleidFieldNumber = 2;
    private long rightRoleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RightRoleid {
      get { return rightRoleid_; }
      set {
        rightRoleid_ = value;
      }
    }

    /// <summary>Field number for the "leftArmyid" field.</summary>
    public const int LeftArmyidFieldNumber = 3;
    /// <summary>
    /// Written as a plain signed 32-bit varint; negative values are sign-extended to 10 bytes on
    /// the wire.
    /// </summary>
    private int leftArmyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeftArmyid {
      get { return leftArmyid_; }
      set {
        leftArmyid_ = value;
      }
    }

    /// <summary>Field number for the "rightArmyid" field.</summary>
    public const int RightArmyidFieldNumber = 4;
    private int rightArmyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RightArmyid {
      get { return rightArmyid_; }
      set {
        rightArmyid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PUnionBattleCancel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PUnionBattleCancel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the fields in number order and returns at the first mismatch; the unknown fields
      // must match as well.
      if (LeftRoleid != other.LeftRoleid) return false;
      if (RightRoleid != other.RightRoleid) return false;
      if (LeftArmyid != other.LeftArmyid) return false;
      if (RightArmyid != other.RightArmyid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Leaving zeros out changes nothing, since 0 and 0L both hash to 0 and XOR with 0 is a
      // no-op, so equal messages always hash alike.
      if (LeftRoleid != 0L) hash ^= LeftRoleid.GetHashCode();
      if (RightRoleid != 0L) hash ^= RightRoleid.GetHashCode();
      if (LeftArmyid != 0) hash ^= LeftArmyid.GetHashCode();
      if (RightArmyid != 0) hash ^= RightArmyid.GetHashCode();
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
      if (LeftRoleid != 0L) {
        // Each tag is the field number shifted left by 3 with wire type 0, which gives 8, 16, 24
        // and 32 for fields 1 to 4.
        output.WriteRawTag(8);
        output.WriteInt64(LeftRoleid);
      }
      if (RightRoleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(RightRoleid);
      }
      if (LeftArmyid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LeftArmyid);
      }
      if (RightArmyid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RightArmyid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (LeftRoleid != 0L) {
        // Each present field costs one tag byte plus its varint: LeftRoleid = 300 takes 1 + 2 = 3
        // bytes, and any negative value takes 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LeftRoleid);
      }
      if (RightRoleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RightRoleid);
      }
      if (LeftArmyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeftArmyid);
      }
      if (RightArmyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RightArmyid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PUnionBattleCancel other) {
      if (other == null) {
        return;
      }
      // A zero in other never clears a value here: merging LeftArmyid 0 into an instance that
      // holds 7 keeps 7.
      if (other.LeftRoleid != 0L) {
        LeftRoleid = other.LeftRoleid;
      }
      if (other.RightRoleid != 0L) {
        RightRoleid = other.RightRoleid;
      }
      if (other.LeftArmyid != 0) {
        LeftArmyid = other.LeftArmyid;
      }
      if (other.RightArmyid != 0) {
        RightArmyid = other.RightArmyid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Cases match the full tag, so a known field number that arrives with a different wire
        // type falls to default and is kept as an unknown field.
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated tag overwrites the earlier value, so the last occurrence in the stream
            // wins.
            LeftRoleid = input.ReadInt64();
            break;
          }
          case 16: {
            RightRoleid = input.ReadInt64();
            break;
          }
          case 24: {
            LeftArmyid = input.ReadInt32();
            break;
          }
          case 32: {
            RightArmyid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
