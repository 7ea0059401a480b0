/*
 * A Protocol Buffers message holding a list of AlertTeam messages plus the scalars Fight, Name,
 * Armyid and Roleid. WriteTo and CalculateSize walk the fields in the same order. They skip
 * scalars that are zero or an empty string, and write one length-delimited entry per list element.
 * Parsing from a stream or merging another instance appends to the list and overwrites the
 * scalars. Unrecognised tags are held in _unknownFields and written back at the end. Equals and
 * GetHashCode cover every field, with the list compared element by element.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DefAlertTeam : pb::IMessage<DefAlertTeam> {
    /// <summary>
    /// A shared parser whose factory makes a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<DefAlertTeam> _parser = new pb::MessageParser<DefAlertTeam>(() => new DefAlertTeam());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DefAlertTeam> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 picks this message out of the message list in SpytowerReflection's file
      // descriptor, so it has to stay in step with the order of messages there.
      get { return global::Org.Star.Io.Protobuf.SpytowerReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefAlertTeam() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefAlertTeam(DefAlertTeam other) : this() {
      // The list is cloned rather than shared, so adding to or removing from the copy's Team
      // leaves the source's list unchanged.
      team_ = other.team_.Clone();
      fight_ = other.fight_;
      name_ = other.name_;
      armyid_ = other.armyid_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DefAlertTeam Clone() {
      return new DefAlertTeam(this);
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 1;
    /// <summary>
    /// Codec for the list entries. Tag 10 is field 1 with wire type 2, so each AlertTeam is written
    /// as its own length-prefixed message and read back with AlertTeam.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.AlertTeam> _repeated_team_codec
        = pb::FieldCodec.ForMessage(10, global::Org.Star.Io.Protobuf.AlertTeam.Parser);
    /// <summary>
    /// The property has no setter: callers change Team by adding or removing elements, and the same
    /// list object stays with the message for its whole life.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam> team_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.AlertTeam> Team {
      get { return team_; }
    }

    /// <summary>Field number for the "fight" field.</summary>
    public const int FightFieldNumber = 2;
    private int fight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fight {
      get { return fight_; }
      set {
        fight_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string rather than null, so the Name.Length checks below never meet null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with an exception, which keeps the non-null rule that hashing, writing
        // and sizing rely on.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "armyid" field.</summary>
    public const int ArmyidFieldNumber = 4;
    private int armyid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Armyid {
      get { return armyid_; }
      set {
        armyid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 5;
    /// <summary>
    /// Roleid is 64-bit, so it is written with WriteInt64, sized with ComputeInt64Size and compared
    /// against 0L.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { return roleid_; }
      set {
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DefAlertTeam);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DefAlertTeam other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two lists are equal only if they hold equal teams in the same order, so the same teams in
      // a different order make the messages unequal.
      if(!team_.Equals(other.team_)) return false;
      if (Fight != other.Fight) return false;
      if (Name != other.Name) return false;
      if (Armyid != other.Armyid) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even for an empty list. The scalars, by contrast, are
      // skipped when they hold their default.
      hash ^= team_.GetHashCode();
      if (Fight != 0) hash ^= Fight.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Armyid != 0) hash ^= Armyid.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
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
      // Teams are written first, each as a tag-10 length-delimited entry; an empty list writes
      // nothing.
      team_.WriteTo(output, _repeated_team_codec);
      if (Fight != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Fight);
      }
      if (Name.Length != 0) {
        // Tag 26 is field 3 with wire type 2: a length prefix followed by the UTF-8 bytes of Name.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Armyid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Armyid);
      }
      if (Roleid != 0L) {
        // Tag 40 is field 5 as a varint. For example, Roleid = 1 writes the two bytes 40 and 1.
        output.WriteRawTag(40);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds the tag, the length prefix and the body size for every team, so it must use the same
      // codec as WriteTo.
      size += team_.CalculateSize(_repeated_team_codec);
      if (Fight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fight);
      }
      if (Name.Length != 0) {
        // A name of "abc" adds 1 tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Armyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armyid);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DefAlertTeam other) {
      if (other == null) {
        return;
      }
      // Teams from other are appended after the existing ones; none are matched or replaced.
      team_.Add(other.team_);
      if (other.Fight != 0) {
        Fight = other.Fight;
      }
      // An empty Name in other leaves this Name unchanged. The same zero-skip rule applies to
      // Fight, Armyid and Roleid.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Armyid != 0) {
        Armyid = other.Armyid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. A scalar seen twice keeps the last
      // value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 occurrence parses an AlertTeam and appends it, so teams end up in the
            // order they appear in the stream.
            team_.AddEntriesFrom(input, _repeated_team_codec);
            break;
          }
          case 16: {
            Fight = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Armyid = input.ReadInt32();
            break;
          }
          case 40: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
