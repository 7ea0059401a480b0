/*
 * Protobuf message with an optional Type number and a Str text field. Type is a nullable int sent
 * as a wrapper submessage, keeping unset apart from zero. Str follows the plain string rule, where
 * the empty string is the unset state and is never written. The static Parser and
 * MergeFrom(CodedInputStream) build instances from bytes, while WriteTo and CalculateSize emit and
 * measure the same fields in the same order. Unrecognised tags survive in _unknownFields through
 * copying, comparison, merging and output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffUnionMessage : pb::IMessage<DiffUnionMessage> {
    private static readonly pb::MessageParser<DiffUnionMessage> _parser = new pb::MessageParser<DiffUnionMessage>(() => new DiffUnionMessage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffUnionMessage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 must line up with this message's place in the Diff descriptor's message types.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUnionMessage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUnionMessage(DiffUnionMessage other) : this() {
      Type = other.Type;
      // The string is copied by reference; strings are immutable, so neither message can change
      // the other's text.
      str_ = other.str_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffUnionMessage Clone() {
      return new DiffUnionMessage(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 as length-delimited (1 &lt;&lt; 3 | 2), the form used for the int wrapper.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "str" field.</summary>
    public const int StrFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string and the setter refuses null, so Str is never null and the Length
    /// checks below need no null test.
    /// </summary>
    private string str_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Str {
      get { return str_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign the empty string to clear the
        // field instead.
        str_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffUnionMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffUnionMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Unlike Type, Str has no separate unset state: an empty Str compares equal only to another
      // empty Str.
      if (Str != other.Str) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (type_ != null) hash ^= Type.GetHashCode();
      // An empty Str adds nothing to the hash, matching how WriteTo and MergeFrom treat it as
      // absent.
      if (Str.Length != 0) hash ^= Str.GetHashCode();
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
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (Str.Length != 0) {
        // Raw tag 18 is field 2 as length-delimited (2 << 3 | 2); WriteString then adds the length
        // prefix and the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Str);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (Str.Length != 0) {
        // One tag byte plus the length prefix and UTF-8 bytes: "abc" gives 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Str);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffUnionMessage other) {
      if (other == null) {
        return;
      }
      if (other.type_ != null) {
        // An incoming Type of 0 only fills an unset field; a nonzero value always replaces ours.
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      // An empty Str in other never clears ours; a non-empty one always replaces it.
      if (other.Str.Length != 0) {
        Str = other.Str;
      }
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
            int? value = _single_type_codec.Read(input);
            // A zero read after a nonzero Type in the same stream is ignored.
            if (type_ == null || value != 0) {
              Type = value;
            }
            break;
          }
          case 18: {
            // Unlike the message merge, parsing assigns whatever arrives, including an empty
            // string, so the last occurrence of tag 18 wins.
            Str = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
