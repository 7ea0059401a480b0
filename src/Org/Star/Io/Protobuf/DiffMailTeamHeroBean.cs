/*
 * Holds fourteen optional integer stats for one team hero and converts them to and from the
 * protobuf wire format. Each stat lives in a nullable field, where null means the field was never
 * set. Each stat also has a static wrapper codec that WriteTo, CalculateSize and the stream
 * MergeFrom use to encode it under its own tag. The stream MergeFrom reads tags until the input
 * runs out, sends each known tag to its codec and stores any other tag in _unknownFields. WriteTo
 * writes that set back out, so unrecognized data survives a read and write round trip. Equals,
 * GetHashCode, the copy constructor and the message MergeFrom all walk the same fourteen fields
 * plus the unknown set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

#region Messages
/// <summary>
///队伍英雄
/// </summary>
public sealed class DiffMailTeamHeroBean : pb::IMessage<DiffMailTeamHeroBean> {
  /// <summary>
  /// The shared parser builds each message through this factory, so every parse starts from a new
  /// instance whose fields are all null.
  /// </summary>
  private static readonly pb::MessageParser<DiffMailTeamHeroBean> _parser = new pb::MessageParser<DiffMailTeamHeroBean>(() => new DiffMailTeamHeroBean());
  /// <summary>
  /// Stays null until an unrecognized tag is read or merged in, which is why every member that
  /// touches it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DiffMailTeamHeroBean> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 35 selects this message from the message types of the DiffReflection file descriptor.
    // It has to match this message's position in that descriptor, or reflection and JSON
    // formatting would use the wrong schema.
    get { return DiffReflection.Descriptor.MessageTypes[35]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffMailTeamHeroBean() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffMailTeamHeroBean(DiffMailTeamHeroBean other) : this() {
    Type = other.Type;
    Heroid = other.Heroid;
    Herolv = other.Herolv;
    Soldier = other.Soldier;
    SoldierMax = other.SoldierMax;
    Dead = other.Dead;
    Hurt = other.Hurt;
    Cure = other.Cure;
    Hp = other.Hp;
    Def = other.Def;
    Atk = other.Atk;
    Str = other.Str;
    Agi = other.Agi;
    Mana = other.Mana;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffMailTeamHeroBean Clone() {
    // Clone is a deep copy through the copy constructor, and the result compares Equal to this
    // message.
    return new DiffMailTeamHeroBean(this);
  }

  /// <summary>
  /// Tag 10 is (field 1 &lt;&lt; 3) | 2. Wire type 2 means length-delimited, because
  /// ForStructWrapper wraps the int in a nested Int32Value message instead of writing a bare
  /// varint. The same formula gives 18 for field 2 and so on in steps of 8.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(10);
  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// Null means unset and nothing is written for it. A stored 0 is a real value that is written and
  /// counts as different from null in Equals.
  /// </summary>
  private int? type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_heroid_codec = pb::FieldCodec.ForStructWrapper<int>(18);
  /// <summary>Field number for the "heroid" field.</summary>
  public const int HeroidFieldNumber = 2;
  private int? heroid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Heroid {
    get { return heroid_; }
    set {
      heroid_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_herolv_codec = pb::FieldCodec.ForStructWrapper<int>(26);
  /// <summary>Field number for the "herolv" field.</summary>
  public const int HerolvFieldNumber = 3;
  private int? herolv_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Herolv {
    get { return herolv_; }
    set {
      herolv_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_soldier_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  /// <summary>Field number for the "soldier" field.</summary>
  public const int SoldierFieldNumber = 4;
  private int? soldier_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Soldier {
    get { return soldier_; }
    set {
      soldier_ = value;
    }
  }

  /// <summary>
  /// Tag 42 is (5 &lt;&lt; 3) | 2, following the same formula as every other codec here.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_soldierMax_codec = pb::FieldCodec.ForStructWrapper<int>(42);
  /// <summary>Field number for the "soldierMax" field.</summary>
  public const int SoldierMaxFieldNumber = 5;
  private int? soldierMax_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? SoldierMax {
    get { return soldierMax_; }
    set {
      soldierMax_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_dead_codec = pb::FieldCodec.ForStructWrapper<int>(50);
  /// <summary>Field number for the "dead" field.</summary>
  public const int DeadFieldNumber = 6;
  private int? dead_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Dead {
    get { return dead_; }
    set {
      dead_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_hurt_codec = pb::FieldCodec.ForStructWrapper<int>(58);
  /// <summary>Field number for the "hurt" field.</summary>
  public const int HurtFieldNumber = 7;
  private int? hurt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Hurt {
    get { return hurt_; }
    set {
      hurt_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_cure_codec = pb::FieldCodec.ForStructWrapper<int>(66);
  /// <summary>Field number for the "cure" field.</summary>
  public const int CureFieldNumber = 8;
  private int? cure_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Cure {
    get { return cure_; }
    set {
      cure_ = value;
    }
  }

  /// <summary>
  /// Tag 74 is (9 &lt;&lt; 3) | 2. It must equal the case label in the stream MergeFrom, or the
  /// field would be read into _unknownFields instead.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_hp_codec = pb::FieldCodec.ForStructWrapper<int>(74);
  /// <summary>Field number for the "hp" field.</summary>
  public const int HpFieldNumber = 9;
  private int? hp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Hp {
    get { return hp_; }
    set {
      hp_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_def_codec = pb::FieldCodec.ForStructWrapper<int>(82);
  /// <summary>Field number for the "def" field.</summary>
  public const int DefFieldNumber = 10;
  private int? def_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Def {
    get { return def_; }
    set {
      def_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_atk_codec = pb::FieldCodec.ForStructWrapper<int>(90);
  /// <summary>Field number for the "atk" field.</summary>
  public const int AtkFieldNumber = 11;
  private int? atk_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Atk {
    get { return atk_; }
    set {
      atk_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_str_codec = pb::FieldCodec.ForStructWrapper<int>(98);
  /// <summary>Field number for the "str" field.</summary>
  public const int StrFieldNumber = 12;
  private int? str_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Str {
    get { return str_; }
    set {
      str_ = value;
    }
  }

  private static readonly pb::FieldCodec<int?> _single_agi_codec = pb::FieldCodec.ForStructWrapper<int>(106);
  /// <summary>Field number for the "agi" field.</summary>
  public const int AgiFieldNumber = 13;
  private int? agi_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Agi {
    get { return agi_; }
    set {
      agi_ = value;
    }
  }

  /// <summary>
  /// Tag 114 is (14 &lt;&lt; 3) | 2, the highest tag this message knows. Any larger tag falls to
  /// the default case when reading.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_mana_codec = pb::FieldCodec.ForStructWrapper<int>(114);
  /// <summary>Field number for the "mana" field.</summary>
  public const int ManaFieldNumber = 14;
  private int? mana_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Mana {
    get { return mana_; }
    set {
      mana_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, and the typed overload returns false for null.
    return Equals(other as DiffMailTeamHeroBean);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DiffMailTeamHeroBean other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // These comparisons use lifted != on int?, so two nulls are equal and null against 0 is
    // unequal. For example, a message with Type unset does not equal one with Type set to 0.
    if (Type != other.Type) return false;
    if (Heroid != other.Heroid) return false;
    if (Herolv != other.Herolv) return false;
    if (Soldier != other.Soldier) return false;
    if (SoldierMax != other.SoldierMax) return false;
    if (Dead != other.Dead) return false;
    if (Hurt != other.Hurt) return false;
    if (Cure != other.Cure) return false;
    if (Hp != other.Hp) return false;
    if (Def != other.Def) return false;
    if (Atk != other.Atk) return false;
    if (Str != other.Str) return false;
    if (Agi != other.Agi) return false;
    if (Mana != other.Mana) return false;
    // The static object.Equals handles the case where either unknown set is null before it calls
    // the set's own Equals.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // XOR-folds each set field's hash into a seed of 1, skipping null fields. A field set to 0
    // adds 0.GetHashCode(), which is 0, so it hashes the same as an unset field. That stays
    // consistent with Equals, because equal messages still produce equal hashes.
    int hash = 1;
    if (type_ != null) hash ^= Type.GetHashCode();
    if (heroid_ != null) hash ^= Heroid.GetHashCode();
    if (herolv_ != null) hash ^= Herolv.GetHashCode();
    if (soldier_ != null) hash ^= Soldier.GetHashCode();
    if (soldierMax_ != null) hash ^= SoldierMax.GetHashCode();
    if (dead_ != null) hash ^= Dead.GetHashCode();
    if (hurt_ != null) hash ^= Hurt.GetHashCode();
    if (cure_ != null) hash ^= Cure.GetHashCode();
    if (hp_ != null) hash ^= Hp.GetHashCode();
    if (def_ != null) hash ^= Def.GetHashCode();
    if (atk_ != null) hash ^= Atk.GetHashCode();
    if (str_ != null) hash ^= Str.GetHashCode();
    if (agi_ != null) hash ^= Agi.GetHashCode();
    if (mana_ != null) hash ^= Mana.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Formats the message as JSON through the descriptor, which is why Descriptor must point at
    // the right message type.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in ascending field-number order, and a null field writes neither tag nor
    // value. A field set to 0 is still written, because its wrapper gets emitted.
    if (type_ != null) {
      _single_type_codec.WriteTagAndValue(output, Type);
    }
    if (heroid_ != null) {
      _single_heroid_codec.WriteTagAndValue(output, Heroid);
    }
    if (herolv_ != null) {
      _single_herolv_codec.WriteTagAndValue(output, Herolv);
    }
    if (soldier_ != null) {
      _single_soldier_codec.WriteTagAndValue(output, Soldier);
    }
    if (soldierMax_ != null) {
      _single_soldierMax_codec.WriteTagAndValue(output, SoldierMax);
    }
    if (dead_ != null) {
      _single_dead_codec.WriteTagAndValue(output, Dead);
    }
    if (hurt_ != null) {
      _single_hurt_codec.WriteTagAndValue(output, Hurt);
    }
    if (cure_ != null) {
      _single_cure_codec.WriteTagAndValue(output, Cure);
    }
    if (hp_ != null) {
      _single_hp_codec.WriteTagAndValue(output, Hp);
    }
    if (def_ != null) {
      _single_def_codec.WriteTagAndValue(output, Def);
    }
    if (atk_ != null) {
      _single_atk_codec.WriteTagAndValue(output, Atk);
    }
    if (str_ != null) {
      _single_str_codec.WriteTagAndValue(output, Str);
    }
    if (agi_ != null) {
      _single_agi_codec.WriteTagAndValue(output, Agi);
    }
    if (mana_ != null) {
      _single_mana_codec.WriteTagAndValue(output, Mana);
    }
    // Unknown fields go out after every known field, in the form they were read, so data from a
    // newer schema is kept.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // This method must match WriteTo field by field. Callers use the total to size buffers or
    // length prefixes, so any field written but not counted here, or the other way round, would
    // corrupt the output.
    int size = 0;
    if (type_ != null) {
      size += _single_type_codec.CalculateSizeWithTag(Type);
    }
    if (heroid_ != null) {
      size += _single_heroid_codec.CalculateSizeWithTag(Heroid);
    }
    if (herolv_ != null) {
      size += _single_herolv_codec.CalculateSizeWithTag(Herolv);
    }
    if (soldier_ != null) {
      size += _single_soldier_codec.CalculateSizeWithTag(Soldier);
    }
    if (soldierMax_ != null) {
      size += _single_soldierMax_codec.CalculateSizeWithTag(SoldierMax);
    }
    if (dead_ != null) {
      size += _single_dead_codec.CalculateSizeWithTag(Dead);
    }
    if (hurt_ != null) {
      size += _single_hurt_codec.CalculateSizeWithTag(Hurt);
    }
    if (cure_ != null) {
      size += _single_cure_codec.CalculateSizeWithTag(Cure);
    }
    if (hp_ != null) {
      size += _single_hp_codec.CalculateSizeWithTag(Hp);
    }
    if (def_ != null) {
      size += _single_def_codec.CalculateSizeWithTag(Def);
    }
    if (atk_ != null) {
      size += _single_atk_codec.CalculateSizeWithTag(Atk);
    }
    if (str_ != null) {
      size += _single_str_codec.CalculateSizeWithTag(Str);
    }
    if (agi_ != null) {
      size += _single_agi_codec.CalculateSizeWithTag(Agi);
    }
    if (mana_ != null) {
      size += _single_mana_codec.CalculateSizeWithTag(Mana);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DiffMailTeamHeroBean other) {
    // Merging from null leaves this message unchanged.
    if (other == null) {
      return;
    }
    if (other.type_ != null) {
      // A set field in other overwrites this one unless the incoming value is 0 and this field is
      // already set. For example, with Type = 5 here and other.Type = 0, Type stays 5. With Type
      // null here and other.Type = 0, Type becomes 0. Null fields in other never clear anything.
      if (type_ == null || other.Type != 0) {
        Type = other.Type;
      }
    }
    if (other.heroid_ != null) {
      if (heroid_ == null || other.Heroid != 0) {
        Heroid = other.Heroid;
      }
    }
    if (other.herolv_ != null) {
      if (herolv_ == null || other.Herolv != 0) {
        Herolv = other.Herolv;
      }
    }
    if (other.soldier_ != null) {
      if (soldier_ == null || other.Soldier != 0) {
        Soldier = other.Soldier;
      }
    }
    if (other.soldierMax_ != null) {
      if (soldierMax_ == null || other.SoldierMax != 0) {
        SoldierMax = other.SoldierMax;
      }
    }
    if (other.dead_ != null) {
      if (dead_ == null || other.Dead != 0) {
        Dead = other.Dead;
      }
    }
    if (other.hurt_ != null) {
      if (hurt_ == null || other.Hurt != 0) {
        Hurt = other.Hurt;
      }
    }
    if (other.cure_ != null) {
      if (cure_ == null || other.Cure != 0) {
        Cure = other.Cure;
      }
    }
    if (other.hp_ != null) {
      if (hp_ == null || other.Hp != 0) {
        Hp = other.Hp;
      }
    }
    if (other.def_ != null) {
      if (def_ == null || other.Def != 0) {
        Def = other.Def;
      }
    }
    if (other.atk_ != null) {
      if (atk_ == null || other.Atk != 0) {
        Atk = other.Atk;
      }
    }
    if (other.str_ != null) {
      if (str_ == null || other.Str != 0) {
        Str = other.Str;
      }
    }
    if (other.agi_ != null) {
      if (agi_ == null || other.Agi != 0) {
        Agi = other.Agi;
      }
    }
    if (other.mana_ != null) {
      if (mana_ == null || other.Mana != 0) {
        Mana = other.Mana;
      }
    }
    // Combines the two unknown sets. The result may stay null when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input is used up, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      // Each case label is the full tag, field number and wire type together. A known field number
      // arriving with a different wire type does not match any label and lands in the default
      // case.
      switch(tag) {
        default:
          // Saves the unrecognized field into _unknownFields, creating the set on first use, so
          // WriteTo can emit it again later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          int? value = _single_type_codec.Read(input);
          // Applies the same zero rule as the message MergeFrom. If a tag repeats in the stream, a
          // later nonzero value replaces an earlier one, but a later 0 does not.
          if (type_ == null || value != 0) {
            Type = value;
          }
          break;
        }
        case 18: {
          int? value = _single_heroid_codec.Read(input);
          if (heroid_ == null || value != 0) {
            Heroid = value;
          }
          break;
        }
        case 26: {
          // Field 3 uses its own codec instance, whose tag 26 is (3 << 3) | 2, so it matches only
          // its own case label.
          int? value = _single_herolv_codec.Read(input);
          if (herolv_ == null || value != 0) {
            Herolv = value;
          }
          break;
        }
        case 34: {
          int? value = _single_soldier_codec.Read(input);
          if (soldier_ == null || value != 0) {
            Soldier = value;
          }
          break;
        }
        case 42: {
          int? value = _single_soldierMax_codec.Read(input);
          if (soldierMax_ == null || value != 0) {
            SoldierMax = value;
          }
          break;
        }
        case 50: {
          int? value = _single_dead_codec.Read(input);
          if (dead_ == null || value != 0) {
            Dead = value;
          }
          break;
        }
        case 58: {
          int? value = _single_hurt_codec.Read(input);
          if (hurt_ == null || value != 0) {
            Hurt = value;
          }
          break;
        }
        case 66: {
          int? value = _single_cure_codec.Read(input);
          if (cure_ == null || value != 0) {
            Cure = value;
          }
          break;
        }
        case 74: {
          // Field 9 is read through the wrapper codec and then filtered by the rule above. A
          // stored Hp of 7 followed by an incoming 0 keeps 7.
          int? value = _single_hp_codec.Read(input);
          if (hp_ == null || value != 0) {
            Hp = value;
          }
          break;
        }
        case 82: {
          int? value = _single_def_codec.Read(input);
          if (def_ == null || value != 0) {
            Def = value;
          }
          break;
        }
        case 90: {
          int? value = _single_atk_codec.Read(input);
          if (atk_ == null || value != 0) {
            Atk = value;
          }
          break;
        }
        case 98: {
          int? value = _single_str_codec.Read(input);
          if (str_ == null || value != 0) {
            Str = value;
          }
          break;
        }
        case 106: {
          int? value = _single_agi_codec.Read(input);
          if (agi_ == null || value != 0) {
            Agi = value;
          }
          break;
        }
        case 114: {
          // This last known case uses the same codec as WriteTo for field 14, so a written Mana
          // reads back as the same value.
          int? value = _single_mana_codec.Read(input);
          if (mana_ == null || value != 0) {
            Mana = value;
          }
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
