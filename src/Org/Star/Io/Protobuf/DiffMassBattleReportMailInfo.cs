/*
 * Holds one mass-battle report mail entry as a protobuf message: a report id string, two optional
 * team sub-messages, three optional ints carried as wrapper values, and any unrecognised fields.
 * Parsing goes through the static Parser, which creates an empty instance and feeds the wire bytes
 * to MergeFrom(CodedInputStream). Serialising uses CalculateSize for the length and WriteTo for
 * the bytes, and both must test the same fields the same way or the written length would not
 * match. A null wrapper or team field means absent and is skipped on output, while an empty report
 * id is treated as unset.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using XLua;
namespace Org.Star.Io.Protobuf {
  /// <summary>
  ///战报邮件大规模会战格式
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class DiffMassBattleReportMailInfo : pb::IMessage<DiffMassBattleReportMailInfo> {
    /// <summary>
    /// Keeps fields read from the wire whose tags are not recognised, so they are written back out,
    /// merged, compared and hashed; stays null until one arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffMassBattleReportMailInfo() {
      // Starts non-null so the Reportid.Length checks in hashing, writing, sizing and merging
      // never dereference null; the setter rejects null afterwards.
      reportid_ = "";
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffMassBattleReportMailInfo(DiffMassBattleReportMailInfo other) : this() {
      reportid_ = other.reportid_;
      win_ = other.win_;
      // Team sub-messages are cloned so the copy and the source share no mutable children; the
      // string and nullable ints are immutable and assigned directly.
      leftTeam_ = other.leftTeam_ != null ? other.leftTeam_.Clone() : null;
      rightTeam_ = other.rightTeam_ != null ? other.rightTeam_.Clone() : null;
      terrain_ = other.terrain_;
      time_ = other.time_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<DiffMassBattleReportMailInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by position in the shared reflection table, so it depends on the
      // message order held there.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public DiffMassBattleReportMailInfo Clone() {
      return new DiffMassBattleReportMailInfo(this);
    }

    /// <summary>Field number for the "reportid" field.</summary>
    public const int ReportidFieldNumber = 1;
    private string reportid_;
    /// <summary>
    ///战报ID
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Reportid {
      get { return reportid_; }
      set {
        // A null value throws ArgumentNullException; assign an empty string to clear the field
        // instead.
        reportid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 2;
    /// <summary>
    /// Null means not present; unlike a plain int field, a stored 0 is distinct from absent and is
    /// still serialised.
    /// </summary>
    private int? win_;
    /// <summary>
    ///胜利方 0：坐标点左下方  1 ：右上方
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "leftTeam" field.</summary>
    public const int LeftTeamFieldNumber = 3;
    private global::Org.Star.Io.Protobuf.DiffMassMailTeamBean leftTeam_;
    /// <summary>
    ///左方信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Org.Star.Io.Protobuf.DiffMassMailTeamBean LeftTeam {
      get { return leftTeam_; }
      set {
        leftTeam_ = value;
      }
    }

    /// <summary>Field number for the "rightTeam" field.</summary>
    public const int RightTeamFieldNumber = 4;
    private global::Org.Star.Io.Protobuf.DiffMassMailTeamBean rightTeam_;
    /// <summary>
    ///右方信息
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::Org.Star.Io.Protobuf.DiffMassMailTeamBean RightTeam {
      get { return rightTeam_; }
      set {
        rightTeam_ = value;
      }
    }

    /// <summary>Field number for the "terrain" field.</summary>
    public const int TerrainFieldNumber = 5;
    private int? terrain_;
    /// <summary>
    ///战场地形
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Terrain {
      get { return terrain_; }
      set {
        terrain_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 6;
    private int? time_;
    /// <summary>
    ///时间戳
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int? Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as DiffMassBattleReportMailInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(DiffMassBattleReportMailInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable ints compare with lifted equality, so null equals only null and null differs from
      // 0; teams compare through their own Equals, which object.Equals reaches after its null
      // checks.
      if (Reportid != other.Reportid) return false;
      if (Win != other.Win) return false;
      if (!object.Equals(LeftTeam, other.LeftTeam)) return false;
      if (!object.Equals(RightTeam, other.RightTeam)) return false;
      if (Terrain != other.Terrain) return false;
      if (Time != other.Time) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // XOR of the hash of each present field; starting at 1 keeps an empty message from hashing
      // to 0.
      int hash = 1;
      if (Reportid.Length != 0) hash ^= Reportid.GetHashCode();
      if (win_ != null) hash ^= Win.GetHashCode();
      if (leftTeam_ != null) hash ^= LeftTeam.GetHashCode();
      if (rightTeam_ != null) hash ^= RightTeam.GetHashCode();
      if (terrain_ != null) hash ^= Terrain.GetHashCode();
      if (time_ != null) hash ^= Time.GetHashCode();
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
      if (Reportid.Length != 0) {
        // 10 is field 1 with wire type 2 (length-delimited), that is (1 << 3) | 2; WriteString
        // adds the length prefix before the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Reportid);
      }
      if (win_ != null) {
        // The wrapper codec writes tag 18 and then the int as a nested length-delimited message,
        // so a present 0 is still emitted.
        _single_win_codec.WriteTagAndValue(output, Win);
      }
      if (leftTeam_ != null) {
        // 26 and 34 are fields 3 and 4 with wire type 2, each followed by the length-prefixed team
        // message.
        output.WriteRawTag(26);
        output.WriteMessage(LeftTeam);
      }
      if (rightTeam_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(RightTeam);
      }
      if (terrain_ != null) {
        _single_terrain_codec.WriteTagAndValue(output, Terrain);
      }
      if (time_ != null) {
        _single_time_codec.WriteTagAndValue(output, Time);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Reportid.Length != 0) {
        // The 1 counts the tag byte; every tag here is below 128, so each fits in a single varint
        // byte. ComputeStringSize adds the length prefix and the encoded bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reportid);
      }
      if (win_ != null) {
        size += _single_win_codec.CalculateSizeWithTag(Win);
      }
      if (leftTeam_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LeftTeam);
      }
      if (rightTeam_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RightTeam);
      }
      if (terrain_ != null) {
        size += _single_terrain_codec.CalculateSizeWithTag(Terrain);
      }
      if (time_ != null) {
        size += _single_time_codec.CalculateSizeWithTag(Time);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(DiffMassBattleReportMailInfo other) {
      if (other == null) {
        return;
      }
      if (other.Reportid.Length != 0) {
        Reportid = other.Reportid;
      }
      if (other.win_ != null) {
        // A present incoming value replaces the current one unless it is 0 and the current one is
        // already set; for example current 5 merged with incoming 0 stays 5, while current null
        // becomes 0.
        if (win_ == null || other.Win != 0) {
          Win = other.Win;
        }
      }
      if (other.leftTeam_ != null) {
        // A team merges field by field into the existing child instead of replacing it, so values
        // set only on this side survive; a child is created only when none exists.
        if (leftTeam_ == null) {
          leftTeam_ = new global::Org.Star.Io.Protobuf.DiffMassMailTeamBean();
        }
        LeftTeam.MergeFrom(other.LeftTeam);
      }
      if (other.rightTeam_ != null) {
        if (rightTeam_ == null) {
          rightTeam_ = new global::Org.Star.Io.Protobuf.DiffMassMailTeamBean();
        }
        RightTeam.MergeFrom(other.RightTeam);
      }
      if (other.terrain_ != null) {
        if (terrain_ == null || other.Terrain != 0) {
          Terrain = other.Terrain;
        }
      }
      if (other.time_ != null) {
        if (time_ == null || other.Time != 0) {
          Time = other.Time;
        }
      }
      // Combines both unknown-field sets, so fields kept from either side are written out later.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; each case is the full tag, the
      // field number shifted left three bits with the wire type in the low bits.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with a different wire type,
            // are kept rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A later occurrence overwrites an earlier one, so the last report id in the stream
            // wins.
            Reportid = input.ReadString();
            break;
          }
          case 18: {
            int? value = _single_win_codec.Read(input);
            // Same rule as merging from another message: a decoded 0 is stored only if the field
            // was still unset.
            if (win_ == null || value != 0) {
              Win = value;
            }
            break;
          }
          case 26: {
            // Repeated occurrences of a team field merge into the same child rather than replacing
            // it.
            if (leftTeam_ == null) {
              leftTeam_ = new global::Org.Star.Io.Protobuf.DiffMassMailTeamBean();
            }
            input.ReadMessage(leftTeam_);
            break;
          }
          case 34: {
            if (rightTeam_ == null) {
              rightTeam_ = new global::Org.Star.Io.Protobuf.DiffMassMailTeamBean();
            }
            input.ReadMessage(rightTeam_);
            break;
          }
          case 42: {
            int? value = _single_terrain_codec.Read(input);
            if (terrain_ == null || value != 0) {
              Terrain = value;
            }
            break;
          }
          case 50: {
            int? value = _single_time_codec.Read(input);
            if (time_ == null || value != 0) {
              Time = value;
            }
            break;
          }
        }
      }
    }

    #region Codec
    /// <summary>
    /// The factory gives each parse a fresh empty instance, which MergeFrom then fills from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<DiffMassBattleReportMailInfo> _parser = new pb::MessageParser<DiffMassBattleReportMailInfo>(() => new DiffMassBattleReportMailInfo());
    /// <summary>
    /// Each codec is bound to its field's full tag (field number with the length-delimited wire
    /// type), so Read, WriteTagAndValue and CalculateSizeWithTag handle the wrapper encoding for
    /// that field.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_win_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private static readonly pb::FieldCodec<int?> _single_terrain_codec = pb::FieldCodec.ForStructWrapper<int>(42);
    private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(50);
    #endregion

  }

}
