/*
 * Holds one protobuf message that mixes six optional wrapped integers with ten integer-to-integer
 * maps, and converts it to and from protobuf bytes. Parsing goes through Parser or
 * MergeFrom(CodedInputStream): scalar tags go through per-field wrapper codecs, map tags add one
 * entry per occurrence, and unrecognised tags land in _unknownFields. WriteTo emits fields in
 * field-number order, and CalculateSize mirrors it exactly so parent messages can prefix the right
 * length. The copy constructor clones every map, and Equals, GetHashCode and
 * MergeFrom(DiffMachine) walk the same sixteen fields in the same order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffMachine : pb::IMessage<DiffMachine> {
    /// <summary>
    /// Parsed instances come from this factory, so they start from the parameterless constructor
    /// with all maps empty and all scalars null.
    /// </summary>
    private static readonly pb::MessageParser<DiffMachine> _parser = new pb::MessageParser<DiffMachine>(() => new DiffMachine());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffMachine> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken from index 59 of DiffReflection.Descriptor's message types, so
      // this message must keep that position in the list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMachine() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMachine(DiffMachine other) : this() {
      Machineid = other.Machineid;
      Team = other.Team;
      Exp = other.Exp;
      Machinelv = other.Machinelv;
      Endurance = other.Endurance;
      // Each map is cloned rather than shared, because the map fields are readonly and mutable.
      // Sharing them would let edits to the copy change the source.
      change_ = other.change_.Clone();
      changeRm_ = other.changeRm_.Clone();
      spareChange_ = other.spareChange_.Clone();
      spareChangeRm_ = other.spareChangeRm_.Clone();
      groove_ = other.groove_.Clone();
      grooveRm_ = other.grooveRm_.Clone();
      durable_ = other.durable_.Clone();
      durableRm_ = other.durableRm_.Clone();
      attr_ = other.attr_.Clone();
      attrRm_ = other.attrRm_.Clone();
      Fighting = other.Fighting;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffMachine Clone() {
      return new DiffMachine(this);
    }

    /// <summary>Field number for the "machineid" field.</summary>
    public const int MachineidFieldNumber = 1;
    /// <summary>
    /// The scalar codecs use tag field number times 8 plus wire type 2, since wrapped ints are
    /// length-delimited submessages. Machineid is 1*8+2 = 10, and Endurance is 5*8+2 = 42.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_machineid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null marks an absent value. Any non-null value, including 0, is written and survives a round
    /// trip.
    /// </summary>
    private int? machineid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Machineid {
      get { return machineid_; }
      set {
        machineid_ = value;
      }
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_team_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? team_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Team {
      get { return team_; }
      set {
        team_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_exp_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "machinelv" field.</summary>
    public const int MachinelvFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_machinelv_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? machinelv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Machinelv {
      get { return machinelv_; }
      set {
        machinelv_ = value;
      }
    }

    /// <summary>Field number for the "endurance" field.</summary>
    public const int EnduranceFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_endurance_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? endurance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Endurance {
      get { return endurance_; }
      set {
        endurance_ = value;
      }
    }

    /// <summary>Field number for the "change" field.</summary>
    public const int ChangeFieldNumber = 6;
    /// <summary>
    /// Map field 6 uses tag 50 (6*8+2). Each entry is its own length-delimited record, holding the
    /// key under tag 8 (field 1, varint) and the value under tag 16 (field 2, varint).
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_change_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 50);
    /// <summary>
    /// Every map is readonly and exposed only through a getter. Callers change its contents in
    /// place but can never replace or null it, which is why the other methods use it without null
    /// checks.
    /// </summary>
    private readonly pbc::MapField<int, int> change_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Change {
      get { return change_; }
    }

    /// <summary>Field number for the "change_rm" field.</summary>
    public const int ChangeRmFieldNumber = 7;
    /// <summary>
    /// The other maps follow the same pattern with field numbers 7 to 15. For example, change_rm
    /// uses 7*8+2 = 58, and attr_rm uses 15*8+2 = 122.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_changeRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 58);
    private readonly pbc::MapField<int, int> changeRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> ChangeRm {
      get { return changeRm_; }
    }

    /// <summary>Field number for the "spareChange" field.</summary>
    public const int SpareChangeFieldNumber = 8;
    private static readonly pbc::MapField<int, int>.Codec _map_spareChange_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 66);
    private readonly pbc::MapField<int, int> spareChange_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SpareChange {
      get { return spareChange_; }
    }

    /// <summary>Field number for the "spareChange_rm" field.</summary>
    public const int SpareChangeRmFieldNumber = 9;
    private static readonly pbc::MapField<int, int>.Codec _map_spareChangeRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 74);
    private readonly pbc::MapField<int, int> spareChangeRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SpareChangeRm {
      get { return spareChangeRm_; }
    }

    /// <summary>Field number for the "groove" field.</summary>
    public const int GrooveFieldNumber = 10;
    private static readonly pbc::MapField<int, int>.Codec _map_groove_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 82);
    private readonly pbc::MapField<int, int> groove_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Groove {
      get { return groove_; }
    }

    /// <summary>Field number for the "groove_rm" field.</summary>
    public const int GrooveRmFieldNumber = 11;
    private static readonly pbc::MapField<int, int>.Codec _map_grooveRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 90);
    private readonly pbc::MapField<int, int> grooveRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> GrooveRm {
      get { return grooveRm_; }
    }

    /// <summary>Field number for the "durable" field.</summary>
    public const int DurableFieldNumber = 12;
    private static readonly pbc::MapField<int, int>.Codec _map_durable_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 98);
    private readonly pbc::MapField<int, int> durable_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Durable {
      get { return durable_; }
    }

    /// <summary>Field number for the "durable_rm" field.</summary>
    public const int DurableRmFieldNumber = 13;
    private static readonly pbc::MapField<int, int>.Codec _map_durableRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 106);
    private readonly pbc::MapField<int, int> durableRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> DurableRm {
      get { return durableRm_; }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 14;
    private static readonly pbc::MapField<int, int>.Codec _map_attr_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 114);
    private readonly pbc::MapField<int, int> attr_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Attr {
      get { return attr_; }
    }

    /// <summary>Field number for the "attr_rm" field.</summary>
    public const int AttrRmFieldNumber = 15;
    private static readonly pbc::MapField<int, int>.Codec _map_attrRm_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 122);
    private readonly pbc::MapField<int, int> attrRm_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> AttrRm {
      get { return attrRm_; }
    }

    /// <summary>Field number for the "fighting" field.</summary>
    public const int FightingFieldNumber = 16;
    /// <summary>
    /// Field 16 gives 16*8+2 = 130. That tag needs two varint bytes, and the codec's size and write
    /// methods account for it.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_fighting_codec = pb::FieldCodec.ForStructWrapper<int>(130);
    private int? fighting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Fighting {
      get { return fighting_; }
      set {
        fighting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffMachine);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffMachine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Machineid != other.Machineid) return false;
      if (Team != other.Team) return false;
      if (Exp != other.Exp) return false;
      if (Machinelv != other.Machinelv) return false;
      // The scalar checks are lifted int? comparisons, so an unset value and a 0 are not equal.
      if (Endurance != other.Endurance) return false;
      // MapField.Equals compares entries rather than references, so two separately built maps with
      // the same pairs count as equal.
      if (!Change.Equals(other.Change)) return false;
      if (!ChangeRm.Equals(other.ChangeRm)) return false;
      if (!SpareChange.Equals(other.SpareChange)) return false;
      if (!SpareChangeRm.Equals(other.SpareChangeRm)) return false;
      if (!Groove.Equals(other.Groove)) return false;
      if (!GrooveRm.Equals(other.GrooveRm)) return false;
      if (!Durable.Equals(other.Durable)) return false;
      if (!DurableRm.Equals(other.DurableRm)) return false;
      if (!Attr.Equals(other.Attr)) return false;
      if (!AttrRm.Equals(other.AttrRm)) return false;
      if (Fighting != other.Fighting) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Scalars contribute only when set, mirroring the null checks in WriteTo. Every map
      // contributes unconditionally, and its content-based hash keeps equal machines hashing
      // equally.
      if (machineid_ != null) hash ^= Machineid.GetHashCode();
      if (team_ != null) hash ^= Team.GetHashCode();
      if (exp_ != null) hash ^= Exp.GetHashCode();
      if (machinelv_ != null) hash ^= Machinelv.GetHashCode();
      if (endurance_ != null) hash ^= Endurance.GetHashCode();
      hash ^= Change.GetHashCode();
      hash ^= ChangeRm.GetHashCode();
      hash ^= SpareChange.GetHashCode();
      hash ^= SpareChangeRm.GetHashCode();
      hash ^= Groove.GetHashCode();
      hash ^= GrooveRm.GetHashCode();
      hash ^= Durable.GetHashCode();
      hash ^= DurableRm.GetHashCode();
      hash ^= Attr.GetHashCode();
      hash ^= AttrRm.GetHashCode();
      if (fighting_ != null) hash ^= Fighting.GetHashCode();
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
      // The scalars are written only when non-null, and each writes its tag, length and wrapped
      // value in one call.
      if (machineid_ != null) {
        _single_machineid_codec.WriteTagAndValue(output, Machineid);
      }
      if (team_ != null) {
        _single_team_codec.WriteTagAndValue(output, Team);
      }
      if (exp_ != null) {
        _single_exp_codec.WriteTagAndValue(output, Exp);
      }
      if (machinelv_ != null) {
        _single_machinelv_codec.WriteTagAndValue(output, Machinelv);
      }
      if (endurance_ != null) {
        _single_endurance_codec.WriteTagAndValue(output, Endurance);
      }
      // An empty map writes nothing. Otherwise each entry becomes one record under the map's tag,
      // in the map's iteration order.
      change_.WriteTo(output, _map_change_codec);
      changeRm_.WriteTo(output, _map_changeRm_codec);
      spareChange_.WriteTo(output, _map_spareChange_codec);
      spareChangeRm_.WriteTo(output, _map_spareChangeRm_codec);
      groove_.WriteTo(output, _map_groove_codec);
      grooveRm_.WriteTo(output, _map_grooveRm_codec);
      durable_.WriteTo(output, _map_durable_codec);
      durableRm_.WriteTo(output, _map_durableRm_codec);
      attr_.WriteTo(output, _map_attr_codec);
      attrRm_.WriteTo(output, _map_attrRm_codec);
      // Fighting is written after the maps because its field number, 16, is the highest, which
      // keeps the output in field-number order.
      if (fighting_ != null) {
        _single_fighting_codec.WriteTagAndValue(output, Fighting);
      }
      // Unknown fields go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (machineid_ != null) {
        size += _single_machineid_codec.CalculateSizeWithTag(Machineid);
      }
      if (team_ != null) {
        size += _single_team_codec.CalculateSizeWithTag(Team);
      }
      if (exp_ != null) {
        size += _single_exp_codec.CalculateSizeWithTag(Exp);
      }
      if (machinelv_ != null) {
        size += _single_machinelv_codec.CalculateSizeWithTag(Machinelv);
      }
      if (endurance_ != null) {
        size += _single_endurance_codec.CalculateSizeWithTag(Endurance);
      }
      // Each map sizes its own entries with the same codec it writes with, so this sum stays equal
      // to the bytes produced by the matching WriteTo call.
      size += change_.CalculateSize(_map_change_codec);
      size += changeRm_.CalculateSize(_map_changeRm_codec);
      size += spareChange_.CalculateSize(_map_spareChange_codec);
      size += spareChangeRm_.CalculateSize(_map_spareChangeRm_codec);
      size += groove_.CalculateSize(_map_groove_codec);
      size += grooveRm_.CalculateSize(_map_grooveRm_codec);
      size += durable_.CalculateSize(_map_durable_codec);
      size += durableRm_.CalculateSize(_map_durableRm_codec);
      size += attr_.CalculateSize(_map_attr_codec);
      size += attrRm_.CalculateSize(_map_attrRm_codec);
      if (fighting_ != null) {
        size += _single_fighting_codec.CalculateSizeWithTag(Fighting);
      }
      // Unknown fields are counted last, matching where WriteTo puts them.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffMachine other) {
      if (other == null) {
        return;
      }
      if (other.machineid_ != null) {
        // A nonzero incoming Machineid replaces ours, but a 0 fills only an unset one. Ours 12
        // with theirs 0 keeps 12; ours null with theirs 0 becomes 0.
        if (machineid_ == null || other.Machineid != 0) {
          Machineid = other.Machineid;
        }
      }
      if (other.team_ != null) {
        if (team_ == null || other.Team != 0) {
          Team = other.Team;
        }
      }
      if (other.exp_ != null) {
        if (exp_ == null || other.Exp != 0) {
          Exp = other.Exp;
        }
      }
      if (other.machinelv_ != null) {
        if (machinelv_ == null || other.Machinelv != 0) {
          Machinelv = other.Machinelv;
        }
      }
      if (other.endurance_ != null) {
        if (endurance_ == null || other.Endurance != 0) {
          Endurance = other.Endurance;
        }
      }
      // Entries from other's maps are added into ours. The maps are never replaced, so they remain
      // the same readonly instances.
      change_.Add(other.change_);
      changeRm_.Add(other.changeRm_);
      spareChange_.Add(other.spareChange_);
      spareChangeRm_.Add(other.spareChangeRm_);
      groove_.Add(other.groove_);
      grooveRm_.Add(other.grooveRm_);
      durable_.Add(other.durable_);
      durableRm_.Add(other.durableRm_);
      attr_.Add(other.attr_);
      attrRm_.Add(other.attrRm_);
      // Fighting follows the same rule as the other scalars: nonzero wins, and 0 only fills an
      // unset value.
      if (other.fighting_ != null) {
        if (fighting_ == null || other.Fighting != 0) {
          Fighting = other.Fighting;
        }
      }
      // The combined unknown-field set is assigned back because UnknownFieldSet.MergeFrom returns
      // it rather than changing this message in place.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of input or of the current length limit,
      // and tags may come in any order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept in _unknownFields, so a later WriteTo emits them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_machineid_codec.Read(input);
            // If a scalar tag repeats, a later nonzero value replaces an earlier one, but a later
            // 0 does not. Reading 4 and then 0 for Machineid leaves 4.
            if (machineid_ == null || value != 0) {
              Machineid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_team_codec.Read(input);
            if (team_ == null || value != 0) {
              Team = value;
            }
            break;
          }
          case 26: {
            int? value = _single_exp_codec.Read(input);
            if (exp_ == null || value != 0) {
              Exp = value;
            }
            break;
          }
          case 34: {
            int? value = _single_machinelv_codec.Read(input);
            if (machinelv_ == null || value != 0) {
              Machinelv = value;
            }
            break;
          }
          case 42: {
            int? value = _single_endurance_codec.Read(input);
            if (endurance_ == null || value != 0) {
              Endurance = value;
            }
            break;
          }
          case 50: {
            // Each occurrence of tag 50 carries one entry, which is decoded with the key and value
            // codecs and added to change_. The cases below do the same for their own maps.
            change_.AddEntriesFrom(input, _map_change_codec);
            break;
          }
          case 58: {
            changeRm_.AddEntriesFrom(input, _map_changeRm_codec);
            break;
          }
          case 66: {
            spareChange_.AddEntriesFrom(input, _map_spareChange_codec);
            break;
          }
          case 74: {
            spareChangeRm_.AddEntriesFrom(input, _map_spareChangeRm_codec);
            break;
          }
          case 82: {
            groove_.AddEntriesFrom(input, _map_groove_codec);
            break;
          }
          case 90: {
            grooveRm_.AddEntriesFrom(input, _map_grooveRm_codec);
            break;
          }
          case 98: {
            durable_.AddEntriesFrom(input, _map_durable_codec);
            break;
          }
          case 106: {
            durableRm_.AddEntriesFrom(input, _map_durableRm_codec);
            break;
          }
          case 114: {
            attr_.AddEntriesFrom(input, _map_attr_codec);
            break;
          }
          case 122: {
            attrRm_.AddEntriesFrom(input, _map_attrRm_codec);
            break;
          }
          case 130: {
            int? value = _single_fighting_codec.Read(input);
            // Tag 130 is read as a two-byte varint by ReadTag, and the value follows the same
            // nonzero-wins rule as the other scalars.
            if (fighting_ == null || value != 0) {
              Fighting = value;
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
