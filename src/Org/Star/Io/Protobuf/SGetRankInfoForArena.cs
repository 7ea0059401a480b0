/*
 * Carries one ranking entry as a flat protobuf message of nine scalar fields, plus any
 * unrecognized fields kept aside. The int32 fields are Type, Icon, Vip, Lv, CityLv and Score; Name
 * and Unionname are strings; Roleid is an int64. Bytes enter through Parser and
 * MergeFrom(CodedInputStream), which dispatches on each wire tag. Output goes through
 * CalculateSize and WriteTo, which test the same fields in the same order and must stay in step.
 * Zero numbers and empty strings count as unset: they are skipped when writing, hashing and
 * merging, so a merge can never clear a field back to its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetRankInfoForArena : pb::IMessage<SGetRankInfoForArena> {
    private static readonly pb::MessageParser<SGetRankInfoForArena> _parser = new pb::MessageParser<SGetRankInfoForArena>(() => new SGetRankInfoForArena());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetRankInfoForArena> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes[7] is this message's position in the file descriptor's list. This descriptor
      // drives reflection and the JSON text that ToString produces.
      get { return global::Org.Star.Io.Protobuf.RanklistReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForArena() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForArena(SGetRankInfoForArena other) : this() {
      // Every field copied here is a value type or an immutable string, so these assignments
      // already give an independent copy. Only the unknown-field set needs its own Clone.
      type_ = other.type_;
      name_ = other.name_;
      icon_ = other.icon_;
      unionname_ = other.unionname_;
      vip_ = other.vip_;
      lv_ = other.lv_;
      cityLv_ = other.cityLv_;
      roleid_ = other.roleid_;
      score_ = other.score_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForArena Clone() {
      return new SGetRankInfoForArena(this);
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
    /// Starts as an empty string rather than null, so Equals, GetHashCode and WriteTo can read
    /// Name.Length directly. The setter keeps this rule by throwing ArgumentNullException when
    /// given null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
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

    /// <summary>Field number for the "unionname" field.</summary>
    public const int UnionnameFieldNumber = 4;
    /// <summary>
    /// Follows the same empty-not-null rule as name_, and the setter enforces it.
    /// </summary>
    private string unionname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unionname {
      get { return unionname_; }
      set {
        unionname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "cityLv" field.</summary>
    public const int CityLvFieldNumber = 7;
    private int cityLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CityLv {
      get { return cityLv_; }
      set {
        cityLv_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 8;
    /// <summary>
    /// This is the only 64-bit field. It is written with WriteInt64 under tag 64 (field 8, varint)
    /// and compared against 0L.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 9;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetRankInfoForArena);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetRankInfoForArena other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (Unionname != other.Unionname) return false;
      if (Vip != other.Vip) return false;
      if (Lv != other.Lv) return false;
      if (CityLv != other.CityLv) return false;
      if (Roleid != other.Roleid) return false;
      if (Score != other.Score) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from a seed of 1 and XORs in each non-default field. Defaults are skipped so that
      // messages Equals treats as equal also hash alike. For example, Type 3 and Icon 6 give 1 ^ 3
      // ^ 6 = 4.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
      if (Unionname.Length != 0) hash ^= Unionname.GetHashCode();
      if (Vip != 0) hash ^= Vip.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (CityLv != 0) hash ^= CityLv.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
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
        // Each tag is (field number << 3) | wire type. The varint fields use type 0: Type 8, Icon
        // 24, Vip 40, Lv 48, CityLv 56, Roleid 64 and Score 72. The strings use type 2: Name 18
        // and Unionname 34. Fields are emitted in field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Icon != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Icon);
      }
      if (Unionname.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Unionname);
      }
      if (Vip != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Vip);
      }
      if (Lv != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Lv);
      }
      if (CityLv != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(CityLv);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(Roleid);
      }
      if (Score != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Score);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Every field number here is at most 9, so each tag stays below 128 and fits in one varint
        // byte. That byte is the leading 1 in each term.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Name.Length != 0) {
        // A string costs a varint length prefix plus its UTF-8 bytes. A Name of "abc" adds 1 tag
        // byte + 1 length byte + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      if (Unionname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unionname);
      }
      if (Vip != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Vip);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (CityLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CityLv);
      }
      if (Roleid != 0L) {
        // A negative Roleid is encoded as a full 10-byte varint, so it adds 11 bytes with its tag.
        // A positive Roleid below 128 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetRankInfoForArena other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a message whose Score is 0 leaves this Score
      // unchanged.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      if (other.Unionname.Length != 0) {
        Unionname = other.Unionname;
      }
      if (other.Vip != 0) {
        Vip = other.Vip;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.CityLv != 0) {
        CityLv = other.CityLv;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Runs until ReadTag returns 0 at the end of input. If a field appears twice in the stream,
      // the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are kept here and written back by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and returns a non-null string, so the Name setter's null
            // check passes.
            Name = input.ReadString();
            break;
          }
          case 24: {
            Icon = input.ReadInt32();
            break;
          }
          case 34: {
            Unionname = input.ReadString();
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
            CityLv = input.ReadInt32();
            break;
          }
          case 64: {
            // Read as int64 to match the WriteInt64 call in WriteTo.
            Roleid = input.ReadInt64();
            break;
          }
          case 72: {
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
