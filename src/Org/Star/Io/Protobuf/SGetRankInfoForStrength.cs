/*
 * Carries one ranking entry as a flat protobuf message of eight scalar fields, plus any
 * unrecognized fields kept aside. The int32 fields are Type, Icon, Vip, Lv and Maincitylv; Name
 * and Union are strings; Roleid is an int64. Parsing goes through Parser into
 * MergeFrom(CodedInputStream), which matches each wire tag to a field. Output goes through
 * CalculateSize and then WriteTo, which must test the same fields in the same order. Zero numbers
 * and empty strings mean unset: they are skipped when writing, hashing and merging, so merging
 * cannot reset a field to its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetRankInfoForStrength : pb::IMessage<SGetRankInfoForStrength> {
    private static readonly pb::MessageParser<SGetRankInfoForStrength> _parser = new pb::MessageParser<SGetRankInfoForStrength>(() => new SGetRankInfoForStrength());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetRankInfoForStrength> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes[4] must match this message's position in the descriptor's message list.
      get { return global::Org.Star.Io.Protobuf.RanklistReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForStrength() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForStrength(SGetRankInfoForStrength other) : this() {
      // Each copied field is a value type or an immutable string, so the copy is independent once
      // the unknown-field set is cloned.
      type_ = other.type_;
      name_ = other.name_;
      union_ = other.union_;
      icon_ = other.icon_;
      vip_ = other.vip_;
      lv_ = other.lv_;
      maincitylv_ = other.maincitylv_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForStrength Clone() {
      return new SGetRankInfoForStrength(this);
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

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, so the Length checks elsewhere never see null.
    /// The setter rejects null with ArgumentNullException.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "union" field.</summary>
    public const int UnionFieldNumber = 3;
    /// <summary>
    /// Union is field 3 and a string, so its tag is 26 (length-delimited). Icon comes after it as
    /// field 4, with tag 32.
    /// </summary>
    private string union_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Union {
      get { return union_; }
      set {
        union_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 4;
    private int icon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    /// <summary>Field number for the "vip" field.</summary>
    public const int VipFieldNumber = 5;
    private int vip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vip {
      get { return vip_; }
      set {
        vip_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 6;
    private int lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "maincitylv" field.</summary>
    public const int MaincitylvFieldNumber = 7;
    private int maincitylv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Maincitylv {
      get { return maincitylv_; }
      set {
        maincitylv_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 8;
    /// <summary>
    /// The only 64-bit field. It uses WriteInt64 and ReadInt64 under tag 64 and is compared with
    /// 0L.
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
      return Equals(other as SGetRankInfoForStrength);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetRankInfoForStrength other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by ordinal value, so two messages parsed from byte streams that order the
      // same fields differently are still equal.
      if (Type != other.Type) return false;
      if (Name != other.Name) return false;
      if (Union != other.Union) return false;
      if (Icon != other.Icon) return false;
      if (Vip != other.Vip) return false;
      if (Lv != other.Lv) return false;
      if (Maincitylv != other.Maincitylv) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in each non-default field. A message whose only set field is Lv 10
      // hashes to 1 ^ 10 = 11.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Union.Length != 0) hash ^= Union.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
      if (Vip != 0) hash ^= Vip.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Maincitylv != 0) hash ^= Maincitylv.GetHashCode();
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
      if (Type != 0) {
        // Each tag is (field number << 3) | wire type. Varint fields use Type 8, Icon 32, Vip 40,
        // Lv 48, Maincitylv 56 and Roleid 64. Length-delimited strings use Name 18 and Union 26.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Union.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Union);
      }
      if (Icon != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Icon);
      }
      if (Vip != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Vip);
      }
      if (Lv != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Lv);
      }
      if (Maincitylv != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Maincitylv);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // With field numbers of at most 8, every tag fits in one byte, which is the leading 1. A
        // Vip of 127 adds 2 bytes, and a Vip of 128 adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Name.Length != 0) {
        // A string adds its tag, a varint length and its UTF-8 bytes. A 200-character ASCII Union
        // adds 1 + 2 + 200 = 203 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Union.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Union);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      if (Vip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vip);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Maincitylv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Maincitylv);
      }
      if (Roleid != 0L) {
        // A negative Roleid takes a 10-byte varint, so it adds 11 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetRankInfoForStrength other) {
      if (other == null) {
        return;
      }
      // Each field is overwritten only when other holds a non-default value. Merging an empty
      // message changes nothing here except the unknown fields.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Union.Length != 0) {
        Union = other.Union;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      if (other.Vip != 0) {
        Vip = other.Vip;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Maincitylv != 0) {
        Maincitylv = other.Maincitylv;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Unmatched tags are kept in
      // _unknownFields so WriteTo can write them out again.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            // ReadString never returns null, so the Union setter's check passes for parsed input.
            Union = input.ReadString();
            break;
          }
          case 32: {
            Icon = input.ReadInt32();
            break;
          }
          case 40: {
            Vip = input.ReadInt32();
            break;
          }
          case 48: {
            Lv = input.ReadInt32();
            break;
          }
          case 56: {
            Maincitylv = input.ReadInt32();
            break;
          }
          case 64: {
            // Read as int64 to match the WriteInt64 call in WriteTo.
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
