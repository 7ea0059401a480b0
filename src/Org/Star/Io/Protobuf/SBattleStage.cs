/*
 * Carries an int Type, an optional nested DiffReport and a list of DropBean entries, and converts
 * them to and from protobuf wire format. Type and Report behave as in SBattle. The list goes
 * through one static codec that writing, sizing and reading all share, so its tag, 26, is defined
 * in one place. Merging appends list entries rather than replacing them, and unknown tags are kept
 * for re-serialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SBattleStage : pb::IMessage<SBattleStage> {
    private static readonly pb::MessageParser<SBattleStage> _parser = new pb::MessageParser<SBattleStage>(() => new SBattleStage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SBattleStage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.StageReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SBattleStage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SBattleStage(SBattleStage other) : this() {
      type_ = other.type_;
      report_ = other.report_ != null ? other.report_.Clone() : null;
      // Clone gives the copy its own RepeatedField, so adding or removing entries on one instance
      // does not change the other's list.
      gifts_ = other.gifts_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SBattleStage Clone() {
      return new SBattleStage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "report" field.</summary>
    public const int ReportFieldNumber = 2;
    private global::Org.Star.Io.Protobuf.DiffReport report_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffReport Report {
      get { return report_; }
      set {
        report_ = value;
      }
    }

    /// <summary>Field number for the "gifts" field.</summary>
    public const int GiftsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 length-delimited. The codec writes each DropBean as
    /// its own tag-length record and parses entries with DropBean.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DropBean> _repeated_gifts_codec
        = pb::FieldCodec.ForMessage(26, global::Org.Star.Io.Protobuf.DropBean.Parser);
    /// <summary>
    /// The field is readonly and the property has only a getter, so callers fill the list in place
    /// through Gifts and the list object lasts as long as the message.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DropBean> gifts_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DropBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DropBean> Gifts {
      get { return gifts_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SBattleStage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SBattleStage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (!object.Equals(Report, other.Report)) return false;
      // RepeatedField equality compares the count and then each entry in order, so the same gifts
      // in a different order are unequal.
      if(!gifts_.Equals(other.gifts_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (report_ != null) hash ^= Report.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, unlike the scalar fields,
      // which are skipped at their defaults.
      hash ^= gifts_.GetHashCode();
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
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (report_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Report);
      }
      // An empty list writes nothing; otherwise each entry becomes one tag-length-message record,
      // in list order.
      gifts_.WriteTo(output, _repeated_gifts_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (report_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Report);
      }
      // Sizing uses the same codec as WriteTo so the two agree: two entries of 5 bytes each add 2
      // * (1 + 1 + 5) = 14.
      size += gifts_.CalculateSize(_repeated_gifts_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SBattleStage other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.report_ != null) {
        if (report_ == null) {
          report_ = new global::Org.Star.Io.Protobuf.DiffReport();
        }
        Report.MergeFrom(other.Report);
      }
      // Entries are appended without deduplication, so merging a source with two gifts into an
      // instance with one leaves three.
      gifts_.Add(other.gifts_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            if (report_ == null) {
              report_ = new global::Org.Star.Io.Protobuf.DiffReport();
            }
            input.ReadMessage(report_);
            break;
          }
          case 26: {
            // Each tag-26 record adds one entry in wire order, so entries split across the input
            // are joined into one list.
            gifts_.AddEntriesFrom(input, _repeated_gifts_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
