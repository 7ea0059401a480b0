/*
 * Protobuf message with seven scalar fields: an int64 Roleid, a string Name and five int32 fields,
 * Lv, Vipexp, Time, Donate and Icon. A field equal to its default (0 or the empty string) counts
 * as absent: it is not hashed, not written, not counted by CalculateSize and never overwrites in
 * MergeFrom. Parsing assigns each field as it is read, so a repeated tag keeps the last value, and
 * unrecognised tags go to _unknownFields. Its descriptor is entry 16 of UnionReflection's file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class MemberInfo : pb::IMessage<MemberInfo> {
    /// <summary>
    /// Static parser that starts from an empty MemberInfo and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<MemberInfo> _parser = new pb::MessageParser<MemberInfo>(() => new MemberInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MemberInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The lookup is by position in UnionReflection's message list, so index 16 has to track this
      // message's place in that descriptor.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberInfo(MemberInfo other) : this() {
      // Every field is a value type or an immutable string, so plain assignment gives an
      // independent copy; only the unknown-field set needs an explicit clone.
      roleid_ = other.roleid_;
      name_ = other.name_;
      lv_ = other.lv_;
      vipexp_ = other.vipexp_;
      time_ = other.time_;
      donate_ = other.donate_;
      icon_ = other.icon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MemberInfo Clone() {
      return new MemberInfo(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// Encoded as a varint; 0 is the default, and the field is then left off the wire.
    /// </summary>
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
        // Rejects null; use the empty string to clear the name.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 3;
    /// <summary>
    /// The int32 fields share one pattern: 0 is the default and is not serialized, so a real 0
    /// cannot be told apart from unset once the message has been encoded.
    /// </summary>
    private int lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "vipexp" field.</summary>
    public const int VipexpFieldNumber = 4;
    private int vipexp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vipexp {
      get { return vipexp_; }
      set {
        vipexp_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 5;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "donate" field.</summary>
    public const int DonateFieldNumber = 6;
    private int donate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Donate {
      get { return donate_; }
      set {
        donate_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 7;
    private int icon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MemberInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MemberInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality covers every field plus the unknown fields, so two instances that differ only in
      // an unrecognised field are unequal.
      if (Roleid != other.Roleid) return false;
      if (Name != other.Name) return false;
      if (Lv != other.Lv) return false;
      if (Vipexp != other.Vipexp) return false;
      if (Time != other.Time) return false;
      if (Donate != other.Donate) return false;
      if (Icon != other.Icon) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are skipped, which keeps the hash consistent with Equals; a
      // default instance hashes to 1.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Vipexp != 0) hash ^= Vipexp.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (Donate != 0) hash ^= Donate.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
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
      if (Roleid != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint). The other raw tags follow field << 3 | wire
        // type: 18 for the Name string, and 24, 32, 40, 48 and 56 for fields 3 to 7.
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Lv != 0) {
        output.WriteRawTag(24);
        // A negative int32 is sign-extended to 64 bits and takes ten bytes on the wire;
        // CalculateSize accounts for that through ComputeInt32Size.
        output.WriteInt32(Lv);
      }
      if (Vipexp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Vipexp);
      }
      if (Time != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Time);
      }
      if (Donate != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Donate);
      }
      if (Icon != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Icon);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Roleid != 0L) {
        // Each present field costs one tag byte plus its varint or length-prefixed body. For
        // example, Roleid = 300 adds 1 + 2 = 3 bytes, because 300 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Vipexp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vipexp);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (Donate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Donate);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      // Unknown fields are sized by the set itself, so the total matches what WriteTo emits after
      // the known fields.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MemberInfo other) {
      if (other == null) {
        return;
      }
      // Merging can never reset a field to its default. With Lv 3 here and 0 in the source, Lv
      // stays 3; a source Lv of 5 overwrites it.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Vipexp != 0) {
        Vipexp = other.Vipexp;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.Donate != 0) {
        Donate = other.Donate;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      // Unknown fields from both instances are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input. If a field appears twice, the
      // later value wins, because each case simply assigns.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags are preserved for re-serialisation, including a known field number
            // that arrives with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
          case 18: {
            // A zero-length string on the wire leaves Name empty, the same as unset.
            Name = input.ReadString();
            break;
          }
          case 24: {
            Lv = input.ReadInt32();
            break;
          }
          case 32: {
            Vipexp = input.ReadInt32();
            break;
          }
          case 40: {
            Time = input.ReadInt32();
            break;
          }
          case 48: {
            Donate = input.ReadInt32();
            break;
          }
          case 56: {
            Icon = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
