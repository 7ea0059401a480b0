/*
 * Defines two protobuf message classes, CityInfo with ten scalar fields and CGetResource with
 * three int fields, each implementing Google.Protobuf's IMessage contract for copying, comparing,
 * hashing, sizing, writing and parsing. Every public member first checks its own static
 * XLua.DelegateBridge field; when that field is set, the whole call is handed to the bridge and
 * its result returned, otherwise the built-in body runs. Serialization works as a pair:
 * CalculateSize must agree byte for byte with what WriteTo emits, and MergeFrom(CodedInputStream)
 * reverses WriteTo by switching on the same wire tags. Fields with unrecognized tags are kept in
 * _unknownFields so they survive parsing, copying, merging and rewriting.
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
  /// 城堡
  /// </summary>
  public sealed partial class CityInfo : pb::IMessage<CityInfo> {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognize; it stays null
    /// until one arrives, and every method that reads it checks for null first or hands it to an
    /// UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Unlike the method bridges, this one does not replace the constructor body: it runs after the
    /// string fields are set up and receives the new instance.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityInfo() {
      // Strings start empty rather than null because GetHashCode, WriteTo, CalculateSize and
      // MergeFrom read .Length on them without a null check; an empty string is also the proto3
      // default and is never written.
      position_ = string.Empty;
      nick_ = string.Empty;
      unionName_ = string.Empty;
      
    if (_c__Hotfix0_ctor != null)
    {
         _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }

    }
    private static XLua.DelegateBridge _c__Hotfix1_ctor;

    /// <summary>
    /// Chaining to this() first empties the strings and runs the parameterless constructor's
    /// bridge, then every backing field is copied directly, bypassing the property setters and
    /// their bridges, and the unknown-field set goes through UnknownFieldSet.Clone rather than
    /// being assigned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityInfo(CityInfo other) : this() {
      type_ = other.type_;
      roleid_ = other.roleid_;
      lv_ = other.lv_;
      union_ = other.union_;
      position_ = other.position_;
      lordlevel_ = other.lordlevel_;
      protect_ = other.protect_;
      nick_ = other.nick_;
      god_ = other.god_;
      unionName_ = other.unionName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      
    // This second bridge runs last, after all fields are copied, and receives both the new
    // instance and the source.
    if (_c__Hotfix1_ctor != null)
    {
         _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }

    }
    private static XLua.DelegateBridge __Hotfix0_get_Parser;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CityInfo> Parser { 
    // Returns the shared static _parser unless the bridge supplies another; parsing through it,
    // for example Parser.ParseFrom(bytes), builds an empty CityInfo from the factory and fills it
    // with MergeFrom(CodedInputStream).
    get {if (__Hotfix0_get_Parser != null)  {return (pb::MessageParser<CityInfo>)__Hotfix0_get_Parser.__Gen_Delegate_Imp2360();} return _parser; }  }

    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor  { 
    // The descriptor is found by position: index 11 of WorldReflection's file descriptor, the
    // twelfth message type listed there, while CGetResource uses index 12, so each class depends
    // on that list's order.
    get {if (__Hotfix0_get_Descriptor != null)  {return (pbr::MessageDescriptor)__Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();} return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[11]; }  }

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor 
    {
      // The explicit interface property lets code holding only an IMessage reach the same static
      // Descriptor; it has its own bridge, which receives the instance.
      get {if(__Hotfix0_IMessage_get_Descriptor != null){ return (pbr::MessageDescriptor)__Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this); }  
 return Descriptor;   }
    }

    private static XLua.DelegateBridge __Hotfix0_Clone;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CityInfo Clone() {
      if (__Hotfix0_Clone != null)  {return (CityInfo)__Hotfix0_Clone.__Gen_Delegate_Imp2175(this);} 
      // Goes through the copy constructor, so the result is a new instance whose fields equal this
      // one's.
      return new CityInfo(this);
    }

    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    /// <summary>
    /// Field number 1 with the varint wire type gives wire tag (1 &lt;&lt; 3) | 0 = 8, the value
    /// WriteTo emits and MergeFrom matches for Type.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      // A set setter bridge receives the value, and this code then leaves the backing field
      // untouched.
      get { if (__Hotfix0_get_Type != null) { return (int)__Hotfix0_get_Type.__Gen_Delegate_Imp19(this); } return type_; }
      set {
        if (__Hotfix0_set_Type != null) { __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value); return;}
        type_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    /// <summary>
    /// An int64 field; number 2 gives tag 16, and it is written with WriteInt64 and read with
    /// ReadInt64.
    /// </summary>
    public const int RoleidFieldNumber = 2;
    private long roleid_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { if (__Hotfix0_get_Roleid != null) { return (long)__Hotfix0_get_Roleid.__Gen_Delegate_Imp151(this); } return roleid_; }
      set {
        if (__Hotfix0_set_Roleid != null) { __Hotfix0_set_Roleid.__Gen_Delegate_Imp152(this, value); return;}
        roleid_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Lv;
    private static XLua.DelegateBridge __Hotfix0_set_Lv;
    public const int LvFieldNumber = 3;
    private int lv_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lv {
      get { if (__Hotfix0_get_Lv != null) { return (int)__Hotfix0_get_Lv.__Gen_Delegate_Imp19(this); } return lv_; }
      set {
        if (__Hotfix0_set_Lv != null) { __Hotfix0_set_Lv.__Gen_Delegate_Imp20(this, value); return;}
        lv_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Union;
    private static XLua.DelegateBridge __Hotfix0_set_Union;
    public const int UnionFieldNumber = 4;
    private int union_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Union {
      get { if (__Hotfix0_get_Union != null) { return (int)__Hotfix0_get_Union.__Gen_Delegate_Imp19(this); } return union_; }
      set {
        if (__Hotfix0_set_Union != null) { __Hotfix0_set_Union.__Gen_Delegate_Imp20(this, value); return;}
        union_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Position;
    private static XLua.DelegateBridge __Hotfix0_set_Position;
    /// <summary>
    /// A string is length-delimited (wire type 2), so field 5 gets tag (5 &lt;&lt; 3) | 2 = 42;
    /// Nick (8) and UnionName (10) likewise get 66 and 82.
    /// </summary>
    public const int PositionFieldNumber = 5;
    private string position_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Position {
      get { if (__Hotfix0_get_Position != null) { return (string)__Hotfix0_get_Position.__Gen_Delegate_Imp16(this); } return position_; }
      set {
        if (__Hotfix0_set_Position != null) { __Hotfix0_set_Position.__Gen_Delegate_Imp21(this, value); return;}
        // CheckNotNull throws ArgumentNullException for null, so Position can be cleared only by
        // assigning an empty string; this keeps the non-null state that the .Length checks
        // elsewhere depend on.
        position_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Lordlevel;
    private static XLua.DelegateBridge __Hotfix0_set_Lordlevel;
    public const int LordlevelFieldNumber = 6;
    private int lordlevel_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lordlevel {
      get { if (__Hotfix0_get_Lordlevel != null) { return (int)__Hotfix0_get_Lordlevel.__Gen_Delegate_Imp19(this); } return lordlevel_; }
      set {
        if (__Hotfix0_set_Lordlevel != null) { __Hotfix0_set_Lordlevel.__Gen_Delegate_Imp20(this, value); return;}
        lordlevel_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Protect;
    private static XLua.DelegateBridge __Hotfix0_set_Protect;
    public const int ProtectFieldNumber = 7;
    private int protect_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Protect {
      get { if (__Hotfix0_get_Protect != null) { return (int)__Hotfix0_get_Protect.__Gen_Delegate_Imp19(this); } return protect_; }
      set {
        if (__Hotfix0_set_Protect != null) { __Hotfix0_set_Protect.__Gen_Delegate_Imp20(this, value); return;}
        protect_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Nick;
    private static XLua.DelegateBridge __Hotfix0_set_Nick;
    public const int NickFieldNumber = 8;
    private string nick_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nick {
      get { if (__Hotfix0_get_Nick != null) { return (string)__Hotfix0_get_Nick.__Gen_Delegate_Imp16(this); } return nick_; }
      set {
        if (__Hotfix0_set_Nick != null) { __Hotfix0_set_Nick.__Gen_Delegate_Imp21(this, value); return;}
        nick_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_God;
    private static XLua.DelegateBridge __Hotfix0_set_God;
    public const int GodFieldNumber = 9;
    private int god_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int God {
      get { if (__Hotfix0_get_God != null) { return (int)__Hotfix0_get_God.__Gen_Delegate_Imp19(this); } return god_; }
      set {
        if (__Hotfix0_set_God != null) { __Hotfix0_set_God.__Gen_Delegate_Imp20(this, value); return;}
        god_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_UnionName;
    private static XLua.DelegateBridge __Hotfix0_set_UnionName;
    public const int UnionNameFieldNumber = 10;
    private string unionName_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnionName {
      get { if (__Hotfix0_get_UnionName != null) { return (string)__Hotfix0_get_UnionName.__Gen_Delegate_Imp16(this); } return unionName_; }
      set {
        if (__Hotfix0_set_UnionName != null) { __Hotfix0_set_UnionName.__Gen_Delegate_Imp21(this, value); return;}
        unionName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }
    private static XLua.DelegateBridge __Hotfix0_Equals;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null)  {return (bool)__Hotfix0_Equals.__Gen_Delegate_Imp64(this, other); }
      // The as cast yields null for any object that is not a CityInfo, which the typed overload
      // then turns into false.
      return Equals(other as CityInfo);
    }
    private static XLua.DelegateBridge __Hotfix1_Equals;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CityInfo other) {
      if (__Hotfix1_Equals != null)  {return (bool)__Hotfix1_Equals.__Gen_Delegate_Imp64(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through the public properties, so getter bridges take part in the
      // comparison; strings compare by value, and the first difference returns false.
      if (Type != other.Type) return false;
      if (Roleid != other.Roleid) return false;
      if (Lv != other.Lv) return false;
      if (Union != other.Union) return false;
      if (Position != other.Position) return false;
      if (Lordlevel != other.Lordlevel) return false;
      if (Protect != other.Protect) return false;
      if (Nick != other.Nick) return false;
      if (God != other.God) return false;
      if (UnionName != other.UnionName) return false;
      // The static object.Equals treats two null unknown-field sets as equal; otherwise the sets'
      // own Equals decides.
      return Equals(_unknownFields, other._unknownFields);
    }
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null)  {return (int)__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this); }
      // Starts at 1 and XORs in the hash of each field that differs from its default, so a message
      // holding only defaults and no unknown fields hashes to 1. Example: with only Type = 5 set,
      // 1 ^ 5 = 4, since an int's hash code is its own value.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Union != 0) hash ^= Union.GetHashCode();
      if (Position.Length != 0) hash ^= Position.GetHashCode();
      if (Lordlevel != 0) hash ^= Lordlevel.GetHashCode();
      if (Protect != 0) hash ^= Protect.GetHashCode();
      if (Nick.Length != 0) hash ^= Nick.GetHashCode();
      if (God != 0) hash ^= God.GetHashCode();
      if (UnionName.Length != 0) hash ^= UnionName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    private static XLua.DelegateBridge __Hotfix0_ToString;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (__Hotfix0_ToString != null)  {return (string)__Hotfix0_ToString.__Gen_Delegate_Imp16(this); }
      // JsonFormatter.ToDiagnosticString renders the message as JSON text, which is what shows up
      // in logs or the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    private static XLua.DelegateBridge __Hotfix0_WriteTo;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null)  {__Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output); return; }
      // Only non-default values are written, so a field equal to 0 or "" produces no bytes and
      // reads back as that same default; fields go out in ascending field-number order. Example:
      // Type = 1 alone writes the two bytes 0x08 0x01.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Lv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Lv);
      }
      if (Union != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Union);
      }
      if (Position.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Position);
      }
      if (Lordlevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Lordlevel);
      }
      if (Protect != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Protect);
      }
      if (Nick.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Nick);
      }
      if (God != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(God);
      }
      if (UnionName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(UnionName);
      }
      // Unknown fields captured during parsing are written after the known ones, so a message
      // parsed and then rewritten keeps data this class does not model.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null)  {return (int)__Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this); }
      // Must mirror WriteTo exactly: each written field costs one tag byte, since every field
      // number here is 15 or less, plus its encoded value. Example: Type = 300 adds 1 + 2 = 3
      // because 300 needs two varint bytes, and a negative int32 is sign-extended to ten value
      // bytes.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Union != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Union);
      }
      if (Position.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte length, so Position =
        // "ab" adds 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Position);
      }
      if (Lordlevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lordlevel);
      }
      if (Protect != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Protect);
      }
      if (Nick.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nick);
      }
      if (God != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(God);
      }
      if (UnionName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnionName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    /// <summary>
    /// The factory lambda makes a fresh CityInfo for each parse, so parsed messages never share an
    /// instance even though the parser itself is shared.
    /// </summary>
    private static readonly pb::MessageParser<CityInfo> _parser = new pb::MessageParser<CityInfo>(() => new CityInfo());
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CityInfo other) {
      if (__Hotfix0_MergeFrom != null)  {__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other); return; }
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this instance; a field that is 0 or empty there
      // keeps the current value, so a merge cannot reset a field to its default. Assignments go
      // through the setters, so setter bridges and the string null check apply.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Union != 0) {
        Union = other.Union;
      }
      if (other.Position.Length != 0) {
        Position = other.Position;
      }
      if (other.Lordlevel != 0) {
        Lordlevel = other.Lordlevel;
      }
      if (other.Protect != 0) {
        Protect = other.Protect;
      }
      if (other.Nick.Length != 0) {
        Nick = other.Nick;
      }
      if (other.God != 0) {
        God = other.God;
      }
      if (other.UnionName.Length != 0) {
        UnionName = other.UnionName;
      }
      // The combined unknown-field set returned by UnknownFieldSet.MergeFrom replaces this
      // instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null)  {__Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; every other tag is dispatched by the switch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any unlisted tag is read into _unknownFields instead of being dropped, including a
          // known field number that arrives with another wire type; field 1 sent length-delimited,
          // for example, arrives as tag 10.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // When a field appears more than once in the input, each later value overwrites the
          // earlier one.
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
          case 24: {
            Lv = input.ReadInt32();
            break;
          }
          case 32: {
            Union = input.ReadInt32();
            break;
          }
          case 42: {
            // The parsed string is assigned through the Position setter, so a setter bridge also
            // sees values coming off the wire.
            Position = input.ReadString();
            break;
          }
          case 48: {
            Lordlevel = input.ReadInt32();
            break;
          }
          case 56: {
            Protect = input.ReadInt32();
            break;
          }
          case 66: {
            Nick = input.ReadString();
            break;
          }
          case 72: {
            God = input.ReadInt32();
            break;
          }
          case 82: {
            UnionName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  public sealed partial class CGetResource : pb::IMessage<CGetResource> {
    /// <summary>
    /// Same unknown-field holder as in CityInfo: null until an unrecognized tag is parsed or merged
    /// in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    private static XLua.DelegateBridge _c__Hotfix0_ctor;

    /// <summary>
    /// No field setup is needed here because all three fields are ints, whose default 0 is already
    /// the proto3 default; only the bridge may run.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetResource() {
      
    if (_c__Hotfix0_ctor != null)
    {
         _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }

    }
    private static XLua.DelegateBridge _c__Hotfix1_ctor;

    /// <summary>
    /// Copies the backing fields directly after this() has run its bridge, then clones the
    /// unknown-field set, in the same order as CityInfo's copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetResource(CGetResource other) : this() {
      type_ = other.type_;
      x_ = other.x_;
      y_ = other.y_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      
    if (_c__Hotfix1_ctor != null)
    {
         _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }

    }
    private static XLua.DelegateBridge __Hotfix0_get_Parser;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGetResource> Parser { 
    get {if (__Hotfix0_get_Parser != null)  {return (pb::MessageParser<CGetResource>)__Hotfix0_get_Parser.__Gen_Delegate_Imp2361();} return _parser; }  }

    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor  { 
    // Index 12 of WorldReflection's message list, the entry right after CityInfo's.
    get {if (__Hotfix0_get_Descriptor != null)  {return (pbr::MessageDescriptor)__Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();} return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[12]; }  }

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor 
    {
      get {if(__Hotfix0_IMessage_get_Descriptor != null){ return (pbr::MessageDescriptor)__Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this); }  
 return Descriptor;   }
    }

    private static XLua.DelegateBridge __Hotfix0_Clone;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetResource Clone() {
      if (__Hotfix0_Clone != null)  {return (CGetResource)__Hotfix0_Clone.__Gen_Delegate_Imp2362(this);} 
      return new CGetResource(this);
    }

    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    /// <summary>
    /// Type, X and Y are varint fields 1 to 3, giving tags 8, 16 and 24 in WriteTo and MergeFrom.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if (__Hotfix0_get_Type != null) { return (int)__Hotfix0_get_Type.__Gen_Delegate_Imp19(this); } return type_; }
      set {
        if (__Hotfix0_set_Type != null) { __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value); return;}
        type_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_X;
    private static XLua.DelegateBridge __Hotfix0_set_X;
    public const int XFieldNumber = 2;
    private int x_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int X {
      get { if (__Hotfix0_get_X != null) { return (int)__Hotfix0_get_X.__Gen_Delegate_Imp19(this); } return x_; }
      set {
        if (__Hotfix0_set_X != null) { __Hotfix0_set_X.__Gen_Delegate_Imp20(this, value); return;}
        x_ = value;
      }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Y;
    private static XLua.DelegateBridge __Hotfix0_set_Y;
    public const int YFieldNumber = 3;
    private int y_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Y {
      get { if (__Hotfix0_get_Y != null) { return (int)__Hotfix0_get_Y.__Gen_Delegate_Imp19(this); } return y_; }
      set {
        if (__Hotfix0_set_Y != null) { __Hotfix0_set_Y.__Gen_Delegate_Imp20(this, value); return;}
        y_ = value;
      }
    }
    private static XLua.DelegateBridge __Hotfix0_Equals;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null)  {return (bool)__Hotfix0_Equals.__Gen_Delegate_Imp64(this, other); }
      // A non-CGetResource argument becomes null through the cast and compares unequal.
      return Equals(other as CGetResource);
    }
    private static XLua.DelegateBridge __Hotfix1_Equals;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGetResource other) {
      if (__Hotfix1_Equals != null)  {return (bool)__Hotfix1_Equals.__Gen_Delegate_Imp64(this, other); }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared through the properties in field order; any getter bridge's value is what gets
      // compared.
      if (Type != other.Type) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      return Equals(_unknownFields, other._unknownFields);
    }
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null)  {return (int)__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this); }
      // Starts at 1 and XORs in each non-zero field. Example: Type = 2 and X = 7 with Y = 0 give 1
      // ^ 2 = 3, then 3 ^ 7 = 4.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }
    private static XLua.DelegateBridge __Hotfix0_ToString;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (__Hotfix0_ToString != null)  {return (string)__Hotfix0_ToString.__Gen_Delegate_Imp16(this); }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    private static XLua.DelegateBridge __Hotfix0_WriteTo;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null)  {__Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output); return; }
      // Zero values are skipped, so a default CGetResource writes no bytes at all. Example: X = -1
      // writes tag 16 followed by ten sign-extended varint bytes.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (X != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Y);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null)  {return (int)__Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this); }
      // Must match WriteTo: for X = -1 it adds 1 + 10 = 11, and for Y = 100 it adds 1 + 1 = 2.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    /// <summary>
    /// Each parse starts from a new CGetResource built by this lambda.
    /// </summary>
    private static readonly pb::MessageParser<CGetResource> _parser = new pb::MessageParser<CGetResource>(() => new CGetResource());
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CGetResource other) {
      if (__Hotfix0_MergeFrom != null)  {__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other); return; }
      if (other == null) {
        return;
      }
      // Non-zero values from other overwrite this instance's, and zeros leave the current values
      // in place, so merging cannot set a coordinate back to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null)  {__Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input); return; }
      uint tag;
      // Reads until ReadTag returns 0; tags 8, 16 and 24 fill Type, X and Y through their setters,
      // and anything else goes to _unknownFields.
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
            X = input.ReadInt32();
            break;
          }
          case 24: {
            Y = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Messages
#endregion Designer generated code
