/*
 * Holds a list of DiffBattleReportMail entries as repeated field 1 and serialises them with one
 * shared codec. Each element goes on the wire as its own tag-10, length-prefixed record. WriteTo,
 * CalculateSize and the reader all route through _repeated_mail_codec, which keeps them in
 * agreement. Merging appends rather than replaces, and tags other than 10 are kept in
 * _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PUnionBattleReportMails : pb::IMessage<PUnionBattleReportMails> {
    private static readonly pb::MessageParser<PUnionBattleReportMails> _parser = new pb::MessageParser<PUnionBattleReportMails>(() => new PUnionBattleReportMails());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PUnionBattleReportMails> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the MarchReflection descriptor's message
      // list.
      get { return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleReportMails() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleReportMails(PUnionBattleReportMails other) : this() {
      // No null check is needed because mail_ is readonly and initialised at its declaration;
      // Clone gives the copy its own list instead of sharing this one.
      mail_ = other.mail_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PUnionBattleReportMails Clone() {
      return new PUnionBattleReportMails(this);
    }

    /// <summary>Field number for the "mail" field.</summary>
    public const int MailFieldNumber = 1;
    /// <summary>
    /// The codec is built for tag 10, which is (1 &lt;&lt; 3) | 2, and for the element Parser;
    /// writing, sizing and reading all use it, so all three treat elements the same way.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffBattleReportMail> _repeated_mail_codec
        = pb::FieldCodec.ForMessage(10, global::Org.Star.Io.Protobuf.DiffBattleReportMail.Parser);
    /// <summary>
    /// Readonly and never null; callers add or remove entries through Mail instead of replacing the
    /// list, which is why there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleReportMail> mail_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleReportMail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffBattleReportMail> Mail {
      get { return mail_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PUnionBattleReportMails);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PUnionBattleReportMails other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the count and then the elements in order, so the same mails
      // in a different order are unequal.
      if(!mail_.Equals(other.mail_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashed unconditionally because the list always exists; an empty list still contributes its
      // hash.
      hash ^= mail_.GetHashCode();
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
      // Writes nothing for an empty list; for three mails it writes three tag-10 records, each
      // with its own length prefix.
      mail_.WriteTo(output, _repeated_mail_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts one tag byte plus the length prefix plus the body for each element, matching what
      // WriteTo emits.
      size += mail_.CalculateSize(_repeated_mail_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PUnionBattleReportMails other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones, so merging a message with 3 mails into
      // one with 2 yields 5.
      mail_.Add(other.mail_);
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
            // Reads one element per tag-10 occurrence and appends it, so repeated tags keep adding
            // to the list.
            mail_.AddEntriesFrom(input, _repeated_mail_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
