/*
 * Holds one protobuf message made of an int32 Type (field 1) and a list of DiffMassArmy messages
 * (field 2), plus any fields it does not recognize. Bytes are parsed through the static Parser,
 * which builds an empty instance and feeds the input to MergeFrom(CodedInputStream). Output goes
 * through CalculateSize and WriteTo, which must agree field by field on what they emit. A Type of
 * 0 counts as unset everywhere: it is not written, not hashed and not copied by a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetMassList : pb::IMessage<SGetMassList> {
    private static readonly pb::MessageParser<SGetMassList> _parser = new pb::MessageParser<SGetMassList>(() => new SGetMassList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetMassList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // MessageTypes[8] is this message's position in the file descriptor's message list, so the
      // index must match that list.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMassList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMassList(SGetMassList other) : this() {
      type_ = other.type_;
      // Cloning the repeated field also clones each DiffMassArmy element, so editing the copy's
      // list or its elements leaves the source untouched.
      infos_ = other.infos_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetMassList Clone() {
      return new SGetMassList(this);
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

    /// <summary>Field number for the "infos" field.</summary>
    public const int InfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (field 2 &lt;&lt; 3) | wire type 2, which is length-delimited. Each element is
    /// written as its own tagged record that holds that element's serialized bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffMassArmy> _repeated_infos_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffMassArmy.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassArmy> infos_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassArmy>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffMassArmy> Infos {
      get { return infos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetMassList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetMassList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if(!infos_.Equals(other.infos_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal, so messages that
      // carry no unrecognized tags can still match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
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
      if (Type != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, a varint. Because a Type of 0 is not written,
        // readers see the default, so a zero Type and an unset Type look the same on the wire.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      infos_.WriteTo(output, _repeated_infos_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Adds one byte for tag 8 plus the varint length. A Type of 300 needs 2 bytes, so 3 in
        // all. A negative Type is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      size += infos_.CalculateSize(_repeated_infos_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetMassList other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Elements are appended, not replaced: merging a message with 2 infos into one with 3 leaves
      // 5.
      infos_.Add(other.infos_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. An unhandled tag is stored in
      // _unknownFields, so WriteTo writes it back out.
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
            // Each tag-18 record adds one element, so a list spread over several records builds up
            // in arrival order.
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
