/*
 * Represents a protobuf message that mirrors CChat's layout, except that field 1 is an int64
 * Roleid instead of an int32. It exchanges data through the same path: Parser creates an empty
 * TChat and MergeFrom(CodedInputStream) fills it, while CalculateSize and WriteTo produce the
 * encoded bytes. Zero and "" mean unset throughout, so those values are neither written, hashed
 * nor merged. Bytes under unrecognised tags survive in _unknownFields and are re-emitted after the
 * known fields.
 */
using Google.Protobuf.Collections;

namespace Org.Star.Io.Protobuf
{
    /// <summary>
    /// TChat 服务器发送广播
    /// </summary>
    
    public sealed class TChat : Google.Protobuf.IMessage<TChat> {
      /// <summary>
      /// Null until an unrecognised tag is read; Clone and both MergeFrom overloads pass it to
      /// UnknownFieldSet helpers rather than touching it directly.
      /// </summary>
      private Google.Protobuf.UnknownFieldSet _unknownFields;
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public TChat() {
        // Gives the non-null string that the Length checks in WriteTo, CalculateSize, GetHashCode
        // and MergeFrom rely on.
        chat_ = "";
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public TChat(TChat other) : this() {
        roleid_ = other.roleid_;
        ctype_ = other.ctype_;
        targetid_ = other.targetid_;
        chat_ = other.chat_;
        group_ = other.group_;
        _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static Google.Protobuf.MessageParser<TChat> Parser { get { return _parser; } }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
        // Position 1 in ChatReflection's message list; if that list were reordered, this would
        // return another message's descriptor.
        get { return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[1]; }
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
        get { return Descriptor; }
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public TChat Clone() {
        return new TChat(this);
      }
    
      /// <summary>Field number for the "Roleid" field.</summary>
      public const int RoleidFieldNumber = 1;
      private long roleid_;
      /// <summary>
      /// 消息发送者
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public long Roleid {
        get { return roleid_; }
        set {
          roleid_ = value;
        }
      }
    
      /// <summary>Field number for the "Ctype" field.</summary>
      public const int CtypeFieldNumber = 2;
      private int ctype_;
      /// <summary>
      /// 发送者频道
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
      /// 目标ID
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
          // Rejects null with ArgumentNullException, so Chat is never null after construction or
          // parsing.
          chat_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
        }
      }
    
      /// <summary>Field number for the "group" field.</summary>
      public const int GroupFieldNumber = 5;
      private int group_;
      /// <summary>
      /// 频道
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
        return Equals(other as TChat);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public bool Equals(TChat other) {
        if (ReferenceEquals(other, null)) {
          return false;
        }
        if (ReferenceEquals(other, this)) {
          return true;
        }
        if (Roleid != other.Roleid) return false;
        if (Ctype != other.Ctype) return false;
        if (Targetid != other.Targetid) return false;
        if (Chat != other.Chat) return false;
        if (Group != other.Group) return false;
        return Equals(_unknownFields, other._unknownFields);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public override int GetHashCode() {
        // Starts at 1 and XORs in only non-default fields, mirroring what WriteTo would emit.
        int hash = 1;
        if (Roleid != 0L) hash ^= Roleid.GetHashCode();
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
        if (Roleid != 0L) {
          output.WriteRawTag(8);
          output.WriteInt64(Roleid);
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
        // Example: Roleid = 300 needs a two-byte varint, giving 1 + 2 = 3, and Group = 1 adds 1 +
        // 1 = 2, for a total of 5. An empty Chat and zero Ctype and Targetid add nothing. This
        // total must match what WriteTo writes.
        int size = 0;
        if (Roleid != 0L) {
          size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt64Size(Roleid);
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
      public void MergeFrom(TChat other) {
        // A null source leaves this message untouched.
        if (other == null) {
          return;
        }
        // A value of 0 in the source cannot be told apart from an absent one, so it never replaces
        // an existing value.
        if (other.Roleid != 0L) {
          Roleid = other.Roleid;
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
        // Combines the source's unknown fields into this message's set.
        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    
      [System.Diagnostics.DebuggerNonUserCodeAttribute]
      public void MergeFrom(Google.Protobuf.CodedInputStream input) {
        uint tag;
        // Reads until ReadTag yields 0 at the end of the input. Later occurrences of a tag replace
        // earlier values.
        while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
            default:
              // Skips and keeps any field that no case matches, so WriteTo can emit it again.
              _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
              break;
            case 8: {
              Roleid = input.ReadInt64();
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
      /// Its factory returns a fresh TChat, which the parser then fills through MergeFrom.
      /// </summary>
      private static readonly Google.Protobuf.MessageParser<TChat> _parser = new Google.Protobuf.MessageParser<TChat>(() => new TChat());
    
    }
}
