/*
 * Holds a message of fourteen fields (two floats, several integers, two strings and three lists of
 * nested messages) and converts it to and from the protobuf binary wire format. Reading goes
 * through Parser or MergeFrom(CodedInputStream), which switches on each wire tag and sets the
 * matching field. Writing goes through CalculateSize and WriteTo, which skip any scalar that is
 * zero or an empty string. Clone, Equals, GetHashCode and MergeFrom(AlertInfo) cover the same
 * fourteen fields in field-number order, along with _unknownFields, which carries unrecognised
 * input tags through to output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

#region Messages
  public sealed class AlertInfo : pb::IMessage<AlertInfo> {
    /// <summary>
    /// Stays null until parsing meets a tag that no case handles; every reader of this field either
    /// checks for null or passes it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AlertInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AlertInfo(AlertInfo other) : this() {
      // Scalars and strings are assigned directly. The three lists are taken through Clone()
      // rather than sharing the other message's list objects.
      x_ = other.x_;
      y_ = other.y_;
      armyid_ = other.armyid_;
      roleid_ = other.roleid_;
      spylv_ = other.spylv_;
      name_ = other.name_;
      time_ = other.time_;
      union_ = other.union_;
      resource_ = other.resource_.Clone();
      team_ = other.team_.Clone();
      defteam_ = other.defteam_.Clone();
      fight_ = other.fight_;
      reachtime_ = other.reachtime_;
      mass_ = other.mass_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AlertInfo> Parser { get { return _parser; } }
    /// <summary>
    /// Supplies MessageParser with a factory for empty instances, which it then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AlertInfo> _parser = new pb::MessageParser<AlertInfo>(() => new AlertInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this message's position among the message types in the Spytower
      // descriptor; a different index would return another message's schema.
      get { return global::Org.Star.Io.Protobuf.SpytowerReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AlertInfo Clone() {
      return new AlertInfo(this);
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 1;
    private float x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 2;
    private float y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public float Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>Field number for the "armyid" field.</summary>
    public const int ArmyidFieldNumber = 3;
    private int armyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Armyid {
      get { return armyid_; }
      set {
        armyid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 4;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    /// <summary>Field number for the "spylv" field.</summary>
    public const int SpylvFieldNumber = 5;
    private int spylv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Spylv {
      get { return spylv_; }
      set {
        spylv_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 6;
    /// <summary>
    /// Starts as "" rather than null, so the Name.Length checks in WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom never hit a null reference.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null rule that
        // the Length checks depend on.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 7;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "union" field.</summary>
    public const int UnionFieldNumber = 8;
    /// <summary>
    /// Same non-null default as name_, for the same Length checks.
    /// </summary>
    private string union_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Union {
      get { return union_; }
      set {
        union_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resource" field.</summary>
    public const int ResourceFieldNumber = 9;
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2, meaning field 9 in length-delimited form. WriteTo,
    /// CalculateSize and the parse loop all use this one codec, so they agree on the framing.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffPropBean> _repeated_resource_codec
        = pb::FieldCodec.ForMessage(74, global::Org.Star.Io.Protobuf.DiffPropBean.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers change the list's contents in place and never
    /// replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> resource_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffPropBean> Resource {
      get { return resource_; }
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 10;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.AlertTeam> _repeated_team_codec
        = pb::FieldCodec.ForMessage(82, global::Org.Star.Io.Protobuf.AlertTeam.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam> team_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam> Team {
      get { return team_; }
    }

    /// <summary>Field number for the "defteam" field.</summary>
    public const int DefteamFieldNumber = 11;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DefAlertTeam> _repeated_defteam_codec
        = pb::FieldCodec.ForMessage(90, global::Org.Star.Io.Protobuf.DefAlertTeam.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DefAlertTeam> defteam_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DefAlertTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DefAlertTeam> Defteam {
      get { return defteam_; }
    }

    /// <summary>Field number for the "fight" field.</summary>
    public const int FightFieldNumber = 12;
    private int fight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Fight {
      get { return fight_; }
      set {
        fight_ = value;
      }
    }

    /// <summary>Field number for the "reachtime" field.</summary>
    public const int ReachtimeFieldNumber = 13;
    private int reachtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Reachtime {
      get { return reachtime_; }
      set {
        reachtime_ = value;
      }
    }

    /// <summary>Field number for the "mass" field.</summary>
    public const int MassFieldNumber = 14;
    private int mass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Mass {
      get { return mass_; }
      set {
        mass_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AlertInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AlertInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats are compared by bit pattern rather than with ==, so two NaNs with the same bits
      // count as equal and hashing stays consistent with equality.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(X, other.X)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Y, other.Y)) return false;
      if (Armyid != other.Armyid) return false;
      if (Roleid != other.Roleid) return false;
      if (Spylv != other.Spylv) return false;
      if (Name != other.Name) return false;
      if (Time != other.Time) return false;
      if (Union != other.Union) return false;
      if(!resource_.Equals(other.resource_)) return false;
      if(!team_.Equals(other.team_)) return false;
      if(!defteam_.Equals(other.defteam_)) return false;
      if (Fight != other.Fight) return false;
      if (Reachtime != other.Reachtime) return false;
      if (Mass != other.Mass) return false;
      // The static object.Equals returns true when both unknown-field sets are null, and otherwise
      // compares them.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Fields at their default are left out of the XOR. A message with nothing set hashes to 1,
      // and equal messages always give equal hashes.
      int hash = 1;
      if (X != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(X);
      if (Y != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Y);
      if (Armyid != 0) hash ^= Armyid.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Spylv != 0) hash ^= Spylv.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (Union.Length != 0) hash ^= Union.GetHashCode();
      hash ^= resource_.GetHashCode();
      hash ^= team_.GetHashCode();
      hash ^= defteam_.GetHashCode();
      if (Fight != 0) hash ^= Fight.GetHashCode();
      if (Reachtime != 0) hash ^= Reachtime.GetHashCode();
      if (Mass != 0) hash ^= Mass.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      // Renders the message as diagnostic JSON for logging; this string is not meant to be parsed
      // back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero value is not written at all. The reader then leaves X at its default of 0, so the
      // round trip still compares equal.
      if (X != 0F) {
        // 13 is (1 << 3) | 5, meaning field 1 as a fixed 32-bit value, which matches the ReadFloat
        // case in the parse loop.
        output.WriteRawTag(13);
        output.WriteFloat(X);
      }
      if (Y != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Y);
      }
      if (Armyid != 0) {
        // 24 is (3 << 3) | 0, meaning field 3 as a varint. The other integer tags follow the same
        // pattern: 32, 40, 56, 96, 104 and 112.
        output.WriteRawTag(24);
        output.WriteInt32(Armyid);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Roleid);
      }
      if (Spylv != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Spylv);
      }
      if (Name.Length != 0) {
        // 50 is (6 << 3) | 2, meaning field 6 length-delimited; WriteString emits the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(50);
        output.WriteString(Name);
      }
      if (Time != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Time);
      }
      if (Union.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Union);
      }
      // Lists are written between field 8 and field 12, which keeps field-number order. An empty
      // list writes nothing.
      resource_.WriteTo(output, _repeated_resource_codec);
      team_.WriteTo(output, _repeated_team_codec);
      defteam_.WriteTo(output, _repeated_defteam_codec);
      if (Fight != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Fight);
      }
      if (Reachtime != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Reachtime);
      }
      if (Mass != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Mass);
      }
      // Unknown fields go last, so tags taken in by the parse loop's default case appear again on
      // output.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (X != 0F) {
        // One tag byte plus four fixed bytes for the float, whatever its value.
        size += 1 + 4;
      }
      if (Y != 0F) {
        size += 1 + 4;
      }
      if (Armyid != 0) {
        // Varint length depends on the value: Armyid 300 takes 2 bytes, giving 3 with the tag,
        // while any negative int32 takes 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armyid);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Spylv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Spylv);
      }
      if (Name.Length != 0) {
        // The string size counts the length prefix and the UTF-8 bytes, so "abc" gives 1 + 3 = 4,
        // plus 1 for the tag, which is 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (Union.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Union);
      }
      // Each list adds one tag byte, a length prefix and the encoded message size for every
      // element.
      size += resource_.CalculateSize(_repeated_resource_codec);
      size += team_.CalculateSize(_repeated_team_codec);
      size += defteam_.CalculateSize(_repeated_defteam_codec);
      if (Fight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fight);
      }
      if (Reachtime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reachtime);
      }
      if (Mass != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mass);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // WriteTo must emit exactly this many bytes for the same field values, so any change to one
      // method needs the same change in the other.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AlertInfo other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. Merging can't reset a field to zero or an empty string,
      // because those look the same as not set.
      if (other.X != 0F) {
        X = other.X;
      }
      if (other.Y != 0F) {
        Y = other.Y;
      }
      if (other.Armyid != 0) {
        Armyid = other.Armyid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Spylv != 0) {
        Spylv = other.Spylv;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.Union.Length != 0) {
        Union = other.Union;
      }
      // The other message's lists are added after this message's own entries and do not replace
      // them. Merging two messages with two teams each gives four.
      resource_.Add(other.resource_);
      team_.Add(other.team_);
      defteam_.Add(other.defteam_);
      if (other.Fight != 0) {
        Fight = other.Fight;
      }
      if (other.Reachtime != 0) {
        Reachtime = other.Reachtime;
      }
      if (other.Mass != 0) {
        Mass = other.Mass;
      }
      // Combines both unknown-field sets; the result stays null only if both inputs are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A single call therefore
      // reads everything up to that end.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unhandled tags are kept in _unknownFields and not dropped, so WriteTo can pass them
            // on.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 13: {
            X = input.ReadFloat();
            break;
          }
          case 21: {
            Y = input.ReadFloat();
            break;
          }
          case 24: {
            Armyid = input.ReadInt32();
            break;
          }
          case 32: {
            Roleid = input.ReadInt64();
            break;
          }
          case 40: {
            Spylv = input.ReadInt32();
            break;
          }
          case 50: {
            Name = input.ReadString();
            break;
          }
          case 56: {
            Time = input.ReadInt32();
            break;
          }
          case 66: {
            Union = input.ReadString();
            break;
          }
          // Each occurrence of tag 74 parses one DiffPropBean and appends it, so entries build up
          // in the order they arrive.
          case 74: {
            resource_.AddEntriesFrom(input, _repeated_resource_codec);
            break;
          }
          case 82: {
            team_.AddEntriesFrom(input, _repeated_team_codec);
            break;
          }
          case 90: {
            defteam_.AddEntriesFrom(input, _repeated_defteam_codec);
            break;
          }
          case 96: {
            Fight = input.ReadInt32();
            break;
          }
          case 104: {
            Reachtime = input.ReadInt32();
            break;
          }
          // A later occurrence of a scalar tag overwrites the earlier one, so the last value in
          // the stream wins.
          case 112: {
            Mass = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

#endregion

}

#endregion Designer generated code
