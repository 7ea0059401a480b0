/*
 * Holds a protobuf message with four optional numeric fields: three integers and one float. Each
 * is stored as a nullable wrapper value, so null means absent and zero is a real value. Parsing
 * runs through Parser into MergeFrom(CodedInputStream), and output runs through WriteTo, with
 * CalculateSize giving the matching byte count. Clone and merging copy the same fields. Tags that
 * no case recognises are kept in _unknownFields, so they survive a parse-then-write round trip.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf {
  public sealed class DiffFarm : pb::IMessage<DiffFarm>, IEquatable<DiffFarm>, pb::IDeepCloneable<DiffFarm> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance to merge bytes into.
    /// </summary>
    private static readonly pb::MessageParser<DiffFarm> _parser = new pb::MessageParser<DiffFarm>(() => new DiffFarm());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; every use below checks for null
    /// or passes it to helpers that accept null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [DebuggerNonUserCode]
    public static pb::MessageParser<DiffFarm> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return DiffReflection.Descriptor.MessageTypes[58]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public DiffFarm() {
    }

    [DebuggerNonUserCode]
    public DiffFarm(DiffFarm other) : this() {
      buildid_ = other.buildid_;
      affectid_ = other.affectid_;
      harvest_ = other.harvest_;
      warehouse_ = other.warehouse_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [DebuggerNonUserCode]
    public DiffFarm Clone() {
      return new DiffFarm(this);
    }

    /// <summary>Field number for the "buildid" field.</summary>
    public const int BuildidFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 ((1 &lt;&lt; 3) | 2), because a wrapper value is encoded
    /// as a length-delimited embedded message.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_buildid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? buildid_;
    [DebuggerNonUserCode]
    public int? Buildid {
      get { return buildid_; }
      set {
        buildid_ = value;
      }
    }

    /// <summary>Field number for the "affectid" field.</summary>
    public const int AffectidFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, which is field 2 encoded as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_affectid_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? affectid_;
    [DebuggerNonUserCode]
    public int? Affectid {
      get { return affectid_; }
      set {
        affectid_ = value;
      }
    }

    /// <summary>Field number for the "harvest" field.</summary>
    public const int HarvestFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2; the float wrapper uses the same length-delimited framing as
    /// the integer ones.
    /// </summary>
    private static readonly pb::FieldCodec<float?> _single_harvest_codec = pb::FieldCodec.ForStructWrapper<float>(26);
    private float? harvest_;
    [DebuggerNonUserCode]
    public float? Harvest {
      get { return harvest_; }
      set {
        harvest_ = value;
      }
    }

    /// <summary>Field number for the "warehouse" field.</summary>
    public const int WarehouseFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, which is field 4 encoded as a length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_warehouse_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? warehouse_;
    [DebuggerNonUserCode]
    public int? Warehouse {
      get { return warehouse_; }
      set {
        warehouse_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as DiffFarm);
    }

    [DebuggerNonUserCode]
    public bool Equals(DiffFarm other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Buildid != other.Buildid) return false;
      if (Affectid != other.Affectid) return false;
      // Compares the float by bit pattern, so two NaNs with identical bits are equal, while 0.0
      // and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.Equals(Harvest, other.Harvest)) return false;
      if (Warehouse != other.Warehouse) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Unset fields add nothing to the hash, so it stays in step with Equals, which treats two
      // nulls as equal.
      int hash = 1;
      if (buildid_ != null) hash ^= Buildid.GetHashCode();
      if (affectid_ != null) hash ^= Affectid.GetHashCode();
      if (harvest_ != null) hash ^= pbc::ProtobufEqualityComparers.BitwiseNullableSingleEqualityComparer.GetHashCode(Harvest);
      if (warehouse_ != null) hash ^= Warehouse.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only set fields are written, and a set field holding 0 is still written because its
      // wrapper marks it present.
      if (buildid_ != null) {
        _single_buildid_codec.WriteTagAndValue(output, Buildid);
      }
      if (affectid_ != null) {
        _single_affectid_codec.WriteTagAndValue(output, Affectid);
      }
      if (harvest_ != null) {
        _single_harvest_codec.WriteTagAndValue(output, Harvest);
      }
      if (warehouse_ != null) {
        _single_warehouse_codec.WriteTagAndValue(output, Warehouse);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      // Each test here must match the one in WriteTo, or the size reported for a buffer will
      // differ from the bytes actually written.
      int size = 0;
      if (buildid_ != null) {
        size += _single_buildid_codec.CalculateSizeWithTag(Buildid);
      }
      if (affectid_ != null) {
        size += _single_affectid_codec.CalculateSizeWithTag(Affectid);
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

    [DebuggerNonUserCode]
    public void MergeFrom(DiffFarm other) {
      if (other == null) {
        return;
      }
      if (other.buildid_ != null) {
        // A zero from other fills only a field that is still null, while a nonzero value always
        // overwrites. For example, Buildid 5 merged with 0 stays 5, and null merged with 0 becomes
        // 0.
        if (buildid_ == null || other.Buildid != 0) {
          Buildid = other.Buildid;
        }
      }
      if (other.affectid_ != null) {
        if (affectid_ == null || other.Affectid != 0) {
          Affectid = other.Affectid;
        }
      }
      if (other.harvest_ != null) {
        if (harvest_ == null || other.Harvest != 0F) {
          Harvest = other.Harvest;
        }
      }
      if (other.warehouse_ != null) {
        if (warehouse_ == null || other.Warehouse != 0) {
          Warehouse = other.Warehouse;
        }
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unrecognised tag is read and saved with its payload, so later fields stay
            // aligned and the data is written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_buildid_codec.Read(input);
            // Uses the same rule as the message merge: if a repeated tag decodes to 0, it does not
            // replace a value already read for this field.
            if (buildid_ == null || value != 0) {
              Buildid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_affectid_codec.Read(input);
            if (affectid_ == null || value != 0) {
              Affectid = value;
            }
            break;
          }
          case 26: {
            float? value = _single_harvest_codec.Read(input);
            // The float follows the same zero rule; a read value of 0F keeps any Harvest that was
            // set earlier.
            if (harvest_ == null || value != 0F) {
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
