/*
 * Holds a message with an int Type and a list of HelpDef entries in Uniondef, and reads and writes
 * it in the protobuf binary format. Parser and MergeFrom(CodedInputStream) read tags until the
 * input ends: tag 8 sets Type, tag 18 appends one HelpDef, and any other tag goes into
 * _unknownFields. CalculateSize and WriteTo share the codec and presence checks, so the size
 * matches the bytes written. Merging keeps a nonzero Type and appends list entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SUnionDefInfo : pb::IMessage<SUnionDefInfo> {
    /// <summary>
    /// Its factory goes through the parameterless constructor, so parsed instances also run
    /// OnConstruction.
    /// </summary>
    private static readonly pb::MessageParser<SUnionDefInfo> _parser = new pb::MessageParser<SUnionDefInfo>(() => new SUnionDefInfo());
    /// <summary>
    /// Null until an unknown tag is read or merged; guarded by null checks wherever it is used.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SUnionDefInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the file descriptor's message list and must match the
      // declaration order there.
      get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionDefInfo() {
      // No effect unless another part of this partial class implements OnConstruction.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionDefInfo(SUnionDefInfo other) : this() {
      type_ = other.type_;
      // The list is cloned rather than shared, so changes to the copy's Uniondef do not reach the
      // source list.
      uniondef_ = other.uniondef_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SUnionDefInfo Clone() {
      return new SUnionDefInfo(this);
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

    /// <summary>Field number for the "uniondef" field.</summary>
    public const int UniondefFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2: field 2, length-delimited. The same codec drives writing,
    /// sizing and reading, so all three agree.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.HelpDef> _repeated_uniondef_codec
        = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.HelpDef.Parser);
    /// <summary>
    /// Readonly and never null; an empty list contributes no bytes to the output.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.HelpDef> uniondef_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.HelpDef>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.HelpDef> Uniondef {
      get { return uniondef_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SUnionDefInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SUnionDefInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Equal only with the same number of entries, each equal to its counterpart in order.
      if(!uniondef_.Equals(other.uniondef_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Start of 1 XOR each present field; a zero Type is skipped so default values do not change
      // the hash.
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= uniondef_.GetHashCode();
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
        // Tag 8 is field 1 as a varint; Type 150 writes the bytes 8, 0x96, 0x01.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Each HelpDef becomes its own tag 18 with a length prefix; unknown fields follow.
      uniondef_.WriteTo(output, _repeated_uniondef_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Tag byte plus varint: Type 150 gives 1 + 2 = 3; a negative Type takes 10 varint bytes,
        // giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      // Counts the tag, length prefix and body of every HelpDef with the same codec WriteTo uses.
      size += uniondef_.CalculateSize(_repeated_uniondef_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SUnionDefInfo other) {
      if (other == null) {
        return;
      }
      // Zero in other counts as unset and leaves the current Type unchanged.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends other's HelpDef entries after the existing ones without removing duplicates.
      uniondef_.Add(other.uniondef_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, ending the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept so a round trip does not lose them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 reads one length-prefixed HelpDef and appends it, keeping the input's
            // order.
            uniondef_.AddEntriesFrom(input, _repeated_uniondef_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
