/*
 * Represents a Protocol Buffers message with five optional int fields held as nullable wrapper
 * values, two repeated int lists and two repeated string lists, and implements its copying,
 * equality, sizing, writing and parsing. Parsing through Parser or MergeFrom(CodedInputStream)
 * sends each tag to its field, while WriteTo and CalculateSize visit the fields in the same order
 * so the computed size matches the bytes written. Tags the parser does not recognise are kept in
 * _unknownFields and written back out, so they survive a read-write round trip. Merging appends
 * lists and overwrites single values, except that an incoming zero never replaces a value already
 * held.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// DiffLampBean
  /// </summary>
  public sealed class DiffLampBean : pb::IMessage<DiffLampBean> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<DiffLampBean> _parser = new pb::MessageParser<DiffLampBean>(() => new DiffLampBean());
    /// <summary>
    /// Holds fields read from input whose tags match no case in the parser. It stays null until one
    /// arrives, and WriteTo, CalculateSize, Equals and GetHashCode all take it into account.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffLampBean() {
    }

    /// <summary>
    /// The nullable ints copy by value and the four lists are cloned, so changing a list on the
    /// copy leaves other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffLampBean(DiffLampBean other) : this() {
      time_ = other.time_;
      begintime_ = other.begintime_;
      endtime_ = other.endtime_;
      span_ = other.span_;
      zonelist_ = other.zonelist_.Clone();
      zonelistRm_ = other.zonelistRm_.Clone();
      id_ = other.id_;
      ps_ = other.ps_.Clone();
      psRm_ = other.psRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffLampBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is chosen by its position, 72, in DiffReflection's message list, so this
      // index has to match that list's order.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffLampBean Clone() {
      return new DiffLampBean(this);
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, which is 8 + 2: the value travels as a length-delimited
    /// wrapper message rather than a bare varint, which keeps an absent value distinct from 0.
    /// Fields 2, 3, 4 and 7 follow the same rule with tags 18, 26, 34 and 58.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent. A stored 0 is a present value and is still written.
    /// </summary>
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "begintime" field.</summary>
    public const int BegintimeFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_begintime_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? begintime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Begintime {
      get { return begintime_; }
      set {
        begintime_ = value;
      }
    }

    /// <summary>Field number for the "endtime" field.</summary>
    public const int EndtimeFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_endtime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? endtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Endtime {
      get { return endtime_; }
      set {
        endtime_ = value;
      }
    }

    /// <summary>Field number for the "span" field.</summary>
    public const int SpanFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_span_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? span_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Span {
      get { return span_; }
      set {
        span_ = value;
      }
    }

    /// <summary>Field number for the "zonelist" field.</summary>
    public const int ZonelistFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, the packed form, so the whole list is written as one
    /// length-delimited block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_zonelist_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// The list is readonly and has no setter, so it is never null and callers change it only
    /// through its contents.
    /// </summary>
    private readonly pbc::RepeatedField<int> zonelist_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Zonelist {
      get { return zonelist_; }
    }

    /// <summary>Field number for the "zonelist_rm" field.</summary>
    public const int ZonelistRmFieldNumber = 6;
    /// <summary>
    /// Same packed encoding for field 6: (6 &lt;&lt; 3) | 2 = 50.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_zonelistRm_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> zonelistRm_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ZonelistRm {
      get { return zonelistRm_; }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 7;
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(58);
    private int? id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "ps" field.</summary>
    public const int PsFieldNumber = 8;
    /// <summary>
    /// Strings cannot be packed, so each element is written as its own record with tag 66, which is
    /// (8 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_ps_codec
        = pb::FieldCodec.ForString(66);
    private readonly pbc::RepeatedField<string> ps_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Ps {
      get { return ps_; }
    }

    /// <summary>Field number for the "ps_rm" field.</summary>
    public const int PsRmFieldNumber = 9;
    /// <summary>
    /// Each element gets its own record with tag 74, which is (9 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_psRm_codec
        = pb::FieldCodec.ForString(74);
    private readonly pbc::RepeatedField<string> psRm_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> PsRm {
      get { return psRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload reports null as
      // unequal.
      return Equals(other as DiffLampBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffLampBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison: two nulls are equal, but null and 0 are not.
      if (Time != other.Time) return false;
      if (Begintime != other.Begintime) return false;
      if (Endtime != other.Endtime) return false;
      if (Span != other.Span) return false;
      // The lists are compared element by element, in order.
      if(!zonelist_.Equals(other.zonelist_)) return false;
      if(!zonelistRm_.Equals(other.zonelistRm_)) return false;
      if (Id != other.Id) return false;
      if(!ps_.Equals(other.ps_)) return false;
      if(!psRm_.Equals(other.psRm_)) return false;
      // The static object.Equals treats two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (time_ != null) hash ^= Time.GetHashCode();
      if (begintime_ != null) hash ^= Begintime.GetHashCode();
      if (endtime_ != null) hash ^= Endtime.GetHashCode();
      if (span_ != null) hash ^= Span.GetHashCode();
      // The lists are mixed in even when empty, while absent single fields add nothing.
      hash ^= zonelist_.GetHashCode();
      hash ^= zonelistRm_.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      hash ^= ps_.GetHashCode();
      hash ^= psRm_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the message as diagnostic JSON text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The test is against null, so a set value of 0 is still written.
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (begintime_ != null) {
        _single_begintime_codec.WriteTagAndValue(output, Begintime);
      }
      if (endtime_ != null) {
        _single_endtime_codec.WriteTagAndValue(output, Endtime);
      }
      if (span_ != null) {
        _single_span_codec.WriteTagAndValue(output, Span);
      }
      // An empty list writes no bytes.
      zonelist_.WriteTo(output, _repeated_zonelist_codec);
      zonelistRm_.WriteTo(output, _repeated_zonelistRm_codec);
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      ps_.WriteTo(output, _repeated_ps_codec);
      psRm_.WriteTo(output, _repeated_psRm_codec);
      // Unknown fields are appended after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo branch for branch. If a field is added to one method and not the other,
      // the size will disagree with the bytes written.
      int size = 0;
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (begintime_ != null) {
        size += _single_begintime_codec.CalculateSizeWithTag(Begintime);
      }
      if (endtime_ != null) {
        size += _single_endtime_codec.CalculateSizeWithTag(Endtime);
      }
      if (span_ != null) {
        size += _single_span_codec.CalculateSizeWithTag(Span);
      }
      size += zonelist_.CalculateSize(_repeated_zonelist_codec);
      size += zonelistRm_.CalculateSize(_repeated_zonelistRm_codec);
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      size += ps_.CalculateSize(_repeated_ps_codec);
      size += psRm_.CalculateSize(_repeated_psRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffLampBean other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      if (other.time_ != null) {
        // Example: with Time = 5 and other.Time = 0, Time stays 5. With Time = null and other.Time
        // = 0, Time becomes 0. Any nonzero value from other always overwrites.
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      if (other.begintime_ != null) {
        if (begintime_ == null || other.Begintime != 0) {
          Begintime = other.Begintime;
        }
      }
      if (other.endtime_ != null) {
        if (endtime_ == null || other.Endtime != 0) {
          Endtime = other.Endtime;
        }
      }
      if (other.span_ != null) {
        if (span_ == null || other.Span != 0) {
          Span = other.Span;
        }
      }
      // Lists are appended, not replaced: merging [1, 2] into [3] gives [3, 1, 2].
      zonelist_.Add(other.zonelist_);
      zonelistRm_.Add(other.zonelistRm_);
      if (other.id_ != null) {
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      ps_.Add(other.ps_);
      psRm_.Add(other.psRm_);
      // Unknown fields from both messages are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // The field is kept rather than dropped, so it can be written out again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Same rule as the message merge: a 0 that is read does not replace a value already
            // held, so when the tag repeats, the last nonzero value wins.
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 18: {
            int? value = _single_begintime_codec.Read(input);
            if (begintime_ == null || value != 0) {
              Begintime = value;
            }
            break;
          }
          case 26: {
            int? value = _single_endtime_codec.Read(input);
            if (endtime_ == null || value != 0) {
              Endtime = value;
            }
            break;
          }
          case 34: {
            int? value = _single_span_codec.Read(input);
            if (span_ == null || value != 0) {
              Span = value;
            }
            break;
          }
          // Both the packed tag 42 and the unpacked tag 40, which is (5 << 3) | 0 with one varint
          // per record, are accepted, so the list parses whichever way it was written.
          case 42:
          case 40: {
            zonelist_.AddEntriesFrom(input, _repeated_zonelist_codec);
            break;
          }
          // Tags 50 and 48 are the packed and unpacked forms of field 6.
          case 50:
          case 48: {
            zonelistRm_.AddEntriesFrom(input, _repeated_zonelistRm_codec);
            break;
          }
          // The optional id follows the same zero-versus-present rule as the other wrapper fields.
          case 58: {
            int? value = _single_id_codec.Read(input);
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 66: {
            // Each record adds one string, so repeated tags build the list in the order they were
            // read.
            ps_.AddEntriesFrom(input, _repeated_ps_codec);
            break;
          }
          case 74: {
            psRm_.AddEntriesFrom(input, _repeated_psRm_codec);
            break;
          }
        }
      }
    }

  }

}
