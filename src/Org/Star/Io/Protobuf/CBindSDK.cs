/*
 * Holds a protobuf message with two integers, Type and Bind, and a string, UserId, and serialises
 * and parses it in protobuf binary form. Parser creates an empty message and
 * MergeFrom(CodedInputStream) fills it from the tags it reads. WriteTo and CalculateSize omit zero
 * ints and the empty string and must count the same bytes. UserId starts as an empty string and
 * its setter rejects null, so the Length checks in the other members can read it directly.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class CBindSDK : pb::IMessage<CBindSDK> {
    /// <summary>
    /// Shared parser; its factory returns a new empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CBindSDK> _parser = new pb::MessageParser<CBindSDK>(() => new CBindSDK());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CBindSDK> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from the schema's message list by index, so the index must track this
      // message's position there.
      get { return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBindSDK() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBindSDK(CBindSDK other) : this() {
      // The ints are copied by value and UserId by reference, which is harmless since strings
      // cannot change. The unknown fields get their own clone.
      type_ = other.type_;
      bind_ = other.bind_;
      userId_ = other.userId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CBindSDK Clone() {
      return new CBindSDK(this);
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

    /// <summary>Field number for the "bind" field.</summary>
    public const int BindFieldNumber = 2;
    private int bind_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bind {
      get { return bind_; }
      set {
        bind_ = value;
      }
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 3;
    private string userId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserId {
      get { return userId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the field never null.
        // Clear it with an empty string instead.
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CBindSDK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CBindSDK other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Bind != other.Bind) return false;
      // Strings compare by value here through the string equality operator, and the unknown fields
      // decide last.
      if (UserId != other.UserId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1 and XORed with each non-default field. UserId joins only when non-empty, so
      // an empty UserId and a default message both leave the seed untouched.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Bind != 0) hash ^= Bind.GetHashCode();
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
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
      if (Bind != 0) {
        // Tag 16 is field 2 as a varint, like Type's tag 8 for field 1.
        output.WriteRawTag(16);
        output.WriteInt32(Bind);
      }
      if (UserId.Length != 0) {
        // Tag 26 is field 3 with the length-delimited wire type (3 << 3 | 2). WriteString then
        // emits the UTF-8 byte length followed by the bytes.
        output.WriteRawTag(26);
        output.WriteString(UserId);
      }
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
      if (Bind != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bind);
      }
      if (UserId.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. A UserId of "abc" costs
        // 1 tag byte plus 1 length byte plus 3 bytes, which is 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CBindSDK other) {
      if (other == null) {
        return;
      }
      // Zero ints and an empty UserId in the other message are treated as unset and leave the
      // current values alone.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Bind != 0) {
        Bind = other.Bind;
      }
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. If a field repeats, the last occurrence
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, including a known field with another wire type, are kept so that
            // WriteTo can reproduce them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Bind = input.ReadInt32();
            break;
          }
          case 26: {
            // ReadString decodes a length-prefixed UTF-8 value. The result is never null, so the
            // setter's check passes.
            UserId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
