/*
 * Holds a protobuf message of twelve fields (nine 32-bit ints, two strings and one nested DiffFlag
 * message) and converts it to and from the protobuf wire format. Parsing goes through Parser,
 * which creates an empty instance and fills it with MergeFrom(CodedInputStream). Writing uses
 * CalculateSize for length prefixes and WriteTo for the bytes. Both skip every field at its
 * default (zero, empty string, null Flag), so the two must stay in step. Tags the reader does not
 * recognise are kept in _unknownFields and written back out, so a parse-and-write round trip keeps
 * them. Equality, hashing, cloning and merging all walk the same field list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed class SGetRankInfoForUnion : pb::IMessage<SGetRankInfoForUnion>
  {
    /// <summary>
    /// One shared parser for the type; its factory lambda gives each parse a fresh, empty instance
    /// to merge into.
    /// </summary>
    private static readonly pb::MessageParser<SGetRankInfoForUnion> _parser = new pb::MessageParser<SGetRankInfoForUnion>(() => new SGetRankInfoForUnion());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, which is why every method tests
    /// it for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForUnion() {
      {
        // The strings start empty rather than null because the size, write, hash and merge code
        // call .Length on them with no null check.
        unionname_ = string.Empty;
        captionNick_ = string.Empty;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForUnion(SGetRankInfoForUnion other) : this() {
      type_ = other.type_;
      unionname_ = other.unionname_;
      // Flag is cloned so the copy and the original never share one mutable DiffFlag; the strings
      // can be shared because .NET strings are immutable.
      Flag = other.flag_ != null ? other.Flag.Clone() : null;
      captionNick_ = other.captionNick_;
      vipexp_ = other.vipexp_;
      lv_ = other.lv_;
      memberCount_ = other.memberCount_;
      maxMemberCount_ = other.maxMemberCount_;
      needdonate_ = other.needdonate_;
      needlv_ = other.needlv_;
      setting_ = other.setting_;
      language_ = other.language_;
      // Unknown fields are cloned too, so later merges into the copy leave the original's retained
      // data untouched.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetRankInfoForUnion> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by position, taking entry 5 of the message types in
      // RanklistReflection's file descriptor.
      get { return global::Org.Star.Io.Protobuf.RanklistReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForUnion Clone() {
      // Deep copy through the copy constructor: nested Flag and unknown fields are duplicated, not
      // shared.
      return new SGetRankInfoForUnion(this);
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

    /// <summary>Field number for the "unionname" field.</summary>
    public const int UnionnameFieldNumber = 2;
    private string unionname_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unionname {
      get { return unionname_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the rule that Unionname
        // is never null and .Length is always safe.
        unionname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 3;
    private global::Org.Star.Io.Protobuf.DiffFlag flag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffFlag Flag {
      get { return flag_; }
      set {
        // Unlike the string setters, null is allowed here; a null Flag means the field is absent,
        // and WriteTo, CalculateSize and MergeFrom all test presence by flag_ != null.
        flag_ = value;
      }
    }

    /// <summary>Field number for the "captionNick" field.</summary>
    public const int CaptionNickFieldNumber = 4;
    private string captionNick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CaptionNick {
      get { return captionNick_; }
      set {
        captionNick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "vipexp" field.</summary>
    public const int VipexpFieldNumber = 5;
    private int vipexp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Vipexp {
      get { return vipexp_; }
      set {
        vipexp_ = value;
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

    /// <summary>Field number for the "memberCount" field.</summary>
    public const int MemberCountFieldNumber = 7;
    private int memberCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemberCount {
      get { return memberCount_; }
      set {
        memberCount_ = value;
      }
    }

    /// <summary>Field number for the "maxMemberCount" field.</summary>
    public const int MaxMemberCountFieldNumber = 8;
    private int maxMemberCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxMemberCount {
      get { return maxMemberCount_; }
      set {
        maxMemberCount_ = value;
      }
    }

    /// <summary>Field number for the "needdonate" field.</summary>
    public const int NeeddonateFieldNumber = 9;
    private int needdonate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Needdonate {
      get { return needdonate_; }
      set {
        needdonate_ = value;
      }
    }

    /// <summary>Field number for the "needlv" field.</summary>
    public const int NeedlvFieldNumber = 10;
    private int needlv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Needlv {
      get { return needlv_; }
      set {
        needlv_ = value;
      }
    }

    /// <summary>Field number for the "setting" field.</summary>
    public const int SettingFieldNumber = 11;
    private int setting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Setting {
      get { return setting_; }
      set {
        setting_ = value;
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 12;
    private int language_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Language {
      get { return language_; }
      set {
        language_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetRankInfoForUnion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetRankInfoForUnion other) {
      // Checks null and identity first, then compares fields in declaration order and returns
      // false at the first difference.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Unionname != other.Unionname) return false;
      // object.Equals is used because either Flag may be null; two null Flags count as equal, and
      // a null Flag never equals a present one.
      if (!object.Equals(@Flag, other.@Flag)) return false;
      if (CaptionNick != other.@CaptionNick) return false;
      if (Vipexp != other.Vipexp) return false;
      if (Lv != other.Lv) return false;
      if (MemberCount != other.MemberCount) return false;
      if (MaxMemberCount != other.MaxMemberCount) return false;
      if (Needdonate != other.Needdonate) return false;
      if (Needlv != other.Needlv) return false;
      if (Setting != other.Setting) return false;
      if (Language != other.Language) return false;
      // Messages with the same known fields but different retained unknown fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of only the non-default fields, so a field left at zero or empty adds
      // nothing; equal messages under Equals produce the same hash.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Unionname.Length != 0) hash ^= Unionname.GetHashCode();
      if (flag_ != null) hash ^= Flag.GetHashCode();
      if (CaptionNick.Length != 0) hash ^= CaptionNick.GetHashCode();
      if (Vipexp != 0) hash ^= Vipexp.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (MemberCount != 0) hash ^= MemberCount.GetHashCode();
      if (MaxMemberCount != 0) hash ^= MaxMemberCount.GetHashCode();
      if (Needdonate != 0) hash ^= Needdonate.GetHashCode();
      if (Needlv != 0) hash ^= Needlv.GetHashCode();
      if (Setting != 0) hash ^= Setting.GetHashCode();
      if (Language != 0) hash ^= Language.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form used for diagnostics.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type. For example, 8 is field 1 with wire type 0
      // (varint).
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Unionname.Length != 0) {
        // 18 is (2 << 3) | 2: field 2, length-delimited, so WriteString emits the UTF-8 byte count
        // and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Unionname);
      }
      if (flag_ != null) {
        // 26 is (3 << 3) | 2. WriteMessage writes Flag's size and then its body, so even an empty
        // DiffFlag is written as a zero-length entry because presence is decided by null, not
        // content.
        output.WriteRawTag(26);
        output.WriteMessage(Flag);
      }
      if (CaptionNick.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CaptionNick);
      }
      if (Vipexp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Vipexp);
      }
      if (Lv != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Lv);
      }
      if (MemberCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MemberCount);
      }
      if (MaxMemberCount != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(MaxMemberCount);
      }
      if (Needdonate != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Needdonate);
      }
      if (Needlv != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Needlv);
      }
      if (Setting != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Setting);
      }
      if (Language != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Language);
      }
      // Retained unknown fields go out last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // The "1 +" is the one-byte tag: field numbers 1 to 12 give tags up to 96, all below 128,
        // so each fits in one varint byte. For example, Type = 300 needs a 2-byte varint, so this
        // adds 3. A negative int32 is sign-extended and takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Unionname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unionname);
      }
      if (flag_ != null) {
        // ComputeMessageSize counts Flag's own length prefix as well as its body, matching what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Flag);
      }
      if (CaptionNick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CaptionNick);
      }
      if (Vipexp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vipexp);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (MemberCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberCount);
      }
      if (MaxMemberCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxMemberCount);
      }
      if (Needdonate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Needdonate);
      }
      if (Needlv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Needlv);
      }
      if (Setting != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Setting);
      }
      if (Language != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Language);
      }
      if (_unknownFields != null) {
        // This must include the unknown fields that WriteTo appends, or a length prefix computed
        // from it would be short.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetRankInfoForUnion other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // For scalar and string fields, a value is copied only when the source holds a non-default
      // value, so a merge can never reset a field back to 0 or empty.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Unionname.Length != 0) {
        Unionname = other.Unionname;
      }
      if (other.flag_ != null) {
        // Flag is merged field by field rather than replaced. A new DiffFlag is created when
        // absent so that this message does not hold a reference to the source's instance.
        if (flag_ == null) {
          Flag = new global::Org.Star.Io.Protobuf.DiffFlag();
        }
        Flag.MergeFrom(other.Flag);
      }
      if (other.CaptionNick.Length != 0) {
        CaptionNick = other.CaptionNick;
      }
      if (other.Vipexp != 0) {
        Vipexp = other.Vipexp;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.MemberCount != 0) {
        MemberCount = other.MemberCount;
      }
      if (other.MaxMemberCount != 0) {
        MaxMemberCount = other.MaxMemberCount;
      }
      if (other.Needdonate != 0) {
        Needdonate = other.Needdonate;
      }
      if (other.Needlv != 0) {
        Needlv = other.Needlv;
      }
      if (other.Setting != 0) {
        Setting = other.Setting;
      }
      if (other.Language != 0) {
        Language = other.Language;
      }
      // Combines both sets of retained unknown fields; the result may still be null when both are
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below goes here. That includes a known field number sent with an
            // unexpected wire type, such as 16 (field 2 as varint), and it is kept rather than
            // dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If a scalar field appears more than once in the input, the last value read wins.
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // The setter rejects null, so Unionname keeps its never-null rule after parsing.
            Unionname = input.ReadString();
            break;
          }
          case 26: {
            // A repeated field 3 in the input is merged into the existing Flag instead of
            // replacing it; the instance is created on first sight.
            if (flag_ == null) {
              Flag = new global::Org.Star.Io.Protobuf.DiffFlag();
            }
            input.ReadMessage(Flag);
            break;
          }
          case 34: {
            CaptionNick = input.ReadString();
            break;
          }
          case 40: {
            Vipexp = input.ReadInt32();
            break;
          }
          case 48: {
            Lv = input.ReadInt32();
            break;
          }
          case 56: {
            MemberCount = input.ReadInt32();
            break;
          }
          case 64: {
            MaxMemberCount = input.ReadInt32();
            break;
          }
          case 72: {
            Needdonate = input.ReadInt32();
            break;
          }
          case 80: {
            Needlv = input.ReadInt32();
            break;
          }
          case 88: {
            Setting = input.ReadInt32();
            break;
          }
          case 96: {
            Language = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
