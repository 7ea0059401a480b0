/*
 * Holds a message of five fields and moves it to and from the protobuf binary wire format: three
 * integers, a list of RankInfo entries, and a fifth integer. Readers go through Parser or
 * MergeFrom(CodedInputStream), which loops over tags and fills the private fields. Writers call
 * CalculateSize and then WriteTo, and both test the same zero checks in the same field order so
 * their byte counts agree. A zero integer is never written, so after a round trip a zero and an
 * absent field look the same. Tags the switch does not know are kept in _unknownFields and written
 * back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetRankList : pb::IMessage<SGetRankList> {
    private static readonly pb::MessageParser<SGetRankList> _parser = new pb::MessageParser<SGetRankList>(() => new SGetRankList());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in, so each use below either checks
    /// for null or goes through an UnknownFieldSet helper that takes the current value.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetRankList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the reflection file's message list, so
      // the index has to match where the message is declared there.
      get { return global::Org.Star.Io.Protobuf.RanklistReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankList(SGetRankList other) : this() {
      type_ = other.type_;
      kind_ = other.kind_;
      id_ = other.id_;
      // The integers are copied by value, but the list is cloned so that adding to or removing
      // from the copy leaves the source list unchanged.
      info_ = other.info_.Clone();
      me_ = other.me_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetRankList Clone() {
      return new SGetRankList(this);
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

    /// <summary>Field number for the "kind" field.</summary>
    public const int KindFieldNumber = 2;
    private int kind_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kind {
      get { return kind_; }
      set {
        kind_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 3;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 4;
    /// <summary>
    /// Wire tag 34 is field 4 shifted left three bits (32) plus wire type 2 for length-delimited
    /// data; each RankInfo is written under this tag and read back with RankInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.RankInfo> _repeated_info_codec
        = pb::FieldCodec.ForMessage(34, global::Org.Star.Io.Protobuf.RankInfo.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.RankInfo> info_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.RankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.RankInfo> Info {
      get { return info_; }
    }

    /// <summary>Field number for the "me" field.</summary>
    public const int MeFieldNumber = 5;
    private int me_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Me {
      get { return me_; }
      set {
        me_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetRankList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetRankList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field order; the list check compares count and each element by
      // position, so the same entries in a different order are not equal.
      if (Type != other.Type) return false;
      if (Kind != other.Kind) return false;
      if (Id != other.Id) return false;
      if(!info_.Equals(other.info_)) return false;
      if (Me != other.Me) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-zero fields, with the list always mixed in. Int32.GetHashCode returns the
      // value itself, so with Type 3, Kind 5 and the rest at default the hash is 1 ^ 3 ^ 5 ^ the
      // empty list's hash.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Kind != 0) hash ^= Kind.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= info_.GetHashCode();
      if (Me != 0) hash ^= Me.GetHashCode();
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
      // Fields go out in ascending field number, each tag before its value: 8 is field 1 with wire
      // type 0 (varint), 16 is field 2, 24 is field 3 and 40 is field 5. The list writes its own
      // tags and writes nothing when empty.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Kind != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Kind);
      }
      if (Id != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Id);
      }
      info_.WriteTo(output, _repeated_info_codec);
      if (Me != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Me);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Each non-zero integer costs one tag byte plus its varint length, and every field number
        // here is below 16, so its tag fits in one byte. Example: Type 300 needs two varint bytes,
        // so 3 in all; a negative value takes 10 varint bytes, 11 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Kind != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kind);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      size += info_.CalculateSize(_repeated_info_codec);
      if (Me != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Me);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetRankList other) {
      if (other == null) {
        return;
      }
      // Only non-zero scalars overwrite, so merging a message whose Kind is 0 keeps the current
      // Kind, and a field cannot be reset to zero this way.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Kind != 0) {
        Kind = other.Kind;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // The list is appended to, not replaced: lists of 2 and 3 entries merge into 5.
      info_.Add(other.info_);
      if (other.Me != 0) {
        Me = other.Me;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed, including a known field number sent with a different wire type,
            // is read and kept so WriteTo can pass it on.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Kind = input.ReadInt32();
            break;
          }
          case 24: {
            Id = input.ReadInt32();
            break;
          }
          case 34: {
            info_.AddEntriesFrom(input, _repeated_info_codec);
            break;
          }
          case 40: {
            Me = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
