/*
 * Defines two protobuf messages: CClosePush with two int32 fields, and PPushMessage with one
 * string field. Their descriptors come from entries 14 and 15 of PlayerReflection's message list.
 * Both follow the same flow: Parser creates a blank instance that MergeFrom(CodedInputStream)
 * fills, while CalculateSize and WriteTo must agree on which fields are present. A field that
 * holds its proto3 default, 0 or the empty string, is left off the wire and ignored by merging and
 * hashing. Most members defer to a static XLua.DelegateBridge when one is assigned and skip their
 * own body. Constructors run their bridge after their own assignments.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
#region Messages
/// <summary>
/// Message with two int32 fields. Both treat 0 as absent, so equality, hashing, sizing and writing
/// handle a zero field exactly like one that was never set.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString()}")]
public sealed class CClosePush : pb::IMessage<CClosePush> {
  /// <summary>
  /// Shared parser whose factory yields the blank message that MergeFrom then fills.
  /// </summary>
  private static readonly pb::MessageParser<CClosePush> _parser = new pb::MessageParser<CClosePush>(() => new CClosePush());
  /// <summary>
  /// Holds wire fields whose tags are neither 8 nor 16. It stays null until one is read, and
  /// WriteTo appends it after the known fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// One static bridge per member; a null bridge lets the member run its own body. The 0 and 1
  /// suffixes separate overloads or paired members of the same name.
  /// </summary>
  private static XLua.DelegateBridge _c__Hotfix0_ctor;
  private static XLua.DelegateBridge _c__Hotfix1_ctor;
  private static XLua.DelegateBridge __Hotfix0_get_Parser;
  private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
  private static XLua.DelegateBridge __Hotfix1_get_Descriptor;
  private static XLua.DelegateBridge __Hotfix0_Clone;
  private static XLua.DelegateBridge __Hotfix0_get_Type;
  private static XLua.DelegateBridge __Hotfix0_set_Type;
  private static XLua.DelegateBridge __Hotfix0_get_Push;
  private static XLua.DelegateBridge __Hotfix0_set_Push;
  private static XLua.DelegateBridge __Hotfix0_Equals;
  private static XLua.DelegateBridge __Hotfix1_Equals;
  private static XLua.DelegateBridge __Hotfix0_GetHashCode;
  private static XLua.DelegateBridge __Hotfix0_ToString;
  private static XLua.DelegateBridge __Hotfix0_WriteTo;
  private static XLua.DelegateBridge __Hotfix0_CalculateSize;
  private static XLua.DelegateBridge __Hotfix0_MergeFrom;
  private static XLua.DelegateBridge __Hotfix1_MergeFrom;

  /// <summary>
  /// Without a bridge, Type and Push start at 0 and the unknown set starts null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CClosePush() {
    XLua.DelegateBridge _c_Hotfix0_ctor = _c__Hotfix0_ctor;
    if (_c_Hotfix0_ctor != null) {
      _c_Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }
  }

  /// <summary>
  /// The call to this() runs the plain constructor's bridge before the copy. The copy bridge runs
  /// last, with the fields already taken from other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CClosePush(CClosePush other) : this() {
    type_ = other.type_;
    push_ = other.push_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    XLua.DelegateBridge _c_Hotfix1_ctor = _c__Hotfix1_ctor;
    if (_c_Hotfix1_ctor != null) {
      _c_Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }
  }

  /// <summary>
  /// Returns the shared parser unless the bridge supplies one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CClosePush> Parser {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Parser = __Hotfix0_get_Parser;
      if (_c_Hotfix0_get_Parser != null) {
        return _c_Hotfix0_get_Parser.__Gen_Delegate_Imp2028();
      }
      return _parser;
    }
  }

  /// <summary>
  /// Position 14 in PlayerReflection's message list. If that list's order changes, this index must
  /// change with it, or the wrong schema is reported.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Descriptor = __Hotfix0_get_Descriptor;
      if (_c_Hotfix0_get_Descriptor != null) {
        return _c_Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
      }
      return PlayerReflection.Descriptor.MessageTypes[14];
    }
  }

  /// <summary>
  /// Explicit IMessage member that routes to the static Descriptor through its own bridge.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Descriptor = __Hotfix1_get_Descriptor;
      if (_c_Hotfix0_get_Descriptor != null) {
        return _c_Hotfix0_get_Descriptor.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor;
    }
  }

  /// <summary>
  /// Returns a separate instance built by the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CClosePush Clone() {
    XLua.DelegateBridge _c_Hotfix0_Clone = __Hotfix0_Clone;
    if (_c_Hotfix0_Clone != null) {
      return _c_Hotfix0_Clone.__Gen_Delegate_Imp2029(this);
    }
    return new CClosePush(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private int type_;
  /// <summary>
  /// Field 1 as an int32 varint. A value of 0 is never written.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Type {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Type = __Hotfix0_get_Type;
      if (_c_Hotfix0_get_Type != null) {
        return _c_Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
      }
      return type_;
    }
    set {
      XLua.DelegateBridge _c_Hotfix0_set_Type = __Hotfix0_set_Type;
      if (_c_Hotfix0_set_Type != null) {
        _c_Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
        return;
      }
      type_ = value;
    }
  }

  /// <summary>Field number for the "push" field.</summary>
  public const int PushFieldNumber = 2;
  private int push_;
  /// <summary>
  /// Field 2 as an int32 varint. Like Type, it is dropped from the wire when it is 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Push {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Push = __Hotfix0_get_Push;
      if (_c_Hotfix0_get_Push != null) {
        return _c_Hotfix0_get_Push.__Gen_Delegate_Imp19(this);
      }
      return push_;
    }
    set {
      XLua.DelegateBridge _c_Hotfix0_set_Push = __Hotfix0_set_Push;
      if (_c_Hotfix0_set_Push != null) {
        _c_Hotfix0_set_Push.__Gen_Delegate_Imp20(this, value);
        return;
      }
      push_ = value;
    }
  }

  /// <summary>
  /// Casts and forwards to the typed overload; a different type becomes null there and yields
  /// false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    XLua.DelegateBridge _c_Hotfix0_Equals = __Hotfix0_Equals;
    if (_c_Hotfix0_Equals != null) {
      return _c_Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
    }
    return Equals(other as CClosePush);
  }

  /// <summary>
  /// Checks reference identity before comparing values. Fields are read through the properties, so
  /// get bridges affect the result, and the unknown sets are compared last.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CClosePush other) {
    XLua.DelegateBridge _c_Hotfix1_Equals = __Hotfix1_Equals;
    if (_c_Hotfix1_Equals != null) {
      return _c_Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
    }
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Push != other.Push) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// XORs nonzero fields into a seed of 1. For Type 2 and Push 2: 1 ^ 2 = 3, then 3 ^ 2 = 1. That
  /// is the same hash as an empty message, so equal hashes do not imply equal messages.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    XLua.DelegateBridge _c_Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
    if (_c_Hotfix0_GetHashCode != null) {
      return _c_Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
    }
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Push != 0) hash ^= Push.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Diagnostic JSON text, also used by the class's DebuggerDisplay attribute.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    XLua.DelegateBridge _c_Hotfix0_ToString = __Hotfix0_ToString;
    if (_c_Hotfix0_ToString != null) {
      return _c_Hotfix0_ToString.__Gen_Delegate_Imp16(this);
    }
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes field 1, then field 2, each preceded by its tag: 8 is (1 &lt;&lt; 3) | 0 and 16 is (2
  /// &lt;&lt; 3) | 0, both varint. The unknown fields are written last, as they were read.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    XLua.DelegateBridge _c_Hotfix0_WriteTo = __Hotfix0_WriteTo;
    if (_c_Hotfix0_WriteTo != null) {
      _c_Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
      return;
    }
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Push != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Push);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// One tag byte plus the varint length for each nonzero field. For example, Type 1 and Push 0
  /// gives 1 + 1 = 2 bytes. A negative int32 takes 10 varint bytes.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    XLua.DelegateBridge _c_Hotfix0_CalculateSize = __Hotfix0_CalculateSize;
    if (_c_Hotfix0_CalculateSize != null) {
      return _c_Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
    }
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Push != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Push);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Overwrites only with nonzero values from other, so merging cannot reset a field to 0. A null
  /// argument is ignored, and the unknown sets are combined.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CClosePush other) {
    XLua.DelegateBridge _c_Hotfix0_MergeFrom = __Hotfix0_MergeFrom;
    if (_c_Hotfix0_MergeFrom != null) {
      _c_Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
      return;
    }
    if (other == null) {
      return;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Push != 0) {
      Push = other.Push;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Loops until ReadTag returns 0 at the end of input. A repeated tag keeps the last value read.
  /// Any tag other than 8 or 16, including field 1 or 2 sent with another wire type, goes into the
  /// unknown set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    XLua.DelegateBridge _c_Hotfix1_MergeFrom = __Hotfix1_MergeFrom;
    if (_c_Hotfix1_MergeFrom != null) {
      _c_Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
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
        case 16: {
          Push = input.ReadInt32();
          break;
        }
      }
    }
  }
  private bool BaseEquals(object P0) {
    return base.Equals(P0);
  }

  private int BaseGetHashCode() {
    return base.GetHashCode();
  }

  private string BaseToString() {
    return base.ToString();
  }
}

/// <summary>
/// Message with a single string field, encoded on the wire as a length-delimited field 1.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString()}")]
public sealed class PPushMessage : pb::IMessage<PPushMessage> {
  /// <summary>
  /// Shared parser; its factory supplies the blank message that parsing fills.
  /// </summary>
  private static readonly pb::MessageParser<PPushMessage> _parser = new pb::MessageParser<PPushMessage>(() => new PPushMessage());
  /// <summary>
  /// Holds fields whose tag is not 10. It is null until such a field is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  private static XLua.DelegateBridge _c__Hotfix0_ctor;
  private static XLua.DelegateBridge _c__Hotfix1_ctor;
  private static XLua.DelegateBridge __Hotfix0_get_Parser;
  private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
  private static XLua.DelegateBridge __Hotfix1_get_Descriptor;
  private static XLua.DelegateBridge __Hotfix0_Clone;
  private static XLua.DelegateBridge __Hotfix0_get_Str;
  private static XLua.DelegateBridge __Hotfix0_set_Str;
  private static XLua.DelegateBridge __Hotfix0_Equals;
  private static XLua.DelegateBridge __Hotfix1_Equals;
  private static XLua.DelegateBridge __Hotfix0_GetHashCode;
  private static XLua.DelegateBridge __Hotfix0_ToString;
  private static XLua.DelegateBridge __Hotfix0_WriteTo;
  private static XLua.DelegateBridge __Hotfix0_CalculateSize;
  private static XLua.DelegateBridge __Hotfix0_MergeFrom;
  private static XLua.DelegateBridge __Hotfix1_MergeFrom;

  /// <summary>
  /// str_ is set to the empty string before the bridge runs, so Str starts non-null and the Length
  /// checks in hashing, sizing and writing never see null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PPushMessage() {
    str_ = "";
    XLua.DelegateBridge _c_Hotfix0_ctor = _c__Hotfix0_ctor;
    if (_c_Hotfix0_ctor != null) {
      _c_Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }
  }

  /// <summary>
  /// Strings are immutable, so sharing other's reference lets neither copy change the other. The
  /// unknown fields are cloned instead.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PPushMessage(PPushMessage other) : this() {
    str_ = other.str_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    XLua.DelegateBridge _c_Hotfix1_ctor = _c__Hotfix1_ctor;
    if (_c_Hotfix1_ctor != null) {
      _c_Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }
  }

  /// <summary>
  /// Returns the shared parser unless the bridge provides one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PPushMessage> Parser {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Parser = __Hotfix0_get_Parser;
      if (_c_Hotfix0_get_Parser != null) {
        return _c_Hotfix0_get_Parser.__Gen_Delegate_Imp2030();
      }
      return _parser;
    }
  }

  /// <summary>
  /// Position 15 in PlayerReflection's message list, one after CClosePush. This index has to follow
  /// the order of that list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Descriptor = __Hotfix0_get_Descriptor;
      if (_c_Hotfix0_get_Descriptor != null) {
        return _c_Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
      }
      return PlayerReflection.Descriptor.MessageTypes[15];
    }
  }

  /// <summary>
  /// Explicit IMessage member that forwards to the static Descriptor unless its own bridge is set.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Descriptor = __Hotfix1_get_Descriptor;
      if (_c_Hotfix0_get_Descriptor != null) {
        return _c_Hotfix0_get_Descriptor.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor;
    }
  }

  /// <summary>
  /// Builds a new instance through the copy constructor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PPushMessage Clone() {
    XLua.DelegateBridge _c_Hotfix0_Clone = __Hotfix0_Clone;
    if (_c_Hotfix0_Clone != null) {
      return _c_Hotfix0_Clone.__Gen_Delegate_Imp2031(this);
    }
    return new PPushMessage(this);
  }

  /// <summary>Field number for the "Str" field.</summary>
  public const int StrFieldNumber = 1;
  private string str_;
  /// <summary>
  /// Field 1, stored as a string that is never null. The setter rejects null through CheckNotNull,
  /// which throws ArgumentNullException. When a set bridge is assigned, the bridge replaces that
  /// check as well.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Str {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Str = __Hotfix0_get_Str;
      if (_c_Hotfix0_get_Str != null) {
        return _c_Hotfix0_get_Str.__Gen_Delegate_Imp16(this);
      }
      return str_;
    }
    set {
      XLua.DelegateBridge _c_Hotfix0_set_Str = __Hotfix0_set_Str;
      if (_c_Hotfix0_set_Str != null) {
        _c_Hotfix0_set_Str.__Gen_Delegate_Imp21(this, value);
        return;
      }
      str_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Forwards to the typed overload after an as-cast, so a null or foreign object gives false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    XLua.DelegateBridge _c_Hotfix0_Equals = __Hotfix0_Equals;
    if (_c_Hotfix0_Equals != null) {
      return _c_Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
    }
    return Equals(other as PPushMessage);
  }

  /// <summary>
  /// Str != other.Str uses C#'s string operator, which compares contents ordinally and not
  /// references. The unknown sets must also match.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PPushMessage other) {
    XLua.DelegateBridge _c_Hotfix1_Equals = __Hotfix1_Equals;
    if (_c_Hotfix1_Equals != null) {
      return _c_Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
    }
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Str != other.Str) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// An empty Str adds nothing, so a message with only an empty string hashes to 1, the same as a
  /// blank one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    XLua.DelegateBridge _c_Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
    if (_c_Hotfix0_GetHashCode != null) {
      return _c_Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
    }
    int hash = 1;
    if (Str.Length != 0) hash ^= Str.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Diagnostic JSON text, also shown by the class's DebuggerDisplay attribute.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    XLua.DelegateBridge _c_Hotfix0_ToString = __Hotfix0_ToString;
    if (_c_Hotfix0_ToString != null) {
      return _c_Hotfix0_ToString.__Gen_Delegate_Imp16(this);
    }
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 10 is field 1 with length-delimited wire type, (1 &lt;&lt; 3) | 2, followed by the length
  /// and the UTF-8 bytes. An empty Str writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    XLua.DelegateBridge _c_Hotfix0_WriteTo = __Hotfix0_WriteTo;
    if (_c_Hotfix0_WriteTo != null) {
      _c_Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
      return;
    }
    if (Str.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Str);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// ComputeStringSize counts the length prefix plus the UTF-8 bytes, and the 1 adds the tag. For
  /// "hi": 1 length byte + 2 bytes + 1 tag byte = 4. Characters outside ASCII take several bytes
  /// each.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    XLua.DelegateBridge _c_Hotfix0_CalculateSize = __Hotfix0_CalculateSize;
    if (_c_Hotfix0_CalculateSize != null) {
      return _c_Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
    }
    int size = 0;
    if (Str.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Str);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// An empty Str in other does not overwrite this one, so merging cannot clear the string. A null
  /// argument is ignored.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PPushMessage other) {
    XLua.DelegateBridge _c_Hotfix0_MergeFrom = __Hotfix0_MergeFrom;
    if (_c_Hotfix0_MergeFrom != null) {
      _c_Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
      return;
    }
    if (other == null) {
      return;
    }
    if (other.Str.Length != 0) {
      Str = other.Str;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Tag 10 reads a length-prefixed UTF-8 string, and a later occurrence replaces an earlier one.
  /// Every other tag, including field 1 with a varint wire type, is kept in the unknown set. The
  /// loop ends when ReadTag returns 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    XLua.DelegateBridge _c_Hotfix1_MergeFrom = __Hotfix1_MergeFrom;
    if (_c_Hotfix1_MergeFrom != null) {
      _c_Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
      return;
    }
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Str = input.ReadString();
          break;
        }
      }
    }
  }
  private bool BaseEquals(object P0) {
    return base.Equals(P0);
  }

  private int BaseGetHashCode() {
    return base.GetHashCode();
  }

  private string BaseToString() {
    return base.ToString();
  }
}

#endregion

}

#endregion Designer generated code
