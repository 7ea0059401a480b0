/*
 * A Protocol Buffers message with two optional integers, Id and Lv. Both are encoded as wrapper
 * messages, so an unset value (null) stays distinct from zero. WriteTo and CalculateSize include a
 * field whenever it is non-null, which means an explicit zero is written and null is not. Both
 * merge paths apply the same rule: an incoming value replaces the current one when the current one
 * is null or the incoming one is non-zero. Unrecognised tags go to _unknownFields and are written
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
  public sealed partial class DiffAddBean : pb::IMessage<DiffAddBean> {
    private static readonly pb::MessageParser<DiffAddBean> _parser = new pb::MessageParser<DiffAddBean>(() => new DiffAddBean());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DiffAddBean> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddBean() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddBean(DiffAddBean other) : this() {
      Id = other.Id;
      Lv = other.Lv;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffAddBean Clone() {
      return new DiffAddBean(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Wrapper codec with tag 10 (field 1, wire type 2). The int is written inside a small
    /// length-prefixed message, not as a bare varint.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_id_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// Null means the field is absent; 0 is a real value and is still serialised.
    /// </summary>
    private int? id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 2;
    private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? lv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DiffAddBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffAddBean other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // This is a Nullable comparison, in which null and 0 are unequal, so an unset Id differs
      // from an Id of 0.
      if (Id != other.Id) return false;
      if (Lv != other.Lv) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (id_ != null) hash ^= Id.GetHashCode();
      if (lv_ != null) hash ^= Lv.GetHashCode();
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
      if (id_ != null) {
        // Writes tag 10 followed by the wrapped value; an Id of 0 is still written because only
        // null is skipped.
        _single_id_codec.WriteTagAndValue(output, Id);
      }
      if (lv_ != null) {
        _single_lv_codec.WriteTagAndValue(output, Lv);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (id_ != null) {
        // The size covers the outer tag, the length prefix and the wrapped value together.
        size += _single_id_codec.CalculateSizeWithTag(Id);
      }
      if (lv_ != null) {
        size += _single_lv_codec.CalculateSizeWithTag(Lv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffAddBean other) {
      if (other == null) {
        return;
      }
      if (other.id_ != null) {
        // Other's value is taken when this side is unset or other's value is non-zero. For
        // example, this Id = 5 with other Id = 0 keeps 5, while this Id = null with other Id = 0
        // becomes 0.
        if (id_ == null || other.Id != 0) {
          Id = other.Id;
        }
      }
      if (other.lv_ != null) {
        if (lv_ == null || other.Lv != 0) {
          Lv = other.Lv;
        }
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
            // Read returns the unwrapped value, and the same replace rule applies as in the
            // message merge. So a later 0 in the stream does not clear an earlier non-zero Id.
            int? value = _single_id_codec.Read(input);
            if (id_ == null || value != 0) {
              Id = value;
            }
            break;
          }
          case 18: {
            int? value = _single_lv_codec.Read(input);
            // Lv follows the same rule: a 0 read here replaces the field only if it is still null.
            if (lv_ == null || value != 0) {
              Lv = value;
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
