/*
 * Represents one battle report mail as a protobuf message: an integer Type in field 1 and an
 * optional DiffBattleReportMail in field 2. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). Output uses CalculateSize for length prefixes and WriteTo for the
 * bytes, and the two must skip the same default-valued fields. Unrecognized fields are kept in
 * _unknownFields, so they survive a read-then-write round trip and take part in equality, hashing,
 * cloning and merging.
 */
namespace Org.Star.Io.Protobuf {
  /// <summary>
  ///战报邮件
  /// </summary>
  public sealed class PBattleReportMail : Google.Protobuf.IMessage<PBattleReportMail> {
    private static Google.Protobuf.MessageParser<PBattleReportMail> _parser = new Google.Protobuf.MessageParser<PBattleReportMail>(() => new PBattleReportMail());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBattleReportMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBattleReportMail(PBattleReportMail other) : this() {
      type_ = other.type_;
      // Deep-copies the sub-message so later edits to the clone's Mail leave the original
      // untouched; a null Mail stays null.
      mail_ = other.mail_ != null ? other.mail_.Clone() : null;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<PBattleReportMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Org.Star.Io.Protobuf.MailReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBattleReportMail Clone() {
      return new PBattleReportMail(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    /// <summary>
    /// 邮件类型:
    /// 1=攻击邮件,
    /// 2=侦查邮件,
    ///3=没被侦查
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
    private global::Org.Star.Io.Protobuf.DiffBattleReportMail mail_;
    /// <summary>
    /// 差异战报
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffBattleReportMail Mail {
      get { return mail_; }
      set {
        mail_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PBattleReportMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PBattleReportMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals counts two null Mail values as equal and otherwise calls
      // DiffBattleReportMail.Equals.
      if (!object.Equals(Mail, other.Mail)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and null fields are skipped, which keeps the hash consistent with Equals, where an
      // unset Type and a Type of 0 are the same.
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
      if (Type != 0) {
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0); a Type of 0 is not written, and
        // readers see it as the default.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (mail_ != null) {
        // Tag 18 is field 2 as length-delimited (2 << 3 | 2); WriteMessage writes the
        // sub-message's byte length before its bytes.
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
        // The tag costs one byte because the field number is below 16. Type = 3 gives 1 + 1 = 2
        // bytes, while a negative Type is a 10-byte varint, giving 11.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
      }
      if (mail_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(Mail);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PBattleReportMail other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging in a message whose Type is 0 keeps the current
      // Type.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.mail_ != null) {
        // Mail is merged field by field into an existing or new instance rather than replaced, so
        // fields set only on this side survive.
        if (mail_ == null) {
          mail_ = new global::Org.Star.Io.Protobuf.DiffBattleReportMail();
        }
        Mail.MergeFrom(other.Mail);
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any other tag, such as field 1 or 2 with an unexpected wire type, is kept in the
            // unknown set rather than dropped.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            if (mail_ == null) {
              mail_ = new global::Org.Star.Io.Protobuf.DiffBattleReportMail();
            }
            input.ReadMessage(mail_);
            break;
          }
        }
      }
    }
  }
}
