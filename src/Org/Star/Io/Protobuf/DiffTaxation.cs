/*
 * Defines a message of four optional integers, each carried as a wrapper value so that an unset
 * field (null) stays distinct from a zero. The static parser builds empty instances that
 * MergeFrom(CodedInputStream) fills tag by tag. WriteTo and CalculateSize walk the same fields in
 * the same order with the same codecs, so the size they report matches the bytes written. Tags it
 * does not recognise are kept in an unknown-field set and written back out after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

public sealed class DiffTaxation : pb::IMessage<DiffTaxation> {
  /// <summary>
  /// Shared by all callers; its factory gives each parse a fresh empty message to merge into.
  /// </summary>
  private static readonly pb::MessageParser<DiffTaxation> _parser = new pb::MessageParser<DiffTaxation>(() => new DiffTaxation());
  /// <summary>
  /// Holds fields read from the wire that match no case below; stays null until one arrives.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffTaxation() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffTaxation(DiffTaxation other) : this() {
    // Copying the nullable values keeps unset fields unset in the copy.
    taxationCount_ = other.taxationCount_;
    diamondCount_ = other.diamondCount_;
    nextTime_ = other.nextTime_;
    addCount_ = other.addCount_;
    // The unknown-field set is cloned rather than shared, so merging into the copy later leaves
    // the source unchanged.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<DiffTaxation> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks the type up by its position in the containing file's message list, so the index has to
    // stay aligned with that list's order.
    get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[60]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public DiffTaxation Clone() {
    return new DiffTaxation(this);
  }

  /// <summary>Field number for the "taxation_count" field.</summary>
  public const int TaxationCountFieldNumber = 1;
  /// <summary>
  /// The tag is field 1 with wire type 2: (1 &lt;&lt; 3) | 2 = 10. The wrapper is encoded as a
  /// length-delimited nested value rather than a bare varint.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_taxationCount_codec = pb::FieldCodec.ForStructWrapper<int>(10);
  private int? taxationCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? TaxationCount {
    get { return taxationCount_; }
    set {
      taxationCount_ = value;
    }
  }

  /// <summary>Field number for the "diamond_count" field.</summary>
  public const int DiamondCountFieldNumber = 2;
  /// <summary>
  /// Field 2 with wire type 2: (2 &lt;&lt; 3) | 2 = 18.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_diamondCount_codec = pb::FieldCodec.ForStructWrapper<int>(18);
  private int? diamondCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? DiamondCount {
    get { return diamondCount_; }
    set {
      diamondCount_ = value;
    }
  }

  /// <summary>Field number for the "next_time" field.</summary>
  public const int NextTimeFieldNumber = 3;
  /// <summary>
  /// Field 3 with wire type 2: (3 &lt;&lt; 3) | 2 = 26.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_nextTime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
  private int? nextTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? NextTime {
    get { return nextTime_; }
    set {
      nextTime_ = value;
    }
  }

  /// <summary>Field number for the "add_count" field.</summary>
  public const int AddCountFieldNumber = 4;
  /// <summary>
  /// Field 4 with wire type 2: (4 &lt;&lt; 3) | 2 = 34.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_addCount_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  private int? addCount_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int? AddCount {
    get { return addCount_; }
    set {
      addCount_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as DiffTaxation);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(DiffTaxation other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Nullable comparison treats null and 0 as different, so an unset field never equals one set
    // to zero.
    if (TaxationCount != other.TaxationCount) return false;
    if (DiamondCount != other.DiamondCount) return false;
    if (NextTime != other.NextTime) return false;
    if (AddCount != other.AddCount) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Unset fields add nothing to the hash; each set field is XORed into a seed of 1.
    int hash = 1;
    if (taxationCount_ != null) hash ^= TaxationCount.GetHashCode();
    if (diamondCount_ != null) hash ^= DiamondCount.GetHashCode();
    if (nextTime_ != null) hash ^= NextTime.GetHashCode();
    if (addCount_ != null) hash ^= AddCount.GetHashCode();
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
    // Only non-null fields are written, so an unset field takes no bytes while an explicit 0 is
    // still sent.
    if (taxationCount_ != null) {
      _single_taxationCount_codec.WriteTagAndValue(output, TaxationCount);
    }
    if (diamondCount_ != null) {
      _single_diamondCount_codec.WriteTagAndValue(output, DiamondCount);
    }
    if (nextTime_ != null) {
      _single_nextTime_codec.WriteTagAndValue(output, NextTime);
    }
    if (addCount_ != null) {
      _single_addCount_codec.WriteTagAndValue(output, AddCount);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Counts exactly what WriteTo emits, tag bytes included; the two methods must be changed
    // together.
    int size = 0;
    if (taxationCount_ != null) {
      size += _single_taxationCount_codec.CalculateSizeWithTag(TaxationCount);
    }
    if (diamondCount_ != null) {
      size += _single_diamondCount_codec.CalculateSizeWithTag(DiamondCount);
    }
    if (nextTime_ != null) {
      size += _single_nextTime_codec.CalculateSizeWithTag(NextTime);
    }
    if (addCount_ != null) {
      size += _single_addCount_codec.CalculateSizeWithTag(AddCount);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(DiffTaxation other) {
    if (other == null) {
      return;
    }
    if (other.taxationCount_ != null) {
      // A set value from other wins unless it is 0 and this field is already set. For example, 5
      // merged with 0 stays 5, but null merged with 0 becomes 0.
      if (taxationCount_ == null || other.TaxationCount != 0) {
        TaxationCount = other.TaxationCount;
      }
    }
    if (other.diamondCount_ != null) {
      if (diamondCount_ == null || other.DiamondCount != 0) {
        DiamondCount = other.DiamondCount;
      }
    }
    if (other.nextTime_ != null) {
      if (nextTime_ == null || other.NextTime != 0) {
        NextTime = other.NextTime;
      }
    }
    if (other.addCount_ != null) {
      if (addCount_ == null || other.AddCount != 0) {
        AddCount = other.AddCount;
      }
    }
    // Unknown fields from both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag yields 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any other tag is kept as unknown, including fields 1 to 4 arriving with a different wire
        // type (for example tag 8 for field 1).
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          int? value = _single_taxationCount_codec.Read(input);
          // Same rule as merging two messages: a zero read from the wire does not overwrite a
          // field that is already set, so with repeated occurrences the last non-zero value wins.
          if (taxationCount_ == null || value != 0) {
            TaxationCount = value;
          }
          break;
        }
        case 18: {
          int? value = _single_diamondCount_codec.Read(input);
          if (diamondCount_ == null || value != 0) {
            DiamondCount = value;
          }
          break;
        }
        case 26: {
          int? value = _single_nextTime_codec.Read(input);
          if (nextTime_ == null || value != 0) {
            NextTime = value;
          }
          break;
        }
        case 34: {
          int? value = _single_addCount_codec.Read(input);
          if (addCount_ == null || value != 0) {
            AddCount = value;
          }
          break;
        }
      }
    }
  }
}

}

#endregion


#pragma warning restore 1591, 0612, 3021
