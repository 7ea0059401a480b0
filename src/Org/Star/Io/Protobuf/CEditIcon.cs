/*
 * Holds one protobuf message with two integer fields, type and icon, and moves it between objects
 * and the protobuf binary format. Fields equal to zero are left out both by WriteTo and by
 * CalculateSize, so the two always agree on the byte count. Parsing goes through
 * MergeFrom(CodedInputStream), which keeps unrecognised tags in _unknownFields so they are written
 * back out. Equality, hashing and cloning all cover both fields and the unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CEditIcon : pb::IMessage<CEditIcon> {
    /// <summary>
    /// Each parse starts from a new empty CEditIcon made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<CEditIcon> _parser = new pb::MessageParser<CEditIcon>(() => new CEditIcon());
    /// <summary>
    /// Null until an unrecognised field is met; the code tests for null before every use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEditIcon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position 3 in PlayerReflection's message list, so the index has to line up
      // with this message's place there.
      get { return global::Org.Star.Io.Protobuf.PlayerReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditIcon() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditIcon(CEditIcon other) : this() {
      type_ = other.type_;
      icon_ = other.icon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditIcon Clone() {
      return new CEditIcon(this);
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

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 2;
    private int icon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Icon {
      get { return icon_; }
      set {
        icon_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Objects that are not a CEditIcon become null through 'as', and the typed overload then
      // returns false.
      return Equals(other as CEditIcon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEditIcon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Icon != other.Icon) return false;
      // Two messages with equal Type and Icon still differ if they carry different unknown fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-zero fields, starting from 1; Int32.GetHashCode is the value, so Type=2
      // with Icon=3 gives 1^2^3 = 0.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Icon != 0) hash ^= Icon.GetHashCode();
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
        // Tag 8 means field 1 as a varint, (1 << 3) | 0; zero values are not written.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Icon != 0) {
        // Tag 16 means field 2 as a varint, (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Icon);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after the known ones.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // Tag byte plus varint: Icon 100 counts 2 bytes, Icon 200 counts 3, and a negative value
        // counts 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Icon != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEditIcon other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // A zero in the source is read as unset and never overwrites, so merging cannot clear Type
      // or Icon back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Icon != 0) {
        Icon = other.Icon;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, including field 1 or 2 sent with a non-varint wire type, are kept
            // here instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            // A repeated tag 16 overwrites the earlier Icon, so the last one read wins.
            Icon = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
