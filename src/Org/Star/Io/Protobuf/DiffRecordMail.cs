/*
 * Defines a message that gathers one 64-bit wrapper integer, one plain string, three 32-bit
 * wrapper integers, two lists of DiffRecordBean and two lists of DiffPropBean. Reading and writing
 * nest: WriteTo passes each list element through a message codec that writes it as a
 * length-prefixed sub-message. MergeFrom(CodedInputStream) builds elements with
 * DiffRecordBean.Parser and DiffPropBean.Parser, so changes to those messages change what these
 * lists carry. Mailid differs from the other scalars: it has no null state, and an empty value
 * counts as unset when writing, hashing and merging. Field numbers 1 to 9 map to tags 10 through
 * 74 in steps of 8, and WriteTo, CalculateSize and the reader must agree on them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffRecordMail : pb::IMessage<DiffRecordMail> {
    /// <summary>
    /// Shared parser; each call builds a new, empty DiffRecordMail and fills it from the input.
    /// </summary>
    private static readonly pb::MessageParser<DiffRecordMail> _parser = new pb::MessageParser<DiffRecordMail>(() => new DiffRecordMail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffRecordMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 37 into the DiffReflection descriptor's message types, which must stay aligned with
      // that list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRecordMail() {
      OnConstruction();
    }

    /// <summary>
    /// Invoked from every constructor; it has no effect unless another part of this partial class
    /// gives it a body.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRecordMail(DiffRecordMail other) : this() {
      Roleid = other.Roleid;
      // Mailid is copied straight into the field, skipping the setter's null check. That is sound
      // because the source field's initializer and setter both keep it non-null.
      mailid_ = other.mailid_;
      Type = other.Type;
      Teamid = other.Teamid;
      Time = other.Time;
      // The four lists are cloned, so adding or removing entries in the copy leaves the source's
      // lists as they were.
      record_ = other.record_.Clone();
      recordRm_ = other.recordRm_.Clone();
      gifts_ = other.gifts_.Clone();
      giftsRm_ = other.giftsRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffRecordMail Clone() {
      return new DiffRecordMail(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// The same wrapper scheme for a long: tag 10 = (1 &lt;&lt; 3) | 2, with the value nested in a
    /// length-delimited wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(10);
    /// <summary>
    /// Null when unset; both merge paths compare an incoming value against 0L.
    /// </summary>
    private long? roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "mailid" field.</summary>
    public const int MailidFieldNumber = 2;
    /// <summary>
    /// Plain string with no null state. It starts empty and the setter throws on null, so code may
    /// read Mailid.Length without a null test.
    /// </summary>
    private string mailid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mailid {
      get { return mailid_; }
      set {
        mailid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Type, Teamid and Time use tags 26, 34 and 42, the same formula applied to fields 3 to 5.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "teamid" field.</summary>
    public const int TeamidFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_teamid_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? teamid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Teamid {
      get { return teamid_; }
      set {
        teamid_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 5;
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "record" field.</summary>
    public const int RecordFieldNumber = 6;
    /// <summary>
    /// Tag 50 = (6 &lt;&lt; 3) | 2. Each DiffRecordBean is written as a length-prefixed nested
    /// message and read back through DiffRecordBean.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffRecordBean> _repeated_record_codec
        = pb::FieldCodec.ForMessage(50, global::Org.Star.Io.Protobuf.DiffRecordBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordBean> record_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordBean> Record {
      get { return record_; }
    }

    /// <summary>Field number for the "record_rm" field.</summary>
    public const int RecordRmFieldNumber = 7;
    /// <summary>
    /// Tag 58 for field 7; it holds the same element type as Record, but in a separate list.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffRecordBean> _repeated_recordRm_codec
        = pb::FieldCodec.ForMessage(58, global::Org.Star.Io.Protobuf.DiffRecordBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordBean> recordRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffRecordBean> RecordRm {
      get { return recordRm_; }
    }

    /// <summary>Field number for the "gifts" field.</summary>
    public const int GiftsFieldNumber = 8;
    /// <summary>
    /// Tag 66 for field 8, with elements parsed by DiffPropBean.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_gifts_codec
        = pb::FieldCodec.ForMessage(66, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> gifts_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> Gifts {
      get { return gifts_; }
    }

    /// <summary>Field number for the "gifts_rm" field.</summary>
    public const int GiftsRmFieldNumber = 9;
    /// <summary>
    /// Tag 74 for field 9, the last field number this message reads.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_giftsRm_codec
        = pb::FieldCodec.ForMessage(74, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> giftsRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> GiftsRm {
      get { return giftsRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffRecordMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffRecordMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      // String comparison by value; with no separate unset state, an empty Mailid can only equal
      // another empty one.
      if (Mailid != other.Mailid) return false;
      if (Type != other.Type) return false;
      if (Teamid != other.Teamid) return false;
      if (Time != other.Time) return false;
      // List equality is ordered and element-wise, and each element is compared with its own
      // Equals, so the unknown fields of nested messages count too.
      if(!record_.Equals(other.record_)) return false;
      if(!recordRm_.Equals(other.recordRm_)) return false;
      if(!gifts_.Equals(other.gifts_)) return false;
      if(!giftsRm_.Equals(other.giftsRm_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
      // An empty Mailid adds nothing to the hash, in line with WriteTo skipping it.
      if (Mailid.Length != 0) hash ^= Mailid.GetHashCode();
      if (type_ != null) hash ^= Type.GetHashCode();
      if (teamid_ != null) hash ^= Teamid.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      // The four lists are hashed even when empty because they always exist; each list's hash
      // depends on its elements' hashes.
      hash ^= record_.GetHashCode();
      hash ^= recordRm_.GetHashCode();
      hash ^= gifts_.GetHashCode();
      hash ^= giftsRm_.GetHashCode();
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
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      // Written only when non-empty: the raw tag 18 (field 2, wire type 2), then the length and
      // the UTF-8 bytes.
      if (Mailid.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Mailid);
      }
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (teamid_ != null) {
        _single_teamid_codec.WriteTagAndValue(output, Teamid);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      // Lists follow the scalars in field order; an empty list writes nothing.
      record_.WriteTo(output, _repeated_record_codec);
      recordRm_.WriteTo(output, _repeated_recordRm_codec);
      gifts_.WriteTo(output, _repeated_gifts_codec);
      giftsRm_.WriteTo(output, _repeated_giftsRm_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (roleid_ != null) {
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (Mailid.Length != 0) {
        // The 1 is the single byte of tag 18; ComputeStringSize adds the length prefix and the
        // UTF-8 byte count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mailid);
      }
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (teamid_ != null) {
        size += _single_teamid_codec.CalculateSizeWithTag(Teamid);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      // For message lists, each element adds its tag, its length prefix and its own CalculateSize.
      size += record_.CalculateSize(_repeated_record_codec);
      size += recordRm_.CalculateSize(_repeated_recordRm_codec);
      size += gifts_.CalculateSize(_repeated_gifts_codec);
      size += giftsRm_.CalculateSize(_repeated_giftsRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffRecordMail other) {
      if (other == null) {
        return;
      }
      if (other.roleid_ != null) {
        // Other's set Roleid replaces this one unless this is set and other's is 0L. Example: this
        // 12 and other 0 keeps 12; this null and other 0 gives 0.
        if (roleid_ == null || other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
      }
      // An empty Mailid in other never clears this one, while any non-empty value replaces it.
      if (other.Mailid.Length != 0) {
        Mailid = other.Mailid;
      }
      if (other.type_ != null) {
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      if (other.teamid_ != null) {
        if (teamid_ == null || other.Teamid != 0) {
          Teamid = other.Teamid;
        }
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      // All four lists append other's elements after the ones already here, so entries from both
      // messages end up side by side.
      record_.Add(other.record_);
      recordRm_.Add(other.recordRm_);
      gifts_.Add(other.gifts_);
      giftsRm_.Add(other.giftsRm_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored in _unknownFields and written back after the known
            // fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            long? value = _single_roleid_codec.Read(input);
            // A read 0L only fills an unset Roleid; the same rule guards Type, Teamid and Time
            // below.
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
          case 18: {
            // Unlike the wrapper fields, Mailid takes the read string with no zero test, so the
            // last tag-18 entry in the input wins.
            Mailid = input.ReadString();
            break;
          }
          case 26: {
            int? value = _single_type_codec.Read(input);
            if (type_ == null || value != 0) {
              Type = value;
            }
            break;
          }
          case 34: {
            int? value = _single_teamid_codec.Read(input);
            if (teamid_ == null || value != 0) {
              Teamid = value;
            }
            break;
          }
          case 42: {
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 50: {
            // Each tag-50 entry parses one DiffRecordBean and appends it; record and record_rm
            // entries go to separate lists even though both hold the same type.
            record_.AddEntriesFrom(input, _repeated_record_codec);
            break;
          }
          case 58: {
            recordRm_.AddEntriesFrom(input, _repeated_recordRm_codec);
            break;
          }
          case 66: {
            // Each tag-66 entry parses one DiffPropBean into Gifts, and tag 74 below fills GiftsRm
            // in the same way.
            gifts_.AddEntriesFrom(input, _repeated_gifts_codec);
            break;
          }
          case 74: {
            giftsRm_.AddEntriesFrom(input, _repeated_giftsRm_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
