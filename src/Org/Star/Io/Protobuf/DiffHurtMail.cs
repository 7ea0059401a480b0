/*
 * Holds four optional integers, dead, hurt, fight and cure, as a protocol buffer message in which
 * each field is either absent (null) or set. Each value travels as a wrapped int32 submessage
 * under field numbers 1 to 4. WriteTo and CalculateSize walk the same present fields in the same
 * order, so the computed size matches the bytes written. Parsing reads tags until the input ends
 * and keeps unrecognised fields in _unknownFields, so they are written out again. Equality,
 * hashing, cloning and merging all treat null as different from zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

#region Messages
public sealed class DiffHurtMail : pb::IMessage<DiffHurtMail>
{
  /// <summary>
  /// The factory hands the parser an empty message, and parsed fields are merged into it.
  /// </summary>
  private static readonly pb::MessageParser<DiffHurtMail> _parser = new pb::MessageParser<DiffHurtMail>(() => new DiffHurtMail());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DiffHurtMail> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 30 picks this message's descriptor from the message types of DiffReflection, so it
    // must match that type's position there.
    get { return DiffReflection.Descriptor.MessageTypes[30]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffHurtMail() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffHurtMail(DiffHurtMail other) : this() {
    Dead = other.Dead;
    Hurt = other.Hurt;
    Fight = other.Fight;
    Cure = other.Cure;
    // The nullable ints are copied by value, and the unknown field set is cloned so the copy and
    // the source do not share one set.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffHurtMail Clone() {
    return new DiffHurtMail(this);
  }

  /// <summary>Field number for the "dead" field.</summary>
  public const int DeadFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2, because (1 &lt;&lt; 3) | 2 = 10. The wrapper codec writes
  /// the int inside an embedded message, which lets null stand for an absent field.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_dead_codec = pb::FieldCodec.ForStructWrapper<int>(10);
  private int? dead_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Dead {
    get { return dead_; }
    set {
      dead_ = value;
    }
  }

  /// <summary>Field number for the "hurt" field.</summary>
  public const int HurtFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2: (2 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_hurt_codec = pb::FieldCodec.ForStructWrapper<int>(18);
  private int? hurt_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Hurt {
    get { return hurt_; }
    set {
      hurt_ = value;
    }
  }

  /// <summary>Field number for the "fight" field.</summary>
  public const int FightFieldNumber = 3;
  /// <summary>
  /// Tag 26 is field 3 with wire type 2: (3 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_fight_codec = pb::FieldCodec.ForStructWrapper<int>(26);
  private int? fight_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Fight {
    get { return fight_; }
    set {
      fight_ = value;
    }
  }

  /// <summary>Field number for the "cure" field.</summary>
  public const int CureFieldNumber = 4;
  /// <summary>
  /// Tag 34 is field 4 with wire type 2: (4 &lt;&lt; 3) | 2.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_cure_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  private int? cure_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? Cure {
    get { return cure_; }
    set {
      cure_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as DiffHurtMail);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DiffHurtMail other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // These are nullable comparisons, so an absent field never equals a present zero, and null
    // against 0 makes the messages unequal.
    if (Dead != other.Dead) return false;
    if (Hurt != other.Hurt) return false;
    if (Fight != other.Fight) return false;
    if (Cure != other.Cure) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // The hash starts at 1 and XORs in only the present fields, so absent fields leave it
    // unchanged.
    int hash = 1;
    if (dead_ != null) hash ^= Dead.GetHashCode();
    if (hurt_ != null) hash ^= Hurt.GetHashCode();
    if (fight_ != null) hash ^= Fight.GetHashCode();
    if (cure_ != null) hash ^= Cure.GetHashCode();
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
    // Only non-null fields are written, in field-number order, and unknown fields follow them.
    if (dead_ != null) {
      _single_dead_codec.WriteTagAndValue(output, Dead);
    }
    if (hurt_ != null) {
      _single_hurt_codec.WriteTagAndValue(output, Hurt);
    }
    if (fight_ != null) {
      _single_fight_codec.WriteTagAndValue(output, Fight);
    }
    if (cure_ != null) {
      _single_cure_codec.WriteTagAndValue(output, Cure);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The sum covers the tag, length and wrapped value of each present field plus any unknown
    // fields, and it mirrors the checks in WriteTo.
    int size = 0;
    if (dead_ != null) {
      size += _single_dead_codec.CalculateSizeWithTag(Dead);
    }
    if (hurt_ != null) {
      size += _single_hurt_codec.CalculateSizeWithTag(Hurt);
    }
    if (fight_ != null) {
      size += _single_fight_codec.CalculateSizeWithTag(Fight);
    }
    if (cure_ != null) {
      size += _single_cure_codec.CalculateSizeWithTag(Cure);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DiffHurtMail other) {
    if (other == null) {
      return;
    }
    if (other.dead_ != null) {
      // A set value in other is copied unless this field is already set and other holds 0. For
      // example, Dead 5 merged with other.Dead 0 stays 5, while a null Dead merged with 0 becomes
      // 0.
      if (dead_ == null || other.Dead != 0) {
        Dead = other.Dead;
      }
    }
    if (other.hurt_ != null) {
      if (hurt_ == null || other.Hurt != 0) {
        Hurt = other.Hurt;
      }
    }
    if (other.fight_ != null) {
      if (fight_ == null || other.Fight != 0) {
        Fight = other.Fight;
      }
    }
    if (other.cure_ != null) {
      if (cure_ == null || other.Cure != 0) {
        Cure = other.Cure;
      }
    }
    // Unknown fields from other are combined into this message's set rather than replacing it.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed below is stored with its data, so it can be written out again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          int? value = _single_dead_codec.Read(input);
          // The merge rule applies here too: a read 0 fills an unset field but never replaces a
          // value already held. If the tag appears twice, for example with 7 and then 0, Dead
          // stays 7.
          if (dead_ == null || value != 0) {
            Dead = value;
          }
          break;
        }
        case 18: {
          int? value = _single_hurt_codec.Read(input);
          if (hurt_ == null || value != 0) {
            Hurt = value;
          }
          break;
        }
        case 26: {
          int? value = _single_fight_codec.Read(input);
          if (fight_ == null || value != 0) {
            Fight = value;
          }
          break;
        }
        case 34: {
          int? value = _single_cure_codec.Read(input);
          if (cure_ == null || value != 0) {
            Cure = value;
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
