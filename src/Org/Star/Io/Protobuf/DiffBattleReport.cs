/*
 * Holds one protobuf message with a string id, an optional wrapped integer time and a nested
 * DiffReport, and converts it to and from protobuf wire bytes. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which read tags until the input ends and keep any unrecognised
 * fields in _unknownFields. Data goes out through WriteTo, and CalculateSize must count exactly
 * the bytes WriteTo emits. Clone and the copy constructor copy every field and deep-copy the
 * nested report. MergeFrom(DiffBattleReport) overlays another instance onto this one using the
 * same rules the stream reader uses.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffBattleReport : pb::IMessage<DiffBattleReport> {
    /// <summary>
    /// The parser's factory builds each instance through the parameterless constructor, so
    /// OnConstruction also runs for parsed messages.
    /// </summary>
    private static readonly pb::MessageParser<DiffBattleReport> _parser = new pb::MessageParser<DiffBattleReport>(() => new DiffBattleReport());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in. Every method checks
    /// it for null first, and WriteTo writes it back out, so those bytes survive a parse-and-write
    /// round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffBattleReport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position, at index 25 of DiffReflection.Descriptor's message
      // types, so this message must stay at that index in that list.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleReport() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleReport(DiffBattleReport other) : this() {
      reportid_ = other.reportid_;
      Time = other.Time;
      // The nested report is cloned rather than shared, so edits to the copy's report don't reach
      // the source. The string and the int? are immutable, so plain assignment copies them.
      report_ = other.report_ != null ? other.report_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleReport Clone() {
      return new DiffBattleReport(this);
    }

    /// <summary>Field number for the "reportid" field.</summary>
    public const int ReportidFieldNumber = 1;
    private string reportid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reportid {
      get { return reportid_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so Reportid is never null and the
        // Length checks elsewhere can't fail. An absent id is represented by the empty string.
        reportid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    /// <summary>
    /// Time is a wrapped int, where null means absent. A present value, even 0, is written as a
    /// length-delimited submessage under tag 18, which is field 2 times 8 plus wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "report" field.</summary>
    public const int ReportFieldNumber = 3;
    private global::Org.Star.Io.Protobuf.DiffReport report_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffReport Report {
      get { return report_; }
      set {
        report_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffBattleReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBattleReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Reportid != other.Reportid) return false;
      // This is a lifted int? comparison: null equals only null, so an unset Time is not equal to
      // a Time of 0.
      if (Time != other.Time) return false;
      if (!object.Equals(Report, other.Report)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The parts are combined with XOR and skip the same defaults that WriteTo omits. Equals
      // compares exactly these fields, so equal messages get equal hashes.
      if (Reportid.Length != 0) hash ^= Reportid.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
      if (report_ != null) hash ^= Report.GetHashCode();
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
      if (Reportid.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (1*8+2). An empty id is not written, and a reader
        // gets the default empty string back.
        output.WriteRawTag(10);
        output.WriteString(Reportid);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (report_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Report);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Reportid.Length != 0) {
        // The 1 counts the single tag byte of tag 10 and of tag 26. Each branch here must mirror a
        // branch of WriteTo, or the length prefix a parent message writes for this one will be
        // wrong.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reportid);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (report_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Report);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBattleReport other) {
      if (other == null) {
        return;
      }
      if (other.Reportid.Length != 0) {
        Reportid = other.Reportid;
      }
      if (other.time_ != null) {
        // A nonzero incoming Time always replaces ours, but an incoming 0 replaces only an unset
        // one. Ours 5 with theirs 0 stays 5; ours null with theirs 0 becomes 0.
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      if (other.report_ != null) {
        if (report_ == null) {
          // A missing local report is created empty and then merged into, so this message never
          // holds a reference to other's report.
          report_ = new global::Org.Star.Io.Protobuf.DiffReport();
        }
        Report.MergeFrom(other.Report);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Reportid = input.ReadString();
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
            if (report_ == null) {
              report_ = new global::Org.Star.Io.Protobuf.DiffReport();
            }
            // If tag 26 appears more than once, each occurrence is merged into the same DiffReport
            // instead of replacing it.
            input.ReadMessage(report_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
