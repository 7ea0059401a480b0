/*
 * Holds one protobuf message with eight fields, and lets the Google.Protobuf runtime parse,
 * serialize, merge, compare and clone it. Doid and Reason are plain strings that are written only
 * when non-empty. The six numeric fields are nullable and are encoded through struct-wrapper
 * codecs, so a null value (absent) stays distinct from zero. WriteTo and CalculateSize walk the
 * fields in the same order with the same presence tests, so the size they report matches the bytes
 * written. Both MergeFrom overloads apply one shared rule for numeric fields, and any tags they do
 * not recognize are kept in _unknownFields so they can be written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  /// <summary>
  /// Implementing IMessage is what lets the generic parser, the formatter and the reflection APIs
  /// handle this type without special cases.
  /// </summary>
  public sealed class DiffForbidBean : pb::IMessage<DiffForbidBean> {
    /// <summary>
    /// The factory only creates an empty instance; Parser then fills it by calling MergeFrom on the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<DiffForbidBean> _parser = new pb::MessageParser<DiffForbidBean>(() => new DiffForbidBean());
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in, and null means there is nothing
    /// to hash, size or write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffForbidBean() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffForbidBean(DiffForbidBean other) : this() {
      doid_ = other.doid_;
      Time = other.Time;
      Begintime = other.Begintime;
      Endtime = other.Endtime;
      Roleid = other.Roleid;
      Zoneid = other.Zoneid;
      State = other.State;
      reason_ = other.reason_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffForbidBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 73 must match this message's position in the DiffReflection file descriptor, or
      // reflection would return another message's metadata.
      get { return DiffReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffForbidBean Clone() {
      return new DiffForbidBean(this);
    }

    /// <summary>Field number for the "doid" field.</summary>
    public const int DoidFieldNumber = 1;
    private string doid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Doid {
      get { return doid_; }
      set {
        // Passing null throws an ArgumentNullException; use an empty string to mean "not set",
        // because empty values are skipped on write.
        doid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, which is field 2 with length-delimited wire type, because the
    /// int is wrapped in a nested message rather than written as a bare varint.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize and GetHashCode all skip it.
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
    public const int BegintimeFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_begintime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? begintime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Begintime {
      get { return begintime_; }
      set {
        begintime_ = value;
      }
    }

    /// <summary>Field number for the "endtime" field.</summary>
    public const int EndtimeFieldNumber = 4;
    private static readonly pb::FieldCodec<int?> _single_endtime_codec = pb::FieldCodec.ForStructWrapper<int>(34);
    private int? endtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Endtime {
      get { return endtime_; }
      set {
        endtime_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2; this is the only wrapper codec here that carries a 64-bit
    /// value.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(42);
    private long? roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "zoneid" field.</summary>
    public const int ZoneidFieldNumber = 6;
    private static readonly pb::FieldCodec<int?> _single_zoneid_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    private int? zoneid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Zoneid {
      get { return zoneid_; }
      set {
        zoneid_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 7;
    private static readonly pb::FieldCodec<int?> _single_state_codec = pb::FieldCodec.ForStructWrapper<int>(58);
    private int? state_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "reason" field.</summary>
    public const int ReasonFieldNumber = 8;
    private string reason_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reason {
      get { return reason_; }
      set {
        reason_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffForbidBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffForbidBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The nullable comparisons are lifted, so a null field and a field holding 0 count as
      // different messages.
      if (Doid != other.Doid) return false;
      if (Time != other.Time) return false;
      if (Begintime != other.Begintime) return false;
      if (Endtime != other.Endtime) return false;
      if (Roleid != other.Roleid) return false;
      if (Zoneid != other.Zoneid) return false;
      if (State != other.State) return false;
      if (Reason != other.Reason) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR makes the result independent of field order, and absent or empty fields leave it
      // unchanged; a message with every field empty hashes to 1.
      int hash = 1;
      if (Doid.Length != 0) hash ^= Doid.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      if (begintime_ != null) hash ^= Begintime.GetHashCode();
      if (endtime_ != null) hash ^= Endtime.GetHashCode();
      if (roleid_ != null) hash ^= Roleid.GetHashCode();
      if (zoneid_ != null) hash ^= Zoneid.GetHashCode();
      if (state_ != null) hash ^= State.GetHashCode();
      if (Reason.Length != 0) hash ^= Reason.GetHashCode();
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
      // Tag 10 is (1 << 3) | 2, meaning field 1 as a length-delimited string, and fields are
      // emitted in ascending field-number order.
      if (Doid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Doid);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (begintime_ != null) {
        _single_begintime_codec.WriteTagAndValue(output, Begintime);
      }
      if (endtime_ != null) {
        _single_endtime_codec.WriteTagAndValue(output, Endtime);
      }
      if (roleid_ != null) {
        _single_roleid_codec.WriteTagAndValue(output, Roleid);
      }
      if (zoneid_ != null) {
        _single_zoneid_codec.WriteTagAndValue(output, Zoneid);
      }
      if (state_ != null) {
        _single_state_codec.WriteTagAndValue(output, State);
      }
      if (Reason.Length != 0) {
        // Tag 66 is (8 << 3) | 2, which marks the Reason string as field 8.
        output.WriteRawTag(66);
        output.WriteString(Reason);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields, so bytes this type could not
        // interpret survive a round trip.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up to exactly the bytes WriteTo produces; each string adds 1 because tags 10 and
      // 66 fit in a single varint byte.
      int size = 0;
      if (Doid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Doid);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (begintime_ != null) {
        size += _single_begintime_codec.CalculateSizeWithTag(Begintime);
      }
      if (endtime_ != null) {
        size += _single_endtime_codec.CalculateSizeWithTag(Endtime);
      }
      if (roleid_ != null) {
        size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
      }
      if (zoneid_ != null) {
        size += _single_zoneid_codec.CalculateSizeWithTag(Zoneid);
      }
      if (state_ != null) {
        size += _single_state_codec.CalculateSizeWithTag(State);
      }
      if (Reason.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reason);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffForbidBean other) {
      if (other == null) {
        return;
      }
      // An empty string in other never overwrites a value already set here.
      if (other.Doid.Length != 0) {
        Doid = other.Doid;
      }
      if (other.time_ != null) {
        // When this side is unset, any value from other is taken, including 0. When this side is
        // set, only a non-zero value replaces it. For example, Time = 5 merged with other.Time = 0
        // stays 5, and merged with other.Time = 7 becomes 7.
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
      if (other.roleid_ != null) {
        if (roleid_ == null || other.Roleid != 0L) {
          Roleid = other.Roleid;
        }
      }
      if (other.zoneid_ != null) {
        if (zoneid_ == null || other.Zoneid != 0) {
          Zoneid = other.Zoneid;
        }
      }
      if (other.state_ != null) {
        if (state_ == null || other.State != 0) {
          State = other.State;
        }
      }
      if (other.Reason.Length != 0) {
        Reason = other.Reason;
      }
      // Combines both unknown-field sets; the result stays null only when both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; repeated tags are handled
      // again each time they appear.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number arriving with a different
            // wire type, is stored rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If the tag appears more than once, the last string read wins, even when it is empty.
            Doid = input.ReadString();
            break;
          }
          case 18: {
            int? value = _single_time_codec.Read(input);
            // Follows the same rule as the message overload: a decoded 0 replaces the value only
            // when the field is still null, so a second occurrence holding 0 keeps an earlier
            // non-zero value.
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
          case 26: {
            int? value = _single_begintime_codec.Read(input);
            if (begintime_ == null || value != 0) {
              Begintime = value;
            }
            break;
          }
          case 34: {
            int? value = _single_endtime_codec.Read(input);
            if (endtime_ == null || value != 0) {
              Endtime = value;
            }
            break;
          }
          case 42: {
            long? value = _single_roleid_codec.Read(input);
            if (roleid_ == null || value != 0L) {
              Roleid = value;
            }
            break;
          }
          case 50: {
            int? value = _single_zoneid_codec.Read(input);
            if (zoneid_ == null || value != 0) {
              Zoneid = value;
            }
            break;
          }
          case 58: {
            int? value = _single_state_codec.Read(input);
            if (state_ == null || value != 0) {
              State = value;
            }
            break;
          }
          case 66: {
            Reason = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
