/*
 * Carries an integer and a string-to-string map and converts them to and from protobuf binary
 * form. The map is written as one length-delimited entry per key, with the key and value as inner
 * fields. It is read back by the same codec, so the codec's tags fix the wire layout in both
 * directions. Merging copies the integer only when it is non-zero and adds the other map's entries
 * to this one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetSavePos : pb::IMessage<SGetSavePos> {
    private static readonly pb::MessageParser<SGetSavePos> _parser = new pb::MessageParser<SGetSavePos>(() => new SGetSavePos());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetSavePos> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetSavePos() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetSavePos(SGetSavePos other) : this() {
      type_ = other.type_;
      // Cloning gives the copy its own map, so keys added later to one are not seen in the other.
      worldSave_ = other.worldSave_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetSavePos Clone() {
      return new SGetSavePos(this);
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

    /// <summary>Field number for the "WorldSave" field.</summary>
    public const int WorldSaveFieldNumber = 2;
    /// <summary>
    /// Key tag 10 is inner field 1 and value tag 18 is inner field 2, both length-delimited
    /// strings. The last argument, 18, is the outer tag (field 2, wire type 2) written before each
    /// entry.
    /// </summary>
    private static readonly pbc::MapField<string, string>.Codec _map_worldSave_codec
        = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 18);
    /// <summary>
    /// Readonly and never null, which is why WorldSave has no setter; callers edit the map in
    /// place.
    /// </summary>
    private readonly pbc::MapField<string, string> worldSave_ = new pbc::MapField<string, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, string> WorldSave {
      get { return worldSave_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetSavePos);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetSavePos other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Map equality compares entries by key and value and does not depend on insertion order.
      if (!WorldSave.Equals(other.WorldSave)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // The map's hash is mixed in even when the map is empty, in step with Equals comparing it
      // every time.
      hash ^= WorldSave.GetHashCode();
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
      // Writes nothing for an empty map; otherwise it writes one tagged entry per key.
      worldSave_.WriteTo(output, _map_worldSave_codec);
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
      // Example: key "a" with value "b" costs 3 bytes per inner field (tag, length, one byte), 6
      // for the body, plus one outer tag byte and one length byte, for 8 in all.
      size += worldSave_.CalculateSize(_map_worldSave_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetSavePos other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      worldSave_.Add(other.worldSave_);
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
            // Each tag-18 occurrence carries one entry, so the loop reaches this case once per key
            // on the wire.
            worldSave_.AddEntriesFrom(input, _map_worldSave_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
