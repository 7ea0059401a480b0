/*
 * Defines a protobuf message with two int-keyed maps of DiffFightingUnit, six repeated lists of
 * DiffBattleBean or DiffHpBean, and seven optional integers held as nullable values. WriteTo and
 * CalculateSize serialize the fields in field-number order and must agree with each other byte for
 * byte. MergeFrom(CodedInputStream) parses by switching on wire tags and keeps any tag it does not
 * recognise in _unknownFields, so that data is written back out unchanged. The copy constructor
 * (behind Clone), Equals and GetHashCode all cover the same fifteen fields plus the unknown-field
 * set. The static codecs are shared by every instance and carry the tags that the parse switch
 * matches.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System;
using System.Diagnostics;
using XLua;
namespace Org.Star.Io.Protobuf {
  public sealed partial class DiffReport : pb::IMessage<DiffReport> {
    /// <summary>
    /// Shared parser whose factory builds an empty DiffReport, which the library then fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DiffReport> _parser = new pb::MessageParser<DiffReport>(() => new DiffReport());
    /// <summary>
    /// Holds wire fields whose tags the parse switch does not handle. It stays null until the first
    /// such field arrives or a merge brings one in, and WriteTo, CalculateSize and GetHashCode skip
    /// it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode()]
    public DiffReport() {
      OnConstruction();
    }

    /// <summary>
    /// Optional hook. If no other part of the class implements it, calls to it are removed at
    /// compile time.
    /// </summary>
    partial void OnConstruction();

      /// <summary>
      /// Copy constructor used by Clone. Each of the eight collections is given its own Clone, so
      /// the copy shares no list or map instance with the source, while the seven nullable ints are
      /// plain value copies. Chaining to this() runs OnConstruction before the copy, and it runs a
      /// second time once every field is set.
      /// </summary>
      [DebuggerNonUserCode()]
  public DiffReport(DiffReport other) : this() {
      init_ = other.init_.Clone();
      initRm_ = other.initRm_.Clone();
      battle_ = other.battle_.Clone();
      battleRm_ = other.battleRm_.Clone();
      hp_ = other.hp_.Clone();
      hpRm_ = other.hpRm_.Clone();
      wallhp_ = other.wallhp_.Clone();
      wallhpRm_ = other.wallhpRm_.Clone();
      win_ = other.win_;
      totalRound_ = other.totalRound_;
      sudden_ = other.sudden_;
      terrain_ = other.terrain_;
      time_ = other.time_;
      lefthp_ = other.lefthp_;
      righthp_ = other.righthp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      OnConstruction();
    }

      [DebuggerNonUserCode()]
  public static pb::MessageParser<DiffReport> Parser { get { return _parser; } }

      [DebuggerNonUserCode()]
  public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the generated file descriptor's message list, so
      // this index has to match the message's place in that list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[61]; }
    }

      [DebuggerNonUserCode()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

      /// <summary>
      /// Returns a fresh instance built by the copy constructor, so adding or removing entries in
      /// either object's collections does not affect the other.
      /// </summary>
      [DebuggerNonUserCode()]
  public DiffReport Clone() {
      return new DiffReport(this);
    }

    /// <summary>Field number for the "init" field.</summary>
    public const int InitFieldNumber = 1;
    /// <summary>
    /// Map entries are written as embedded messages. Key tag 8 is field 1 as a varint (1*8+0),
    /// value tag 18 is field 2 length-delimited (2*8+2), and the outer tag 10 is field 1
    /// length-delimited (1*8+2), which matches case 10 in the parse switch.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit>.Codec _map_init_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffFightingUnit.Parser), 10);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit> init_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit>();
      [DebuggerNonUserCode()]
  public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit> Init {
      get { return init_; }
    }

    /// <summary>Field number for the "initRm" field.</summary>
    public const int InitRmFieldNumber = 2;
    /// <summary>
    /// Uses the same entry layout as init, but the outer tag is 18 (field 2, wire type 2), the
    /// value that case 18 matches when parsing.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit>.Codec _map_initRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffFightingUnit.Parser), 18);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit> initRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit>();
      [DebuggerNonUserCode()]
  public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFightingUnit> InitRm {
      get { return initRm_; }
    }

    /// <summary>Field number for the "battle" field.</summary>
    public const int BattleFieldNumber = 3;
    /// <summary>
    /// Repeated message fields use tag = field number * 8 + 2 because each element is
    /// length-delimited: here 3*8+2 = 26, and the later lists follow as 34, 42, 50, 58 and 66.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffBattleBean> _repeated_battle_codec
        = pb::FieldCodec.ForMessage(26, global::Org.Star.Io.Protobuf.DiffBattleBean.Parser);
    /// <summary>
    /// The list is readonly and created up front, so Battle is never null. Callers change its
    /// contents through the returned list rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleBean> battle_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleBean>();
      [DebuggerNonUserCode()]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleBean> Battle {
      get { return battle_; }
    }

    /// <summary>Field number for the "battleRm" field.</summary>
    public const int BattleRmFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffBattleBean> _repeated_battleRm_codec
        = pb::FieldCodec.ForMessage(34, global::Org.Star.Io.Protobuf.DiffBattleBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleBean> battleRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleBean>();
      [DebuggerNonUserCode()]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleBean> BattleRm {
      get { return battleRm_; }
    }

    /// <summary>Field number for the "hp" field.</summary>
    public const int HpFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffHpBean> _repeated_hp_codec
        = pb::FieldCodec.ForMessage(42, global::Org.Star.Io.Protobuf.DiffHpBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> hp_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean>();
      [DebuggerNonUserCode()]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> Hp {
      get { return hp_; }
    }

    /// <summary>Field number for the "hpRm" field.</summary>
    public const int HpRmFieldNumber = 6;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffHpBean> _repeated_hpRm_codec
        = pb::FieldCodec.ForMessage(50, global::Org.Star.Io.Protobuf.DiffHpBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> hpRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean>();
      [DebuggerNonUserCode()]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> HpRm {
      get { return hpRm_; }
    }

    /// <summary>Field number for the "wallhp" field.</summary>
    public const int WallhpFieldNumber = 7;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffHpBean> _repeated_wallhp_codec
        = pb::FieldCodec.ForMessage(58, global::Org.Star.Io.Protobuf.DiffHpBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> wallhp_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean>();
      [DebuggerNonUserCode()]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> Wallhp {
      get { return wallhp_; }
    }

    /// <summary>Field number for the "wallhpRm" field.</summary>
    public const int WallhpRmFieldNumber = 8;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffHpBean> _repeated_wallhpRm_codec
        = pb::FieldCodec.ForMessage(66, global::Org.Star.Io.Protobuf.DiffHpBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> wallhpRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean>();
      [DebuggerNonUserCode()]
  public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffHpBean> WallhpRm {
      get { return wallhpRm_; }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 9;
    /// <summary>
    /// The struct-wrapper codec encodes the int as an embedded wrapper message, so the tag uses
    /// wire type 2: 9*8+2 = 74. The later optional ints continue in steps of 8, up to 15*8+2 = 122.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_win_codec = pb::FieldCodec.ForStructWrapper<int>(74);
    /// <summary>
    /// Null means the field is absent and 0 is a real, present value. Equals, hashing, writing and
    /// merging all keep the two apart.
    /// </summary>
    private int? win_;
      [DebuggerNonUserCode()]
  public int? Win {
  get { return win_; }
  set {
    win_ = value;
  }
    }

    /// <summary>Field number for the "totalRound" field.</summary>
    public const int TotalRoundFieldNumber = 10;
    private static readonly pb::FieldCodec<int?> _single_totalRound_codec = pb::FieldCodec.ForStructWrapper<int>(82);
    private int? totalRound_;
      [DebuggerNonUserCode()]
  public int? TotalRound {
  get { return totalRound_; }
  set {
    totalRound_ = value;
  }
    }

    /// <summary>Field number for the "sudden" field.</summary>
    public const int SuddenFieldNumber = 11;
    private static readonly pb::FieldCodec<int?> _single_sudden_codec = pb::FieldCodec.ForStructWrapper<int>(90);
    private int? sudden_;
      [DebuggerNonUserCode()]
  public int? Sudden {
  get { return sudden_; }
  set {
    sudden_ = value;
  }
    }

    /// <summary>Field number for the "terrain" field.</summary>
    public const int TerrainFieldNumber = 12;
    private static readonly pb::FieldCodec<int?> _single_terrain_codec = pb::FieldCodec.ForStructWrapper<int>(98);
    private int? terrain_;
      [DebuggerNonUserCode()]
  public int? Terrain {
  get { return terrain_; }
  set {
    terrain_ = value;
  }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 13;
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(106);
    private int? time_;
      [DebuggerNonUserCode()]
  public int? Time {
  get { return time_; }
  set {
    time_ = value;
  }
    }

    /// <summary>Field number for the "lefthp" field.</summary>
    public const int LefthpFieldNumber = 14;
    private static readonly pb::FieldCodec<int?> _single_lefthp_codec = pb::FieldCodec.ForStructWrapper<int>(114);
    private int? lefthp_;
      [DebuggerNonUserCode()]
  public int? Lefthp {
  get { return lefthp_; }
  set {
    lefthp_ = value;
  }
    }

    /// <summary>Field number for the "righthp" field.</summary>
    public const int RighthpFieldNumber = 15;
    private static readonly pb::FieldCodec<int?> _single_righthp_codec = pb::FieldCodec.ForStructWrapper<int>(122);
    private int? righthp_;
      [DebuggerNonUserCode()]
  public int? Righthp {
  get { return righthp_; }
  set {
    righthp_ = value;
  }
    }

      [DebuggerNonUserCode()]
  public override bool Equals(object other) {
    return Equals(other as DiffReport);
  }

      /// <summary>
      /// A null argument gives false and the same reference gives true before any field is
      /// compared. The checks then run in field order and return at the first difference.
      /// </summary>
      [DebuggerNonUserCode()]
  public bool Equals(DiffReport other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Maps and repeated fields are compared by their contents through their own Equals, not by
    // reference.
    if (!Init.Equals(other.Init)) return false;
    if (!InitRm.Equals(other.InitRm)) return false;
    if(!battle_.Equals(other.battle_)) return false;
    if(!battleRm_.Equals(other.battleRm_)) return false;
    if(!hp_.Equals(other.hp_)) return false;
    if(!hpRm_.Equals(other.hpRm_)) return false;
    if(!wallhp_.Equals(other.wallhp_)) return false;
    if(!wallhpRm_.Equals(other.wallhpRm_)) return false;
    // Lifted comparison on int?: null equals only null, so an unset Win differs from a Win of 0.
    if (Win != other.Win) return false;
    if (TotalRound != other.TotalRound) return false;
    if (Sudden != other.Sudden) return false;
    if (Terrain != other.Terrain) return false;
    if (Time != other.Time) return false;
    if (Lefthp != other.Lefthp) return false;
    if (Righthp != other.Righthp) return false;
    // Static object.Equals treats two null unknown-field sets as equal and otherwise defers to the
    // set's own Equals.
    return Equals(_unknownFields, other._unknownFields);
  }

      [DebuggerNonUserCode()]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each part, so the order of the terms does not change the result.
    // Collections always contribute, while each optional int and the unknown-field set contribute
    // only when non-null.
    int hash = 1;
    hash ^= Init.GetHashCode();
    hash ^= InitRm.GetHashCode();
    hash ^= battle_.GetHashCode();
    hash ^= battleRm_.GetHashCode();
    hash ^= hp_.GetHashCode();
    hash ^= hpRm_.GetHashCode();
    hash ^= wallhp_.GetHashCode();
    hash ^= wallhpRm_.GetHashCode();
    if (win_ != null) hash ^= Win.GetHashCode();
    if (totalRound_ != null) hash ^= TotalRound.GetHashCode();
    if (sudden_ != null) hash ^= Sudden.GetHashCode();
    if (terrain_ != null) hash ^= Terrain.GetHashCode();
    if (time_ != null) hash ^= Time.GetHashCode();
    if (lefthp_ != null) hash ^= Lefthp.GetHashCode();
    if (righthp_ != null) hash ^= Righthp.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

      [DebuggerNonUserCode()]
  public override string ToString() {
    // Produces the library's diagnostic JSON text of the message, not its binary encoding.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

      [DebuggerNonUserCode()]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes in field-number order. Empty collections emit nothing, so a message with no entries,
    // no set ints and no unknown fields serializes to zero bytes.
    init_.WriteTo(output, _map_init_codec);
    initRm_.WriteTo(output, _map_initRm_codec);
    battle_.WriteTo(output, _repeated_battle_codec);
    battleRm_.WriteTo(output, _repeated_battleRm_codec);
    hp_.WriteTo(output, _repeated_hp_codec);
    hpRm_.WriteTo(output, _repeated_hpRm_codec);
    wallhp_.WriteTo(output, _repeated_wallhp_codec);
    wallhpRm_.WriteTo(output, _repeated_wallhpRm_codec);
    // Only set values are written, so null is encoded as absence while 0 is written as a wrapper,
    // which lets the reader tell the two apart.
    if (win_ != null) {
      _single_win_codec.WriteTagAndValue(output, Win);
    }
    if (totalRound_ != null) {
      _single_totalRound_codec.WriteTagAndValue(output, TotalRound);
    }
    if (sudden_ != null) {
      _single_sudden_codec.WriteTagAndValue(output, Sudden);
    }
    if (terrain_ != null) {
      _single_terrain_codec.WriteTagAndValue(output, Terrain);
    }
    if (time_ != null) {
      _single_time_codec.WriteTagAndValue(output, Time);
    }
    if (lefthp_ != null) {
      _single_lefthp_codec.WriteTagAndValue(output, Lefthp);
    }
    if (righthp_ != null) {
      _single_righthp_codec.WriteTagAndValue(output, Righthp);
    }
    // Unknown fields go last, after all known fields, and carry what the parser kept from the
    // bytes it read.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

      [DebuggerNonUserCode()]
  public int CalculateSize() {
    // Must add up exactly the bytes WriteTo emits, term for term with the same null checks. A
    // field handled in one method but not the other makes the computed size disagree with the real
    // output.
    int size = 0;
    size += init_.CalculateSize(_map_init_codec);
    size += initRm_.CalculateSize(_map_initRm_codec);
    size += battle_.CalculateSize(_repeated_battle_codec);
    size += battleRm_.CalculateSize(_repeated_battleRm_codec);
    size += hp_.CalculateSize(_repeated_hp_codec);
    size += hpRm_.CalculateSize(_repeated_hpRm_codec);
    size += wallhp_.CalculateSize(_repeated_wallhp_codec);
    size += wallhpRm_.CalculateSize(_repeated_wallhpRm_codec);
    if (win_ != null) {
      size += _single_win_codec.CalculateSizeWithTag(Win);
    }
    if (totalRound_ != null) {
      size += _single_totalRound_codec.CalculateSizeWithTag(TotalRound);
    }
    if (sudden_ != null) {
      size += _single_sudden_codec.CalculateSizeWithTag(Sudden);
    }
    if (terrain_ != null) {
      size += _single_terrain_codec.CalculateSizeWithTag(Terrain);
    }
    if (time_ != null) {
      size += _single_time_codec.CalculateSizeWithTag(Time);
    }
    if (lefthp_ != null) {
      size += _single_lefthp_codec.CalculateSizeWithTag(Lefthp);
    }
    if (righthp_ != null) {
      size += _single_righthp_codec.CalculateSizeWithTag(Righthp);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

      [DebuggerNonUserCode()]
  public void MergeFrom(DiffReport other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Entries from the other message are added to this message's own collections. Repeated fields
    // get the other's elements appended after the existing ones.
    init_.Add(other.init_);
    initRm_.Add(other.initRm_);
    battle_.Add(other.battle_);
    battleRm_.Add(other.battleRm_);
    hp_.Add(other.hp_);
    hpRm_.Add(other.hpRm_);
    wallhp_.Add(other.wallhp_);
    wallhpRm_.Add(other.wallhpRm_);
    // A set value in the other message replaces this one when this one is unset or the other's
    // value is non-zero. For example, this Win = 3 with other Win = 0 keeps 3; this Win null with
    // other Win = 0 gives 0; this Win = 3 with other Win = 7 gives 7. An unset value in the other
    // message never clears this one.
    if (other.win_ != null) {
      if (win_ == null || other.Win != 0) {
        Win = other.Win;
      }
    }
    if (other.totalRound_ != null) {
      if (totalRound_ == null || other.TotalRound != 0) {
        TotalRound = other.TotalRound;
      }
    }
    if (other.sudden_ != null) {
      if (sudden_ == null || other.Sudden != 0) {
        Sudden = other.Sudden;
      }
    }
    if (other.terrain_ != null) {
      if (terrain_ == null || other.Terrain != 0) {
        Terrain = other.Terrain;
      }
    }
    if (other.time_ != null) {
      if (time_ == null || other.Time != 0) {
        Time = other.Time;
      }
    }
    if (other.lefthp_ != null) {
      if (lefthp_ == null || other.Lefthp != 0) {
        Lefthp = other.Lefthp;
      }
    }
    if (other.righthp_ != null) {
      if (righthp_ == null || other.Righthp != 0) {
        Righthp = other.Righthp;
      }
    }
    // Combines the unknown fields of both messages, so neither side's unrecognised data is lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

      [DebuggerNonUserCode()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0, which marks the end of the input. Each case consumes
    // exactly the payload for its own tag.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any tag not listed below is kept in _unknownFields instead of being dropped. That
        // includes a known field number that arrives with a different wire type, since that gives
        // a different tag.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Each occurrence of tag 10 on the wire adds one key/value pair. The field may appear many
        // times, and all occurrences build up in the same map.
        case 10: {
          init_.AddEntriesFrom(input, _map_init_codec);
          break;
        }
        case 18: {
          initRm_.AddEntriesFrom(input, _map_initRm_codec);
          break;
        }
        // Each occurrence of tag 26 carries one element, appended after whatever the list already
        // holds, so parsing into a non-empty message extends it.
        case 26: {
          battle_.AddEntriesFrom(input, _repeated_battle_codec);
          break;
        }
        case 34: {
          battleRm_.AddEntriesFrom(input, _repeated_battleRm_codec);
          break;
        }
        case 42: {
          hp_.AddEntriesFrom(input, _repeated_hp_codec);
          break;
        }
        case 50: {
          hpRm_.AddEntriesFrom(input, _repeated_hpRm_codec);
          break;
        }
        case 58: {
          wallhp_.AddEntriesFrom(input, _repeated_wallhp_codec);
          break;
        }
        case 66: {
          wallhpRm_.AddEntriesFrom(input, _repeated_wallhpRm_codec);
          break;
        }
        case 74: {
          // Follows the same rule as the object merge: a later value replaces the current one
          // unless it is 0 and a value is already set. For example, a stream holding Win 5 then
          // Win 0 ends with Win 5, while Win 0 alone gives 0 rather than null.
          int? value = _single_win_codec.Read(input);
          if (win_ == null || value != 0) {
            Win = value;
          }
          break;
        }
        case 82: {
          int? value = _single_totalRound_codec.Read(input);
          if (totalRound_ == null || value != 0) {
            TotalRound = value;
          }
          break;
        }
        case 90: {
          int? value = _single_sudden_codec.Read(input);
          if (sudden_ == null || value != 0) {
            Sudden = value;
          }
          break;
        }
        case 98: {
          int? value = _single_terrain_codec.Read(input);
          if (terrain_ == null || value != 0) {
            Terrain = value;
          }
          break;
        }
        case 106: {
          int? value = _single_time_codec.Read(input);
          if (time_ == null || value != 0) {
            Time = value;
          }
          break;
        }
        case 114: {
          int? value = _single_lefthp_codec.Read(input);
          if (lefthp_ == null || value != 0) {
            Lefthp = value;
          }
          break;
        }
        // Field 15 has the last known tag. Any tag above 122, or an unlisted value in between,
        // falls through to the default case.
        case 122: {
          int? value = _single_righthp_codec.Read(input);
          if (righthp_ == null || value != 0) {
            Righthp = value;
          }
          break;
        }
      }
    }
  }

  }
}

#endregion Designer generated code
