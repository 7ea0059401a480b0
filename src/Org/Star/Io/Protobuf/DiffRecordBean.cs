/*
 * Defines a message with two optional 32-bit integers, Id and Time, and two string lists, Ps and
 * PsRm. The integers follow the wrapper rules of the sibling messages: they are null when unset
 * and are written and merged only when present. The lists are never null and are exposed as fixed
 * references for in-place editing. Both MergeFrom overloads append to the lists and never replace
 * them, so merging or parsing the same data twice doubles the list entries. DiffRecordMail carries
 * lists of this message in its record fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffRecordBean : pb::IMessage<DiffRecordBean> {
    /// <summary>
    /// Shared parser that DiffRecordMail's list codecs also use; each parse starts from an empty
    /// instance.
    /// </summary>
    private static readonly pb::MessageParser<DiffRecordBean> _parser = new pb::MessageParser<DiffRecordBean>(() => new DiffRecordBean());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffRecordBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 38 into the DiffReflection descriptor's message types; it has to line up with that
      // list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRecordBean() {
      OnConstruction();
    }

    /// <summary>
    /// Runs from every constructor and does nothing unless another part of this partial class
    /// defines it.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRecordBean(DiffRecordBean other) : this() {
      Id = other.Id;
      Time = other.Time;
      // Each list is cloned, so adding to the copy's Ps does not change the source's Ps.
      ps_ = other.ps_.Clone();
      psRm_ = other.psRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRecordBean Clone() {
      return new DiffRecordBean(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2, so Id travels as a length-delimited wrapper; Time uses 18 for
    /// field 2 in the same way.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "ps" field.</summary>
    public const int PsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2. Each string is written as its own tagged entry, so a
    /// list of three strings emits tag 26 three times.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_ps_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// Readonly and set here, so Ps is never null; an empty list writes nothing and costs no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<string> ps_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Ps {
      get { return ps_; }
    }

    /// <summary>Field number for the "ps_rm" field.</summary>
    public const int PsRmFieldNumber = 4;
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2, used for every PsRm entry on both write and read.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_psRm_codec
        = pb::FieldCodec.ForString(34);
    private readonly pbc::RepeatedField<string> psRm_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> PsRm {
      get { return psRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffRecordBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffRecordBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Time != other.Time) return false;
      // List equality compares element by element in order, so the same strings in another order
      // make the messages unequal.
      if(!ps_.Equals(other.ps_)) return false;
      if(!psRm_.Equals(other.psRm_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (id_ != null) hash ^= Id.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      // The lists are hashed even when empty, unlike the nullable ints, because they always exist.
      hash ^= ps_.GetHashCode();
      hash ^= psRm_.GetHashCode();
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
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      // Writes all Ps entries and then all PsRm entries, keeping the order of each list.
      ps_.WriteTo(output, _repeated_ps_codec);
      psRm_.WriteTo(output, _repeated_psRm_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      // Each string costs its tag, its length prefix and its UTF-8 bytes, which is what WriteTo
      // emits for it.
      size += ps_.CalculateSize(_repeated_ps_codec);
      size += psRm_.CalculateSize(_repeated_psRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffRecordBean other) {
      if (other == null) {
        return;
      }
      if (other.id_ != null) {
        // A set Id in other replaces this one unless this is already set and other's is 0; Time
        // follows the same rule.
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      // Appends other's entries after this one's and removes no duplicates. Example: Ps ["a"]
      // merged with ["a","b"] becomes ["a","a","b"].
      ps_.Add(other.ps_);
      psRm_.Add(other.psRm_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept so that WriteTo can return them unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_id_codec.Read(input);
            // A read 0 only fills an unset Id, so a later zero never erases a non-zero value read
            // earlier.
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 18: {
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 26: {
            // Each tag-26 entry appends one string; entries may be spread across the input and
            // still collect into one list in arrival order.
            ps_.AddEntriesFrom(input, _repeated_ps_codec);
            break;
          }
          case 34: {
            // PsRm fills the same way from tag-34 entries, kept apart from Ps.
            psRm_.AddEntriesFrom(input, _repeated_psRm_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
