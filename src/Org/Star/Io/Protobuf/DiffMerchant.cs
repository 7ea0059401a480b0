/*
 * Holds four optional 32-bit integers (harvest time, temp time, harvest and warehouse) as a
 * protobuf message in which each field travels as an Int32Value wrapper, so an unset field (null)
 * stays distinct from an explicit zero. Parsing goes through Parser or
 * MergeFrom(CodedInputStream), which read tags until the input ends and keep every unrecognised
 * field in _unknownFields. WriteTo and CalculateSize walk the same four fields in field-number
 * order and then the unknown fields, so the two must stay in step. Clone, Equals and GetHashCode
 * each cover the four fields plus the unknown set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  public sealed class DiffMerchant : pb::IMessage<DiffMerchant> {
    /// <summary>
    /// The shared parser creates each instance through the parameterless constructor and then
    /// merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<DiffMerchant> _parser = new pb::MessageParser<DiffMerchant>(() => new DiffMerchant());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; hashing, writing and sizing treat
    /// null as no unknown fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "harvest_time" field.</summary>
    public const int HarvestTimeFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits combined with wire type 2
    /// (length-delimited), because each value is written as a nested wrapper message; the same
    /// formula gives 18, 26 and 34 for fields 2 to 4. These tags must match the case labels in
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_harvestTime_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent, and WriteTo then skips it.
    /// </summary>
    private int? harvestTime_;

    /// <summary>Field number for the "temp_time" field.</summary>
    public const int TempTimeFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_tempTime_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? tempTime_;

    /// <summary>Field number for the "harvest" field.</summary>
    public const int HarvestFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_harvest_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? harvest_;

    /// <summary>Field number for the "warehouse" field.</summary>
    public const int WarehouseFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_warehouse_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? warehouse_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DiffMerchant() {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DiffMerchant(DiffMerchant other) : this() {
      // The int? values are copied as values, while the unknown field set is cloned so the copy
      // does not share it with the original.
      harvestTime_ = other.harvestTime_;
      tempTime_ = other.tempTime_;
      harvest_ = other.harvest_;
      warehouse_ = other.warehouse_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pb::MessageParser<DiffMerchant> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the file's message type list, so the index must
      // match this message's place in that list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public DiffMerchant Clone() {
      return new DiffMerchant(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int? HarvestTime {
      get { return harvestTime_; }
      set {
        harvestTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int? TempTime {
      get { return tempTime_; }
      set {
        tempTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int? Harvest {
      get { return harvest_; }
      set {
        harvest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int? Warehouse {
      get { return warehouse_; }
      set {
        warehouse_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as DiffMerchant);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public bool Equals(DiffMerchant other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted int? comparison treats null and 0 as unequal, so a message with the field unset
      // never equals one holding an explicit zero.
      if (HarvestTime != other.HarvestTime) return false;
      if (TempTime != other.TempTime) return false;
      if (Harvest != other.Harvest) return false;
      if (Warehouse != other.Warehouse) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      // XORs per-field hashes into a start value of 1; unset fields add nothing, so equal messages
      // give equal hashes.
      if (harvestTime_ != null) hash ^= HarvestTime.GetHashCode();
      if (tempTime_ != null) hash ^= TempTime.GetHashCode();
      if (harvest_ != null) hash ^= Harvest.GetHashCode();
      if (warehouse_ != null) hash ^= Warehouse.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Null fields are omitted entirely, while a set zero is still written as a wrapper, which
      // keeps its presence through a round trip.
      if (harvestTime_ != null) {
        _single_harvestTime_codec.WriteTagAndValue(output, HarvestTime);
      }
      if (tempTime_ != null) {
        _single_tempTime_codec.WriteTagAndValue(output, TempTime);
      }
      if (harvest_ != null) {
        _single_harvest_codec.WriteTagAndValue(output, Harvest);
      }
      if (warehouse_ != null) {
        _single_warehouse_codec.WriteTagAndValue(output, Warehouse);
      }
      // Unknown fields are written last, so a round trip keeps data this type does not define.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public int CalculateSize() {
      // Uses the same null checks as WriteTo so the computed size matches the bytes actually
      // written.
      int size = 0;
      if (harvestTime_ != null) {
        size += _single_harvestTime_codec.CalculateSizeWithTag(HarvestTime);
      }
      if (tempTime_ != null) {
        size += _single_tempTime_codec.CalculateSizeWithTag(TempTime);
      }
      if (harvest_ != null) {
        size += _single_harvest_codec.CalculateSizeWithTag(Harvest);
      }
      if (warehouse_ != null) {
        size += _single_warehouse_codec.CalculateSizeWithTag(Warehouse);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(DiffMerchant other) {
      if (other == null) {
        return;
      }
      if (other.harvestTime_ != null) {
        // Copies only when other has a value and this field is unset or the incoming value is
        // nonzero. For example, this Harvest=5 and other Harvest=0 leaves 5; this unset and other
        // 0 gives 0; other null leaves this field as it is.
        if (harvestTime_ == null || other.HarvestTime != 0) {
          HarvestTime = other.HarvestTime;
        }
      }
      if (other.tempTime_ != null) {
        if (tempTime_ == null || other.TempTime != 0) {
          TempTime = other.TempTime;
        }
      }
      if (other.harvest_ != null) {
        if (harvest_ == null || other.Harvest != 0) {
          Harvest = other.Harvest;
        }
      }
      if (other.warehouse_ != null) {
        if (warehouse_ == null || other.Warehouse != 0) {
          Warehouse = other.Warehouse;
        }
      }
      // Adds other's unknown fields to this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below is stored rather than dropped, including field numbers 1 to
            // 4 arriving with a different wire type, since the switch matches the whole tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_harvestTime_codec.Read(input);
            // Same rule as the message merge: a later zero does not replace an earlier nonzero
            // value, while a later nonzero value overwrites. So repeated occurrences leave the
            // last nonzero one.
            if (harvestTime_ == null || value != 0) {
              HarvestTime = value;
            }
            break;
          }
          case 18: {
            int? value = _single_tempTime_codec.Read(input);
            if (tempTime_ == null || value != 0) {
              TempTime = value;
            }
            break;
          }
          case 26: {
            int? value = _single_harvest_codec.Read(input);
            if (harvest_ == null || value != 0) {
              Harvest = value;
            }
            break;
          }
          case 34: {
            int? value = _single_warehouse_codec.Read(input);
            if (warehouse_ == null || value != 0) {
              Warehouse = value;
            }
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
