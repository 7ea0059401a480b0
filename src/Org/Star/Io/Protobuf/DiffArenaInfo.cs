/*
 * Holds a message of six optional 32-bit integers, two integer lists, two lists of
 * DiffArenaLogInfo and two int-keyed maps of DiffArenaEnemy, and moves it to and from the protobuf
 * binary format. Each optional integer is null until set and travels wrapped in its own
 * length-delimited field, so a sent zero differs from an absent one. WriteTo and CalculateSize
 * walk the fields in the same order and must agree. Both MergeFrom overloads append to lists and
 * maps, and replace a set integer only with a non-zero value. Unrecognized tags are kept and
 * written back last.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// DiffArenaInfo
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DiffArenaInfo : pb::IMessage<DiffArenaInfo> {
    /// <summary>
    /// The shared parser builds each instance through the parameterless constructor and then fills
    /// it through MergeFrom(CodedInputStream), so a parsed instance starts with every optional
    /// value null and every list and map empty.
    /// </summary>
    private static readonly pb::MessageParser<DiffArenaInfo> _parser = new pb::MessageParser<DiffArenaInfo>(() => new DiffArenaInfo());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; Equals, GetHashCode, WriteTo and
    /// CalculateSize each treat null as no extra fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DiffArenaInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 picks this message out of the message types declared in the DiffReflection
      // descriptor, so this index must follow any change in the order of messages there.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaInfo(DiffArenaInfo other) : this() {
      // Optional integers are copied by value through the setters, while the lists and maps get
      // their own Clone copies, so changing the copy's collections leaves the source's collections
      // as they were.
      FirstArena = other.FirstArena;
      ArenaScore = other.ArenaScore;
      arenaScoreGift_ = other.arenaScoreGift_.Clone();
      arenaScoreGiftRm_ = other.arenaScoreGiftRm_.Clone();
      ArenaTime = other.ArenaTime;
      ArenaPower = other.ArenaPower;
      arenaLog_ = other.arenaLog_.Clone();
      arenaLogRm_ = other.arenaLogRm_.Clone();
      arenaRole_ = other.arenaRole_.Clone();
      arenaRoleRm_ = other.arenaRoleRm_.Clone();
      ArenaLastTime = other.ArenaLastTime;
      Lasttime = other.Lasttime;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffArenaInfo Clone() {
      return new DiffArenaInfo(this);
    }

    /// <summary>Field number for the "firstArena" field.</summary>
    public const int FirstArenaFieldNumber = 1;
    /// <summary>
    /// Null means the field was never set; WriteTo and CalculateSize skip a null value entirely, so
    /// nothing for field 1 reaches the output.
    /// </summary>
    private int? firstArena_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? FirstArena {
      get { return firstArena_; }
      set {
        firstArena_ = value;
      }
    }

    /// <summary>Field number for the "arenaScore" field.</summary>
    public const int ArenaScoreFieldNumber = 2;
    private int? arenaScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? ArenaScore {
      get { return arenaScore_; }
      set {
        arenaScore_ = value;
      }
    }

    /// <summary>Field number for the "arenaScoreGift" field.</summary>
    public const int ArenaScoreGiftFieldNumber = 3;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2 (1*8+2), because a wrapped
    /// integer is sent as a small embedded message rather than a bare varint; 18 is field 2 in the
    /// same way (2*8+2).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_firstArena_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private static readonly pb::FieldCodec<int?> _single_arenaScore_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private readonly pbc::RepeatedField<int> arenaScoreGift_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> ArenaScoreGift {
      get { return arenaScoreGift_; }
    }

    /// <summary>Field number for the "arenaScoreGiftRm" field.</summary>
    public const int ArenaScoreGiftRmFieldNumber = 4;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2 (3*8+2), the packed form in which all the integers share
    /// one length-prefixed block; 34 is field 4 in the same way (4*8+2).
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_arenaScoreGift_codec
        = pb::FieldCodec.ForInt32(26);
    private static readonly pb::FieldCodec<int> _repeated_arenaScoreGiftRm_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> arenaScoreGiftRm_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<int> ArenaScoreGiftRm {
      get { return arenaScoreGiftRm_; }
    }

    /// <summary>Field number for the "arenaTime" field.</summary>
    public const int ArenaTimeFieldNumber = 5;
    private int? arenaTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? ArenaTime {
      get { return arenaTime_; }
      set {
        arenaTime_ = value;
      }
    }

    /// <summary>Field number for the "arenaPower" field.</summary>
    public const int ArenaPowerFieldNumber = 6;
    private int? arenaPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? ArenaPower {
      get { return arenaPower_; }
      set {
        arenaPower_ = value;
      }
    }

    /// <summary>Field number for the "arenaLog" field.</summary>
    public const int ArenaLogFieldNumber = 7;
    /// <summary>
    /// Fields 5 and 6 use tags 42 (5*8+2) and 50 (6*8+2), again as wrapped integers that are
    /// written only when non-null.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_arenaTime_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private static readonly pb::FieldCodec<int?> _single_arenaPower_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffArenaLogInfo> arenaLog_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffArenaLogInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffArenaLogInfo> ArenaLog {
      get { return arenaLog_; }
    }

    /// <summary>Field number for the "arenaLogRm" field.</summary>
    public const int ArenaLogRmFieldNumber = 8;
    /// <summary>
    /// Tag 58 (7*8+2) is written once per DiffArenaLogInfo element, each as its own
    /// length-delimited embedded message that is read back through that type's Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffArenaLogInfo> _repeated_arenaLog_codec
        = pb::FieldCodec.ForMessage(58, global::Org.Star.Io.Protobuf.DiffArenaLogInfo.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffArenaLogInfo> arenaLogRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffArenaLogInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffArenaLogInfo> ArenaLogRm {
      get { return arenaLogRm_; }
    }

    /// <summary>Field number for the "arenaRole" field.</summary>
    public const int ArenaRoleFieldNumber = 9;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffArenaLogInfo> _repeated_arenaLogRm_codec
        = pb::FieldCodec.ForMessage(66, global::Org.Star.Io.Protobuf.DiffArenaLogInfo.Parser);
    /// <summary>
    /// Each map entry is sent as a small message with the int key under tag 8 (field 1, varint) and
    /// the DiffArenaEnemy value under tag 18 (field 2, embedded message), and the whole entry sits
    /// under tag 74 (9*8+2).
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy> arenaRole_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy>();
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy>.Codec _map_arenaRole_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffArenaEnemy.Parser), 74);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy> ArenaRole {
      get { return arenaRole_; }
    }

    /// <summary>Field number for the "arenaRoleRm" field.</summary>
    public const int ArenaRoleRmFieldNumber = 10;
    /// <summary>
    /// Uses the same entry layout as arenaRole_, but its entries sit under tag 82 (10*8+2).
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy> arenaRoleRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy>();
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy>.Codec _map_arenaRoleRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffArenaEnemy.Parser), 82);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffArenaEnemy> ArenaRoleRm {
      get { return arenaRoleRm_; }
    }

    /// <summary>Field number for the "arenaLastTime" field.</summary>
    public const int ArenaLastTimeFieldNumber = 11;
    private int? arenaLastTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? ArenaLastTime {
      get { return arenaLastTime_; }
      set {
        arenaLastTime_ = value;
      }
    }

    /// <summary>Field number for the "lasttime" field.</summary>
    public const int LasttimeFieldNumber = 12;
    /// <summary>
    /// Tags 90 (11*8+2) and 98 (12*8+2) carry fields 11 and 12 as wrapped integers.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_arenaLastTime_codec = pb::FieldCodec.ForStructWrapper<int>(90);
    private int? lasttime_;
    private static readonly pb::FieldCodec<int?> _single_lasttime_codec = pb::FieldCodec.ForStructWrapper<int>(98);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Lasttime {
      get { return lasttime_; }
      set {
        lasttime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DiffArenaInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DiffArenaInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparisons are lifted: two nulls are equal, but null against any value, 0
      // included, is unequal, so an unset field and a field set to 0 make two messages differ.
      if (FirstArena != other.FirstArena) return false;
      if (ArenaScore != other.ArenaScore) return false;
      // RepeatedField equality compares element by element in order, so the same integers in
      // another order count as different.
      if(!arenaScoreGift_.Equals(other.arenaScoreGift_)) return false;
      if(!arenaScoreGiftRm_.Equals(other.arenaScoreGiftRm_)) return false;
      if (ArenaTime != other.ArenaTime) return false;
      if (ArenaPower != other.ArenaPower) return false;
      if(!arenaLog_.Equals(other.arenaLog_)) return false;
      if(!arenaLogRm_.Equals(other.arenaLogRm_)) return false;
      // Map equality compares the entry count and then each key's value, so the order in which
      // entries were inserted does not matter.
      if (!ArenaRole.Equals(other.ArenaRole)) return false;
      if (!ArenaRoleRm.Equals(other.ArenaRoleRm)) return false;
      if (ArenaLastTime != other.ArenaLastTime) return false;
      if (Lasttime != other.Lasttime) return false;
      // Unknown fields take part in equality, so two messages with identical known fields still
      // differ if only one of them carried an unrecognized tag.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs each part in. A field set to 0 XORs in the hash of 0, which is 0, so
      // it hashes like an unset field even though Equals tells the two apart, and equal hashes for
      // unequal messages are allowed.
      int hash = 1;
      if (firstArena_ != null) hash ^= FirstArena.GetHashCode();
      if (arenaScore_ != null) hash ^= ArenaScore.GetHashCode();
      hash ^= arenaScoreGift_.GetHashCode();
      hash ^= arenaScoreGiftRm_.GetHashCode();
      if (arenaTime_ != null) hash ^= ArenaTime.GetHashCode();
      if (arenaPower_ != null) hash ^= ArenaPower.GetHashCode();
      hash ^= arenaLog_.GetHashCode();
      hash ^= arenaLogRm_.GetHashCode();
      hash ^= ArenaRole.GetHashCode();
      hash ^= ArenaRoleRm.GetHashCode();
      if (arenaLastTime_ != null) hash ^= ArenaLastTime.GetHashCode();
      if (lasttime_ != null) hash ^= Lasttime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, which is meant for
      // logs and debugging rather than for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order, and each optional integer is emitted
      // only when non-null, so a value of 0 that was set is still written.
      if (firstArena_ != null) {
        _single_firstArena_codec.WriteTagAndValue(output, FirstArena);
      }
      if (arenaScore_ != null) {
        _single_arenaScore_codec.WriteTagAndValue(output, ArenaScore);
      }
      // An empty list or map writes nothing; the int lists go out packed under tags 26 and 34.
      arenaScoreGift_.WriteTo(output, _repeated_arenaScoreGift_codec);
      arenaScoreGiftRm_.WriteTo(output, _repeated_arenaScoreGiftRm_codec);
      if (arenaTime_ != null) {
        _single_arenaTime_codec.WriteTagAndValue(output, ArenaTime);
      }
      if (arenaPower_ != null) {
        _single_arenaPower_codec.WriteTagAndValue(output, ArenaPower);
      }
      arenaLog_.WriteTo(output, _repeated_arenaLog_codec);
      arenaLogRm_.WriteTo(output, _repeated_arenaLogRm_codec);
      arenaRole_.WriteTo(output, _map_arenaRole_codec);
      arenaRoleRm_.WriteTo(output, _map_arenaRoleRm_codec);
      if (arenaLastTime_ != null) {
        _single_arenaLastTime_codec.WriteTagAndValue(output, ArenaLastTime);
      }
      if (lasttime_ != null) {
        _single_lasttime_codec.WriteTagAndValue(output, Lasttime);
      }
      // Unrecognized fields kept from parsing are appended after all known fields, so a round trip
      // preserves them, though their position may differ from the input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      // Must add up exactly the bytes WriteTo emits, field for field; any caller that sizes a
      // buffer or a length prefix from this result depends on the two matching.
      int size = 0;
      if (firstArena_ != null) {
        size += _single_firstArena_codec.CalculateSizeWithTag(FirstArena);
      }
      if (arenaScore_ != null) {
        size += _single_arenaScore_codec.CalculateSizeWithTag(ArenaScore);
      }
      size += arenaScoreGift_.CalculateSize(_repeated_arenaScoreGift_codec);
      size += arenaScoreGiftRm_.CalculateSize(_repeated_arenaScoreGiftRm_codec);
      if (arenaTime_ != null) {
        size += _single_arenaTime_codec.CalculateSizeWithTag(ArenaTime);
      }
      if (arenaPower_ != null) {
        size += _single_arenaPower_codec.CalculateSizeWithTag(ArenaPower);
      }
      size += arenaLog_.CalculateSize(_repeated_arenaLog_codec);
      size += arenaLogRm_.CalculateSize(_repeated_arenaLogRm_codec);
      size += arenaRole_.CalculateSize(_map_arenaRole_codec);
      size += arenaRoleRm_.CalculateSize(_map_arenaRoleRm_codec);
      if (arenaLastTime_ != null) {
        size += _single_arenaLastTime_codec.CalculateSizeWithTag(ArenaLastTime);
      }
      if (lasttime_ != null) {
        size += _single_lasttime_codec.CalculateSizeWithTag(Lasttime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DiffArenaInfo other) {
      // A null source is ignored, and this instance is left unchanged.
      if (other == null) {
        return;
      }
      // A set value in other replaces this one only when this one is unset or the incoming value
      // is non-zero: with FirstArena 5 here and 0 in other, 5 stays; with null here and 0 in
      // other, it becomes 0.
      if (other.firstArena_ != null) {
        if (firstArena_ == null || other.FirstArena != 0) {
          FirstArena = other.FirstArena;
        }
      }
      if (other.arenaScore_ != null) {
        if (arenaScore_ == null || other.ArenaScore != 0) {
          ArenaScore = other.ArenaScore;
        }
      }
      // Lists are appended, not replaced: merging [1,2] into [3] gives [3,1,2], so merging the
      // same source twice duplicates its entries.
      arenaScoreGift_.Add(other.arenaScoreGift_);
      arenaScoreGiftRm_.Add(other.arenaScoreGiftRm_);
      if (other.arenaTime_ != null) {
        if (arenaTime_ == null || other.ArenaTime != 0) {
          ArenaTime = other.ArenaTime;
        }
      }
      if (other.arenaPower_ != null) {
        if (arenaPower_ == null || other.ArenaPower != 0) {
          ArenaPower = other.ArenaPower;
        }
      }
      arenaLog_.Add(other.arenaLog_);
      arenaLogRm_.Add(other.arenaLogRm_);
      // Maps are combined by adding other's entries to this map rather than replacing the map.
      arenaRole_.Add(other.arenaRole_);
      arenaRoleRm_.Add(other.arenaRoleRm_);
      if (other.arenaLastTime_ != null) {
        if (arenaLastTime_ == null || other.ArenaLastTime != 0) {
          ArenaLastTime = other.ArenaLastTime;
        }
      }
      if (other.lasttime_ != null) {
        if (lasttime_ == null || other.Lasttime != 0) {
          Lasttime = other.Lasttime;
        }
      }
      // Unknown fields from other are merged into this set, and a set is created if this instance
      // had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each known tag routes to
      // its field and every other tag falls to the default branch.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are stored in _unknownFields instead of failing the parse, so
            // input carrying extra fields can still be read.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // As in the message merge, a read value replaces an already set one only if it is
          // non-zero, so if field 1 appears twice, first as 7 and then as 0, FirstArena ends as 7.
          case 10: {
            int? value = _single_firstArena_codec.Read(input);
            if (firstArena_ == null || value != 0) {
              FirstArena = value;
            }
            break;
          }
          case 18: {
            int? value = _single_arenaScore_codec.Read(input);
            if (arenaScore_ == null || value != 0) {
              ArenaScore = value;
            }
            break;
          }
          // Both the packed form (26, wire type 2) and the unpacked form (24, 3*8+0, wire type 0)
          // are accepted, and AddEntriesFrom appends to the existing list either way.
          case 26:
          case 24: {
            arenaScoreGift_.AddEntriesFrom(input, _repeated_arenaScoreGift_codec);
            break;
          }
          // Field 4 works the same way: 34 is the packed form and 32 (4*8+0) carries one varint
          // per element.
          case 34:
          case 32: {
            arenaScoreGiftRm_.AddEntriesFrom(input, _repeated_arenaScoreGiftRm_codec);
            break;
          }
          case 42: {
            int? value = _single_arenaTime_codec.Read(input);
            if (arenaTime_ == null || value != 0) {
              ArenaTime = value;
            }
            break;
          }
          case 50: {
            int? value = _single_arenaPower_codec.Read(input);
            if (arenaPower_ == null || value != 0) {
              ArenaPower = value;
            }
            break;
          }
          // Each occurrence of tag 58 adds one parsed DiffArenaLogInfo, so repeated tags across
          // the input accumulate in arrival order.
          case 58: {
            arenaLog_.AddEntriesFrom(input, _repeated_arenaLog_codec);
            break;
          }
          case 66: {
            arenaLogRm_.AddEntriesFrom(input, _repeated_arenaLogRm_codec);
            break;
          }
          // Each tag-74 record holds one key and value; an entry whose key is already present
          // replaces the earlier value, so the last occurrence of a key wins.
          case 74: {
            arenaRole_.AddEntriesFrom(input, _map_arenaRole_codec);
            break;
          }
          case 82: {
            arenaRoleRm_.AddEntriesFrom(input, _map_arenaRoleRm_codec);
            break;
          }
          case 90: {
            int? value = _single_arenaLastTime_codec.Read(input);
            if (arenaLastTime_ == null || value != 0) {
              ArenaLastTime = value;
            }
            break;
          }
          // Field 12 follows the same rule as the other wrapped integers: an already set value is
          // kept unless the incoming one is non-zero.
          case 98: {
            int? value = _single_lasttime_codec.Read(input);
            if (lasttime_ == null || value != 0) {
              Lasttime = value;
            }
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
