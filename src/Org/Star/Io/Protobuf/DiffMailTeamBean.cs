/*
 * Holds one team's entry in a diff mail as a protobuf message: two strings, six optional integers,
 * and two lists of DiffMailTeamHeroBean messages (field 7 hero and field 8 heroRm). Callers fill
 * it through properties and list getters. CalculateSize gives the byte length, and WriteTo emits
 * the bytes. Parser or MergeFrom(CodedInputStream) rebuilds a message by switching on each wire
 * tag. The optional integers use wrapper codecs, so null means the field is absent and is neither
 * written, sized nor hashed, while a zero is still written. Unrecognized tags are kept in
 * _unknownFields so they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed partial class DiffMailTeamBean : pb::IMessage<DiffMailTeamBean> {
  /// <summary>
  /// Stays null until an unrecognized tag is read or merged in; WriteTo, CalculateSize and
  /// GetHashCode check for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 1;

  /// <summary>
  /// Strings start empty rather than null, and the setters reject null, so the Name.Length and
  /// Union.Length checks elsewhere never meet a null.
  /// </summary>
  private string name_ = "";
  /// <summary>Field number for the "union" field.</summary>
  public const int UnionFieldNumber = 2;

  private string union_ = "";
  /// <summary>Field number for the "soldier" field.</summary>
  public const int SoldierFieldNumber = 3;

  /// <summary>
  /// Null marks the wrapper field as absent; 0 is a present value and is written to the stream like
  /// any other.
  /// </summary>
  private int? soldier_;
  /// <summary>Field number for the "soldierMax" field.</summary>
  public const int SoldierMaxFieldNumber = 4;

  private int? soldierMax_;
  /// <summary>Field number for the "fightingBefore" field.</summary>
  public const int FightingBeforeFieldNumber = 5;

  private int? fightingBefore_;
  /// <summary>Field number for the "fightingAfter" field.</summary>
  public const int FightingAfterFieldNumber = 6;

  private int? fightingAfter_;
  /// <summary>Field number for the "hero" field.</summary>
  public const int HeroFieldNumber = 7;

  /// <summary>
  /// Each wrapper codec carries its full tag, (field number &lt;&lt; 3) | 2 for a length-delimited
  /// wrapper message: field 3 gives 3*8+2 = 26, field 4 gives 34, up to field 10 giving 82. These
  /// must match the case labels in MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_soldier_codec
      = pb::FieldCodec.ForStructWrapper<int>(26);
  private static readonly pb::FieldCodec<int?> _single_soldierMax_codec
      = pb::FieldCodec.ForStructWrapper<int>(34);
  private static readonly pb::FieldCodec<int?> _single_fightingBefore_codec
      = pb::FieldCodec.ForStructWrapper<int>(42);
  private static readonly pb::FieldCodec<int?> _single_fightingAfter_codec
      = pb::FieldCodec.ForStructWrapper<int>(50);
  /// <summary>
  /// Hero elements are written as one length-delimited message each with tag 58 (field 7, wire type
  /// 2) and parsed back with the element type's Parser; heroRm uses 66 for field 8.
  /// </summary>
  private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean> _repeated_hero_codec
      = pb::FieldCodec.ForMessage(58, global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean.Parser);
  /// <summary>
  /// The list fields are readonly and exposed only through getters, so callers change their
  /// contents in place rather than swapping the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean> hero_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean>();
  /// <summary>Field number for the "heroRm" field.</summary>
  public const int HeroRmFieldNumber = 8;

  private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean> _repeated_heroRm_codec
      = pb::FieldCodec.ForMessage(66, global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean.Parser);
  private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean> heroRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean>();
  /// <summary>Field number for the "wallBefore" field.</summary>
  public const int WallBeforeFieldNumber = 9;

  private int? wallBefore_;
  /// <summary>Field number for the "wallAfter" field.</summary>
  public const int WallAfterFieldNumber = 10;

  private static readonly pb::FieldCodec<int?> _single_wallBefore_codec
      = pb::FieldCodec.ForStructWrapper<int>(74);
  private static readonly pb::FieldCodec<int?> _single_wallAfter_codec
      = pb::FieldCodec.ForStructWrapper<int>(82);
  private int? wallAfter_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffMailTeamBean() {
    // OnConstruction lets another part of this partial class run setup after construction; if no
    // part implements it, nothing runs.
    OnConstruction();
  }

  partial void OnConstruction();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffMailTeamBean(DiffMailTeamBean other) : this() {
    // Strings are immutable and the integers are values, so plain assignment suffices; only the
    // two lists and the unknown fields are cloned, keeping the copy's collections independent of
    // other's.
    name_ = other.name_;
    union_ = other.union_;
    Soldier = other.Soldier;
    SoldierMax = other.SoldierMax;
    FightingBefore = other.FightingBefore;
    FightingAfter = other.FightingAfter;
    hero_ = other.hero_.Clone();
    heroRm_ = other.heroRm_.Clone();
    WallBefore = other.WallBefore;
    WallAfter = other.WallAfter;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffMailTeamBean Clone() {
    return new DiffMailTeamBean(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so an unset string is always
      // represented by "" instead.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Union {
    get { return union_; }
    set {
      union_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Soldier {
    get { return soldier_; }
    set {
      soldier_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? SoldierMax {
    get { return soldierMax_; }
    set {
      soldierMax_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? FightingBefore {
    get { return fightingBefore_; }
    set {
      fightingBefore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? FightingAfter {
    get { return fightingAfter_; }
    set {
      fightingAfter_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean> Hero {
    get { return hero_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMailTeamHeroBean> HeroRm {
    get { return heroRm_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? WallBefore {
    get { return wallBefore_; }
    set {
      wallBefore_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? WallAfter {
    get { return wallAfter_; }
    set {
      wallAfter_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // An argument of any other type becomes null through as, and the typed overload then returns
    // false.
    return Equals(other as DiffMailTeamBean);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DiffMailTeamBean other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Name != other.Name) return false;
    if (Union != other.Union) return false;
    // For the nullable integers != is lifted, so null and 0 compare unequal: a field set to 0 and
    // an absent one make two messages differ.
    if (Soldier != other.Soldier) return false;
    if (SoldierMax != other.SoldierMax) return false;
    if (FightingBefore != other.FightingBefore) return false;
    if (FightingAfter != other.FightingAfter) return false;
    // RepeatedField equality compares count and elements in order, so the same heroes in a
    // different order are unequal.
    if(!hero_.Equals(other.hero_)) return false;
    if(!heroRm_.Equals(other.heroRm_)) return false;
    if (WallBefore != other.WallBefore) return false;
    if (WallAfter != other.WallAfter) return false;
    // The static object.Equals returns true when both unknown-field sets are null.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Fields are folded in with XOR, and empty strings and null integers are skipped so they add
    // nothing. A Soldier of 0 XORs in 0.GetHashCode(), which is 0, so it hashes like an absent
    // Soldier; that is allowed, since unequal messages may share a hash.
    int hash = 1;
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Union.Length != 0) hash ^= Union.GetHashCode();
    if (soldier_ != null) hash ^= Soldier.GetHashCode();
    if (soldierMax_ != null) hash ^= SoldierMax.GetHashCode();
    if (fightingBefore_ != null) hash ^= FightingBefore.GetHashCode();
    if (fightingAfter_ != null) hash ^= FightingAfter.GetHashCode();
    hash ^= hero_.GetHashCode();
    hash ^= heroRm_.GetHashCode();
    if (wallBefore_ != null) hash ^= WallBefore.GetHashCode();
    if (wallAfter_ != null) hash ^= WallAfter.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // ToDiagnosticString renders the message as JSON for display and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields go out in field-number order. Tag 10 is field 1 with wire type 2 (1*8+2), and tag 18
    // is field 2. Empty strings are skipped and therefore read back as "".
    if (Name.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Name);
    }
    if (Union.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Union);
    }
    // A present wrapper value is written as a nested message even when it is 0, which keeps a zero
    // distinct from an absent field after a round trip.
    if (soldier_ != null) {
      _single_soldier_codec.WriteTagAndValue(output, Soldier);
    }
    if (soldierMax_ != null) {
      _single_soldierMax_codec.WriteTagAndValue(output, SoldierMax);
    }
    if (fightingBefore_ != null) {
      _single_fightingBefore_codec.WriteTagAndValue(output, FightingBefore);
    }
    if (fightingAfter_ != null) {
      _single_fightingAfter_codec.WriteTagAndValue(output, FightingAfter);
    }
    // An empty list writes nothing.
    hero_.WriteTo(output, _repeated_hero_codec);
    heroRm_.WriteTo(output, _repeated_heroRm_codec);
    if (wallBefore_ != null) {
      _single_wallBefore_codec.WriteTagAndValue(output, WallBefore);
    }
    if (wallAfter_ != null) {
      _single_wallAfter_codec.WriteTagAndValue(output, WallAfter);
    }
    // Unknown fields are written back after all known fields.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Name.Length != 0) {
      // Tags below 128 take one varint byte, hence the 1; ComputeStringSize adds the length prefix
      // and the UTF-8 bytes. For Name "abc" this gives 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Union.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Union);
    }
    if (soldier_ != null) {
      // CalculateSizeWithTag counts the tag, the wrapper's length prefix and its contents; each
      // branch here must mirror its branch in WriteTo so the size matches the bytes written.
      size += _single_soldier_codec.CalculateSizeWithTag(Soldier);
    }
    if (soldierMax_ != null) {
      size += _single_soldierMax_codec.CalculateSizeWithTag(SoldierMax);
    }
    if (fightingBefore_ != null) {
      size += _single_fightingBefore_codec.CalculateSizeWithTag(FightingBefore);
    }
    if (fightingAfter_ != null) {
      size += _single_fightingAfter_codec.CalculateSizeWithTag(FightingAfter);
    }
    size += hero_.CalculateSize(_repeated_hero_codec);
    size += heroRm_.CalculateSize(_repeated_heroRm_codec);
    if (wallBefore_ != null) {
      size += _single_wallBefore_codec.CalculateSizeWithTag(WallBefore);
    }
    if (wallAfter_ != null) {
      size += _single_wallAfter_codec.CalculateSizeWithTag(WallAfter);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DiffMailTeamBean other) {
    // A null source merges nothing.
    if (other == null) {
      return;
    }
    // A non-empty string in other overwrites this one's; an empty string in other leaves the
    // current value.
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Union.Length != 0) {
      Union = other.Union;
    }
    if (other.soldier_ != null) {
      // A present value in other overwrites unless it is 0 and this field is already set. With
      // this Soldier at 5, other 0 keeps 5 and other 7 gives 7. With this Soldier null, other 0
      // gives 0.
      if (soldier_ == null || other.Soldier != 0) {
        Soldier = other.Soldier;
      }
    }
    if (other.soldierMax_ != null) {
      if (soldierMax_ == null || other.SoldierMax != 0) {
        SoldierMax = other.SoldierMax;
      }
    }
    if (other.fightingBefore_ != null) {
      if (fightingBefore_ == null || other.FightingBefore != 0) {
        FightingBefore = other.FightingBefore;
      }
    }
    if (other.fightingAfter_ != null) {
      if (fightingAfter_ == null || other.FightingAfter != 0) {
        FightingAfter = other.FightingAfter;
      }
    }
    // Lists are appended to, not replaced, so merging the same source twice adds its entries
    // twice.
    hero_.Add(other.hero_);
    heroRm_.Add(other.heroRm_);
    if (other.wallBefore_ != null) {
      if (wallBefore_ == null || other.WallBefore != 0) {
        WallBefore = other.WallBefore;
      }
    }
    if (other.wallAfter_ != null) {
      if (wallAfter_ == null || other.WallAfter != 0) {
        WallAfter = other.WallAfter;
      }
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop. Each other tag selects one case,
    // and a field that occurs again in the stream is read and applied again.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // The unrecognized field's value is consumed from input and stored, so the fields after
          // it still parse.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // A later occurrence of the same string tag replaces the earlier value.
          Name = input.ReadString();
          break;
        }
        case 18: {
          Union = input.ReadString();
          break;
        }
        case 26: {
          int? value = _single_soldier_codec.Read(input);
          // Same rule as MergeFrom(DiffMailTeamBean): a decoded 0 sets the field only while it is
          // still null, so a stream carrying 5 and then 0 for this field leaves 5.
          if (soldier_ == null || value != 0) {
            Soldier = value;
          }
          break;
        }
        case 34: {
          int? value = _single_soldierMax_codec.Read(input);
          if (soldierMax_ == null || value != 0) {
            SoldierMax = value;
          }
          break;
        }
        case 42: {
          int? value = _single_fightingBefore_codec.Read(input);
          if (fightingBefore_ == null || value != 0) {
            FightingBefore = value;
          }
          break;
        }
        case 50: {
          int? value = _single_fightingAfter_codec.Read(input);
          if (fightingAfter_ == null || value != 0) {
            FightingAfter = value;
          }
          break;
        }
        case 58: {
          // Each tag 58 occurrence appends parsed elements to hero, so entries accumulate across
          // the stream instead of replacing one another.
          hero_.AddEntriesFrom(input, _repeated_hero_codec);
          break;
        }
        case 66: {
          heroRm_.AddEntriesFrom(input, _repeated_heroRm_codec);
          break;
        }
        case 74: {
          int? value = _single_wallBefore_codec.Read(input);
          if (wallBefore_ == null || value != 0) {
            WallBefore = value;
          }
          break;
        }
        case 82: {
          int? value = _single_wallAfter_codec.Read(input);
          if (wallAfter_ == null || value != 0) {
            WallAfter = value;
          }
          break;
        }
      }
    }
  }
  /// <summary>
  /// The factory makes a fresh empty message for each parse, which the parser then fills through
  /// MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<DiffMailTeamBean> _parser = new pb::MessageParser<DiffMailTeamBean>(() => new DiffMailTeamBean());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DiffMailTeamBean> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this message's descriptor in the file-level reflection data; the index must point
    // at this type for reflection and JSON formatting to describe the right fields.
    get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[34]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // Forwards to the static Descriptor, so the interface and the type report the same descriptor
    // object.
    get { return Descriptor; }
  }
}

#endregion

}

#endregion Designer generated code
