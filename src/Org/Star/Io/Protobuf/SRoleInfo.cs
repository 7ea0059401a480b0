/*
 * Holds eight fields, numbered 1 to 8: an int32 Type, the strings Name and Union, and the int32
 * values Icon, God, Fight, Vip and Rank. It converts them to and from protobuf bytes with
 * Google.Protobuf. WriteTo emits the fields in field-number order, and CalculateSize walks the
 * same list with the same skip rules, so the two stay in step. A zero int or an empty string is
 * left off the wire and does not change the hash. MergeFrom(CodedInputStream) accepts tags in any
 * order and stores unrecognised ones in _unknownFields, which are written back last.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SRoleInfo : pb::IMessage<SRoleInfo> {
    private static readonly pb::MessageParser<SRoleInfo> _parser = new pb::MessageParser<SRoleInfo>(() => new SRoleInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SRoleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in PlayerReflection's message list; the index must match that descriptor's message
      // order.
      get { return global::Org.Star.Io.Protobuf.PlayerReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SRoleInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SRoleInfo(SRoleInfo other) : this() {
      type_ = other.type_;
      // Strings are immutable, so the copy can share the same string references with the source.
      name_ = other.name_;
      union_ = other.union_;
      icon_ = other.icon_;
      god_ = other.god_;
      fight_ = other.fight_;
      vip_ = other.vip_;
      rank_ = other.rank_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SRoleInfo Clone() {
      return new SRoleInfo(this);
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
    /// Starts as empty rather than null, so the Length checks below never meet a null value.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null value is rejected with an ArgumentNullException, so to clear Name you must assign
        // an empty string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "union" field.</summary>
    public const int UnionFieldNumber = 3;
    private string union_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Union {
      get { return union_; }
      set {
        // Follows the same null rule as Name.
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

    /// <summary>Field number for the "god" field.</summary>
    public const int GodFieldNumber = 5;
    private int god_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int God {
      get { return god_; }
      set {
        god_ = value;
      }
    }

    /// <summary>Field number for the "fight" field.</summary>
    public const int FightFieldNumber = 6;
    private int fight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fight {
      get { return fight_; }
      set {
        fight_ = value;
      }
    }

    /// <summary>Field number for the "vip" field.</summary>
    public const int VipFieldNumber = 7;
    private int vip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vip {
      get { return vip_; }
      set {
        vip_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 8;
    private int rank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SRoleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SRoleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // String != is an ordinal, character-by-character comparison, so names that differ only in
      // case are not equal.
      if (Name != other.Name) return false;
      if (Union != other.Union) return false;
      if (Icon != other.Icon) return false;
      if (God != other.God) return false;
      if (Fight != other.Fight) return false;
      if (Vip != other.Vip) return false;
      if (Rank != other.Rank) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Empty strings are skipped just like zero ints, which keeps the hash in line with what
      // WriteTo sends.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Union.Length != 0) hash ^= Union.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
      if (God != 0) hash ^= God.GetHashCode();
      if (Fight != 0) hash ^= Fight.GetHashCode();
      if (Vip != 0) hash ^= Vip.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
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
      if (Name.Length != 0) {
        // 18 is field 2 with the length-delimited wire type (2 << 3 | 2). WriteString writes the
        // UTF-8 byte count and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Union.Length != 0) {
        // 26 is field 3 with the length-delimited wire type (3 << 3 | 2).
        output.WriteRawTag(26);
        output.WriteString(Union);
      }
      if (Icon != 0) {
        // The int fields use varint tags equal to 8 times their field number: 32, 40, 48, 56 and
        // 64 for fields 4 to 8.
        output.WriteRawTag(32);
        output.WriteInt32(Icon);
      }
      if (God != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(God);
      }
      if (Fight != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Fight);
      }
      if (Vip != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Vip);
      }
      if (Rank != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Rank);
      }
      // Unknown fields always come after every known field, whatever position they had in the
      // input.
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
      if (Name.Length != 0) {
        // The size is the tag byte, the length prefix and the UTF-8 bytes, so a three-letter ASCII
        // name costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Union.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Union);
      }
      if (Icon != 0) {
        // Every tag in this message is below 128, so each fits in one byte; that byte is the 1
        // added on each line.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      if (God != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(God);
      }
      if (Fight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fight);
      }
      if (Vip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vip);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SRoleInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // An empty Name in other leaves this Name unchanged, so merging can set a string but never
      // clear it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Union.Length != 0) {
        Union = other.Union;
      }
      // The same rule holds for the int fields: a zero in other never overwrites a value already
      // set here.
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      if (other.God != 0) {
        God = other.God;
      }
      if (other.Fight != 0) {
        Fight = other.Fight;
      }
      if (other.Vip != 0) {
        Vip = other.Vip;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order or more than once, and for each field the last value read
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read in full and kept, so the next ReadTag starts on a field
            // boundary.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes a length-delimited UTF-8 value and returns a string that is never
            // null, so the Name setter's null check passes.
            Name = input.ReadString();
            break;
          }
          case 26: {
            // Decoded the same way as Name, for field 3.
            Union = input.ReadString();
            break;
          }
          case 32: {
            Icon = input.ReadInt32();
            break;
          }
          case 40: {
            God = input.ReadInt32();
            break;
          }
          case 48: {
            Fight = input.ReadInt32();
            break;
          }
          case 56: {
            Vip = input.ReadInt32();
            break;
          }
          case 64: {
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
