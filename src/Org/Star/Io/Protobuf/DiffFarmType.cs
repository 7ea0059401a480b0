/*
 * Holds changed farms as a protobuf message with two maps, farms (field 1) and farms_rm (field 2),
 * each from an int key to a DiffFarm, plus three optional int fields (fields 3 to 5) stored as
 * nullable wrappers. Bytes come in through MergeFrom(CodedInputStream), which dispatches on each
 * tag. Data goes out through WriteTo, and CalculateSize must count exactly what WriteTo writes. A
 * null wrapper field means absent and is skipped on output, and an empty map writes nothing. Tags
 * the parser does not know are kept in _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///用于存储改动的农场
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class DiffFarmType : pb::IMessage<DiffFarmType> {
    private static readonly pb::MessageParser<DiffFarmType> _parser = new pb::MessageParser<DiffFarmType>(() => new DiffFarmType());
    /// <summary>
    /// Stays null until an unknown tag is read or merged in, so a message without such tags carries
    /// no extra set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "farms" field.</summary>
    public const int FarmsFieldNumber = 1;
    /// <summary>
    /// Each map entry is a small message whose key is written as field 1 (tag 8, varint) and whose
    /// value is written as field 2 (tag 18, length-delimited); the whole entry goes under tag 10,
    /// which is (1 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm>.Codec _map_farms_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffFarm.Parser), 10);
    /// <summary>
    /// Readonly and created empty, so Farms never returns null and callers add or remove entries on
    /// this instance directly.
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm> farms_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm>();

    /// <summary>Field number for the "farms_rm" field.</summary>
    public const int FarmsRmFieldNumber = 2;
    /// <summary>
    /// Same entry layout as farms, but the entries go under tag 18, which is (2 &lt;&lt; 3) | 2, so
    /// the two maps stay apart on the wire.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm>.Codec _map_farmsRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffFarm.Parser), 18);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm> farmsRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm>();

    /// <summary>Field number for the "harvest_time" field.</summary>
    public const int HarvestTimeFieldNumber = 3;
    /// <summary>
    /// The int is wrapped in a length-delimited wrapper message, so the tag is 26, which is (3
    /// &lt;&lt; 3) | 2, rather than a varint tag; null stands for absent.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_harvestTime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? harvestTime_;

    /// <summary>Field number for the "temp_time" field.</summary>
    public const int TempTimeFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_tempTime_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? tempTime_;

    /// <summary>Field number for the "tech_add" field.</summary>
    public const int TechAddFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_techAdd_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? techAdd_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFarmType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFarmType(DiffFarmType other) : this() {
      // The maps are cloned, not shared, so changing the copy's maps leaves the source's maps as
      // they were.
      farms_ = other.farms_.Clone();
      farmsRm_ = other.farmsRm_.Clone();
      harvestTime_ = other.harvestTime_;
      tempTime_ = other.tempTime_;
      techAdd_ = other.techAdd_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffFarmType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 57 picks this message from the types in the DiffReflection file descriptor; it must
      // match that file's declaration order.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffFarmType Clone() {
      return new DiffFarmType(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm> Farms {
      get { return farms_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffFarm> FarmsRm {
      get { return farmsRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? HarvestTime {
      // Assigning null clears the field, so WriteTo and CalculateSize then skip it.
      get { return harvestTime_; }
      set {
        harvestTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? TempTime {
      get { return tempTime_; }
      set {
        tempTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? TechAdd {
      get { return techAdd_; }
      set {
        techAdd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any other type, or null, becomes null through the cast and so compares unequal.
      return Equals(other as DiffFarmType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffFarmType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!Farms.Equals(other.Farms)) return false;
      if (!FarmsRm.Equals(other.FarmsRm)) return false;
      // Nullable comparison keeps absent and zero apart: null against 0 is unequal.
      if (HarvestTime != other.HarvestTime) return false;
      if (TempTime != other.TempTime) return false;
      if (TechAdd != other.TechAdd) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Maps always enter the hash. Wrapper fields and unknown fields enter it only when set, in
      // line with Equals.
      int hash = 1;
      hash ^= Farms.GetHashCode();
      hash ^= FarmsRm.GetHashCode();
      if (harvestTime_ != null) hash ^= HarvestTime.GetHashCode();
      if (tempTime_ != null) hash ^= TempTime.GetHashCode();
      if (techAdd_ != null) hash ^= TechAdd.GetHashCode();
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
      // Output goes in field-number order; any field added here needs a matching term in
      // CalculateSize.
      farms_.WriteTo(output, _map_farms_codec);
      farmsRm_.WriteTo(output, _map_farmsRm_codec);
      if (harvestTime_ != null) {
        _single_harvestTime_codec.WriteTagAndValue(output, HarvestTime);
      }
      if (tempTime_ != null) {
        _single_tempTime_codec.WriteTagAndValue(output, TempTime);
      }
      if (techAdd_ != null) {
        _single_techAdd_codec.WriteTagAndValue(output, TechAdd);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each term mirrors one write in WriteTo, so the sum equals the byte count WriteTo produces.
      size += farms_.CalculateSize(_map_farms_codec);
      size += farmsRm_.CalculateSize(_map_farmsRm_codec);
      if (harvestTime_ != null) {
        size += _single_harvestTime_codec.CalculateSizeWithTag(HarvestTime);
      }
      if (tempTime_ != null) {
        size += _single_tempTime_codec.CalculateSizeWithTag(TempTime);
      }
      if (techAdd_ != null) {
        size += _single_techAdd_codec.CalculateSizeWithTag(TechAdd);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffFarmType other) {
      if (other == null) {
        return;
      }
      // Each entry of other is set by its key, so entries from other win over existing ones with
      // the same number.
      foreach (var entry in other.farms_) { farms_[entry.Key] = entry.Value; }
      foreach (var entry in other.farmsRm_) { farmsRm_[entry.Key] = entry.Value; }
      if (other.harvestTime_ != null) {
        // The other value is taken if ours is unset or the other is nonzero. With ours 5 and the
        // other 0, ours stays 5; with ours null and the other 0, ours becomes 0.
        if (harvestTime_ == null || other.HarvestTime != 0) {
          HarvestTime = other.HarvestTime;
        }
      }
      if (other.tempTime_ != null) {
        if (tempTime_ == null || other.TempTime != 0) {
          TempTime = other.TempTime;
        }
      }
      if (other.techAdd_ != null) {
        if (techAdd_ == null || other.TechAdd != 0) {
          TechAdd = other.TechAdd;
        }
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are read past and stored, so a later WriteTo writes them back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            farms_.AddEntriesFrom(input, _map_farms_codec);
            break;
          }
          case 18: {
            farmsRm_.AddEntriesFrom(input, _map_farmsRm_codec);
            break;
          }
          case 26: {
            // Uses the same rule as MergeFrom(DiffFarmType): a read 0 does not overwrite a value
            // that is already set, while a nonzero value or an unset field takes it.
            int? value = _single_harvestTime_codec.Read(input);
            if (harvestTime_ == null) {
              HarvestTime = value;
            } else {
              if (value != 0) {
                HarvestTime = value;
              }
            }
            break;
          }
          case 34: {
            // Same set-or-nonzero rule as for tag 26, applied to field 4.
            int? value = _single_tempTime_codec.Read(input);
            if (tempTime_ == null) {
              TempTime = value;
            } else {
              if (value != 0) {
                TempTime = value;
              }
            }
            break;
          }
          case 42: {
            // Same set-or-nonzero rule as for tag 26, applied to field 5.
            int? value = _single_techAdd_codec.Read(input);
            if (techAdd_ == null) {
              TechAdd = value;
            } else {
              if (value != 0) {
                TechAdd = value;
              }
            }
            break;
          }
        }
      }
    }
  }
}
