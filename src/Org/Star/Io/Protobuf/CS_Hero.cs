/*
 * Defines two protobuf message types: CChangeEquip, with four int32 fields, and CHeroEat, with
 * two. Each can copy, compare, hash, serialize and parse itself through the Google.Protobuf
 * runtime. Every method and accessor apart from the private Base helpers first reads a static
 * XLua.DelegateBridge slot, and when that slot is set the Lua side handles the call; otherwise the
 * C# body runs. Data goes out through CalculateSize and WriteTo and comes back through Parser or
 * MergeFrom(CodedInputStream). Unrecognized fields are kept in _unknownFields so they survive a
 * round trip. Descriptors come from HeroReflection by fixed index.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {

  #region Messages
  /// <summary>
  /// Message with int32 fields type, heroid, bagid and position, numbered 1 to 4; a field left at 0
  /// is not written to the wire and reads back as 0.
  /// </summary>
  public sealed class CChangeEquip : pb::IMessage<CChangeEquip> {
    /// <summary>
    /// Holds fields read from the wire whose tag this class does not handle; it stays null until
    /// such a field arrives or a merge brings some in, so every direct use below checks for null or
    /// goes through a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Shared parser whose factory makes a fresh empty instance for each parse, which is then
    /// filled through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CChangeEquip> _parser = new pb::MessageParser<CChangeEquip>(() => new CChangeEquip());

    /// <summary>
    /// Hotfix slots, one per member and two for overloaded ones; each is null unless assigned from
    /// outside, and a non-null slot takes over the member it names.
    /// </summary>
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge _c__Hotfix1_ctor;
    static XLua.DelegateBridge __Hotfix0_get_Parser;
    static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    static XLua.DelegateBridge __Hotfix0_get_MessageDescriptor;
    static XLua.DelegateBridge __Hotfix0_Clone;
    static XLua.DelegateBridge __Hotfix0_get_Type;
    static XLua.DelegateBridge __Hotfix0_set_Type;
    static XLua.DelegateBridge __Hotfix0_get_Heroid;
    static XLua.DelegateBridge __Hotfix0_set_Heroid;
    static XLua.DelegateBridge __Hotfix0_get_Bagid;
    static XLua.DelegateBridge __Hotfix0_set_Bagid;
    static XLua.DelegateBridge __Hotfix0_get_Position;
    static XLua.DelegateBridge __Hotfix0_set_Position;
    static XLua.DelegateBridge __Hotfix0_Equals;
    static XLua.DelegateBridge __Hotfix1_Equals;
    static XLua.DelegateBridge __Hotfix0_GetHashCode;
    static XLua.DelegateBridge __Hotfix0_ToString;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_CalculateSize;
    static XLua.DelegateBridge __Hotfix0_MergeFrom;
    static XLua.DelegateBridge __Hotfix1_MergeFrom;
    /// <summary>
    /// Creates a message with all fields 0; a hotfix here runs in addition to construction, not
    /// instead of it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CChangeEquip() {
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix0_ctor;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp26(this);
      }

    }

    /// <summary>
    /// Copy constructor used by Clone; it reads other's backing fields directly, so other's
    /// hotfixed getters are bypassed, and unknown fields go through UnknownFieldSet.Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CChangeEquip(CChangeEquip other) : this() {
      type_ = other.type_;
      heroid_ = other.heroid_;
      bagid_ = other.bagid_;
      position_ = other.position_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This hotfix runs only after the fields are copied, so it sees the finished copy and may
      // adjust it but cannot skip the copy.
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix1_ctor;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    /// <summary>
    /// Returns the shared parser unless a hotfix supplies another.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CChangeEquip> Parser { get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Parser;
      if (__gen_hotfix != null) {
      return (pb::MessageParser<CChangeEquip>)__gen_hotfix.__Gen_Delegate_Imp1819();
      }
        return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Descriptor;
      if (__gen_hotfix != null) {
      return (pbr::MessageDescriptor)__gen_hotfix.__Gen_Delegate_Imp1494();
      }
        // Index 8 is this message's position among HeroReflection's message types; it has to match
        // the declaration order there or reflection describes the wrong message.
        return global::Org.Star.Io.Protobuf.HeroReflection.Descriptor.MessageTypes[8]; }
    }

    /// <summary>
    /// Interface form used by reflection-based code; it defers to the static Descriptor, so both
    /// hotfix slots can affect what it returns.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_MessageDescriptor;
      if (__gen_hotfix != null) {
      return (pbr::MessageDescriptor)__gen_hotfix.__Gen_Delegate_Imp1495(this);
      }
        return Descriptor; }
    }

    /// <summary>
    /// Returns a separate instance built by the copy constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CChangeEquip Clone() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Clone;
      if (__gen_hotfix != null) {
      return (CChangeEquip)__gen_hotfix.__Gen_Delegate_Imp1820(this);
      }
      return new CChangeEquip(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing field for Type; only the copy constructor reads it directly, while the other members
    /// go through the property and so through its hotfix.
    /// </summary>
    private int type_;
    /// <summary>
    /// When a hotfix is set, the setter returns without storing, so type_ keeps its old value
    /// unless the hotfix writes it; Heroid, Bagid and Position below follow the same pattern.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Type;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
          return type_; }
      set {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Type;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp20(this, value);
          return;
      }
        type_ = value;
      }
    }

    /// <summary>Field number for the "heroid" field.</summary>
    public const int HeroidFieldNumber = 2;
    private int heroid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Heroid {
      get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Heroid;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
          return heroid_; }
      set {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Heroid;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp20(this, value);
          return;
      }
        heroid_ = value;
      }
    }

    /// <summary>Field number for the "bagid" field.</summary>
    public const int BagidFieldNumber = 3;
    private int bagid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bagid {
      get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Bagid;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
          return bagid_; }
      set {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Bagid;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp20(this, value);
          return;
      }
        bagid_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 4;
    private int position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Position;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
          return position_; }
      set {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Position;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp20(this, value);
          return;
      }
        position_ = value;
      }
    }

    /// <summary>
    /// A non-CChangeEquip argument becomes null through the as cast and so compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Equals;
      if (__gen_hotfix != null) {
      return (bool)__gen_hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CChangeEquip);
    }

    /// <summary>
    /// Compares through the properties, so hotfixed getters affect the result, then compares
    /// unknown fields with object.Equals, which treats two null sets as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CChangeEquip other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_Equals;
      if (__gen_hotfix != null) {
      return (bool)__gen_hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The order of these checks only affects speed; any differing field returns false.
      if (Type != other.Type) return false;
      if (Heroid != other.Heroid) return false;
      if (Bagid != other.Bagid) return false;
      if (Position != other.Position) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field's hash; Int32.GetHashCode is the value itself,
    /// so Type 3 and Heroid 3 cancel to 1, the same as an empty message, and equal hashes do not
    /// prove equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_GetHashCode;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Heroid != 0) hash ^= Heroid.GetHashCode();
      if (Bagid != 0) hash ^= Bagid.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_ToString;
      if (__gen_hotfix != null) {
      return (string)__gen_hotfix.__Gen_Delegate_Imp16(this);
      }
      // Renders the message as JSON text through JsonFormatter for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-zero field as its tag followed by a varint, in field-number order, then any
    /// unknown fields; a tag is the field number shifted left 3 with wire type 0, so field 3 gives
    /// 3 &lt;&lt; 3 = 24.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_WriteTo;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, output);
      return;
      }
      // Zero is the proto3 default, so it is omitted and a reader treats the missing field as 0.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Heroid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Heroid);
      }
      if (Bagid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Bagid);
      }
      if (Position != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Position);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must count the same bytes WriteTo emits, namely one tag byte per non-zero field plus its
    /// varint; Type 5 gives 1 + 1 = 2 bytes, while a negative value takes 1 + 10 = 11 because int32
    /// negatives are sign-extended to 64 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_CalculateSize;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      // The leading 1 is the tag byte, since every tag up to field 15 with wire type 0 fits in one
      // byte.
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Heroid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Heroid);
      }
      if (Bagid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bagid);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields that are non-zero in other, so a merge can set values but never reset
    /// one to 0; a null other leaves this message unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CChangeEquip other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_MergeFrom;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, other);
      return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Heroid != 0) {
        Heroid = other.Heroid;
      }
      if (other.Bagid != 0) {
        Bagid = other.Bagid;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input; a field that appears twice keeps the
    /// last value, and fields absent from the input keep their current values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_MergeFrom;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, input);
      return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed below, including a known field number sent with another wire type,
          // is stored in _unknownFields so WriteTo emits it again.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Heroid = input.ReadInt32();
            break;
          }
          case 24: {
            Bagid = input.ReadInt32();
            break;
          }
          case 32: {
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Private wrappers that call object's own Equals, GetHashCode and ToString, which the
    /// overrides above hide.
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

  }

  /// <summary>
  /// Same pattern as CChangeEquip with only type and heroid, numbered 1 and 2, so its wire tags are
  /// 8 and 16.
  /// </summary>
  public sealed class CHeroEat : pb::IMessage<CHeroEat> {
    private pb::UnknownFieldSet _unknownFields;
    private static readonly pb::MessageParser<CHeroEat> _parser = new pb::MessageParser<CHeroEat>(() => new CHeroEat());

    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge _c__Hotfix1_ctor;
    static XLua.DelegateBridge __Hotfix0_get_Parser;
    static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    static XLua.DelegateBridge __Hotfix0_get_MessageDescriptor;
    static XLua.DelegateBridge __Hotfix0_Clone;
    static XLua.DelegateBridge __Hotfix0_get_Type;
    static XLua.DelegateBridge __Hotfix0_set_Type;
    static XLua.DelegateBridge __Hotfix0_get_Heroid;
    static XLua.DelegateBridge __Hotfix0_set_Heroid;
    static XLua.DelegateBridge __Hotfix0_Equals;
    static XLua.DelegateBridge __Hotfix1_Equals;
    static XLua.DelegateBridge __Hotfix0_GetHashCode;
    static XLua.DelegateBridge __Hotfix0_ToString;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_CalculateSize;
    static XLua.DelegateBridge __Hotfix0_MergeFrom;
    static XLua.DelegateBridge __Hotfix1_MergeFrom;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CHeroEat() {
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix0_ctor;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp26(this);
      }

    }

    /// <summary>
    /// Copies both fields and the unknown set before running its hotfix, as in CChangeEquip.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CHeroEat(CHeroEat other) : this() {
      type_ = other.type_;
      heroid_ = other.heroid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __gen_hotfix = _c__Hotfix1_ctor;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CHeroEat> Parser { get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Parser;
      if (__gen_hotfix != null) {
      return (pb::MessageParser<CHeroEat>)__gen_hotfix.__Gen_Delegate_Imp1821();
      }
        return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Descriptor;
      if (__gen_hotfix != null) {
      return (pbr::MessageDescriptor)__gen_hotfix.__Gen_Delegate_Imp1494();
      }
        // Index 9 among HeroReflection's message types, the slot after CChangeEquip's 8.
        return global::Org.Star.Io.Protobuf.HeroReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_MessageDescriptor;
      if (__gen_hotfix != null) {
      return (pbr::MessageDescriptor)__gen_hotfix.__Gen_Delegate_Imp1495(this);
      }
        return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CHeroEat Clone() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Clone;
      if (__gen_hotfix != null) {
      return (CHeroEat)__gen_hotfix.__Gen_Delegate_Imp1822(this);
      }
      return new CHeroEat(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Type;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
          return type_; }
      set {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Type;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp20(this, value);
          return;
      }
        type_ = value;
      }
    }

    /// <summary>Field number for the "heroid" field.</summary>
    public const int HeroidFieldNumber = 2;
    private int heroid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Heroid {
      get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Heroid;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
          return heroid_; }
      set {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_set_Heroid;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp20(this, value);
          return;
      }
        heroid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_Equals;
      if (__gen_hotfix != null) {
      return (bool)__gen_hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CHeroEat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CHeroEat other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_Equals;
      if (__gen_hotfix != null) {
      return (bool)__gen_hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Heroid != other.Heroid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_GetHashCode;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
      // Hash starts at 1 and XORs in the non-zero fields; Type 2 and Heroid 7 give 1 ^ 2 ^ 7 = 4.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Heroid != 0) hash ^= Heroid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_ToString;
      if (__gen_hotfix != null) {
      return (string)__gen_hotfix.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Type and then Heroid when non-zero, followed by unknown fields; the byte count has to
    /// agree with CalculateSize below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_WriteTo;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, output);
      return;
      }
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Heroid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Heroid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_CalculateSize;
      if (__gen_hotfix != null) {
      return (int)__gen_hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Heroid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Heroid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Takes only non-zero values from other, so a 0 in other never overwrites a field that is
    /// already set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CHeroEat other) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_MergeFrom;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, other);
      return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Heroid != 0) {
        Heroid = other.Heroid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __gen_hotfix = __Hotfix1_MergeFrom;
      if (__gen_hotfix != null) {
      __gen_hotfix.__Gen_Delegate_Imp21(this, input);
      return;
      }
      uint tag;
      // Stops at tag 0, the end of input; a repeated tag 8 or 16 leaves the last value read.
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
            Heroid = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Private wrappers over object's implementations that bypass the overrides.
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
  }

  #endregion

}

#endregion Designer generated code
