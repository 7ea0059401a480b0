/*
 * Holds a protobuf message of an int Type (field 1) and a repeated list of TeamInfo messages named
 * Embassy (field 2), and converts it to and from the binary wire format. The list is readonly and
 * created with the instance, so it is never null and is filled through the Embassy getter. Each
 * element travels as its own length-delimited field-2 record, and the shared
 * _repeated_embassy_codec drives writing, sizing and parsing so the three agree. Unknown tags met
 * while parsing are kept and written after the known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetEmbassyInfo : pb::IMessage<SGetEmbassyInfo> {
    private static readonly pb::MessageParser<SGetEmbassyInfo> _parser = new pb::MessageParser<SGetEmbassyInfo>(() => new SGetEmbassyInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetEmbassyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 must match this message's position in the ArmyReflection file descriptor's message
      // list.
      get { return global::Org.Star.Io.Protobuf.ArmyReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetEmbassyInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetEmbassyInfo(SGetEmbassyInfo other) : this() {
      type_ = other.type_;
      // The copy gets its own list instead of sharing the source's.
      embassy_ = other.embassy_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetEmbassyInfo Clone() {
      return new SGetEmbassyInfo(this);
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

    /// <summary>Field number for the "embassy" field.</summary>
    public const int EmbassyFieldNumber = 2;
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.TeamInfo> _repeated_embassy_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.TeamInfo.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.TeamInfo> embassy_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.TeamInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.TeamInfo> Embassy {
      get { return embassy_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetEmbassyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetEmbassyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Lists are compared element by element in order, so the same teams in a different order are
      // not equal.
      if(!embassy_.Equals(other.embassy_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= embassy_.GetHashCode();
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
      // Writes one tag-18 record per element, in list order; an empty list writes nothing.
      embassy_.WriteTo(output, _repeated_embassy_codec);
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
      // For each element this adds one tag byte, the length prefix and the element's size,
      // matching WriteTo.
      size += embassy_.CalculateSize(_repeated_embassy_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetEmbassyInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends the other list's elements after this one's, so merging a 2-element list into a
      // 3-element list gives 5, with duplicates kept.
      embassy_.Add(other.embassy_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input; if field 1 appears twice, the last value wins.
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
            // Each tag-18 record adds one TeamInfo to the end of the list, so the order on the
            // wire becomes the list order.
            embassy_.AddEntriesFrom(input, _repeated_embassy_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
