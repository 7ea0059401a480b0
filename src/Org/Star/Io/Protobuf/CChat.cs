/*
 * Represents a protobuf message with three int32 fields, an int64 Targetid and a string Chat,
 * which the Google.Protobuf runtime reads and writes through the IMessage members. Parser builds
 * an empty instance and fills it through MergeFrom(CodedInputStream), and writing calls
 * CalculateSize for the length and then WriteTo. A field left at 0 or "" counts as unset, so
 * WriteTo, CalculateSize, GetHashCode and MergeFrom(CChat) all skip it. Tags that no case
 * recognises are kept in _unknownFields and written back out, so a parse-and-write round trip
 * keeps them.
 */
using Google.Protobuf.Collections;
using System;

namespace Org.Star.Io.Protobuf
{
    /// <summary>
    /// CChat 客户端发送聊天内容
    /// </summary>
    
    public sealed class CChat : Google.Protobuf.IMessage<CChat> {
      /// <summary>
      /// Stays null until MergeFrom meets an unrecognised tag, which is why WriteTo, CalculateSize
      /// and GetHashCode check it before use.
      /// </summary>
      private Google.Protobuf.UnknownFieldSet _unknownFields;
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CChat() {
        // Chat is the only reference field, and starting it at "" means Chat.Length can be read
        // anywhere without a null check.
        chat_ = "";
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CChat(CChat other) : this() {
        type_ = other.type_;
        ctype_ = other.ctype_;
        targetid_ = other.targetid_;
        chat_ = other.chat_;
        group_ = other.group_;
        _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static Google.Protobuf.MessageParser<CChat> Parser { get { return _parser; } }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Index 0 selects this message by its position in the ChatReflection descriptor's message
        // list.
        get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[0]; }
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public CChat Clone() {
        return new CChat(this);
      }
    
      /// <summary>Field number for the "Type" field.</summary>
      public const int TypeFieldNumber = 1;
      private int type_;
      /// <summary>
      /// 类型
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Type {
        get { return type_; }
        set {
          type_ = value;
        }
      }
    
      /// <summary>Field number for the "Ctype" field.</summary>
      public const int CtypeFieldNumber = 2;
      private int ctype_;
      /// <summary>
      /// 聊天频道
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Ctype {
        get { return ctype_; }
        set {
          ctype_ = value;
        }
      }
    
      /// <summary>Field number for the "Targetid" field.</summary>
      public const int TargetidFieldNumber = 3;
      private long targetid_;
      /// <summary>
      /// 幸福树公会 竞技场 私聊对象 
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Targetid {
        get { return targetid_; }
        set {
          targetid_ = value;
        }
      }
    
      /// <summary>Field number for the "chat" field.</summary>
      public const int ChatFieldNumber = 4;
      private string chat_;
      /// <summary>
      /// 聊天内容
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public string Chat {
        get { return chat_; }
        set {
          // Assigning null throws ArgumentNullException, which keeps chat_ non-null.
          chat_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
    
      /// <summary>Field number for the "group" field.</summary>
      public const int GroupFieldNumber = 5;
      private int group_;
      /// <summary>
      /// 所在频道
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int Group {
        get { return group_; }
        set {
          group_ = value;
        }
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override bool Equals(object other) {
        return Equals(other as CChat);
      }
    
      /// <summary>
      /// Compares each field by value, with string == comparing contents, and also compares unknown
      /// fields, so two messages that differ only in an unrecognised tag are not equal.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(CChat other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Type != other.Type) return false;
        if (Ctype != other.Ctype) return false;
        if (Targetid != other.Targetid) return false;
        if (Chat != other.Chat) return false;
        if (Group != other.Group) return false;
        // The static object.Equals treats two null sets as equal.
        return Equals(_unknownFields, other._unknownFields);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Default values are left out of the XOR, and equal messages hold identical values, so
        // they always hash alike.
        int hash = 1;
        if (Type != 0) hash ^= Type.GetHashCode();
        if (Ctype != 0) hash ^= Ctype.GetHashCode();
        if (Targetid != 0L) hash ^= Targetid.GetHashCode();
        if (Chat.Length != 0) hash ^= Chat.GetHashCode();
        if (Group != 0) hash ^= Group.GetHashCode();
        if (_unknownFields != null) {
          hash ^= _unknownFields.GetHashCode();
        }
        return hash;
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override string ToString() {
        return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void WriteTo(Google.Protobuf.CodedOutputStream output) {
        if (Type != 0) {
          output.WriteRawTag(8);
          output.WriteInt32(Type);
        }
        if (Ctype != 0) {
          output.WriteRawTag(16);
          output.WriteInt32(Ctype);
        }
        if (Targetid != 0L) {
          output.WriteRawTag(24);
          output.WriteInt64(Targetid);
        }
        if (Chat.Length != 0) {
          output.WriteRawTag(34);
          output.WriteString(Chat);
        }
        if (Group != 0) {
          output.WriteRawTag(40);
          output.WriteInt32(Group);
        }
        if (_unknownFields != null) {
          _unknownFields.WriteTo(output);
        }
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public int CalculateSize() {
        // Every tag fits in one byte, so each present field costs 1 plus its value. For example,
        // Type = 1 and Chat = "hi" give (1+1) + (1+1+2) = 6, because ComputeStringSize includes
        // the length prefix. A negative int32 takes 10 bytes.
        int size = 0;
        if (Type != 0) {
          size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
        }
        if (Ctype != 0) {
          size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Ctype);
        }
        if (Targetid != 0L) {
          size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(Targetid);
        }
        if (Chat.Length != 0) {
          size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(Chat);
        }
        if (Group != 0) {
          size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Group);
        }
        if (_unknownFields != null) {
          size += _unknownFields.CalculateSize();
        }
        return size;
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(CChat other) {
        if (other == null) {
          return;
        }
        // Only non-default values overwrite, so a merge can never reset a field to 0 or "".
        if (other.Type != 0) {
          Type = other.Type;
        }
        if (other.Ctype != 0) {
          Ctype = other.Ctype;
        }
        if (other.Targetid != 0L) {
          Targetid = other.Targetid;
        }
        if (other.Chat.Length != 0) {
          Chat = other.Chat;
        }
        if (other.Group != 0) {
          Group = other.Group;
        }
        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Google.Protobuf.CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input. A repeated tag overwrites the value, so the
        // last one wins.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // This also catches a known field number that arrives with another wire type, such
              // as tag 10 for field 1.
              _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Type = input.ReadInt32();
              break;
            }
            case 16: {
              Ctype = input.ReadInt32();
              break;
            }
            case 24: {
              Targetid = input.ReadInt64();
              break;
            }
            case 34: {
              Chat = input.ReadString();
              break;
            }
            case 40: {
              Group = input.ReadInt32();
              break;
            }
          }
        }
      }
    
      /// <summary>
      /// A single instance serves the whole type, and its factory supplies the empty message that
      /// parsing fills.
      /// </summary>
      private static readonly Google.Protobuf.MessageParser<CChat> _parser = new Google.Protobuf.MessageParser<CChat>(() => new CChat());
    
    }
}
