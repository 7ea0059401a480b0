/*
 * Carries one record mail as a protobuf message with an integer Type (field 1) and an optional
 * DiffRecordMail sub-message (field 2), and converts it to and from wire bytes. Reading starts at
 * Parser, which makes an empty instance and runs MergeFrom(CodedInputStream) over the stream. For
 * writing, CalculateSize and WriteTo must agree on which fields are emitted. Tags it does not
 * recognize are held in _unknownFields and carried through copies, merges, equality and output.
 */
namespace Org.Star.Io.Protobuf {
  /// <summary>
  ///流水报告
  /// </summary>
  public sealed class PRecordMail : Google.Protobuf.IMessage<PRecordMail> {
    private static Google.Protobuf.MessageParser<PRecordMail> _parser = new Google.Protobuf.MessageParser<PRecordMail>(() => new PRecordMail());
    /// <summary>
    /// Null until an unrecognized field is parsed or merged in; GetHashCode, WriteTo and
    /// CalculateSize test for null before use.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRecordMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRecordMail(PRecordMail other) : this() {
      type_ = other.type_;
      // The clone gets its own DiffRecordMail instead of sharing the reference.
      mail_ = other.mail_ != null ? other.mail_.Clone() : null;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<PRecordMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.MailReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PRecordMail Clone() {
      return new PRecordMail(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    /// <summary>
    /// 类型
    /// 1=抢矿
    /// 2=占领
    /// 3=主堡被攻击
    /// 4=圣杯掠夺
    /// 5=体力不足提醒
    /// 6=驻防矿点被打掉
    /// 7=領地占領
    /// 8=對方拔除行營
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "mail" field.</summary>
    public const int MailFieldNumber = 2;
    private global::Org.Star.Io.Protobuf.DiffRecordMail mail_;
    /// <summary>
    /// 差异邮件
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffRecordMail Mail {
      get { return mail_; }
      set {
        mail_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PRecordMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PRecordMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Type is compared as a plain int, so an explicit 0 and a Type that was never set cannot be
      // told apart.
      if (Type != other.Type) return false;
      if (!object.Equals(Mail, other.Mail)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields still at their default do not change the hash, mirroring how Equals sees them.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (mail_ != null) hash ^= Mail.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // A Type of 0 is left out of the output entirely; tag 8 marks field 1 as a varint.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (mail_ != null) {
        // Tag 18 marks field 2 as length-delimited; the sub-message goes out as a length prefix
        // followed by its own WriteTo output.
        output.WriteRawTag(18);
        output.WriteMessage(Mail);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
      }
      if (mail_ != null) {
        // ComputeMessageSize adds the varint length prefix to Mail's own CalculateSize, so a
        // 5-byte Mail adds 1 + 1 + 5 = 7.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Mail);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PRecordMail other) {
      if (other == null) {
        return;
      }
      // A zero Type in other is treated as unset and does not overwrite this one.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // A null Mail in other leaves this Mail as it is; otherwise its fields are merged into this
      // side's Mail, which is created first if needed.
      if (other.mail_ != null) {
        if (mail_ == null) {
          mail_ = new global::Org.Star.Io.Protobuf.DiffRecordMail();
        }
        Mail.MergeFrom(other.Mail);
      }
      // Unknown fields from both sides are combined, so nothing either message carried is lost.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 8 and 18 go to the unknown set, which keeps them for a later
            // WriteTo.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Reading into the existing mail_ means a second field-2 record in the stream merges
            // with the first.
            if (mail_ == null) {
              mail_ = new global::Org.Star.Io.Protobuf.DiffRecordMail();
            }
            input.ReadMessage(mail_);
            break;
          }
        }
      }
    }
  }
}
