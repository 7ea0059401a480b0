#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class TeamInfo : pb::IMessage<TeamInfo> {
    private static readonly pb::MessageParser<TeamInfo> _parser = new pb::MessageParser<TeamInfo>(() => new TeamInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.ArmyReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo(TeamInfo other) : this() {
      name_ = other.name_;
      unionnick_ = other.unionnick_;
      fighting_ = other.fighting_;
      team_ = other.team_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamInfo Clone() {
      return new TeamInfo(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unionnick" field.</summary>
    public const int UnionnickFieldNumber = 2;
    private string unionnick_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Unionnick {
      get { return unionnick_; }
      set {
        unionnick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fighting" field.</summary>
    public const int FightingFieldNumber = 3;
    private int fighting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fighting {
      get { return fighting_; }
      set {
        fighting_ = value;
      }
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 4;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.AlertTeam> _repeated_team_codec
        = pb::FieldCodec.ForMessage(34, global::Org.Star.Io.Protobuf.AlertTeam.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam> team_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam> Team {
      get { return team_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TeamInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (Unionnick != other.Unionnick) return false;
      if (Fighting != other.Fighting) return false;
      if(!team_.Equals(other.team_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Unionnick.Length != 0) hash ^= Unionnick.GetHashCode();
      if (Fighting != 0) hash ^= Fighting.GetHashCode();
      hash ^= team_.GetHashCode();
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
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Unionnick.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Unionnick);
      }
      if (Fighting != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Fighting);
      }
      team_.WriteTo(output, _repeated_team_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Unionnick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Unionnick);
      }
      if (Fighting != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fighting);
      }
      size += team_.CalculateSize(_repeated_team_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamInfo other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Unionnick.Length != 0) {
        Unionnick = other.Unionnick;
      }
      if (other.Fighting != 0) {
        Fighting = other.Fighting;
      }
      team_.Add(other.team_);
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
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 18: {
            Unionnick = input.ReadString();
            break;
          }
          case 24: {
            Fighting = input.ReadInt32();
            break;
          }
          case 34: {
            team_.AddEntriesFrom(input, _repeated_team_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
