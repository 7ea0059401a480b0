/*
 * A Protocol Buffers message holding two maps from int keys to DiffBattleTeam messages, Heros and
 * HerosRm. On the wire, each map entry is a small length-delimited message with the key as field 1
 * and the value as field 2. Heros entries sit under tag 10 and HerosRm entries under tag 18.
 * WriteTo and CalculateSize walk both maps with the same codecs; parsing adds entries from the
 * stream into the matching map, and MergeFrom(other) adds the other instance's entries.
 * Unrecognised tags are kept in _unknownFields and written after the maps.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffBattleInfo : pb::IMessage<DiffBattleInfo> {
    /// <summary>
    /// A shared parser whose factory makes a new empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<DiffBattleInfo> _parser = new pb::MessageParser<DiffBattleInfo>(() => new DiffBattleInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffBattleInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 41 selects this message from the message list of DiffReflection's file descriptor
      // and has to match its position there.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleInfo(DiffBattleInfo other) : this() {
      // Both maps are cloned rather than shared, so later edits to the copy's maps leave the
      // source's maps unchanged.
      heros_ = other.heros_.Clone();
      herosRm_ = other.herosRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffBattleInfo Clone() {
      return new DiffBattleInfo(this);
    }

    /// <summary>Field number for the "heros" field.</summary>
    public const int HerosFieldNumber = 1;
    /// <summary>
    /// Entry codec: key tag 8 (field 1, varint), value tag 18 (field 2, length-delimited message),
    /// and entry tag 10 (field 1 of this message, length-delimited). For example, key 3 is written
    /// as the bytes 8 and 3 inside its entry.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam>.Codec _map_heros_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBattleTeam.Parser), 10);
    /// <summary>
    /// The property has no setter, so callers add and remove entries in place rather than replacing
    /// the map.
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam> heros_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam> Heros {
      get { return heros_; }
    }

    /// <summary>Field number for the "heros_rm" field.</summary>
    public const int HerosRmFieldNumber = 2;
    /// <summary>
    /// Same key and value layout as Heros; only the outer entry tag differs, 18 for field 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam>.Codec _map_herosRm_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffBattleTeam.Parser), 18);
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam> herosRm_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffBattleTeam> HerosRm {
      get { return herosRm_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffBattleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffBattleInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Maps are compared entry by entry on key and value, and the unknown fields are compared
      // afterwards.
      if (!Heros.Equals(other.Heros)) return false;
      if (!HerosRm.Equals(other.HerosRm)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both map hashes are mixed in unconditionally, so empty maps still contribute.
      hash ^= Heros.GetHashCode();
      hash ^= HerosRm.GetHashCode();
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
      // Heros entries are written first, then HerosRm; an empty map writes nothing.
      heros_.WriteTo(output, _map_heros_codec);
      herosRm_.WriteTo(output, _map_herosRm_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each map size covers the entry tag, the length prefix, and the key and value inside every
      // entry, using the same codecs as WriteTo.
      size += heros_.CalculateSize(_map_heros_codec);
      size += herosRm_.CalculateSize(_map_herosRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffBattleInfo other) {
      if (other == null) {
        return;
      }
      // Adds the other instance's entries into this instance's maps.
      heros_.Add(other.heros_);
      herosRm_.Add(other.herosRm_);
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
            // Each tag-10 occurrence is one key/value entry, decoded with _map_heros_codec and
            // stored in Heros.
            heros_.AddEntriesFrom(input, _map_heros_codec);
            break;
          }
          case 18: {
            // Tag-18 entries use the HerosRm codec and go only into HerosRm.
            herosRm_.AddEntriesFrom(input, _map_herosRm_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
