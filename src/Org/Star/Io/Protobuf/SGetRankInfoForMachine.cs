/*
 * Carries an int32 Type, an int32 Machineid and an int-to-int map Attr as one protobuf message,
 * with unrecognized fields kept aside. Parsing runs through Parser into
 * MergeFrom(CodedInputStream). CalculateSize and WriteTo must emit the same fields in the same
 * order. Zero scalars count as unset, while the map is always passed to the write, size, hash and
 * equality steps and writes nothing when empty.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetRankInfoForMachine : pb::IMessage<SGetRankInfoForMachine> {
    private static readonly pb::MessageParser<SGetRankInfoForMachine> _parser = new pb::MessageParser<SGetRankInfoForMachine>(() => new SGetRankInfoForMachine());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetRankInfoForMachine> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must match this message's position in the descriptor's message list.
      get { return global::Org.Star.Io.Protobuf.RanklistReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForMachine() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForMachine(SGetRankInfoForMachine other) : this() {
      type_ = other.type_;
      machineid_ = other.machineid_;
      // MapField.Clone gives the copy its own map, so adding or removing Attr entries on one side
      // does not affect the other.
      attr_ = other.attr_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankInfoForMachine Clone() {
      return new SGetRankInfoForMachine(this);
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

    /// <summary>Field number for the "machineid" field.</summary>
    public const int MachineidFieldNumber = 2;
    private int machineid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Machineid {
      get { return machineid_; }
      set {
        machineid_ = value;
      }
    }

    /// <summary>Field number for the "attr" field.</summary>
    public const int AttrFieldNumber = 3;
    /// <summary>
    /// Each map entry is sent as a nested record under tag 26 (field 3, length-delimited). Inside
    /// it, the key goes under tag 8 and the value under tag 16, both varints. The entry {5: 200}
    /// takes 1 tag byte + 1 length byte + 2 key bytes + 3 value bytes = 7 bytes.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_attr_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 26);
    private readonly pbc::MapField<int, int> attr_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> Attr {
      get { return attr_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetRankInfoForMachine);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetRankInfoForMachine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Machineid != other.Machineid) return false;
      // Map equality compares entries by key and value, not by insertion order.
      if (!Attr.Equals(other.Attr)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Machineid != 0) hash ^= Machineid.GetHashCode();
      // The map's hash is always mixed in, matching the map comparison in Equals.
      hash ^= Attr.GetHashCode();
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
      if (Machineid != 0) {
        // Tag 16 is field 2 with wire type 0. A Machineid of 0 is not written, so receivers read
        // it as 0.
        output.WriteRawTag(16);
        output.WriteInt32(Machineid);
      }
      attr_.WriteTo(output, _map_attr_codec);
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
      if (Machineid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Machineid);
      }
      size += attr_.CalculateSize(_map_attr_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetRankInfoForMachine other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Machineid != 0) {
        Machineid = other.Machineid;
      }
      // Entries from other are added to this map. The scalar fields above are overwritten only
      // when other's values are non-zero.
      attr_.Add(other.attr_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Tags other than 8, 16 and 26
      // go to _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Machineid = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 record carries one entry. If a key appears again during parsing, the
            // later value replaces the earlier one.
            attr_.AddEntriesFrom(input, _map_attr_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
