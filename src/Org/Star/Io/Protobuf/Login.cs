/*
 * Three protobuf message classes that encode, decode, copy, compare and merge small records.
 * CGetSDKUid and SBindSDK each carry one int32 field numbered 1, and SGetSDKUid adds two strings
 * numbered 2 and 3. Each public member first reads a static XLua.DelegateBridge field. When that
 * field is non-null, the member hands the call to it, returns its result and skips the C# body
 * below. Parsing starts from a static MessageParser that builds an empty instance and then calls
 * MergeFrom(CodedInputStream), which routes each wire tag to a property setter or keeps it as an
 * unknown field. Writing pairs CalculateSize with WriteTo, and both skip fields holding their
 * default value, so zero and empty values never reach the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// Message with a single int32, Type, held in type_. Tags it cannot interpret are kept in
  /// _unknownFields and written back out by WriteTo.
  /// </summary>
  public sealed class CGetSDKUid : pb::IMessage<CGetSDKUid> {
    /// <summary>
    /// Null on a new instance until an unrecognised tag is parsed or merged in. Each member that
    /// uses it either tests for null or goes through the static UnknownFieldSet helpers.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Field number 1 with wire type 0 (varint) gives the tag byte used by WriteTo and MergeFrom:
    /// (1 &lt;&lt; 3) | 0 = 8.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    /// <summary>
    /// Each constructor, accessor and method has its own static bridge field, and all start null.
    /// Because the fields are static, setting one changes that member for every instance of this
    /// class at once.
    /// </summary>
    static XLua.DelegateBridge _c__Hotfix0_ctor = null;

    static XLua.DelegateBridge _c__Hotfix1_ctor = null;

    static XLua.DelegateBridge __Hotfix0_get_Parser = null;

    static XLua.DelegateBridge __Hotfix0_get_Descriptor = null;

    static XLua.DelegateBridge __Hotfix_PB_IMessage_get_Descriptor__InvokeWith_CGetSDKUid = null;

    static XLua.DelegateBridge __Hotfix0_Clone = null;

    static XLua.DelegateBridge __Hotfix0_get_Type = null;

    static XLua.DelegateBridge __Hotfix0_set_Type = null;

    static XLua.DelegateBridge __Hotfix0_Equals = null;

    static XLua.DelegateBridge __Hotfix1_Equals = null;

    static XLua.DelegateBridge __Hotfix0_GetHashCode = null;

    static XLua.DelegateBridge __Hotfix0_ToString = null;

    static XLua.DelegateBridge __Hotfix0_WriteTo = null;

    static XLua.DelegateBridge __Hotfix0_CalculateSize = null;

    static XLua.DelegateBridge __Hotfix0_MergeFrom = null;

    static XLua.DelegateBridge __Hotfix1_MergeFrom = null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public  CGetSDKUid() {
      // With the bridge set, the constructor does nothing more; type_ keeps its zero default
      // either way.
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix0_ctor;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp26((object)this);
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public  CGetSDKUid(CGetSDKUid other) : this() {
      // The : this() call runs the default constructor, including its bridge, before these copies.
      // The copy constructor's own bridge is checked only after the fields are copied, so it
      // receives an already filled instance together with the source.
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix1_ctor;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)other);
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGetSDKUid> Parser { 
      get {
        // Returns the shared static parser unless a bridge supplies another one.
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Parser;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1862() as pb::MessageParser<CGetSDKUid>;
        }

        return _parser;
      } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Descriptor;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1494() as pbr::MessageDescriptor;
        }

        // Index 15 is this message's position in the message list of the LoginReflection file
        // descriptor. Reflection and JSON formatting read field names from the descriptor returned
        // here.
        return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[15];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge __gen_hotfix = __Hotfix_PB_IMessage_get_Descriptor__InvokeWith_CGetSDKUid;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1495(this) as pbr::MessageDescriptor;
        }

        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetSDKUid Clone() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Clone;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp1863((object)this) as CGetSDKUid;
      }

      // Cloning is the copy constructor, so a copy-constructor bridge also runs during Clone.
      return new CGetSDKUid(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Type;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
        }

        return type_; 
      }
      set { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Type;
        if (null != __gen_hotfix) {
          __gen_hotfix.__Gen_Delegate_Imp20((object)this, value);
          return ;
        }

        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Equals;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp64((object)this, other);
      }

      // The as cast turns null or any other type into null, which the typed overload reports as
      // unequal.
      return Equals(other as CGetSDKUid);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGetSDKUid other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_Equals;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp64((object)this, other);
      }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparison goes through the Type property rather than type_, so a getter bridge also
      // affects equality.
      if (Type != other.Type) return false;
      // Static object.Equals treats two null unknown-field sets as equal and exactly one null set
      // as unequal before it calls the set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_GetHashCode;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
      }

      // Starts at 1 and XORs in only non-default values, in line with Equals. With no unknown
      // fields, Type 0 hashes to 1 and Type 5 hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_ToString;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp16((object)this) as string;
      }

      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_WriteTo;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)output);
        return;
      }

      // Writes tag 8 followed by the varint of Type. A negative Type is sign-extended to a 10-byte
      // varint under the int32 encoding.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Unknown fields are appended after the known ones, so data this class cannot read survives
      // a parse-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_CalculateSize;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
      }

      // Must agree with WriteTo: one byte for the tag plus the varint length. Type 5 gives 1 + 1 =
      // 2 bytes, Type 300 gives 1 + 2 = 3, and any negative Type gives 1 + 10 = 11.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CGetSDKUid other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_MergeFrom;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)other);
        return;
      }

      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset Type to 0. Assigning through
      // the property lets a setter bridge see merged values.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // The helper's return value is stored back because this message's set may start null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_MergeFrom;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)input);
        return;
      }

      uint tag;
      // ReadTag returns 0 at the end of the input or of a length-limited section, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is stored whole instead of rejected. This includes field 1 sent with
            // another wire type, such as tag 10 for length-delimited.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated tag 8 overwrites the earlier value, so the last occurrence wins.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory calls the default constructor, so every parse starts from a fresh instance with
    /// default fields before MergeFrom fills it.
    /// </summary>
    private static readonly pb::MessageParser<CGetSDKUid> _parser = new pb::MessageParser<CGetSDKUid>(() => new CGetSDKUid());
    /// <summary>
    /// These three private helpers reach System.Object's Equals, GetHashCode and ToString,
    /// bypassing the overrides above.
    /// </summary>
    private bool BaseEquals(object other) {
      return base.Equals(other);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

  }

  /// <summary>
  /// Message with an int32 Type (field 1) and two strings, FUserId (field 2) and GUserId (field 3).
  /// Its constructors and setters never store null in either string.
  /// </summary>
  public sealed class SGetSDKUid : pb::IMessage<SGetSDKUid> {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Field number for the "type" field.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    /// <summary>
    /// Strings use wire type 2 (length-delimited). Field 2 gives tag (2 &lt;&lt; 3) | 2 = 18, and
    /// field 3 gives (3 &lt;&lt; 3) | 2 = 26.
    /// </summary>
    public const int FUserIdFieldNumber = 2;
    private string fUserId_;

    public const int GUserIdFieldNumber = 3;
    private string gUserId_;
    static XLua.DelegateBridge _c__Hotfix0_ctor = null;

    static XLua.DelegateBridge _c__Hotfix1_ctor = null;

    static XLua.DelegateBridge __Hotfix0_get_Parser = null;

    static XLua.DelegateBridge __Hotfix0_get_Descriptor = null;

    static XLua.DelegateBridge __Hotfix_PB_IMessage_get_Descriptor__InvokeWith_SGetSDKUid = null;

    static XLua.DelegateBridge __Hotfix0_Clone = null;

    static XLua.DelegateBridge __Hotfix0_get_Type = null;

    static XLua.DelegateBridge __Hotfix0_set_Type = null;

    static XLua.DelegateBridge __Hotfix0_get_FUserId = null;

    static XLua.DelegateBridge __Hotfix0_set_FUserId = null;

    static XLua.DelegateBridge __Hotfix0_get_GUserId = null;

    static XLua.DelegateBridge __Hotfix0_set_GUserId = null;

    static XLua.DelegateBridge __Hotfix0_Equals = null;

    static XLua.DelegateBridge __Hotfix1_Equals = null;

    static XLua.DelegateBridge __Hotfix0_GetHashCode = null;

    static XLua.DelegateBridge __Hotfix0_ToString = null;

    static XLua.DelegateBridge __Hotfix0_WriteTo = null;

    static XLua.DelegateBridge __Hotfix0_CalculateSize = null;

    static XLua.DelegateBridge __Hotfix0_MergeFrom = null;

    static XLua.DelegateBridge __Hotfix1_MergeFrom = null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public  SGetSDKUid() {
      // Both strings are set to empty before the bridge check, so they are non-null even when a
      // bridge replaces the rest of the constructor. GetHashCode, WriteTo, CalculateSize and
      // MergeFrom read .Length on them without testing for null.
      fUserId_ = "";
      gUserId_ = "";
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix0_ctor;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp26((object)this);
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public  SGetSDKUid(SGetSDKUid other) : this() {
      // Strings are immutable, so copying the references gives a copy whose strings cannot be
      // changed through the source.
      type_ = other.type_;
      fUserId_ = other.fUserId_;
      gUserId_ = other.gUserId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix1_ctor;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)other);
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SGetSDKUid> Parser { 
      get {
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Parser;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1864() as pb::MessageParser<SGetSDKUid>;
        }

        return _parser;
      } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Descriptor;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1494() as pbr::MessageDescriptor;
        }

        // Index 16 follows CGetSDKUid's 15 in the same LoginReflection message list.
        return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[16];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge __gen_hotfix = __Hotfix_PB_IMessage_get_Descriptor__InvokeWith_SGetSDKUid;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1495(this) as pbr::MessageDescriptor;
        }

        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SGetSDKUid Clone() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Clone;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp1865((object)this) as SGetSDKUid;
      }

      return new SGetSDKUid(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Type;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
        }

        return type_; 
      }
      set { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Type;
        if (null != __gen_hotfix) {
          __gen_hotfix.__Gen_Delegate_Imp20((object)this, value);
          return ;
        }

        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FUserId {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_FUserId;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp16((object)this) as string;
        }

        return fUserId_; 
      }
      set { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_FUserId;
        if (null != __gen_hotfix) {
          __gen_hotfix.__Gen_Delegate_Imp21((object)this, value);
          return ;
        }

        // CheckNotNull throws ArgumentNullException on null, so a caller must assign "" to clear
        // the field. MergeFrom also assigns through here, so parsed strings pass the same check.
        fUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GUserId {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_GUserId;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp16((object)this) as string;
        }

        return gUserId_; 
      }
      set { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_GUserId;
        if (null != __gen_hotfix) {
          __gen_hotfix.__Gen_Delegate_Imp21((object)this, value);
          return ;
        }

        // Same null rule as FUserId; GUserId is compared, hashed and written in the same way.
        gUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Equals;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp64((object)this, other);
      }

      return Equals(other as SGetSDKUid);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SGetSDKUid other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_Equals;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp64((object)this, other);
      }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // String != compares contents ordinally, not references, so two separately parsed equal
      // strings match.
      if (FUserId != other.FUserId) return false;
      if (GUserId != other.GUserId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_GetHashCode;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
      }

      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Empty strings are skipped just as they are skipped on the wire. Equal strings hash
      // equally, so messages that are Equal also get equal hashes.
      if (FUserId.Length != 0) hash ^= FUserId.GetHashCode();
      if (GUserId.Length != 0) hash ^= GUserId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_ToString;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp16((object)this) as string;
      }

      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_WriteTo;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)output);
        return;
      }

      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Writes tag 18, a varint byte count, then the UTF-8 bytes. An empty string is omitted, so
      // on the wire "" and absent look the same.
      if (FUserId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FUserId);
      }
      // Same layout as FUserId under tag 26. Fields go out in field-number order: 1, 2, then 3.
      if (GUserId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(GUserId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_CalculateSize;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
      }

      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (FUserId.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, and the leading 1 is
        // the tag. "abc" gives 1 + (1 + 3) = 5, and a 200-character ASCII string needs a 2-byte
        // prefix: 1 + (2 + 200) = 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FUserId);
      }
      if (GUserId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GUserId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SGetSDKUid other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_MergeFrom;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)other);
        return;
      }

      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // An empty source string leaves this message's value unchanged, so MergeFrom cannot clear a
      // string field.
      if (other.FUserId.Length != 0) {
        FUserId = other.FUserId;
      }
      if (other.GUserId.Length != 0) {
        GUserId = other.GUserId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_MergeFrom;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)input);
        return;
      }

      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tags are matched in full, including their wire type, so a string field that arrives
          // with any wire type other than 2 falls into default and is kept as unknown.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes. Assignment goes through the
            // setter, so the null check and any setter bridge apply during parsing.
            FUserId = input.ReadString();
            break;
          }
          case 26: {
            GUserId = input.ReadString();
            break;
          }
        }
      }
    }

    private static readonly pb::MessageParser<SGetSDKUid> _parser = new pb::MessageParser<SGetSDKUid>(() => new SGetSDKUid());
    private bool BaseEquals(object other) {
      return base.Equals(other);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

  }

  /// <summary>
  /// Same shape as CGetSDKUid: one int32 Type at field 1. It has its own static bridge fields, so
  /// setting one of this class's bridges leaves the other classes untouched.
  /// </summary>
  public sealed class SBindSDK : pb::IMessage<SBindSDK> {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Field number for the "type" field.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    static XLua.DelegateBridge _c__Hotfix0_ctor = null;

    static XLua.DelegateBridge _c__Hotfix1_ctor = null;

    static XLua.DelegateBridge __Hotfix0_get_Parser = null;

    static XLua.DelegateBridge __Hotfix0_get_Descriptor = null;

    static XLua.DelegateBridge __Hotfix_PB_IMessage_get_Descriptor__InvokeWith_SBindSDK = null;

    static XLua.DelegateBridge __Hotfix0_Clone = null;

    static XLua.DelegateBridge __Hotfix0_get_Type = null;

    static XLua.DelegateBridge __Hotfix0_set_Type = null;

    static XLua.DelegateBridge __Hotfix0_Equals = null;

    static XLua.DelegateBridge __Hotfix1_Equals = null;

    static XLua.DelegateBridge __Hotfix0_GetHashCode = null;

    static XLua.DelegateBridge __Hotfix0_ToString = null;

    static XLua.DelegateBridge __Hotfix0_WriteTo = null;

    static XLua.DelegateBridge __Hotfix0_CalculateSize = null;

    static XLua.DelegateBridge __Hotfix0_MergeFrom = null;

    static XLua.DelegateBridge __Hotfix1_MergeFrom = null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public  SBindSDK() {
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix0_ctor;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp26((object)this);
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public  SBindSDK(SBindSDK other) : this() {
      // Copies Type before the copy-constructor bridge is checked, as in the other classes.
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix1_ctor;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)other);
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SBindSDK> Parser { 
      get {
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Parser;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1866() as pb::MessageParser<SBindSDK>;
        }

        return _parser;
      } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Descriptor;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1494() as pbr::MessageDescriptor;
        }

        // Index 17 comes right after SGetSDKUid's 16. Each class must name its own entry, or
        // reflection and formatting would use another message's field list.
        return global::Org.Star.Io.Protobuf.LoginReflection.Descriptor.MessageTypes[17];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge __gen_hotfix = __Hotfix_PB_IMessage_get_Descriptor__InvokeWith_SBindSDK;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp1495(this) as pbr::MessageDescriptor;
        }

        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SBindSDK Clone() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Clone;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp1867((object)this) as SBindSDK;
      }

      return new SBindSDK(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Type;
        if (null != __gen_hotfix) {
          return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
        }

        return type_; 
      }
      set { 
        XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Type;
        if (null != __gen_hotfix) {
          __gen_hotfix.__Gen_Delegate_Imp20((object)this, value);
          return ;
        }

        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Equals;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp64((object)this, other);
      }

      return Equals(other as SBindSDK);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SBindSDK other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_Equals;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp64((object)this, other);
      }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two SBindSDK messages with the same Type are still unequal if one carries unknown fields
      // the other lacks.
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_GetHashCode;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
      }

      int hash = 1;
      // With no unknown fields, Type 3 hashes to 1 ^ 3 = 2 and Type 0 hashes to 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_ToString;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp16((object)this) as string;
      }

      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_WriteTo;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)output);
        return;
      }

      // When Type is 0 and no unknown fields exist, nothing is written and CalculateSize returns
      // 0, so the whole message is zero bytes.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_CalculateSize;
      if (null != __gen_hotfix) {
        return __gen_hotfix.__Gen_Delegate_Imp19((object)this);
      }

      int size = 0;
      if (Type != 0) {
        // Tag byte plus varint, the same count WriteTo produces: Type 127 gives 1 + 1 = 2 and Type
        // 128 gives 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SBindSDK other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_MergeFrom;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)other);
        return;
      }

      if (other == null) {
        return;
      }
      // A zero Type in the source is indistinguishable from unset, so it never overwrites a
      // non-zero value here.
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_MergeFrom;
      if (null != __gen_hotfix) {
        __gen_hotfix.__Gen_Delegate_Imp21((object)this, (object)input);
        return;
      }

      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag except 8 is kept in _unknownFields and re-emitted by WriteTo after Type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Goes through the setter, so a set-Type bridge also sees every parsed value.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Each parse builds a new SBindSDK through the default constructor before MergeFrom runs.
    /// </summary>
    private static readonly pb::MessageParser<SBindSDK> _parser = new pb::MessageParser<SBindSDK>(() => new SBindSDK());
    private bool BaseEquals(object other) {
      return base.Equals(other);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

  }

}

#endregion Designer generated code
