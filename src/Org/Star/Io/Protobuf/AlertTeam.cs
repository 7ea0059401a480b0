/*
 * Holds one record of six whole-number values (type, unitid, soliderNum, lv, soldier, seat) and
 * carries it in the protobuf wire format. WriteTo and CalculateSize follow the same rule. A field
 * whose value is 0 is left out, and each written field costs a one-byte tag plus its varint.
 * MergeFrom(CodedInputStream) reads those tags back. Tags it has no case for are kept in
 * _unknownFields, so WriteTo writes them out again. Equals, GetHashCode, Clone and the copy
 * constructor all take the six fields together with the unknown fields into account.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class AlertTeam : pb::IMessage<AlertTeam> {
    /// <summary>
    /// Parser builds each message through the parameterless constructor, so OnConstruction runs for
    /// parsed messages as well as for ones made in code.
    /// </summary>
    private static readonly pb::MessageParser<AlertTeam> _parser = new pb::MessageParser<AlertTeam>(() => new AlertTeam());
    /// <summary>
    /// Fields the reader met but has no property for. It stays null until the first one arrives,
    /// and it goes along with copy, merge, write and size.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AlertTeam> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is the fourth message type (index 3) of the file descriptor that
      // SpytowerReflection exposes.
      get { return global::Org.Star.Io.Protobuf.SpytowerReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertTeam() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertTeam(AlertTeam other) : this() {
      type_ = other.type_;
      unitid_ = other.unitid_;
      soliderNum_ = other.soliderNum_;
      lv_ = other.lv_;
      soldier_ = other.soldier_;
      seat_ = other.seat_;
      // The unknown fields are cloned rather than shared, so a change to the copy's set leaves the
      // source's set as it was.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertTeam Clone() {
      return new AlertTeam(this);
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

    /// <summary>Field number for the "unitid" field.</summary>
    public const int UnitidFieldNumber = 2;
    private int unitid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unitid {
      get { return unitid_; }
      set {
        unitid_ = value;
      }
    }

    /// <summary>Field number for the "soliderNum" field.</summary>
    public const int SoliderNumFieldNumber = 3;
    private int soliderNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoliderNum {
      get { return soliderNum_; }
      set {
        soliderNum_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 4;
    private int lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "soldier" field.</summary>
    public const int SoldierFieldNumber = 5;
    private int soldier_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Soldier {
      get { return soldier_; }
      set {
        soldier_ = value;
      }
    }

    /// <summary>Field number for the "seat" field.</summary>
    public const int SeatFieldNumber = 6;
    private int seat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Seat {
      get { return seat_; }
      set {
        seat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or non-AlertTeam object becomes null through the cast, and the typed Equals returns
      // false for it.
      return Equals(other as AlertTeam);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AlertTeam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Unitid != other.Unitid) return false;
      if (SoliderNum != other.SoliderNum) return false;
      if (Lv != other.Lv) return false;
      if (Soldier != other.Soldier) return false;
      if (Seat != other.Seat) return false;
      // Two messages with the same six values still differ when only one of them carried unknown
      // fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero fields are skipped, matching the rule that 0 is never written. XOR lets equal values
      // in two fields cancel out: Type=7 with Lv=7 gives hash 1^7^7=1, the same as both at 0.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Unitid != 0) hash ^= Unitid.GetHashCode();
      if (SoliderNum != 0) hash ^= SoliderNum.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Soldier != 0) hash ^= Soldier.GetHashCode();
      if (Seat != 0) hash ^= Seat.GetHashCode();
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
        // Each tag is the field number shifted left three bits with wire type 0 (varint). Field 1
        // gives 8 and field 6 gives 6*8=48. MergeFrom(CodedInputStream) switches on the same
        // numbers, so the two must change together.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Unitid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Unitid);
      }
      if (SoliderNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SoliderNum);
      }
      if (Lv != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Lv);
      }
      if (Soldier != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Soldier);
      }
      if (Seat != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Seat);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must match WriteTo byte for byte. With Type=5 and Seat=300 the size is (1+1)+(1+2)=5
      // bytes. A negative value takes 1+10 bytes, since int32 is sign-extended to 64 bits before
      // it is written as a varint.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Unitid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unitid);
      }
      if (SoliderNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoliderNum);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Soldier != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Soldier);
      }
      if (Seat != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Seat);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AlertTeam other) {
      // A null source leaves this message as it is.
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so merging can never set a field back to 0. The unknown
      // fields of both messages are joined.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Unitid != 0) {
        Unitid = other.Unitid;
      }
      if (other.SoliderNum != 0) {
        SoliderNum = other.SoliderNum;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Soldier != 0) {
        Soldier = other.Soldier;
      }
      if (other.Seat != 0) {
        Seat = other.Seat;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag gives 0 at the end of the input, which ends the loop. A field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags with no case are stored rather than dropped. These are field numbers this
            // message has no property for, and known numbers sent with a wire type other than
            // varint.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Unitid = input.ReadInt32();
            break;
          }
          case 24: {
            SoliderNum = input.ReadInt32();
            break;
          }
          case 32: {
            Lv = input.ReadInt32();
            break;
          }
          case 40: {
            Soldier = input.ReadInt32();
            break;
          }
          case 48: {
            Seat = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
