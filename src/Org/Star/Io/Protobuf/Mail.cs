/*
 * Defines three protobuf messages for mail traffic: PNewMail holds an int Type and a nested
 * DiffMail, CGetBattleReport holds Type and a string Reportid, and SGetBattleReport holds Type and
 * a nested DiffReport. Each message writes itself with WriteTo, sizes itself with CalculateSize,
 * and is rebuilt from bytes by its static Parser, which creates an empty instance and fills it
 * through MergeFrom(CodedInputStream). Each constructor, accessor and public method consults a
 * static XLua DelegateBridge field shared by all instances of its class. When that bridge is set,
 * the call goes to it, and outside the constructors the C# body is skipped. Fields left at zero,
 * empty or null are left off the wire and ignored by hashing and merging. Tags the class does not
 * know are kept in _unknownFields, so they survive a decode and re-encode.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///新邮件
  /// </summary>
  public sealed class PNewMail : pb::IMessage<PNewMail> {
    /// <summary>
    /// Runs the parameterless-constructor bridge if one is set, but does not return early, because
    /// a constructor cannot skip creating the object. The fields therefore keep their defaults,
    /// Type 0 and Mail null, apart from whatever the bridge changes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PNewMail() {
      global::XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Makes a deep copy. Type is copied by value, Mail is cloned so edits to the copy's nested
    /// DiffMail leave the original alone, and the unknown fields are cloned too. The
    /// copy-constructor bridge runs only after all copying, so it sees the finished copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PNewMail(PNewMail other) : this() {
      type_ = other.type_;
      // Assigns through the Mail property, so a set_Mail bridge sees this copy. The type_
      // assignment above writes the field directly and goes around set_Type.
      Mail = other.mail_ != null ? other.Mail.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      global::XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    /// <summary>
    /// One parser per class. It builds each decoded instance with the parameterless constructor and
    /// then fills it from the input.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PNewMail> Parser {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1898();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1494();
        }
        // Finds this message's descriptor by its position in the mail file descriptor's
        // MessageTypes list. The index must match PNewMail's place in that list, here the third
        // entry (index 2).
        return global::Org.Star.Io.Protobuf.MailReflection.Descriptor.MessageTypes[2];
      }
    }

    /// <summary>
    /// The explicit IMessage implementation lets descriptor-driven code such as JsonFormatter reach
    /// the static descriptor through an instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    /// <summary>
    /// Returns a deep copy through the copy constructor, so the clone and the original share no
    /// mutable nested message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PNewMail Clone() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1899(this);
      }
      return new PNewMail(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing store for field 1. Zero is the proto3 default, so a zero Type is never written, and
    /// after decoding it cannot be told apart from an absent one.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Type;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        global::XLua.DelegateBridge hotfix = __Hotfix0_set_Type;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    /// <summary>Field number for the "mail" field.</summary>
    public const int MailFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2. Null means the nested mail is absent, and WriteTo, CalculateSize,
    /// GetHashCode and both MergeFrom overloads test this field for that.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffMail mail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffMail Mail {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Mail;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1704(this);
        }
        return mail_;
      }
      // Accepts null, which clears the nested mail. No not-null check is made here, unlike the
      // string setter in CGetBattleReport.
      set {
        global::XLua.DelegateBridge hotfix = __Hotfix0_set_Mail;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp21(this, value);
          return;
        }
        mail_ = value;
      }
    }

    /// <summary>
    /// A non-PNewMail argument becomes null through "as", so the typed overload returns false for
    /// it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as PNewMail);
    }

    /// <summary>
    /// Checks, in this order: a null argument is unequal and the same reference is equal. Then Type
    /// is compared, then Mail through object.Equals, so two null Mails match and a null Mail never
    /// matches a present one. The unknown-field sets are compared last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PNewMail other) {
      global::XLua.DelegateBridge hotfix = __Hotfix1_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (!object.Equals(Mail, other.Mail)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      // Starts at 1 and XORs in each non-default field. An int hashes to itself, so Type 5 with no
      // mail and no unknown fields gives 1 ^ 5 = 4. Skipping zero and null fields keeps the hash
      // consistent with how those fields are treated on the wire.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (mail_ != null) hash ^= Mail.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Fields are written in field-number order. Tag 8 is field 1 with the varint wire type (1 <<
      // 3 | 0), followed by Type as a varint.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (mail_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2). WriteMessage writes
        // the nested message's byte length and then its body.
        output.WriteRawTag(18);
        output.WriteMessage(Mail);
      }
      // Unknown fields captured during parsing are written back after the known ones, so data this
      // class does not model passes through unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      // Must agree byte for byte with WriteTo. Each present field costs one tag byte plus its
      // payload: Type 5 gives 1 + 1 = 2, and Type 300 gives 1 + 2 = 3. A negative Type gives 1 +
      // 10 = 11, because a negative int32 is sign-extended to a ten-byte varint.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (mail_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mail);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PNewMail other) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only a non-zero Type overwrites, so merging can never reset Type to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // A present nested mail is merged into this one field by field rather than replacing it. An
      // empty DiffMail is created first when this side has none.
      if (other.mail_ != null) {
        if (mail_ == null) {
          // Writes mail_ directly, so the set_Mail bridge is not involved when the nested message
          // is created here.
          mail_ = new global::Org.Star.Io.Protobuf.DiffMail();
        }
        Mail.MergeFrom(other.Mail);
      }
      // Combines both unknown-field sets, so fields unknown on either side are kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      global::XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input, or of the length
      // limit when this message is nested. A repeated tag 8 overwrites Type, so the last value
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is stored in the unknown-field set instead of failing. This includes a
            // known field number sent with an unexpected wire type, such as field 1 as tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Several tag-18 entries merge into the same DiffMail instead of each replacing the
            // last, which is the protobuf rule for embedded messages.
            if (mail_ == null) {
              mail_ = new global::Org.Star.Io.Protobuf.DiffMail();
            }
            input.ReadMessage(mail_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Static and readonly, so all callers share one parser. Its factory lambda is how Parser
    /// creates fresh instances.
    /// </summary>
    private static readonly pb::MessageParser<PNewMail> _parser = new pb::MessageParser<PNewMail>(() => new PNewMail());
    /// <summary>
    /// Holds wire fields that matched no known tag. It stays null until such a field is read or
    /// merged in, which is why WriteTo, CalculateSize and GetHashCode check it for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    #region Nested types
    #endregion


    #region Patch Codes
    #pragma warning disable 0649
    /// <summary>
    /// Static bridges, one per patchable member and shared by every PNewMail. Warning 0649 is
    /// silenced because nothing in this class assigns them, and while a bridge is null its member
    /// runs the C# body.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;

    /// <summary>
    /// The 0 and 1 suffixes tell overloads apart: Hotfix0_ctor and Hotfix1_ctor serve the
    /// parameterless and copy constructors. Likewise, the two Equals and two MergeFrom bridges
    /// serve the object and typed Equals and the message and stream MergeFrom.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;

    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;

    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;

    private static global::XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;

    private static global::XLua.DelegateBridge __Hotfix0_Clone;

    private static global::XLua.DelegateBridge __Hotfix0_get_Type;

    private static global::XLua.DelegateBridge __Hotfix0_set_Type;

    private static global::XLua.DelegateBridge __Hotfix0_get_Mail;

    private static global::XLua.DelegateBridge __Hotfix0_set_Mail;

    private static global::XLua.DelegateBridge __Hotfix0_Equals;

    private static global::XLua.DelegateBridge __Hotfix1_Equals;

    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;

    private static global::XLua.DelegateBridge __Hotfix0_ToString;

    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;

    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;

    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;

    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;
    #pragma warning restore 0649
    #endregion


    #region Patch Methods

    /// <summary>
    /// Exposes object's reference-based Equals, going around this class's value-based override.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Gives object's default identity hash rather than the field-based hash above.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Gives object's default string, the type's full name, instead of the JSON text from the
    /// ToString override.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }

    #endregion

  }

  /// <summary>
  ///客户端请求战报
  /// </summary>
  public sealed class CGetBattleReport : pb::IMessage<CGetBattleReport> {
    /// <summary>
    /// Runs the constructor bridge without returning early, leaving Type 0 and Reportid empty
    /// unless the bridge changes them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetBattleReport() {
      global::XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetBattleReport(CGetBattleReport other) : this() {
      // Both fields are copied by value. The string needs no clone because .NET strings are
      // immutable, so the two messages can share the reference.
      type_ = other.type_;
      reportid_ = other.reportid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      global::XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGetBattleReport> Parser {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1900();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1494();
        }
        // This message's descriptor sits at index 3 of the mail file descriptor's MessageTypes;
        // the index must track the message's position there.
        return global::Org.Star.Io.Protobuf.MailReflection.Descriptor.MessageTypes[3];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetBattleReport Clone() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1901(this);
      }
      // Because both fields are values or immutable strings, this copy is fully independent of the
      // original.
      return new CGetBattleReport(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Type;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        global::XLua.DelegateBridge hotfix = __Hotfix0_set_Type;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    /// <summary>Field number for the "reportid" field.</summary>
    public const int ReportidFieldNumber = 2;
    /// <summary>
    /// Defaults to the empty string rather than null, so the Length checks in hashing, writing,
    /// sizing and merging never meet null.
    /// </summary>
    private string reportid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Reportid {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Reportid;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp16(this);
        }
        return reportid_;
      }
      set {
        global::XLua.DelegateBridge hotfix = __Hotfix0_set_Reportid;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp21(this, value);
          return;
        }
        // CheckNotNull throws ArgumentNullException for null, so setting an empty string is the
        // way to clear the id.
        reportid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CGetBattleReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGetBattleReport other) {
      global::XLua.DelegateBridge hotfix = __Hotfix1_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // String != compares characters ordinally, so two separately built ids with the same text
      // are equal.
      if (Reportid != other.Reportid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // An empty Reportid adds nothing to the hash, matching WriteTo, which also leaves it out.
      if (Reportid.Length != 0) hash ^= Reportid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Reportid.Length != 0) {
        // Tag 18 marks field 2 as length-delimited. WriteString then writes the UTF-8 byte count
        // followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(Reportid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Reportid.Length != 0) {
        // Reportid "abc" costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5. Non-ASCII
        // characters take several bytes each, so the size follows the UTF-8 length, not the
        // string's Length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Reportid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CGetBattleReport other) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Only a non-empty id overwrites, so merging a source with an empty Reportid keeps the
      // current one.
      if (other.Reportid.Length != 0) {
        Reportid = other.Reportid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      global::XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Goes through the Reportid setter, so a set_Reportid bridge sees every decoded id. A
            // second tag-18 entry replaces the first, unlike the merged nested fields of PNewMail
            // and SGetBattleReport.
            Reportid = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// One shared parser whose factory gives each decode a fresh instance with an empty Reportid.
    /// </summary>
    private static readonly pb::MessageParser<CGetBattleReport> _parser = new pb::MessageParser<CGetBattleReport>(() => new CGetBattleReport());
    private pb::UnknownFieldSet _unknownFields;

    #region Nested types
    #endregion


    #region Patch Codes
    #pragma warning disable 0649
    /// <summary>
    /// Static bridges shared by every CGetBattleReport. Each stays null unless set from elsewhere,
    /// and while null its member runs the C# body.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;

    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;

    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;

    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;

    private static global::XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;

    private static global::XLua.DelegateBridge __Hotfix0_Clone;

    private static global::XLua.DelegateBridge __Hotfix0_get_Type;

    private static global::XLua.DelegateBridge __Hotfix0_set_Type;

    private static global::XLua.DelegateBridge __Hotfix0_get_Reportid;

    private static global::XLua.DelegateBridge __Hotfix0_set_Reportid;

    private static global::XLua.DelegateBridge __Hotfix0_Equals;

    private static global::XLua.DelegateBridge __Hotfix1_Equals;

    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;

    private static global::XLua.DelegateBridge __Hotfix0_ToString;

    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;

    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;

    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;

    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;
    #pragma warning restore 0649
    #endregion


    #region Patch Methods

    /// <summary>
    /// Exposes object's reference-based Equals, going around the field-based override above.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Gives object's identity hash instead of the field-based one.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Gives the type's full name rather than the JSON text from the override.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }

    #endregion

  }

  /// <summary>
  ///服务端返回战报数据
  /// </summary>
  public sealed class SGetBattleReport : pb::IMessage<SGetBattleReport> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetBattleReport() {
      // Runs the constructor bridge without returning early, so Type 0 and a null Report remain
      // unless the bridge changes them.
      global::XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetBattleReport(SGetBattleReport other) : this() {
      type_ = other.type_;
      // Report is cloned, so the copy owns its own DiffReport. Because this goes through the
      // Report setter, a set_Report bridge sees the copy.
      Report = other.report_ != null ? other.Report.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      global::XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetBattleReport> Parser {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1902();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1494();
        }
        // Index 4 of the mail file descriptor's MessageTypes is this message's entry and must
        // follow its position there.
        return global::Org.Star.Io.Protobuf.MailReflection.Descriptor.MessageTypes[4];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetBattleReport Clone() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1903(this);
      }
      // Returns a deep copy, so changes to the clone's Report never reach the original.
      return new SGetBattleReport(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Type;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        global::XLua.DelegateBridge hotfix = __Hotfix0_set_Type;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    /// <summary>Field number for the "report" field.</summary>
    public const int ReportFieldNumber = 2;
    /// <summary>
    /// Backing store for field 2. Null means no report is present, and the sizing, writing, hashing
    /// and merging code tests this field to decide.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffReport report_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffReport Report {
      get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Report;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1544(this);
        }
        return report_;
      }
      set {
        global::XLua.DelegateBridge hotfix = __Hotfix0_set_Report;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp21(this, value);
          return;
        }
        // A null value clears the report. No check is made, so the field becomes absent rather
        // than empty.
        report_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as SGetBattleReport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetBattleReport other) {
      global::XLua.DelegateBridge hotfix = __Hotfix1_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two null Reports as equal and a null and a non-null one as unequal.
      // When both are present it defers to DiffReport's own Equals.
      if (!object.Equals(Report, other.Report)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // With Type 3, a present report whose hash is h, and no unknown fields, the result is 1 ^ 3
      // ^ h = 2 ^ h.
      if (report_ != null) hash ^= Report.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (report_ != null) {
        // Tag 18 makes field 2 length-delimited. The nested report is written as its length
        // followed by its body.
        output.WriteRawTag(18);
        output.WriteMessage(Report);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      global::XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (report_ != null) {
        // Includes the report's length prefix. A report whose body is 10 bytes adds 1 + 1 + 10 =
        // 12.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Report);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetBattleReport other) {
      global::XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.report_ != null) {
        // Creates an empty DiffReport through the field, without going through set_Report, when
        // this side has none, then merges the source into it field by field.
        if (report_ == null) {
          report_ = new global::Org.Star.Io.Protobuf.DiffReport();
        }
        Report.MergeFrom(other.Report);
      }
      // Keeps unknown fields from both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      global::XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or the nested length limit. A later
      // tag 8 overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are preserved rather than rejected, so re-encoding keeps them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // A second tag-18 entry merges into the existing report instead of replacing it.
            if (report_ == null) {
              report_ = new global::Org.Star.Io.Protobuf.DiffReport();
            }
            input.ReadMessage(report_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Shared parser whose factory gives each decode a fresh, empty SGetBattleReport.
    /// </summary>
    private static readonly pb::MessageParser<SGetBattleReport> _parser = new pb::MessageParser<SGetBattleReport>(() => new SGetBattleReport());
    private pb::UnknownFieldSet _unknownFields;

    #region Nested types
    #endregion


    #region Patch Codes
    #pragma warning disable 0649
    /// <summary>
    /// Static bridges shared by every SGetBattleReport. While a bridge is null, its member runs the
    /// C# body.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;

    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;

    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;

    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;

    private static global::XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;

    private static global::XLua.DelegateBridge __Hotfix0_Clone;

    private static global::XLua.DelegateBridge __Hotfix0_get_Type;

    private static global::XLua.DelegateBridge __Hotfix0_set_Type;

    private static global::XLua.DelegateBridge __Hotfix0_get_Report;

    private static global::XLua.DelegateBridge __Hotfix0_set_Report;

    private static global::XLua.DelegateBridge __Hotfix0_Equals;

    private static global::XLua.DelegateBridge __Hotfix1_Equals;

    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;

    private static global::XLua.DelegateBridge __Hotfix0_ToString;

    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;

    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;

    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;

    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;
    #pragma warning restore 0649
    #endregion


    #region Patch Methods

    /// <summary>
    /// Exposes object's reference-based Equals, going around the field-based override.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Gives object's identity hash, not the field-based hash.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Gives the type's full name rather than the JSON diagnostic text.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }

    #endregion

  }

}
#endregion Messages
#endregion Designer generated code
