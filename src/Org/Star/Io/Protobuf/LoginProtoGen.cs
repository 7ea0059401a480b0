/*
 * Defines the protobuf reflection data and wire handling for a set of login messages.
 * LoginReflection builds a single file descriptor from an embedded serialized descriptor, links it
 * to the Diff descriptor, and registers twenty-one message classes with their property names.
 * CLogin is the message class defined here, and its static Descriptor reads entry 0 of that file
 * descriptor. CLogin holds seven fields and writes only those that differ from zero or the empty
 * string. It carries unrecognised fields through parsing, merging, cloning, equality and
 * re-serialisation, and CalculateSize must agree with WriteTo field by field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from Login.proto</summary>
  public static class LoginReflection {
    #region Descriptor
    /// <summary>File descriptor for Login.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any access to this property runs the static constructor first, so the descriptor is built
      // once, on first use.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once before first use; if decoding or building throws, every later
    /// access to LoginReflection fails with a TypeInitializationException.
    /// </summary>
    static LoginReflection() {
      // The Base64 pieces are joined in order and decoded into the serialized descriptor bytes;
      // editing, reordering or dropping any piece corrupts the descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgtsb2dpbi5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYucHJv",
            "dG8idgoGQ0xvZ2luEgwKBHR5cGUYASABKAUSDgoGdXNlcmlkGAIgASgJEhAK",
            "CGxhbmd1YWdlGAMgASgFEgsKA2dvZBgEIAEoBRIMCgRpbWVpGAUgASgJEhEK",
            "CXBob25lVHlwZRgGIAEoCRIOCgZwdXNoSWQYByABKAkiCQoHUm9sZVJlcyKo",
            "AgoGU0xvZ2luEgwKBHR5cGUYASABKAUSEgoKc2VydmVyVGltZRgCIAEoBRIX",
            "Cg9zdGFydFNlcnZlclRpbWUYAyABKAUSLQoFbWFpbHMYBCADKAsyHi5vcmcu",
            "c3Rhci5pby5wcm90b2J1Zi5EaWZmTWFpbBJFChFiYXR0bGVyZXBvcnRtYWls",
            "cxgFIAMoCzIqLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZCYXR0bGVSZXBv",
            "cnRNYWlsEjkKC3JlY29yZG1haWxzGAYgAygLMiQub3JnLnN0YXIuaW8ucHJv",
            "dG9idWYuRGlmZlJlY29yZE1haWwSMgoFdW5pb24YByABKAsyIy5vcmcuc3Rh",
            "ci5pby5wcm90b2J1Zi5EaWZmVW5pb25CZWFuIhYKBkNIZWFydBIMCgR0eXBl",
            "GAEgASgFIioKBlNIZWFydBIMCgR0eXBlGAEgASgFEhIKCnNlcnZlclRpbWUY",
            "AiABKAUiFwoHQ0xvZ291dBIMCgR0eXBlGAEgASgFIjgKBlNFcnJvchIMCgR0",
            "eXBlGAEgASgFEg0KBXJlcWlkGAIgASgFEhEKCWVycm9yQ29kZRgDIAEoBSIp",
            "CgdDR2V0VWlkEgwKBHR5cGUYASABKAUSEAoIdXNlcm5hbWUYAiABKAkiJwoH",
            "U0dldFVpZBIMCgR0eXBlGAEgASgFEg4KBnVzZXJJZBgCIAEoCSIfCgNDR20S",
            "DAoEdHlwZRgBIAEoBRIKCgJnbRgCIAEoCSInCgpDQ2hvb3NlR29kEgwKBHR5",
            "cGUYASABKAUSCwoDZ29kGAIgASgFIjYKCENCaW5kU0RLEgwKBHR5cGUYASAB",
            "KAUSDAoEYmluZBgCIAEoBRIOCgZ1c2VySWQYAyABKAkiPAoOQ0dldFVpZEZv",
            "cm1TREsSDAoEdHlwZRgBIAEoBRIMCgRiaW5kGAIgASgFEg4KBnVzZXJJZBgD",
            "IAEoCSIpCglDSXNOZXdVaWQSDAoEdHlwZRgBIAEoBRIOCgZ1c2VySWQYAiAB",
            "KAkiJwoJU0lzTmV3VWlkEgwKBHR5cGUYASABKAUSDAoEaGF2ZRgCIAEoBSIa",
            "CgpDR2V0U0RLVWlkEgwKBHR5cGUYASABKAUiPAoKU0dldFNES1VpZBIMCgR0",
            "eXBlGAEgASgFEg8KB2ZVc2VySWQYAiABKAkSDwoHZ1VzZXJJZBgDIAEoCSIY",
            "CghTQmluZFNESxIMCgR0eXBlGAEgASgFIhcKB1BGb3JiaWQSDAoEdGltZRgB",
            "IAEoBSIyCgdURm9yYmlkEgwKBHRpbWUYASABKAUSDgoGcm9sZWlkGAIgASgD",
            "EgkKAXMYAyABKAkiLQoFUExhbXASCgoCaWQYASABKAUSCgoCcHMYAiADKAkS",
            "DAoEYmFjaxgDIAEoBWIGcHJvdG8z"));
      // Builds the descriptor with DiffReflection.Descriptor as its one dependency, which must
      // build first. Each CLR type entry pairs a message with its parser and with property names
      // in field order. The list must follow the descriptor's message order, and RoleRes passes
      // null because it has no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CLogin), global::Org.Star.Io.Protobuf.CLogin.Parser, new[]{ "Type", "Userid", "Language", "God", "Imei", "PhoneType", "PushId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.RoleRes), global::Org.Star.Io.Protobuf.RoleRes.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SLogin), global::Org.Star.Io.Protobuf.SLogin.Parser, new[]{ "Type", "ServerTime", "StartServerTime", "Mails", "Battlereportmails", "Recordmails", "Union" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CHeart), global::Org.Star.Io.Protobuf.CHeart.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SHeart), global::Org.Star.Io.Protobuf.SHeart.Parser, new[]{ "Type", "ServerTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CLogout), global::Org.Star.Io.Protobuf.CLogout.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SError), global::Org.Star.Io.Protobuf.SError.Parser, new[]{ "Type", "Reqid", "ErrorCode" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetUid), global::Org.Star.Io.Protobuf.CGetUid.Parser, new[]{ "Type", "Username" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetUid), global::Org.Star.Io.Protobuf.SGetUid.Parser, new[]{ "Type", "UserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGm), global::Org.Star.Io.Protobuf.CGm.Parser, new[]{ "Type", "Gm" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CChooseGod), global::Org.Star.Io.Protobuf.CChooseGod.Parser, new[]{ "Type", "God" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CBindSDK), global::Org.Star.Io.Protobuf.CBindSDK.Parser, new[]{ "Type", "Bind", "UserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetUidFormSDK), global::Org.Star.Io.Protobuf.CGetUidFormSDK.Parser, new[]{ "Type", "Bind", "UserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CIsNewUid), global::Org.Star.Io.Protobuf.CIsNewUid.Parser, new[]{ "Type", "UserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SIsNewUid), global::Org.Star.Io.Protobuf.SIsNewUid.Parser, new[]{ "Type", "Have" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetSDKUid), global::Org.Star.Io.Protobuf.CGetSDKUid.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetSDKUid), global::Org.Star.Io.Protobuf.SGetSDKUid.Parser, new[]{ "Type", "FUserId", "GUserId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SBindSDK), global::Org.Star.Io.Protobuf.SBindSDK.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PForbid), global::Org.Star.Io.Protobuf.PForbid.Parser, new[]{ "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TForbid), global::Org.Star.Io.Protobuf.TForbid.Parser, new[]{ "Time", "Roleid", "S" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PLamp), global::Org.Star.Io.Protobuf.PLamp.Parser, new[]{ "Id", "Ps", "Back" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///登录协议
  /// </summary>
  public sealed class CLogin : pb::IMessage<CLogin> {
    /// <summary>
    /// ParseFrom on this parser creates a fresh CLogin through the factory and merges the input
    /// into it.
    /// </summary>
    private static readonly pb::MessageParser<CLogin> _parser = new pb::MessageParser<CLogin>(() => new CLogin());
    /// <summary>
    /// Stays null until a field with an unrecognised tag arrives, which is why each use checks for
    /// null or goes through the UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// DebuggerNonUserCode only makes debuggers step over these members; it has no effect at run
    /// time.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CLogin() {
    }

    /// <summary>
    /// Strings are shared with the source because they are immutable, while unknown fields are
    /// cloned so that changing the copy leaves the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CLogin(CLogin other) : this() {
      type_ = other.type_;
      userid_ = other.userid_;
      language_ = other.language_;
      god_ = other.god_;
      imei_ = other.imei_;
      phoneType_ = other.phoneType_;
      pushId_ = other.pushId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches CLogin's place as the first type registered in LoginReflection, so
      // reordering that list would hand back another message's descriptor.
      get { return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field is a value type or an immutable string, and unknown fields are cloned, so the
    /// clone is independent of this instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CLogin Clone() {
      return new CLogin(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, meaning "absent", and is never written to the wire.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "userid" field.</summary>
    public const int UseridFieldNumber = 2;
    /// <summary>
    /// Starts as empty rather than null, so the Length checks in hashing, writing, sizing and
    /// merging cannot throw.
    /// </summary>
    private string userid_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Userid {
      get { return userid_; }
      set {
        // A null value throws ArgumentNullException; assign string.Empty to clear the field.
        userid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 3;
    private int language_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Language {
      get { return language_; }
      set {
        language_ = value;
      }
    }

    /// <summary>Field number for the "god" field.</summary>
    public const int GodFieldNumber = 4;
    private int god_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int God {
      get { return god_; }
      set {
        god_ = value;
      }
    }

    /// <summary>Field number for the "imei" field.</summary>
    public const int ImeiFieldNumber = 5;
    private string imei_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Imei {
      get { return imei_; }
      set {
        imei_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "phoneType" field.</summary>
    public const int PhoneTypeFieldNumber = 6;
    private string phoneType_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PhoneType {
      get { return phoneType_; }
      set {
        phoneType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pushId" field.</summary>
    public const int PushIdFieldNumber = 7;
    private string pushId_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PushId {
      get { return pushId_; }
      set {
        pushId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as CLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one; string != compares by value, ordinally.
      if (Type != other.Type) return false;
      if (Userid != other.Userid) return false;
      if (Language != other.Language) return false;
      if (God != other.God) return false;
      if (Imei != other.Imei) return false;
      if (PhoneType != other.PhoneType) return false;
      if (PushId != other.PushId) return false;
      // Unknown fields also count, so two messages with equal known fields but different
      // unrecognised data are not equal; the static Equals treats two nulls as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XORs the hashes of non-default fields only, so a message with every field at its default
      // hashes to 1. Equal messages therefore hash alike.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Userid.Length != 0) hash ^= Userid.GetHashCode();
      if (Language != 0) hash ^= Language.GetHashCode();
      if (God != 0) hash ^= God.GetHashCode();
      if (Imei.Length != 0) hash ^= Imei.GetHashCode();
      if (PhoneType.Length != 0) hash ^= PhoneType.GetHashCode();
      if (PushId.Length != 0) hash ^= PushId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is the field number shifted left by 3, OR'd with the wire type: Type is field 1 as a
      // varint, giving 1<<3|0 = 8. Zero values are skipped, and readers treat them as the default.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Userid.Length != 0) {
        // Field 2 is length-delimited, giving 2<<3|2 = 18; WriteString writes a length prefix and
        // then the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Userid);
      }
      if (Language != 0) {
        // Field 3 as a varint: 3<<3 = 24.
        output.WriteRawTag(24);
        output.WriteInt32(Language);
      }
      if (God != 0) {
        // Field 4 as a varint: 4<<3 = 32.
        output.WriteRawTag(32);
        output.WriteInt32(God);
      }
      if (Imei.Length != 0) {
        // Field 5 length-delimited: 5<<3|2 = 42.
        output.WriteRawTag(42);
        output.WriteString(Imei);
      }
      if (PhoneType.Length != 0) {
        // Field 6 length-delimited: 6<<3|2 = 50.
        output.WriteRawTag(50);
        output.WriteString(PhoneType);
      }
      if (PushId.Length != 0) {
        // Field 7 length-delimited: 7<<3|2 = 58.
        output.WriteRawTag(58);
        output.WriteString(PushId);
      }
      // Unknown fields are appended after the known ones, so data this class does not recognise
      // survives a read and write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly. Each tag costs one byte because every tag here is below 128.
      // For example, Type = 5 costs 1 + 1 = 2 bytes, Userid "abc" costs 1 + 1 length byte + 3 = 5
      // bytes, and a negative int32 such as Language = -1 costs 1 + 10 = 11 bytes.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Userid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Userid);
      }
      if (Language != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Language);
      }
      if (God != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(God);
      }
      if (Imei.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Imei);
      }
      if (PhoneType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PhoneType);
      }
      if (PushId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PushId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CLogin other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to 0 or empty;
      // assign the property directly to do that.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Userid.Length != 0) {
        Userid = other.Userid;
      }
      if (other.Language != 0) {
        Language = other.Language;
      }
      if (other.God != 0) {
        God = other.God;
      }
      if (other.Imei.Length != 0) {
        Imei = other.Imei;
      }
      if (other.PhoneType.Length != 0) {
        PhoneType = other.PhoneType;
      }
      if (other.PushId.Length != 0) {
        PushId = other.PushId;
      }
      // Adds the other message's unknown fields to this message's set, creating the set when it is
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. Values overwrite existing state rather
      // than clearing it first, so a field that appears twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not matched exactly goes to the unknown set instead of failing. This includes
          // a known field number with an unexpected wire type, such as 16 (field 2 as a varint).
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 is field 1 as a varint; the value is read back as a signed 32-bit integer.
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Reads a length-prefixed UTF-8 string, which the setter's null check always accepts.
            Userid = input.ReadString();
            break;
          }
          case 24: {
            Language = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 is field 4 as a varint.
            God = input.ReadInt32();
            break;
          }
          case 42: {
            Imei = input.ReadString();
            break;
          }
          case 50: {
            PhoneType = input.ReadString();
            break;
          }
          case 58: {
            // Tag 58 is field 7, length-delimited.
            PushId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
