/*
 * Defines a message with three optional 32-bit integers, Type, Id and Value. Each is stored as
 * int? and encoded as a wrapper so that unset and zero stay distinct. MergeFrom(CodedInputStream)
 * reads the bytes, WriteTo produces them and CalculateSize measures them. These three must agree
 * on the tags 10, 18 and 26 and on skipping null fields. DiffRecordMail keeps lists of this
 * message and parses them through Parser.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class DiffPropBean : pb::IMessage<DiffPropBean> {
    /// <summary>
    /// Shared parser; each parse starts from a new, empty DiffPropBean built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<DiffPropBean> _parser = new pb::MessageParser<DiffPropBean>(() => new DiffPropBean());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffPropBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 39 in the DiffReflection descriptor's message list. It has to stay in step with
      // that list, or reflection will describe the wrong message.
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffPropBean() {
      OnConstruction();
    }

    /// <summary>
    /// Called from every constructor; it has no effect unless another part of this partial class
    /// defines it.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Copy constructor used by Clone. The three ints copy by value, and only the unknown-field set
    /// needs its own clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffPropBean(DiffPropBean other) : this() {
      Type = other.Type;
      Id = other.Id;
      Value = other.Value;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffPropBean Clone() {
      return new DiffPropBean(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1 stays length-delimited (tag 10 = (1 &lt;&lt; 3) | 2), so once set, even a 0 costs a
    /// tag, a length and the inner value.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_type_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null until a value is assigned or read, and it stays null if the input never carries tag 10.
    /// </summary>
    private int? type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    private static readonly pb::FieldCodec<int?> _single_value_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffPropBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffPropBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nullable comparison: an unset Type is unequal to Type 0, matching the fact that only the
      // set one is written.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping null fields keeps the hash in line with Equals, where unset fields compare equal
      // to each other.
      if (type_ != null) hash ^= Type.GetHashCode();
      if (id_ != null) hash ^= Id.GetHashCode();
      if (value_ != null) hash ^= Value.GetHashCode();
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
      // Order follows the field numbers, and each null field is left out entirely.
      if (type_ != null) {
        _single_type_codec.WriteTagAndValue(output, Type);
      }
      if (id_ != null) {
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (value_ != null) {
        _single_value_codec.WriteTagAndValue(output, Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo test for test; any field added to one must be added to the other, or the
      // sizes reported for nested copies will be wrong.
      if (type_ != null) {
        size += _single_type_codec.CalculateSizeWithTag(Type);
      }
      if (id_ != null) {
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (value_ != null) {
        size += _single_value_codec.CalculateSizeWithTag(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffPropBean other) {
      if (other == null) {
        return;
      }
      if (other.type_ != null) {
        // Other's set value wins unless this field is set and other's value is 0. Example: this
        // Type 3 merged with other Type 0 stays 3, but this Type null becomes 0.
        if (type_ == null || other.Type != 0) {
          Type = other.Type;
        }
      }
      if (other.id_ != null) {
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.value_ != null) {
        if (value_ == null || other.Value != 0) {
          Value = other.Value;
        }
      }
      // Combines unknown fields so that nothing read from either message is dropped on the next
      // write.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag reports the end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are stored rather than rejected, so they round-trip through
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_type_codec.Read(input);
            // A read 0 only fills an unset field, so a later zero for field 1 cannot erase an
            // earlier non-zero one.
            if (type_ == null || value != 0) {
              Type = value;
            }
            break;
          }
          case 18: {
            int? value = _single_id_codec.Read(input);
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 26: {
            int? value = _single_value_codec.Read(input);
            // value_ is the field and value the freshly read local; mixing them up would test the
            // wrong one.
            if (value_ == null || value != 0) {
              Value = value;
            }
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
