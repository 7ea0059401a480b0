/*
 * Holds a message with an int32 Type (field 1) and a repeated int32 Item list (field 2), and
 * converts it to and from the protobuf wire format through Google.Protobuf. Parser creates an
 * empty instance and fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize walk
 * the same fields in the same order, so the size reported matches the bytes written. A zero Type
 * or an empty list is left off the wire. Tags the reader does not recognise are kept in
 * _unknownFields and written back after the known fields, so a read-write round trip preserves
 * them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SPolisPopular : pb::IMessage<SPolisPopular> {
    /// <summary>
    /// One parser is shared by every caller, and its factory gives each parse a fresh instance, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<SPolisPopular> _parser = new pb::MessageParser<SPolisPopular>(() => new SPolisPopular());
    /// <summary>
    /// This stays null until an unrecognised tag is read or merged in, and every method checks for
    /// null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SPolisPopular> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position in the message list of WorldReflection's file
      // descriptor, so the index must follow that list's order.
      get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SPolisPopular() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SPolisPopular(SPolisPopular other) : this() {
      type_ = other.type_;
      // The list is copied, so later edits to either message do not show in the other; Type is a
      // value and is copied directly.
      item_ = other.item_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SPolisPopular Clone() {
      return new SPolisPopular(this);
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

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2 = 18), so WriteTo emits the whole list
    /// as one packed, length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_item_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> item_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Item {
      get { return item_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SPolisPopular);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SPolisPopular other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // RepeatedField equality compares element by element in order, so [1,2] and [2,1] are not
      // equal.
      if(!item_.Equals(other.item_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Type is skipped here to match WriteTo, which does not send a zero Type.
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= item_.GetHashCode();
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
        // 8 is field 1 with the varint wire type (1 << 3 | 0).
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // An empty list writes nothing at all, not even a tag.
      item_.WriteTo(output, _repeated_item_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // The 1 is the tag byte. A Type of 300 needs a two-byte varint, for 3 bytes in total, and
        // any negative value takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      size += item_.CalculateSize(_repeated_item_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SPolisPopular other) {
      if (other == null) {
        return;
      }
      // A zero Type in other cannot clear this Type, because zero cannot be told apart from unset.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Items are appended after the existing ones instead of replacing them: merging [3] into
      // [1,2] gives [1,2,3].
      item_.Add(other.item_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          // Both encodings of field 2 are accepted: 18 for a packed block and 16 for a single
          // unpacked varint. Either one adds to the list.
          case 18:
          case 16: {
            item_.AddEntriesFrom(input, _repeated_item_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
