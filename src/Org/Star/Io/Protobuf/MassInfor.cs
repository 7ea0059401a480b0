/*
 * Protobuf message combining an optional nested DiffMassArmy in field 1 (Infos) with a repeated
 * list of MassTeam entries in field 2 (Team). Copying, merging and parsing all treat Infos as a
 * message to merge into rather than replace, while Team only grows by appending. WriteTo and
 * CalculateSize cover the same fields, so the computed size matches the output, and unrecognised
 * tags are carried in _unknownFields. Its descriptor is entry 9 of MarchReflection's file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class MassInfor : pb::IMessage<MassInfor> {
    private static readonly pb::MessageParser<MassInfor> _parser = new pb::MessageParser<MassInfor>(() => new MassInfor());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MassInfor> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 is this message's position in MarchReflection's message list, so it must follow
      // any reordering there.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MassInfor() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MassInfor(MassInfor other) : this() {
      // Deep copy: Infos is cloned when present and null stays null, and the team list is cloned
      // through RepeatedField.Clone.
      infos_ = other.infos_ != null ? other.infos_.Clone() : null;
      team_ = other.team_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MassInfor Clone() {
      return new MassInfor(this);
    }

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.DiffMassArmy infos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffMassArmy Infos {
      get { return infos_; }
      set {
        // Setting null clears the field, after which WriteTo and CalculateSize leave it out.
        infos_ = value;
      }
    }

    /// <summary>Field number for the "team" field.</summary>
    public const int TeamFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2; each MassTeam is written as its own length-delimited
    /// entry under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.MassTeam> _repeated_team_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.MassTeam.Parser);
    /// <summary>
    /// Readonly and exposed only by a getter, so callers change the contents but never the list
    /// instance, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.MassTeam> team_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.MassTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.MassTeam> Team {
      get { return team_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MassInfor);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MassInfor other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles the null cases and otherwise defers to DiffMassArmy's Equals. The
      // team lists then compare element by element, in order.
      if (!object.Equals(Infos, other.Infos)) return false;
      if(!team_.Equals(other.team_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A null Infos adds nothing; the team list always contributes, even when empty.
      if (infos_ != null) hash ^= Infos.GetHashCode();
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
      if (infos_ != null) {
        output.WriteRawTag(10);
        // Tag 10 marks field 1 as length-delimited; WriteMessage writes the nested size prefix and
        // then its bytes.
        output.WriteMessage(Infos);
      }
      team_.WriteTo(output, _repeated_team_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (infos_ != null) {
        // One tag byte plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Infos);
      }
      // An empty list adds nothing; otherwise each element costs a tag byte plus its prefixed
      // size.
      size += team_.CalculateSize(_repeated_team_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MassInfor other) {
      if (other == null) {
        return;
      }
      // The nested message is merged field by field rather than replaced. A null Infos here is
      // first set to an empty DiffMassArmy so there is something to merge into.
      if (other.infos_ != null) {
        if (infos_ == null) {
          infos_ = new global::Org.Star.Io.Protobuf.DiffMassArmy();
        }
        Infos.MergeFrom(other.Infos);
      }
      // Appends the source's teams after the existing ones. With 2 here and 3 in the source, the
      // result has 5, and duplicates are kept.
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
            // A second occurrence of field 1 in the stream merges into the instance already read
            // instead of starting a new one.
            if (infos_ == null) {
              infos_ = new global::Org.Star.Io.Protobuf.DiffMassArmy();
            }
            input.ReadMessage(infos_);
            break;
          }
          case 18: {
            // Reads one entry and appends it; each further tag 18 keeps appending.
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
