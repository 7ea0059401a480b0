/*
 * Holds a list of Information messages under repeated field 1 and converts it to and from the
 * protobuf wire format. The list lives in a readonly RepeatedField that is created with the
 * instance and is never null, so no method checks it for null, and callers change its contents
 * through Infos. Reading, writing and sizing all go through one static codec built for tag 10,
 * which keeps the three in step. Merging appends rather than replaces, both from another instance
 * and from the stream.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PUnionBattleInfos : pb::IMessage<PUnionBattleInfos> {
    private static readonly pb::MessageParser<PUnionBattleInfos> _parser = new pb::MessageParser<PUnionBattleInfos>(() => new PUnionBattleInfos());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PUnionBattleInfos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleInfos() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleInfos(PUnionBattleInfos other) : this() {
      // Clones the list so the copy does not share it with the source; no null check is needed
      // because infos_ is never null.
      infos_ = other.infos_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleInfos Clone() {
      return new PUnionBattleInfos(this);
    }

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 1;
    /// <summary>
    /// Built once for tag 10 (field 1, length-delimited) with Information's parser, so each element
    /// is written and read as its own tagged, length-prefixed entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.Information> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(10, global::Org.Star.Io.Protobuf.Information.Parser);
    /// <summary>
    /// Because it is readonly, the list object is never swapped, only its contents; the getter
    /// returns this live list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.Information> infos_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.Information>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.Information> Infos {
      get { return infos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PUnionBattleInfos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PUnionBattleInfos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the lists element by element in order, so the same items in a different order are
      // unequal.
      if(!infos_.Equals(other.infos_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always included, even when empty, which matches Equals treating two empty lists as equal.
      hash ^= infos_.GetHashCode();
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
      // An empty list writes nothing, and three elements produce three separate tag-10 entries.
      infos_.WriteTo(output, _repeated_infos_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The codec counts a tag byte, a length prefix and a body for each element, matching what
      // WriteTo emits.
      size += infos_.CalculateSize(_repeated_infos_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PUnionBattleInfos other) {
      if (other == null) {
        return;
      }
      // Appends without removing duplicates: merging a list of 3 into a list of 2 gives 5
      // elements.
      infos_.Add(other.infos_);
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
            // Each tag-10 entry adds one parsed element, so entries spread across the stream
            // accumulate in the order they arrive.
            infos_.AddEntriesFrom(input, _repeated_infos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
