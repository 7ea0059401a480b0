/*
 * Wraps at most one DiffBattleReportMail as field 1 and converts it to and from the protobuf wire
 * format. WriteTo and CalculateSize must agree byte for byte, because a caller sizes a buffer with
 * CalculateSize before writing with WriteTo; both skip the field when mail_ is null. Reading goes
 * through MergeFrom(CodedInputStream), which Parser drives. Any tag other than 10 is kept in
 * _unknownFields, so writing the message back reproduces data this type does not model.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PUnionBattleReportMail : pb::IMessage<PUnionBattleReportMail> {
    /// <summary>
    /// Shared, stateless parser whose factory gives each parse a fresh empty instance to merge
    /// into.
    /// </summary>
    private static readonly pb::MessageParser<PUnionBattleReportMail> _parser = new pb::MessageParser<PUnionBattleReportMail>(() => new PUnionBattleReportMail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PUnionBattleReportMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position, so the index has to match this message's place in the
      // MarchReflection file descriptor's message list.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleReportMail() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleReportMail(PUnionBattleReportMail other) : this() {
      // Deep-copies the nested message so edits to the clone never reach the source; a null mail_
      // stays null, which means the field is absent.
      mail_ = other.mail_ != null ? other.mail_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleReportMail Clone() {
      return new PUnionBattleReportMail(this);
    }

    /// <summary>Field number for the "mail" field.</summary>
    public const int MailFieldNumber = 1;
    private global::Org.Star.Io.Protobuf.DiffBattleReportMail mail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffBattleReportMail Mail {
      get { return mail_; }
      set {
        // There is no null check, so assigning null marks the field as absent, and WriteTo and
        // CalculateSize then omit it.
        mail_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PUnionBattleReportMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PUnionBattleReportMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a set message as unequal, and
      // only otherwise calls the nested Equals.
      if (!object.Equals(Mail, other.Mail)) return false;
      // Unknown fields count too, so two messages with the same Mail but different unrecognised
      // data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (mail_ != null) hash ^= Mail.GetHashCode();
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
      if (mail_ != null) {
        // Tag 10 is field number 1 shifted left by three with wire type 2 (length-delimited): (1
        // << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(Mail);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (mail_ != null) {
        // The 1 is the single tag byte for 10, and ComputeMessageSize adds the length prefix and
        // the body; a 5-byte body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mail);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PUnionBattleReportMail other) {
      if (other == null) {
        return;
      }
      if (other.mail_ != null) {
        if (mail_ == null) {
          // The target is created first so that other's fields merge into an existing mail instead
          // of replacing it.
          mail_ = new global::Org.Star.Io.Protobuf.DiffBattleReportMail();
        }
        Mail.MergeFrom(other.Mail);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If tag 10 appears more than once, later occurrences merge into the same instance
            // instead of discarding the data read earlier.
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

  #endregion

}

#endregion Designer generated code
