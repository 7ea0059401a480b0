/*
 * Carries a three-field message to and from protobuf binary form: two 32-bit ints, plus a 64-bit
 * id in field 2. Sizing, writing and merging each walk the fields in field-number order and leave
 * zero values out. Each then handles the unknown-field set last, which keeps bytes from
 * unrecognised tags for a later write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CGetArmySeat : pb::IMessage<CGetArmySeat> {
    private static readonly pb::MessageParser<CGetArmySeat> _parser = new pb::MessageParser<CGetArmySeat>(() => new CGetArmySeat());
    /// <summary>
    /// This is null until an unrecognised tag is read or merged in. The writing, sizing and hashing
    /// paths check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGetArmySeat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must match this message's position in ArmyReflection's file descriptor.
      get { return global::Org.Star.Io.Protobuf.ArmyReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetArmySeat() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetArmySeat(CGetArmySeat other) : this() {
      // The value fields copy directly. Only the unknown-field set needs a deep copy, so that the
      // two messages do not share it.
      type_ = other.type_;
      roleid_ = other.roleid_;
      armyid_ = other.armyid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetArmySeat Clone() {
      return new CGetArmySeat(this);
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

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// This is a 64-bit field, so writing, sizing and reading use the Int64 calls, and the zero
    /// checks compare against 0L.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "armyid" field.</summary>
    public const int ArmyidFieldNumber = 3;
    private int armyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Armyid {
      get { return armyid_; }
      set {
        armyid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CGetArmySeat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGetArmySeat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Roleid != other.Roleid) return false;
      if (Armyid != other.Armyid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Long.GetHashCode folds the upper and lower 32 bits together, so distinct ids can hash the
      // same, and Equals has the final say.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Armyid != 0) hash ^= Armyid.GetHashCode();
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
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Roleid != 0L) {
        // Tag 16 is field 2 with varint wire type, and the long is written as a plain varint.
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Armyid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Armyid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Roleid != 0L) {
        // For example, Roleid=5000000000 needs 33 bits, which is five 7-bit groups, so with its
        // tag byte it adds 6. A negative id takes ten varint bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Armyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armyid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CGetArmySeat other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // A zero in other means unset, so a merge cannot clear a non-zero Roleid already held here.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Armyid != 0) {
        Armyid = other.Armyid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass reads one tag and its value, and the loop stops when ReadTag yields 0 at the end
      // of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8, 16 or 24 lands here and is kept so WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            // A varint too long for 64 bits makes ReadInt64 throw. The parse is abandoned, with
            // the fields read so far already set.
            Roleid = input.ReadInt64();
            break;
          }
          case 24: {
            Armyid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
