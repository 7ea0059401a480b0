/*
 * Defines a Protocol Buffers message that holds a role id, a mail id, a report id, a terrain value
 * and two team sub-messages, using the Google.Protobuf runtime for copying, equality, sizing,
 * writing and merging. Serialization calls CalculateSize and then WriteTo on a CodedOutputStream.
 * Parsing goes through Parser, which creates an empty instance and feeds a CodedInputStream into
 * MergeFrom. Roleid and Terrain are nullable and travel as wrapper messages, so unset and zero
 * stay distinct. The two strings are never null and are left off the wire when empty. Tags that
 * MergeFrom does not recognise are kept in _unknownFields and written back out, so a round trip
 * keeps them.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
public sealed class DiffBattleReportMailInfo : pb::IMessage<DiffBattleReportMailInfo> {
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffBattleReportMailInfo() {
    // Starting both strings at empty keeps them non-null, which GetHashCode, WriteTo and
    // CalculateSize rely on when they read Length without a null check.
    Mailid = "";
    Reportid = "";
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffBattleReportMailInfo(DiffBattleReportMailInfo other) : this() {
    // The nullable values and the strings are assigned directly. The team sub-messages below are
    // cloned, so the copy and the source never share a DiffMailTeamBean instance.
    if (other.roleid_ != null) {
      Roleid = other.Roleid;
    }
    mailid_ = other.mailid_;
    reportid_ = other.reportid_;
    if (other.terrain_ != null) {
      Terrain = other.Terrain;
    }
    LeftTeam = other.leftTeam_ != null ? other.LeftTeam.Clone() : null;
    RightTeam = other.rightTeam_ != null ? other.RightTeam.Clone() : null;
    // UnknownFieldSet.Clone gives the copy its own set of unrecognised fields instead of sharing
    // the source's.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  private static readonly pb::MessageParser<DiffBattleReportMailInfo> _parser = new pb::MessageParser<DiffBattleReportMailInfo>(() => new DiffBattleReportMailInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DiffBattleReportMailInfo> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[33]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DiffBattleReportMailInfo Clone() {
    return new DiffBattleReportMailInfo(this);
  }
  /// <summary>Field number for the "roleid" field.</summary>
  public const int RoleidFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 shifted left three bits, combined with wire type 2 (length-delimited). The
  /// wrapper codec writes the long as a small embedded message rather than as a bare varint.
  /// </summary>
  private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(10);
  private long? roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long? Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }
  /// <summary>Field number for the "mailid" field.</summary>
  public const int MailidFieldNumber = 2;
  private string mailid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Mailid {
    get { return mailid_; }
    set {
      // Assigning null throws through CheckNotNull, so callers clear this field by assigning an
      // empty string.
      mailid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Field number for the "reportid" field.</summary>
  public const int ReportidFieldNumber = 3;
  private string reportid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Reportid {
    get { return reportid_; }
    set {
      reportid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  /// <summary>Field number for the "terrain" field.</summary>
  public const int TerrainFieldNumber = 4;
  /// <summary>
  /// Uses the same scheme as roleid: field 4 gives (4 &lt;&lt; 3) | 2 = 34.
  /// </summary>
  private static readonly pb::FieldCodec<int?> _single_terrain_codec = pb::FieldCodec.ForStructWrapper<int>(34);
  private int? terrain_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int? Terrain {
    get { return terrain_; }
    set {
      terrain_ = value;
    }
  }
  public const int LeftTeamFieldNumber = 5;
  private global::Org.Star.Io.Protobuf.DiffMailTeamBean leftTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Org.Star.Io.Protobuf.DiffMailTeamBean LeftTeam {
    get { return leftTeam_; }
    set {
      leftTeam_ = value;
    }
  }
  public const int RightTeamFieldNumber = 6;
  private global::Org.Star.Io.Protobuf.DiffMailTeamBean rightTeam_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::Org.Star.Io.Protobuf.DiffMailTeamBean RightTeam {
    get { return rightTeam_; }
    set {
      rightTeam_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DiffBattleReportMailInfo);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DiffBattleReportMailInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Comparing the nullable values keeps a null Roleid and a Roleid of 0 unequal, just as the
    // wrapper codec keeps them apart on the wire.
    if (Roleid != other.Roleid) return false;
    if (Mailid != other.Mailid) return false;
    if (Reportid != other.Reportid) return false;
    if (Terrain != other.Terrain) return false;
    if (!object.Equals(LeftTeam, other.LeftTeam)) return false;
    if (!object.Equals(RightTeam, other.RightTeam)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (roleid_ != null) hash ^= Roleid.GetHashCode();
    // An empty string adds nothing to the hash, matching WriteTo, which leaves empty strings out.
    if (Mailid.Length != 0) hash ^= Mailid.GetHashCode();
    if (Reportid.Length != 0) hash ^= Reportid.GetHashCode();
    if (terrain_ != null) hash ^= Terrain.GetHashCode();
    if (leftTeam_ != null) hash ^= LeftTeam.GetHashCode();
    if (rightTeam_ != null) hash ^= RightTeam.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (roleid_ != null) {
      _single_roleid_codec.WriteTagAndValue(output, Roleid);
    }
    if (Mailid.Length != 0) {
      // 18 is (2 << 3) | 2 for the length-delimited mailid field. Reportid uses (3 << 3) | 2 = 26,
      // the left team 42 and the right team 50.
      output.WriteRawTag(18);
      output.WriteString(Mailid);
    }
    if (Reportid.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Reportid);
    }
    if (terrain_ != null) {
      _single_terrain_codec.WriteTagAndValue(output, Terrain);
    }
    if (leftTeam_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(LeftTeam);
    }
    if (rightTeam_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(RightTeam);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (roleid_ != null) {
      size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
    }
    if (Mailid.Length != 0) {
      // Every tag in this message fits in one byte, hence the constant 1 added to the
      // length-prefixed payload size.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Mailid);
    }
    if (Reportid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Reportid);
    }
    if (terrain_ != null) {
      size += _single_terrain_codec.CalculateSizeWithTag(Terrain);
    }
    if (leftTeam_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(LeftTeam);
    }
    if (rightTeam_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(RightTeam);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DiffBattleReportMailInfo other) {
    if (other == null) {
      return;
    }
    if (other.roleid_ != null) {
      // An incoming zero only fills an unset value. With roleid_ at 5 and other.Roleid at 0, the 5
      // stays; with roleid_ null, it becomes 0. Nonzero incoming values always replace the current
      // one.
      if (roleid_ == null || other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
    }
    if (other.Mailid.Length != 0) {
      Mailid = other.Mailid;
    }
    if (other.Reportid.Length != 0) {
      Reportid = other.Reportid;
    }
    if (other.terrain_ != null) {
      if (terrain_ == null || other.Terrain != 0) {
        Terrain = other.Terrain;
      }
    }
    // Sub-messages are merged field by field into the existing instance rather than replaced. An
    // empty instance is created first if this side has none.
    if (other.leftTeam_ != null) {
      if (leftTeam_ == null) {
        leftTeam_ = new global::Org.Star.Io.Protobuf.DiffMailTeamBean();
      }
      LeftTeam.MergeFrom(other.LeftTeam);
    }
    if (other.rightTeam_ != null) {
      if (rightTeam_ == null) {
        rightTeam_ = new global::Org.Star.Io.Protobuf.DiffMailTeamBean();
      }
      RightTeam.MergeFrom(other.RightTeam);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any unrecognised tag is read and stored here, so WriteTo can emit it again later.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          long? value = _single_roleid_codec.Read(input);
          // Follows the same rule as MergeFrom(other): a zero read from the stream does not
          // overwrite a roleid that is already set.
          if (roleid_ == null || value != 0L) {
            Roleid = value;
          }
          break;
        }
        case 18: {
          // Unlike MergeFrom(other), a string read from the stream always replaces the current
          // value, even when it is empty.
          Mailid = input.ReadString();
          break;
        }
        case 26: {
          Reportid = input.ReadString();
          break;
        }
        case 34: {
          int? value = _single_terrain_codec.Read(input);
          if (terrain_ == null || value != 0) {
            Terrain = value;
          }
          break;
        }
        case 42: {
          if (leftTeam_ == null) {
            leftTeam_ = new global::Org.Star.Io.Protobuf.DiffMailTeamBean();
          }
          // ReadMessage merges into the existing team, so repeated occurrences of field 5 combine
          // rather than the last one simply replacing the earlier ones.
          input.ReadMessage(leftTeam_);
          break;
        }
        case 50: {
          if (rightTeam_ == null) {
            rightTeam_ = new global::Org.Star.Io.Protobuf.DiffMailTeamBean();
          }
          input.ReadMessage(rightTeam_);
          break;
        }
      }
    }
  }
}
}
