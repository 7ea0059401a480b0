/*
 * Holds a six-field record: a 64-bit Roleid, a Name string and four 32-bit integers. It converts
 * the record to and from the protobuf binary format. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which sends each wire tag to a property setter and keeps any tag it
 * does not know in _unknownFields. Writing goes through CalculateSize and WriteTo, which leave out
 * any field that holds its default of zero or an empty string. Equals, GetHashCode, the copy
 * constructor and both MergeFrom overloads all walk the same fields plus _unknownFields, so a new
 * field must be added to each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class ApplyInfo : pb::IMessage<ApplyInfo> {
    /// <summary>
    /// One parser is shared by the whole type, and its factory makes a fresh empty ApplyInfo for
    /// each message it parses.
    /// </summary>
    private static readonly pb::MessageParser<ApplyInfo> _parser = new pb::MessageParser<ApplyInfo>(() => new ApplyInfo());
    /// <summary>
    /// This stays null until an unrecognised tag is read or merged in, and null simply means there
    /// are no unknown fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ApplyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The type is looked up by its position in the message list of the UnionReflection file
      // descriptor, so this index must stay in step with the order of messages in that descriptor.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyInfo(ApplyInfo other) : this() {
      roleid_ = other.roleid_;
      name_ = other.name_;
      icon_ = other.icon_;
      vip_ = other.vip_;
      fight_ = other.fight_;
      area_ = other.area_;
      // The string is immutable and the other fields are value types, so only the unknown-field
      // set needs its own clone for the copy to be independent.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyInfo Clone() {
      return new ApplyInfo(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null name throws ArgumentNullException; an absent name is the empty string, which is
        // also the starting value.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 3;
    private int icon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    /// <summary>Field number for the "vip" field.</summary>
    public const int VipFieldNumber = 4;
    private int vip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vip {
      get { return vip_; }
      set {
        vip_ = value;
      }
    }

    /// <summary>Field number for the "fight" field.</summary>
    public const int FightFieldNumber = 5;
    private int fight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fight {
      get { return fight_; }
      set {
        fight_ = value;
      }
    }

    /// <summary>Field number for the "area" field.</summary>
    public const int AreaFieldNumber = 6;
    private int area_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Area {
      get { return area_; }
      set {
        area_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ApplyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ApplyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false. Unknown
      // fields count too, so two messages with the same known values but different unrecognised
      // data are not equal.
      if (Roleid != other.Roleid) return false;
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (Vip != other.Vip) return false;
      if (Fight != other.Fight) return false;
      if (Area != other.Area) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed into a seed of 1, and defaults are skipped, so two
      // messages that Equals treats as equal always hash the same.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
      if (Vip != 0) hash ^= Vip.GetHashCode();
      if (Fight != 0) hash ^= Fight.GetHashCode();
      if (Area != 0) hash ^= Area.GetHashCode();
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
      // Each tag is the field number shifted left three bits, with the wire type in the low bits.
      // 8 is field 1 as a varint, 18 is field 2 length-delimited, and 24, 32, 40 and 48 are fields
      // 3 to 6 as varints.
      if (Roleid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Icon != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Icon);
      }
      if (Vip != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Vip);
      }
      if (Fight != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Fight);
      }
      if (Area != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Area);
      }
      // Unknown fields go out after the known ones, so data from a peer with more fields passes
      // through unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This total must match what WriteTo emits. For example, Roleid 300 costs 1 tag byte plus 2
      // varint bytes, 3 in all, and Name "abc" costs 1 tag + 1 length + 3 = 5. A negative int32
      // takes 10 varint bytes.
      int size = 0;
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      if (Vip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vip);
      }
      if (Fight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fight);
      }
      if (Area != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Area);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ApplyInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this message. Merging Vip 0 into Vip 5 leaves
      // 5, so a field cannot be cleared by merging.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      if (other.Vip != 0) {
        Vip = other.Vip;
      }
      if (other.Fight != 0) {
        Fight = other.Fight;
      }
      if (other.Area != 0) {
        Area = other.Area;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop. If a field appears twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag not listed below goes into _unknownFields. That includes a known field
            // number with a different wire type, such as 16.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Icon = input.ReadInt32();
            break;
          }
          case 32: {
            Vip = input.ReadInt32();
            break;
          }
          case 40: {
            Fight = input.ReadInt32();
            break;
          }
          case 48: {
            Area = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
