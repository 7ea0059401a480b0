/*
 * Three protobuf message types: CEditNotice (a type code and a notice string), TEditNotice (an int
 * and a long identifier plus a notice string), and CEditFlag (a type code and a nested DiffFlag
 * message). Each one serializes, sizes, parses, merges, clones and compares itself through the
 * Google.Protobuf stream APIs. Every public member first reads a static XLua.DelegateBridge field.
 * When that field is non-null, the call is handed to the bridge and the local body is skipped. The
 * descriptors come from UnionReflection by position. Fields still at their default values are left
 * out of the output, the size, the hash and merges.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
  #region Messages
  /// <summary>
  /// Wire layout: field 1 is a varint int32 with tag 8, and field 2 is a length-delimited string
  /// with tag 18.
  /// </summary>
  public sealed class CEditNotice : pb::IMessage<CEditNotice> {
    /// <summary>
    /// Holds fields read from the wire that match no known case. They are re-emitted by WriteTo,
    /// counted by CalculateSize and compared by Equals, so unrecognised data survives a read and
    /// write round trip. It stays null until an unknown field is actually seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Every static bridge below defaults to null. While a bridge is null, the matching member runs
    /// its own body. Once a bridge is assigned, that member forwards its arguments to it and
    /// returns its result instead.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Notice;
    private static XLua.DelegateBridge __Hotfix0_set_Notice;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// Sets notice_ to the empty string before the hook runs. This lets Notice.Length be read
    /// safely in GetHashCode, WriteTo, CalculateSize and MergeFrom on a fresh instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditNotice() {
      notice_ = string.Empty;
    // The static field is copied into a local before the null check, so the test and the call use
    // the same bridge.
    XLua.DelegateBridge __Hotfix0_ctor = Org.Star.Io.Protobuf.CEditNotice._c__Hotfix0_ctor;
    if (__Hotfix0_ctor != null) {
        __Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }
    }

    /// <summary>
    /// Copy constructor used by Clone. It chains to the parameterless constructor first, so that
    /// hook fires, and then the second hook fires after the fields are copied. The string is
    /// immutable, so sharing the reference is enough.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditNotice(CEditNotice other) : this() {
      type_ = other.type_;
      notice_ = other.notice_;
      // The unknown-field set is cloned rather than shared, so merging more unknown data into the
      // copy leaves the source unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    XLua.DelegateBridge __Hotfix1_ctor = Org.Star.Io.Protobuf.CEditNotice._c__Hotfix1_ctor;
    if (__Hotfix1_ctor != null) {
        __Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }
    }

/// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default. A zero here is never written and never merged over another
    /// value.
    /// </summary>
    private int type_;

/// <summary>Field number for the "notice" field.</summary>
    public const int NoticeFieldNumber = 2;
    /// <summary>
    /// Never null through the shown paths: the constructor sets it to empty, and the Notice setter
    /// rejects null.
    /// </summary>
    private string notice_;

/// <summary>
/// Shared parser for this type. Its factory creates an empty instance, and parsing fills it through
/// MergeFrom(CodedInputStream).
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEditNotice> Parser { get {
    XLua.DelegateBridge __Hotfix0_get_Parser = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_get_Parser;
    if (__Hotfix0_get_Parser != null) {
        return __Hotfix0_get_Parser.__Gen_Delegate_Imp2276();
    }
     return _parser;
} }
    /// <summary>
    /// Built once per type. The lambda gives each parse a fresh instance, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<CEditNotice> _parser = new pb::MessageParser<CEditNotice>(() => new CEditNotice());
    /// <summary>
    /// These three private helpers reach object's reference-based Equals, GetHashCode and ToString,
    /// which the public overrides below replace.
    /// </summary>
    private bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

    /// <summary>
    /// Static descriptor for reflection and JSON formatting, looked up by this type's position in
    /// the UnionReflection file descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
    XLua.DelegateBridge __Hotfix0_get_Descriptor = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_get_Descriptor;
    if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
    }
     // The list index ties this class to one schema entry. Reordering the messages in the schema
     // would make it resolve to a different descriptor.
     return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[33];
} }

    /// <summary>
    /// Explicit IMessage implementation. Without a hook, it returns the same static Descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
    XLua.DelegateBridge __Hotfix0_get_Descriptor = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_IMessage_get_Descriptor;
    if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1495(this);
    }
     return Descriptor; }
    }

    /// <summary>
    /// Copy made through the copy constructor. Scalar and string fields are copied as values or
    /// shared immutable references.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditNotice Clone() {
    XLua.DelegateBridge __Hotfix0_Clone = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_Clone;
    if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2277(this);
    }
     return new CEditNotice(this);
 }

    /// <summary>
    /// With a set hook, the value goes only to the bridge and type_ is not assigned here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { 
    XLua.DelegateBridge __Hotfix0_get_Type = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_get_Type;
    if (__Hotfix0_get_Type != null) {
        return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
    }
     return type_; }
      set {
    XLua.DelegateBridge __Hotfix0_set_Type = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_set_Type;
    if (__Hotfix0_set_Type != null) {
        __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
    } else {
         type_ = value;
}
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Notice {
      get { 
    XLua.DelegateBridge __Hotfix0_get_Notice = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_get_Notice;
    if (__Hotfix0_get_Notice != null) {
        return __Hotfix0_get_Notice.__Gen_Delegate_Imp16(this);
    }
     return notice_; }
      set {
    XLua.DelegateBridge __Hotfix0_set_Notice = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_set_Notice;
    if (__Hotfix0_set_Notice != null) {
        __Hotfix0_set_Notice.__Gen_Delegate_Imp21(this, value);
    } else {
         // Null is refused by the protobuf precondition helper, which throws
         // ArgumentNullException. Clearing the field means assigning the empty string, which then
         // drops it from the output.
         notice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
}
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
    XLua.DelegateBridge __Hotfix0_Equals = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_Equals;
    if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
    }
     // A non-CEditNotice or null argument becomes null after the as cast, and the typed overload
     // returns false for it.
     return Equals(other as CEditNotice);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEditNotice other) {
    XLua.DelegateBridge __Hotfix1_Equals = Org.Star.Io.Protobuf.CEditNotice.__Hotfix1_Equals;
    if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
    }
     // Null compares unequal, and the same instance compares equal without checking any fields.
     if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // String inequality here compares by value with ordinal rules, not by reference.
      if (Notice != other.Notice) return false;
      // object.Equals treats two null unknown-field sets as equal, but a null set and an empty
      // non-null set as different.
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
    XLua.DelegateBridge __Hotfix0_GetHashCode = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_GetHashCode;
    if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
    }
     // Starts at 1 and XORs in only the non-default fields. So a message with Type 0 and an empty
     // Notice hashes to 1 unless unknown fields exist, which matches Equals treating those
     // defaults as equal.
     int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Notice.Length != 0) hash ^= Notice.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
    XLua.DelegateBridge __Hotfix0_ToString = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_ToString;
    if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
    }
     return pb::JsonFormatter.ToDiagnosticString(this);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    XLua.DelegateBridge __Hotfix0_WriteTo = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_WriteTo;
    if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
    }
     if (Type != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 for a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Notice.Length != 0) {
        // Tag 18 is (field 2 << 3) | wire type 2 for a length-prefixed value.
        output.WriteRawTag(18);
        output.WriteString(Notice);
      }
      // Unknown fields are appended after the known ones, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
    XLua.DelegateBridge __Hotfix0_CalculateSize = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_CalculateSize;
    if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
    }
     // Each known field costs one tag byte, because tags 8 and 18 are below 128, plus its encoded
     // value. For example, Type 5 with Notice "abc" gives (1+1) + (1+1+3) = 7 bytes.
     int size = 0;
      if (Type != 0) {
        // ComputeInt32Size counts the varint length. A negative Type is sign-extended and takes 10
        // bytes, so -1 costs 11 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Notice.Length != 0) {
        // ComputeStringSize includes the length prefix and the UTF-8 byte count, not the char
        // count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Notice);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEditNotice other) {
    XLua.DelegateBridge __Hotfix0_MergeFrom = Org.Star.Io.Protobuf.CEditNotice.__Hotfix0_MergeFrom;
    if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
    }
     // A null source is ignored rather than throwing.
     if (other == null) {
        return;
      }
      // Only non-default source values overwrite. Merging cannot reset Type to 0 or Notice to
      // empty; those must be assigned directly.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Notice.Length != 0) {
        Notice = other.Notice;
      }
      // Unknown fields from both sides are combined instead of being replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
    XLua.DelegateBridge __Hotfix1_MergeFrom = Org.Star.Io.Protobuf.CEditNotice.__Hotfix1_MergeFrom;
    if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
    }
     uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop. When a tag repeats, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any unmatched tag is kept as an unknown field. This includes a known field number sent
          // with an unexpected wire type.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
break;
          // Matching on the full tag means field 1 is accepted only as a varint.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            Notice = input.ReadString();
            break;
          }
        }
      }
    }

    #region Extensions
    #endregion
  }

  /// <summary>
  /// Wire layout: unionid as varint tag 8, roleid as int64 varint tag 16, and notice as string tag
  /// 26. Its structure and behavior match CEditNotice's with one more field.
  /// </summary>
  public sealed class TEditNotice : pb::IMessage<TEditNotice> {
    private pb::UnknownFieldSet _unknownFields;
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Unionid;
    private static XLua.DelegateBridge __Hotfix0_set_Unionid;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_get_Notice;
    private static XLua.DelegateBridge __Hotfix0_set_Notice;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TEditNotice() {
      notice_ = string.Empty;
    XLua.DelegateBridge __Hotfix0_ctor = Org.Star.Io.Protobuf.TEditNotice._c__Hotfix0_ctor;
    if (__Hotfix0_ctor != null) {
        __Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TEditNotice(TEditNotice other) : this() {
      // All three fields are values or immutable strings, so a direct field copy is a full copy.
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      notice_ = other.notice_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    XLua.DelegateBridge __Hotfix1_ctor = Org.Star.Io.Protobuf.TEditNotice._c__Hotfix1_ctor;
    if (__Hotfix1_ctor != null) {
        __Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }
    }

/// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    /// <summary>
    /// Zero is the default, so it is omitted from the output, the hash and merges.
    /// </summary>
    private int unionid_;

/// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Unlike unionid_, this is a 64-bit value read and written with the Int64 varint methods.
    /// </summary>
    private long roleid_;

/// <summary>Field number for the "notice" field.</summary>
    public const int NoticeFieldNumber = 3;
    private string notice_;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TEditNotice> Parser { get {
    XLua.DelegateBridge __Hotfix0_get_Parser = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_get_Parser;
    if (__Hotfix0_get_Parser != null) {
        return __Hotfix0_get_Parser.__Gen_Delegate_Imp2278();
    }
     return _parser;
} }
    private static readonly pb::MessageParser<TEditNotice> _parser = new pb::MessageParser<TEditNotice>(() => new TEditNotice());
    private bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
    XLua.DelegateBridge __Hotfix0_get_Descriptor = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_get_Descriptor;
    if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
    }
     // This type's position in the UnionReflection message list.
     return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[34];
} }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
    XLua.DelegateBridge __Hotfix0_get_Descriptor = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_IMessage_get_Descriptor;
    if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1495(this);
    }
     return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TEditNotice Clone() {
    XLua.DelegateBridge __Hotfix0_Clone = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_Clone;
    if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2279(this);
    }
     return new TEditNotice(this);
 }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { 
    XLua.DelegateBridge __Hotfix0_get_Unionid = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_get_Unionid;
    if (__Hotfix0_get_Unionid != null) {
        return __Hotfix0_get_Unionid.__Gen_Delegate_Imp19(this);
    }
     return unionid_; }
      set {
    XLua.DelegateBridge __Hotfix0_set_Unionid = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_set_Unionid;
    if (__Hotfix0_set_Unionid != null) {
        __Hotfix0_set_Unionid.__Gen_Delegate_Imp20(this, value);
    } else {
         unionid_ = value;
}
      }
    }

    /// <summary>
    /// The getter and setter hooks use their own delegate signatures for the long value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { 
    XLua.DelegateBridge __Hotfix0_get_Roleid = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_get_Roleid;
    if (__Hotfix0_get_Roleid != null) {
        return __Hotfix0_get_Roleid.__Gen_Delegate_Imp151(this);
    }
     return roleid_; }
      set {
    XLua.DelegateBridge __Hotfix0_set_Roleid = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_set_Roleid;
    if (__Hotfix0_set_Roleid != null) {
        __Hotfix0_set_Roleid.__Gen_Delegate_Imp152(this, value);
    } else {
         roleid_ = value;
}
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Notice {
      get { 
    XLua.DelegateBridge __Hotfix0_get_Notice = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_get_Notice;
    if (__Hotfix0_get_Notice != null) {
        return __Hotfix0_get_Notice.__Gen_Delegate_Imp16(this);
    }
     return notice_; }
      set {
    XLua.DelegateBridge __Hotfix0_set_Notice = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_set_Notice;
    if (__Hotfix0_set_Notice != null) {
        __Hotfix0_set_Notice.__Gen_Delegate_Imp21(this, value);
    } else {
         notice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
}
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
    XLua.DelegateBridge __Hotfix0_Equals = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_Equals;
    if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
    }
     return Equals(other as TEditNotice);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TEditNotice other) {
    XLua.DelegateBridge __Hotfix1_Equals = Org.Star.Io.Protobuf.TEditNotice.__Hotfix1_Equals;
    if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
    }
     if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false.
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      if (Notice != other.Notice) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
    XLua.DelegateBridge __Hotfix0_GetHashCode = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_GetHashCode;
    if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
    }
     int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      // long.GetHashCode folds the high and low 32 bits together before the XOR.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Notice.Length != 0) hash ^= Notice.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
    XLua.DelegateBridge __Hotfix0_ToString = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_ToString;
    if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
    }
     return pb::JsonFormatter.ToDiagnosticString(this);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    XLua.DelegateBridge __Hotfix0_WriteTo = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_WriteTo;
    if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
    }
     if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        // Tag 16 is (field 2 << 3) | 0, a varint.
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Notice.Length != 0) {
        // Tag 26 is (field 3 << 3) | 2, length-delimited.
        output.WriteRawTag(26);
        output.WriteString(Notice);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
    XLua.DelegateBridge __Hotfix0_CalculateSize = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_CalculateSize;
    if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
    }
     int size = 0;
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Roleid != 0L) {
        // For example, Roleid 300 needs a two-byte varint, so this adds 1 + 2 = 3. Any negative
        // value adds 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Notice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Notice);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TEditNotice other) {
    XLua.DelegateBridge __Hotfix0_MergeFrom = Org.Star.Io.Protobuf.TEditNotice.__Hotfix0_MergeFrom;
    if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
    }
     if (other == null) {
        return;
      }
      // As in the other types, only non-default source values are copied, so zeros and empty
      // strings in other never clear anything here.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Notice.Length != 0) {
        Notice = other.Notice;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
    XLua.DelegateBridge __Hotfix1_MergeFrom = Org.Star.Io.Protobuf.TEditNotice.__Hotfix1_MergeFrom;
    if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
    }
     uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          // Field 2 is accepted only as an int64 varint. The same number with another wire type
          // falls into default.
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
          // A string longer than the remaining input causes ReadString to throw a protobuf
          // exception, which leaves the message partly filled.
          case 26: {
            Notice = input.ReadString();
            break;
          }
        }
      }
    }

    #region Extensions
    #endregion
  }

  /// <summary>
  /// Wire layout: type as varint tag 8, and flag as an embedded DiffFlag message with tag 18. A
  /// null flag_ means the field is absent.
  /// </summary>
  public sealed class CEditFlag : pb::IMessage<CEditFlag> {
    private pb::UnknownFieldSet _unknownFields;
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Flag;
    private static XLua.DelegateBridge __Hotfix0_set_Flag;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// No field setup is needed here: flag_ starting as null just means no flag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditFlag() {
    XLua.DelegateBridge __Hotfix0_ctor = Org.Star.Io.Protobuf.CEditFlag._c__Hotfix0_ctor;
    if (__Hotfix0_ctor != null) {
        __Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditFlag(CEditFlag other) : this() {
      type_ = other.type_;
      // Clones the nested message so the copy and the source never share a DiffFlag instance. A
      // null flag stays null.
      Flag = other.flag_ != null ? other.Flag.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    XLua.DelegateBridge __Hotfix1_ctor = Org.Star.Io.Protobuf.CEditFlag._c__Hotfix1_ctor;
    if (__Hotfix1_ctor != null) {
        __Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }
    }

/// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;

/// <summary>Field number for the "flag" field.</summary>
    public const int FlagFieldNumber = 2;
    /// <summary>
    /// Presence is tested by null, not by value. An empty but non-null DiffFlag is still written as
    /// a zero-length submessage.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffFlag flag_;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEditFlag> Parser { get {
    XLua.DelegateBridge __Hotfix0_get_Parser = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_get_Parser;
    if (__Hotfix0_get_Parser != null) {
        return __Hotfix0_get_Parser.__Gen_Delegate_Imp2280();
    }
     return _parser;
} }
    private static readonly pb::MessageParser<CEditFlag> _parser = new pb::MessageParser<CEditFlag>(() => new CEditFlag());
    private bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
    XLua.DelegateBridge __Hotfix0_get_Descriptor = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_get_Descriptor;
    if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
    }
     // This type's position in the UnionReflection message list.
     return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[35];
} }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
    XLua.DelegateBridge __Hotfix0_get_Descriptor = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_IMessage_get_Descriptor;
    if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1495(this);
    }
     return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEditFlag Clone() {
    XLua.DelegateBridge __Hotfix0_Clone = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_Clone;
    if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2281(this);
    }
     return new CEditFlag(this);
 }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { 
    XLua.DelegateBridge __Hotfix0_get_Type = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_get_Type;
    if (__Hotfix0_get_Type != null) {
        return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
    }
     return type_; }
      set {
    XLua.DelegateBridge __Hotfix0_set_Type = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_set_Type;
    if (__Hotfix0_set_Type != null) {
        __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
    } else {
        type_ = value;
}
      }
    }

    /// <summary>
    /// The setter does no null check. Assigning null removes the field from the output, the size
    /// and the hash. The reference is stored as is, so later changes through it show up in this
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffFlag Flag {
      get {
    XLua.DelegateBridge __Hotfix0_get_Flag = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_get_Flag;
    if (__Hotfix0_get_Flag != null) {
        return __Hotfix0_get_Flag.__Gen_Delegate_Imp1661(this);
    }
     return flag_; }
      set {
    XLua.DelegateBridge __Hotfix0_set_Flag = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_set_Flag;
    if (__Hotfix0_set_Flag != null) {
        __Hotfix0_set_Flag.__Gen_Delegate_Imp21(this, value);
    } else {
        flag_ = value;
}
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
    XLua.DelegateBridge __Hotfix0_Equals = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_Equals;
    if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
    }
     return Equals(other as CEditFlag);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEditFlag other) {
    XLua.DelegateBridge __Hotfix1_Equals = Org.Star.Io.Protobuf.CEditFlag.__Hotfix1_Equals;
    if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
    }
     if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals handles null on either side and then uses DiffFlag's own Equals for the
      // value comparison.
      if (!object.Equals(Flag, other.Flag)) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
    XLua.DelegateBridge __Hotfix0_GetHashCode = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_GetHashCode;
    if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
    }
     int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // Uses the null test on the field to match Equals, so a missing flag adds nothing to the
      // hash.
      if (flag_ != null) hash ^= Flag.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
    XLua.DelegateBridge __Hotfix0_ToString = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_ToString;
    if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
    }
     return pb::JsonFormatter.ToDiagnosticString(this);
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    XLua.DelegateBridge __Hotfix0_WriteTo = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_WriteTo;
    if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
    }
     if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (flag_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested size prefix and then the DiffFlag bytes.
        output.WriteMessage(Flag);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
    XLua.DelegateBridge __Hotfix0_CalculateSize = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_CalculateSize;
    if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
    }
     int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (flag_ != null) {
        // ComputeMessageSize covers the length prefix plus the nested message's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Flag);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEditFlag other) {
    XLua.DelegateBridge __Hotfix0_MergeFrom = Org.Star.Io.Protobuf.CEditFlag.__Hotfix0_MergeFrom;
    if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
    }
     if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // The nested message is merged field by field instead of replaced. If this side has no flag
      // yet, an empty DiffFlag is created first, so other's flag is never stored by reference.
      if (other.flag_ != null) {
        if (flag_ == null) {
          flag_ = new global::Org.Star.Io.Protobuf.DiffFlag();
        }
        Flag.MergeFrom(other.Flag);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
    XLua.DelegateBridge __Hotfix1_MergeFrom = Org.Star.Io.Protobuf.CEditFlag.__Hotfix1_MergeFrom;
    if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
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
          // A repeated tag 18 merges into the existing DiffFlag instead of replacing it, following
          // protobuf's rule for embedded messages. ReadMessage reads the length prefix and limits
          // the nested parse to those bytes.
          case 18: {
            if (flag_ == null) {
              flag_ = new global::Org.Star.Io.Protobuf.DiffFlag();
            }
            input.ReadMessage(flag_);
            break;
          }
        }
      }
    }

    #region Extensions
    #endregion
  }

  #endregion
}

#endregion Designer generated code
