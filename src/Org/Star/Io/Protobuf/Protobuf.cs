/*
 * Defines two protocol buffer messages, DiffBarrack and DiffCityArmy, each holding two int-keyed
 * maps and some optional int fields that are stored as nullable wrapper values, so an unset field
 * (null) stays distinct from a field set to 0. Each message reads itself from a CodedInputStream
 * in MergeFrom, writes itself in WriteTo and reports its encoded length in CalculateSize, and
 * these three must agree on tags and field order. Every member first checks its own static XLua
 * DelegateBridge field; when that field is non-null the call is handed to the bridge and the C#
 * body is skipped. Tags the reader does not recognise are kept in _unknownFields and written back
 * out unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using XLua;

#pragma warning disable 1591, 0612, 0618
#region Designer generated code

namespace Org.Star.Io.Protobuf {
  
  // @@protoc_insertion_point(namespace_scope)
  public sealed class DiffBarrack : pb::IMessage<DiffBarrack> {
    /// <summary>
    /// The parser builds an empty DiffBarrack through the lambda and then fills it from the input
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<DiffBarrack> _parser = new pb::MessageParser<DiffBarrack>(() => new DiffBarrack());
    /// <summary>
    /// This stays null until an unrecognised tag is read or merged in; every member below treats
    /// null as "no unknown fields".
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// While one of these bridges is null, the matching member runs the body shown here. When it is
    /// non-null, the arguments are forwarded to the bridge and its result is returned instead. The
    /// 0/1 prefix separates overloads, such as the two constructors, the two Equals and the two
    /// MergeFrom.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge _c__Hotfix1_ctor;
    private static DelegateBridge __Hotfix0_get_Parser;
    private static DelegateBridge __Hotfix0_get_Descriptor;
    private static DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static DelegateBridge __Hotfix0_Clone;
    private static DelegateBridge __Hotfix0_get_Talent;
    private static DelegateBridge __Hotfix0_get_TalentRm;
    private static DelegateBridge __Hotfix0_get_Level;
    private static DelegateBridge __Hotfix0_set_Level;
    private static DelegateBridge __Hotfix0_get_Exp;
    private static DelegateBridge __Hotfix0_set_Exp;
    private static DelegateBridge __Hotfix0_get_SelectionCount;
    private static DelegateBridge __Hotfix0_set_SelectionCount;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBarrack() {
      // The field initializers have already run at this point, so both maps exist even when the
      // bridge takes over.
      if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this); return;} 

    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBarrack(DiffBarrack other) : this() {
      // The maps are cloned rather than shared, so later edits to one instance's maps do not show
      // in the other. The nullable ints are plain values and are copied by assignment.
      talent_ = other.talent_.Clone();
      talentRm_ = other.talentRm_.Clone();
      Level = other.Level;
      Exp = other.Exp;
      SelectionCount = other.SelectionCount;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This bridge runs only after the copy is complete, so it sees a fully populated instance.
      // By then the parameterless constructor's bridge has also already run through this().
      if (_c__Hotfix1_ctor != null) { _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other); return;} 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffBarrack> Parser { 
      get { if ((__Hotfix0_get_Parser != null)) { return __Hotfix0_get_Parser.__Gen_Delegate_Imp1737(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position 51 in DiffReflection's message list, so this index
      // must match where DiffBarrack sits in that list.
      get { if ((__Hotfix0_get_Descriptor != null)) { return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494(); } return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((__Hotfix0_get_IMessageDescriptor != null)) { return __Hotfix0_get_IMessageDescriptor.__Gen_Delegate_Imp1495(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBarrack Clone() {
      if ((__Hotfix0_Clone != null)) { return __Hotfix0_Clone.__Gen_Delegate_Imp1738(this); } return new DiffBarrack(this);
    }

    /// <summary>Field number for the "Talent" field.</summary>
    public const int TalentFieldNumber = 1;
    /// <summary>
    /// Each map entry is encoded as a small nested message. Key tag 8 is field 1 as a varint, value
    /// tag 16 is field 2 as a varint, and the entry tag 10 is (1 &lt;&lt; 3) | 2, which is field 1
    /// length-delimited.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_talent_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    /// <summary>
    /// The field is readonly and never null, so Equals, WriteTo and CalculateSize use it without
    /// null checks. Callers change the contents through the Talent getter.
    /// </summary>
    private readonly pbc::MapField<int, int> talent_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Talent {
      get { if ((__Hotfix0_get_Talent != null)) { return __Hotfix0_get_Talent.__Gen_Delegate_Imp1535(this); } return talent_; }
    }

    /// <summary>Field number for the "TalentRm" field.</summary>
    public const int TalentRmFieldNumber = 2;
    /// <summary>
    /// Same key and value layout as Talent, but each entry goes under tag 18 = (2 &lt;&lt; 3) | 2,
    /// field 2 length-delimited.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_talentRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
    private readonly pbc::MapField<int, int> talentRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> TalentRm {
      get { if ((__Hotfix0_get_TalentRm != null)) { return __Hotfix0_get_TalentRm.__Gen_Delegate_Imp1535(this); } return talentRm_; }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2. The int is written as a nested wrapper message, so a value of 0
    /// is still sent whenever the field is set.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_level_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    /// <summary>
    /// null means Level was never set, and 0 is a real, distinct value.
    /// </summary>
    private int? level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Level {
      get { if ((__Hotfix0_get_Level != null)) { return __Hotfix0_get_Level.__Gen_Delegate_Imp1592(this); } return level_; }
      set { if ((__Hotfix0_set_Level != null)) { __Hotfix0_set_Level.__Gen_Delegate_Imp1593(this, value);
        return;} level_ = value; }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 4;
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2, with the same wrapper encoding as Level.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_exp_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Exp {
      get { if ((__Hotfix0_get_Exp != null)) { return __Hotfix0_get_Exp.__Gen_Delegate_Imp1592(this); } return exp_; }
      set { if ((__Hotfix0_set_Exp != null)) { __Hotfix0_set_Exp.__Gen_Delegate_Imp1593(this, value);
        return;} exp_ = value; }
    }

    /// <summary>Field number for the "SelectionCount" field.</summary>
    public const int SelectionCountFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (5 &lt;&lt; 3) | 2, with the same wrapper encoding as Level.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_selectionCount_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? selectionCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? SelectionCount {
      get { if ((__Hotfix0_get_SelectionCount != null)) { return __Hotfix0_get_SelectionCount.__Gen_Delegate_Imp1592(this); } return selectionCount_; }
      set { if ((__Hotfix0_set_SelectionCount != null)) { __Hotfix0_set_SelectionCount.__Gen_Delegate_Imp1593(this, value);
        return;} selectionCount_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any non-DiffBarrack object into null, and the typed overload returns
      // false for null.
      if ((__Hotfix0_Equals != null)) { return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other); } return Equals(other as DiffBarrack);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBarrack other) {
      if ((__Hotfix1_Equals != null)) { return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The maps are compared by their contents, not by reference.
      if (!Talent.Equals(other.Talent)) return false;
      if (!TalentRm.Equals(other.TalentRm)) return false;
      // Lifted nullable comparison: null equals only null, so an unset Level and a Level of 0 make
      // two messages unequal.
      if (Level != other.Level) return false;
      if (Exp != other.Exp) return false;
      if (SelectionCount != other.SelectionCount) return false;
      // The static object.Equals returns true when both sets are null, so two messages with no
      // unknown fields compare equal here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if ((__Hotfix0_GetHashCode != null)) { return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this); }
      // Each part is XORed into a seed of 1, and unset optional fields are skipped. This keeps the
      // hash consistent with Equals, so two equal messages hash alike.
      int hash = 1;
      hash ^= Talent.GetHashCode();
      hash ^= TalentRm.GetHashCode();
      if (level_ != null) hash ^= Level.GetHashCode();
      if (exp_ != null) hash ^= Exp.GetHashCode();
      if (selectionCount_ != null) hash ^= SelectionCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if ((__Hotfix0_ToString != null)) { return __Hotfix0_ToString.__Gen_Delegate_Imp16(this); }
      // Produces a JSON rendering meant for diagnostics and logs.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if ((__Hotfix0_WriteTo != null)) { __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);return;} 
      // Fields are written in ascending field-number order. An empty map writes nothing, and a
      // filled map writes one tagged entry per key.
      talent_.WriteTo(output, _map_talent_codec);
      talentRm_.WriteTo(output, _map_talentRm_codec);
      // Only set fields are written, and a set field holding 0 is still written.
      if (level_ != null) {
        _single_level_codec.WriteTagAndValue(output, Level);
      }
      if (exp_ != null) {
        _single_exp_codec.WriteTagAndValue(output, Exp);
      }
      if (selectionCount_ != null) {
        _single_selectionCount_codec.WriteTagAndValue(output, SelectionCount);
      }
      // Unknown fields go last, so data from tags this class does not know survives a read and
      // rewrite.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if ((__Hotfix0_CalculateSize != null)) { return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this); }
      // This mirrors WriteTo step by step. If one changes without the other, the computed size no
      // longer matches the bytes actually written.
      int size = 0;
      size += talent_.CalculateSize(_map_talent_codec);
      size += talentRm_.CalculateSize(_map_talentRm_codec);
      if (level_ != null) {
        size += _single_level_codec.CalculateSizeWithTag(Level);
      }
      if (exp_ != null) {
        size += _single_exp_codec.CalculateSizeWithTag(Exp);
      }
      if (selectionCount_ != null) {
        size += _single_selectionCount_codec.CalculateSizeWithTag(SelectionCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBarrack other) {
      if ((__Hotfix0_MergeFrom != null)) { __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);return;} 
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Entries from other are added into this instance's maps. other's maps are only read, never
      // changed.
      talent_.Add(other.talent_);
      talentRm_.Add(other.talentRm_);
      if (other.level_ != null) {
        // A set value replaces ours unless it is 0 and we already hold a value. For example, with
        // Level 7 here, an incoming 0 leaves 7 and an incoming 9 gives 9. With Level null here, an
        // incoming 0 gives 0.
        if (level_ == null || other.Level != 0) {
          Level = other.Level;
        }
      }
      if (other.exp_ != null) {
        if (exp_ == null || other.Exp != 0) {
          Exp = other.Exp;
        }
      }
      if (other.selectionCount_ != null) {
        if (selectionCount_ == null || other.SelectionCount != 0) {
          SelectionCount = other.SelectionCount;
        }
      }
      // Returns the combined set, which may stay null if neither side has unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if ((__Hotfix1_MergeFrom != null)) { __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);return;} 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields may arrive in any
      // order and may repeat.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognised tag has its value read and stored, so the stream stays aligned for
            // the tags that follow.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 carries one map entry. Repeated occurrences keep adding
            // entries, and a repeated key takes the later value.
            talent_.AddEntriesFrom(input, _map_talent_codec);
            break;
          }
          case 18: {
            talentRm_.AddEntriesFrom(input, _map_talentRm_codec);
            break;
          }
          case 26: {
            int? value = _single_level_codec.Read(input);
            // Same rule as the object merge: a decoded 0 does not overwrite a value that is
            // already set, but it does set a field that was null.
            if (level_ == null || value != 0) {
              Level = value;
            }
            break;
          }
          case 34: {
            int? value = _single_exp_codec.Read(input);
            if (exp_ == null || value != 0) {
              Exp = value;
            }
            break;
          }
          case 42: {
            int? value = _single_selectionCount_codec.Read(input);
            if (selectionCount_ == null || value != 0) {
              SelectionCount = value;
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Gives access to object's reference-based Equals, bypassing the field-wise override above.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Gives access to object's default hash, bypassing the field-wise override.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Gives access to object's ToString, which yields the type name instead of the JSON text.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }
  }

  /// <summary>
  /// 部队
  /// </summary>
  // @@protoc_insertion_point(namespace_scope)
  public sealed class DiffCityArmy : pb::IMessage<DiffCityArmy> {
    /// <summary>
    /// Same parser pattern as DiffBarrack: an empty instance is created and then filled through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DiffCityArmy> _parser = new pb::MessageParser<DiffCityArmy>(() => new DiffCityArmy());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Same bridge scheme as DiffBarrack: a null bridge lets the member's own body run.
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge _c__Hotfix1_ctor;
    private static DelegateBridge __Hotfix0_get_Parser;
    private static DelegateBridge __Hotfix0_get_Descriptor;
    private static DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static DelegateBridge __Hotfix0_Clone;
    private static DelegateBridge __Hotfix0_get_Army;
    private static DelegateBridge __Hotfix0_set_Army;
    private static DelegateBridge __Hotfix0_get_Team;
    private static DelegateBridge __Hotfix0_get_TeamRm;
    private static DelegateBridge __Hotfix0_get_Lock;
    private static DelegateBridge __Hotfix0_set_Lock;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityArmy() {
      if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this); return;} 

    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityArmy(DiffCityArmy other) : this() {
      // Army and Lock are nullable values and are copied directly. The two maps are cloned, so
      // this copy does not share map storage with other.
      Army = other.Army;
      team_ = other.team_.Clone();
      teamRm_ = other.teamRm_.Clone();
      Lock = other.Lock;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) { _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other); return;} 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffCityArmy> Parser { 
      get { if ((__Hotfix0_get_Parser != null)) { return __Hotfix0_get_Parser.__Gen_Delegate_Imp1739(); } return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 52 in DiffReflection's message list, one after DiffBarrack's 51.
      get { if ((__Hotfix0_get_Descriptor != null)) { return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494(); } return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((__Hotfix0_get_IMessageDescriptor != null)) { return __Hotfix0_get_IMessageDescriptor.__Gen_Delegate_Imp1495(this); } return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffCityArmy Clone() {
      if ((__Hotfix0_Clone != null)) { return __Hotfix0_Clone.__Gen_Delegate_Imp1740(this); } return new DiffCityArmy(this);
    }

    /// <summary>Field number for the "Army" field.</summary>
    public const int ArmyFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2, with Army carried as a wrapper message.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_army_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? army_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Army {
      get { if ((__Hotfix0_get_Army != null)) { return __Hotfix0_get_Army.__Gen_Delegate_Imp1592(this); } return army_; }
      set { if ((__Hotfix0_set_Army != null)) { __Hotfix0_set_Army.__Gen_Delegate_Imp1593(this, value);
        return;} army_ = value; }
    }

    /// <summary>Field number for the "Team" field.</summary>
    public const int TeamFieldNumber = 2;
    /// <summary>
    /// Keys use tag 8 (field 1 varint). Values are DiffTeam messages under tag 18 (field 2
    /// length-delimited) and are decoded with DiffTeam.Parser. Each entry goes under tag 18, field
    /// 2 of DiffCityArmy.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec _map_team_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTeam.Parser), 18);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> team_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> Team {
      get { if ((__Hotfix0_get_Team != null)) { return __Hotfix0_get_Team.__Gen_Delegate_Imp1741(this); } return team_; }
    }

    /// <summary>Field number for the "TeamRm" field.</summary>
    public const int TeamRmFieldNumber = 3;
    /// <summary>
    /// Same entry layout as Team, but under tag 26 = (3 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec _map_teamRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffTeam.Parser), 26);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> teamRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffTeam> TeamRm {
      get { if ((__Hotfix0_get_TeamRm != null)) { return __Hotfix0_get_TeamRm.__Gen_Delegate_Imp1741(this); } return teamRm_; }
    }

    /// <summary>Field number for the "Lock" field.</summary>
    public const int LockFieldNumber = 4;
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2, with Lock carried as a wrapper message.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_lock_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? lock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Lock {
      get { if ((__Hotfix0_get_Lock != null)) { return __Hotfix0_get_Lock.__Gen_Delegate_Imp1592(this); } return lock_; }
      set { if ((__Hotfix0_set_Lock != null)) { __Hotfix0_set_Lock.__Gen_Delegate_Imp1593(this, value);
        return;} lock_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if ((__Hotfix0_Equals != null)) { return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other); } return Equals(other as DiffCityArmy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffCityArmy other) {
      if ((__Hotfix1_Equals != null)) { return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // null and 0 are unequal here, just as for DiffBarrack's optional fields.
      if (Army != other.Army) return false;
      // The map comparison checks each key and the DiffTeam value stored under it.
      if (!Team.Equals(other.Team)) return false;
      if (!TeamRm.Equals(other.TeamRm)) return false;
      if (Lock != other.Lock) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if ((__Hotfix0_GetHashCode != null)) { return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this); }
      int hash = 1;
      // An unset Army contributes nothing, so every equal pair of messages gets the same hash.
      if (army_ != null) hash ^= Army.GetHashCode();
      hash ^= Team.GetHashCode();
      hash ^= TeamRm.GetHashCode();
      if (lock_ != null) hash ^= Lock.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if ((__Hotfix0_ToString != null)) { return __Hotfix0_ToString.__Gen_Delegate_Imp16(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if ((__Hotfix0_WriteTo != null)) { __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);return;} 
      // The write order Army, Team, TeamRm, Lock follows field numbers 1 to 4, and CalculateSize
      // follows the same order.
      if (army_ != null) {
        _single_army_codec.WriteTagAndValue(output, Army);
      }
      team_.WriteTo(output, _map_team_codec);
      teamRm_.WriteTo(output, _map_teamRm_codec);
      if (lock_ != null) {
        _single_lock_codec.WriteTagAndValue(output, Lock);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if ((__Hotfix0_CalculateSize != null)) { return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this); }
      int size = 0;
      if (army_ != null) {
        size += _single_army_codec.CalculateSizeWithTag(Army);
      }
      size += team_.CalculateSize(_map_team_codec);
      size += teamRm_.CalculateSize(_map_teamRm_codec);
      if (lock_ != null) {
        size += _single_lock_codec.CalculateSizeWithTag(Lock);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffCityArmy other) {
      if ((__Hotfix0_MergeFrom != null)) { __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);return;} 
      if (other == null) {
        return;
      }
      // A 0 from other does not replace an Army that is already set, but it does fill an unset
      // one.
      if (other.army_ != null) {
        if (army_ == null || other.Army != 0) {
          Army = other.Army;
        }
      }
      // The DiffTeam values are added as they are, with no field-by-field merge against an entry
      // already held under the same key.
      team_.Add(other.team_);
      teamRm_.Add(other.teamRm_);
      if (other.lock_ != null) {
        if (lock_ == null || other.Lock != 0) {
          Lock = other.Lock;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if ((__Hotfix1_MergeFrom != null)) { __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);return;} 
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Same rule as the object merge: with Army 3 here, a decoded 0 leaves 3 and a decoded
            // 5 gives 5.
            int? value = _single_army_codec.Read(input);
            if (army_ == null || value != 0) {
              Army = value;
            }
            break;
          }
          case 18: {
            // Each tag 18 occurrence holds one key plus a DiffTeam entry, decoded through
            // DiffTeam's parser.
            team_.AddEntriesFrom(input, _map_team_codec);
            break;
          }
          case 26: {
            teamRm_.AddEntriesFrom(input, _map_teamRm_codec);
            break;
          }
          case 34: {
            int? value = _single_lock_codec.Read(input);
            // Lock follows the same zero-does-not-overwrite rule as Army.
            if (lock_ == null || value != 0) {
              Lock = value;
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Gives access to object's reference-based Equals, bypassing the field-wise override.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }
  }

}

#endregion Designer generated code
