/*
 * Represents a protobuf message with an integer Type (field 1) and an optional nested
 * DiffChatGroup Info (field 2), and moves it between objects and the wire format through
 * Google.Protobuf. Parsing goes through the shared Parser, which creates an empty instance and
 * fills it with MergeFrom(CodedInputStream). Serializing calls CalculateSize and WriteTo, and the
 * two must agree byte for byte. A field is written only when it differs from its default (0 or
 * null), and tags the parser does not handle are kept in _unknownFields so they are written back
 * out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class SGetGroupInfo : pb::IMessage<SGetGroupInfo> {
    /// <summary>
    /// One static parser serves every parse; its factory returns a fresh, empty instance, which
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<SGetGroupInfo> _parser = new pb::MessageParser<SGetGroupInfo>(() => new SGetGroupInfo());
    /// <summary>
    /// Holds fields read under tags this class does not handle; it stays null until one is seen,
    /// which is why every use checks it first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetGroupInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this message by its position (11) in the message list of the descriptor that
      // ChatReflection holds, so the index must stay in step with that descriptor.
      get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetGroupInfo() {
      OnConstruction();
    }

    /// <summary>
    /// A partial hook; with no implementing declaration, C# removes the call from the constructor.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetGroupInfo(SGetGroupInfo other) : this() {
      type_ = other.type_;
      // The nested message is cloned, so edits to the copy's Info do not reach the source; a null
      // Info stays null.
      info_ = other.info_ != null ? other.info_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetGroupInfo Clone() {
      return new SGetGroupInfo(this);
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

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 2;
    private global::Org.Star.Io.Protobuf.DiffChatGroup info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffChatGroup Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SGetGroupInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetGroupInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two null Infos as equal and exactly one null as unequal, and
      // otherwise calls DiffChatGroup's Equals.
      if (!object.Equals(Info, other.Info)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Type and a null Info add nothing, just as WriteTo omits them, so a message with
      // nothing set hashes to 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (info_ != null) hash ^= Info.GetHashCode();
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
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0); a Type of 5 is written as bytes 08
        // 05.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (info_ != null) {
        // Tag 18 is field 2 with length-delimited wire type (2 << 3 | 2); WriteMessage puts the
        // nested message's byte length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Info);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint: Type 5 gives 2 and Type 300 gives 3, while a negative Type
        // is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (info_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetGroupInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset, so a merge can never reset a nonzero Type back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.info_ != null) {
        // Info is merged field by field into the existing nested message rather than replaced; an
        // empty one is created first when none exists.
        if (info_ == null) {
          info_ = new global::Org.Star.Io.Protobuf.DiffChatGroup();
        }
        Info.MergeFrom(other.Info);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unrecognized tag is stored rather than dropped, so the field survives a parse and
            // a later WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // A second field-2 record merges into the Info already read instead of replacing it,
            // following protobuf's rule for a singular message field that appears more than once.
            if (info_ == null) {
              info_ = new global::Org.Star.Io.Protobuf.DiffChatGroup();
            }
            input.ReadMessage(info_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
