/*
 * Defines three protobuf messages, CQuitUnion, TQuit and TQuit2Role, each holding a few int and
 * long fields that it reads and writes in the protobuf binary wire format. Every constructor,
 * property and method first reads a static XLua.DelegateBridge field of its own. In the
 * non-constructor members, a non-null bridge takes the call and the built-in body is skipped. In
 * the constructors, the bridge runs after the built-in work instead. Parsing goes through the
 * static Parser or MergeFrom(CodedInputStream), which fill fields through the property setters,
 * while CalculateSize and WriteTo read through the getters. Fields left at zero are neither
 * written, counted nor merged, and unrecognised tags are kept so they survive a read-write round
 * trip.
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
  /// Carries two fields, an int Type under field number 1 and a long Roleid under field number 2; a
  /// new instance has both at zero and no unknown fields.
  /// </summary>
  public sealed class CQuitUnion : pb::IMessage<CQuitUnion> {
    /// <summary>
    /// One parser shared by all callers; its factory builds a fresh, empty CQuitUnion, which the
    /// parser then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<CQuitUnion> _parser = new pb::MessageParser<CQuitUnion>(() => new CQuitUnion());
    /// <summary>
    /// Holds fields read from input whose tags match neither known field. It stays null until such
    /// a field arrives, which is why every use below either checks for null or goes through the
    /// static UnknownFieldSet helpers that accept it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each static bridge pairs with one member by name; while it is null that member runs its own
    /// body, and once it is set the member forwards its arguments to it. The numeral tells
    /// overloads apart, 0 for the first constructor, Equals or MergeFrom and 1 for the second.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CQuitUnion() {
      // Copying the static field into a local reads it once, so the null check and the call use
      // the same bridge even if the field is reassigned in between.
      XLua.DelegateBridge __Hotfix_ctor = _c__Hotfix0_ctor;
      if (__Hotfix_ctor != null)
      {
          // Runs after the object exists with all fields at zero; the bridge receives the new
          // instance and can set it up further.
          __Hotfix_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CQuitUnion(CQuitUnion other) : this() {
      // Copies the backing fields directly rather than through the getters, so a getter bridge
      // does not change what the copy receives.
      type_ = other.type_;
      roleid_ = other.roleid_;
      // Gives the copy its own unknown-field set; a null set on the source stays null on the copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __Hotfix_ctor = _c__Hotfix1_ctor;
      if (__Hotfix_ctor != null)
      {
          __Hotfix_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CQuitUnion> Parser { get {
          // Returns the shared parser unless the bridge supplies another; this bridge receives no
          // instance because the property is static.
          XLua.DelegateBridge __Hotfix_get_Parser = __Hotfix0_get_Parser;
                    if (__Hotfix_get_Parser != null)
                    {
                        return __Hotfix_get_Parser.__Gen_Delegate_Imp2270();
                    }

 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge __Hotfix_get_Descriptor = __Hotfix0_get_Descriptor;
                    if (__Hotfix_get_Descriptor != null)
                    {
                        return __Hotfix_get_Descriptor.__Gen_Delegate_Imp1494();
                    }

 // Looks the message up by position in the UnionReflection file descriptor's message list;
 // position 30 must be where CQuitUnion sits there, or reflection and the JSON text from ToString
 // would describe the wrong message.
 return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
          // IMessage requires an instance-level descriptor; without a bridge every instance
          // returns the same static descriptor.
          XLua.DelegateBridge __Hotfix_Descriptor = __Hotfix0_get_IMessageDescriptor;
                    if (__Hotfix_Descriptor != null)
                    {
                        return __Hotfix_Descriptor.__Gen_Delegate_Imp1495(this);
                    }

 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CQuitUnion Clone() {
          XLua.DelegateBridge __Hotfix_Clone = __Hotfix0_Clone;
                    if (__Hotfix_Clone != null)
                    {
                        return __Hotfix_Clone.__Gen_Delegate_Imp2271(this);
                    }

 // Clone is the copy constructor, so the result has equal field values and its own unknown-field
 // set.
 return new CQuitUnion(this); }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing field for field number 1. Zero doubles as absent: WriteTo omits it, CalculateSize
    /// skips it and MergeFrom does not copy it.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
           // Every read of Type, including those in Equals, GetHashCode, WriteTo and
           // CalculateSize, passes through this check, so a getter bridge changes what all of
           // those methods see.
           XLua.DelegateBridge __Hotfix_get_Type = __Hotfix0_get_Type;
                    if (__Hotfix_get_Type != null)
                    {
                        return __Hotfix_get_Type.__Gen_Delegate_Imp19(this);
                    }

        return type_;
      }
      set {
          XLua.DelegateBridge __Hotfix_set_Type = __Hotfix0_set_Type;
                    if (__Hotfix_set_Type != null)
                    {
                        // With a setter bridge present the value goes only to the bridge and type_
                        // keeps its old value; parsing in MergeFrom assigns through this setter as
                        // well.
                        __Hotfix_set_Type.__Gen_Delegate_Imp20(this, value);
                        return;
                    }

        type_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Backing field for field number 2, a 64-bit value written as a plain varint.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get {
          XLua.DelegateBridge __Hotfix_get_Roleid = __Hotfix0_get_Roleid;
                    if (__Hotfix_get_Roleid != null)
                    {
                        return __Hotfix_get_Roleid.__Gen_Delegate_Imp151(this);
                    }

        return roleid_;
      }
      set {
          XLua.DelegateBridge __Hotfix_set_Roleid = __Hotfix0_set_Roleid;
                    if (__Hotfix_set_Roleid != null)
                    {
                        __Hotfix_set_Roleid.__Gen_Delegate_Imp152(this, value);
                        return;
                    }

        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
          XLua.DelegateBridge __Hotfix_Equals = __Hotfix0_Equals;
                    if (__Hotfix_Equals != null)
                    {
                        return __Hotfix_Equals.__Gen_Delegate_Imp64(this, other);
                    }

 // The as cast turns null and any object that is not a CQuitUnion into null, which the typed
 // overload answers with false.
 return Equals(other as CQuitUnion);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CQuitUnion other) {
          XLua.DelegateBridge __Hotfix_Equals = __Hotfix1_Equals;
                    if (__Hotfix_Equals != null)
                    {
                        return __Hotfix_Equals.__Gen_Delegate_Imp64(this, other);
                    }

      // Null is never equal, and the same reference is equal without comparing any field.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Known fields are compared through their getters before the unknown-field sets, so equal
      // known fields with different extra input still compare unequal.
      if (Type != other.Type) return false;
      if (Roleid != other.Roleid) return false;
      // The static object.Equals treats two null sets as equal and otherwise defers to the set's
      // own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __Hotfix_GetHashCode = __Hotfix0_GetHashCode;
                    if (__Hotfix_GetHashCode != null)
                    {
                        return __Hotfix_GetHashCode.__Gen_Delegate_Imp19(this);
                    }

      // Starts at 1 and XORs in the hash of each nonzero field; an int hashes to itself, so Type 3
      // with Roleid 0 and no unknown fields gives 1 ^ 3 = 2.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // A long hashes to its low 32 bits XOR its high 32 bits, so Roleid 5 contributes 5.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
          XLua.DelegateBridge __Hotfix_ToString = __Hotfix0_ToString;
                    if (__Hotfix_ToString != null)
                    {
                        return __Hotfix_ToString.__Gen_Delegate_Imp16(this);
                    }

 // Renders the message as JSON text for logs and debugging, naming fields from the descriptor
 // above.
 return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
          XLua.DelegateBridge __Hotfix_WriteTo = __Hotfix0_WriteTo;
                    if (__Hotfix_WriteTo != null)
                    {
                        __Hotfix_WriteTo.__Gen_Delegate_Imp21(this, output);
                        return;
                    }

      // Tag byte 8 is field number 1 shifted left by three with wire type 0, varint, the same
      // value MergeFrom matches on; a zero Type writes nothing at all.
      if (Type != 0) {
        output.WriteRawTag(8);
        // Type 5 comes out as bytes 8, 5; a negative Type is sign-extended and takes ten varint
        // bytes.
        output.WriteInt32(Type);
      }
      if (Roleid != 0L) {
        // Tag 16 is field 2 as a varint; Roleid 300 is written as bytes 16, 172, 2.
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      // Unknown fields go out after the known ones, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        XLua.DelegateBridge __Hotfix_CalculateSize = __Hotfix0_CalculateSize;
                    if (__Hotfix_CalculateSize != null)
                    {
                        return __Hotfix_CalculateSize.__Gen_Delegate_Imp19(this);
                    }

      // Must agree byte for byte with WriteTo, since it reports how many bytes WriteTo will
      // produce; each present field costs one tag byte plus its varint length.
      int size = 0;
      if (Type != 0) {
        // Type 5 adds 1 + 1 = 2 bytes; Type -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Roleid != 0L) {
        // Roleid 300 adds 1 + 2 = 3, so Type 5 with Roleid 300 and no unknown fields measures 5
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CQuitUnion other) {
        XLua.DelegateBridge __Hotfix_MergeFrom = __Hotfix0_MergeFrom;
                    if (__Hotfix_MergeFrom != null)
                    {
                        __Hotfix_MergeFrom.__Gen_Delegate_Imp21(this, other);
                        return;
                    }

      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only nonzero fields overwrite, so a merge can set a field but never reset it to zero;
      // merging Type 0, Roleid 9 into Type 4, Roleid 2 gives Type 4, Roleid 9.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      // The source's unknown fields are added to this message's set, which is created if this side
      // has none yet.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        XLua.DelegateBridge __Hotfix_MergeFrom = __Hotfix1_MergeFrom;
                    if (__Hotfix_MergeFrom != null)
                    {
                        __Hotfix_MergeFrom.__Gen_Delegate_Imp21(this, input);
                        return;
                    }

      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a field that appears more than
      // once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 16, including field 1 or 2 sent with another wire type, is
            // kept in the unknown-field set rather than dropped, so WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Assigns through the Type setter, so a setter bridge also receives parsed values.
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Reaches object's reference-based Equals, bypassing the field-by-field override above.
    /// </summary>
    private bool BaseEquals(object P0)
    {
        return base.Equals(P0);
    }
    /// <summary>
    /// Returns object's identity-based hash rather than the field-based one.
    /// </summary>
    private int BaseGetHashCode()
    {
        return base.GetHashCode();
    }
    /// <summary>
    /// Returns object's ToString, the type name, instead of the JSON text.
    /// </summary>
    private string BaseToString()
    {
        return base.ToString();
    }
  }

  /// <summary>
  ///玩家退出
  /// </summary>
  public sealed class TQuit : pb::IMessage<TQuit> {
    /// <summary>
    /// Same structure as CQuitUnion with three fields: int Unionid as field 1, long Roleid as field
    /// 2 and long Troleid as field 3; the parser's factory yields an empty TQuit.
    /// </summary>
    private static readonly pb::MessageParser<TQuit> _parser = new pb::MessageParser<TQuit>(() => new TQuit());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The bridges follow the same one-per-member scheme, with a getter and a setter bridge for
    /// each of Unionid, Roleid and Troleid.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Unionid;
    private static XLua.DelegateBridge __Hotfix0_set_Unionid;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_get_Troleid;
    private static XLua.DelegateBridge __Hotfix0_set_Troleid;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuit() {
      XLua.DelegateBridge __Hotfix_ctor = _c__Hotfix0_ctor;
      if (__Hotfix_ctor != null)
      {
          __Hotfix_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuit(TQuit other) : this() {
      // Copies all three backing fields directly, after this() has already run the first
      // constructor bridge.
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      troleid_ = other.troleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __Hotfix_ctor = _c__Hotfix1_ctor;
      if (__Hotfix_ctor != null)
      {
          __Hotfix_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TQuit> Parser { get {
          XLua.DelegateBridge __Hotfix_get_Parser = __Hotfix0_get_Parser;
                    if (__Hotfix_get_Parser != null)
                    {
                        return __Hotfix_get_Parser.__Gen_Delegate_Imp2272();
                    }

 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge __Hotfix_get_Descriptor = __Hotfix0_get_Descriptor;
                    if (__Hotfix_get_Descriptor != null)
                    {
                        return __Hotfix_get_Descriptor.__Gen_Delegate_Imp1494();
                    }

 // Position 31 in the UnionReflection message list must be the slot TQuit occupies.
 return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
          XLua.DelegateBridge __Hotfix_Descriptor = __Hotfix0_get_IMessageDescriptor;
                    if (__Hotfix_Descriptor != null)
                    {
                        return __Hotfix_Descriptor.__Gen_Delegate_Imp1495(this);
                    }

 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuit Clone() {
          XLua.DelegateBridge __Hotfix_Clone = __Hotfix0_Clone;
                    if (__Hotfix_Clone != null)
                    {
                        return __Hotfix_Clone.__Gen_Delegate_Imp2273(this);
                    }

 // The copy has equal field values and its own unknown-field set.
 return new TQuit(this); }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    /// <summary>
    /// Field 1 as an int; as with every field here, zero means absent on the wire.
    /// </summary>
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get {
          XLua.DelegateBridge __Hotfix_get_Unionid = __Hotfix0_get_Unionid;
                    if (__Hotfix_get_Unionid != null)
                    {
                        return __Hotfix_get_Unionid.__Gen_Delegate_Imp19(this);
                    }

        return unionid_;
      }
      set {
          XLua.DelegateBridge __Hotfix_set_Unionid = __Hotfix0_set_Unionid;
                    if (__Hotfix_set_Unionid != null)
                    {
                        __Hotfix_set_Unionid.__Gen_Delegate_Imp20(this, value);
                        return;
                    }

        unionid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get {
          XLua.DelegateBridge __Hotfix_get_Roleid = __Hotfix0_get_Roleid;
                    if (__Hotfix_get_Roleid != null)
                    {
                        return __Hotfix_get_Roleid.__Gen_Delegate_Imp151(this);
                    }

        return roleid_;
      }
      set {
          XLua.DelegateBridge __Hotfix_set_Roleid = __Hotfix0_set_Roleid;
                    if (__Hotfix_set_Roleid != null)
                    {
                        __Hotfix_set_Roleid.__Gen_Delegate_Imp152(this, value);
                        return;
                    }

        roleid_ = value;
      }
    }

    /// <summary>Field number for the "troleid" field.</summary>
    public const int TroleidFieldNumber = 3;
    /// <summary>
    /// Field 3, a long encoded like Roleid; its getter and setter bridges use the same delegate
    /// methods as Roleid's.
    /// </summary>
    private long troleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Troleid {
      get {
          XLua.DelegateBridge __Hotfix_get_Troleid = __Hotfix0_get_Troleid;
                    if (__Hotfix_get_Troleid != null)
                    {
                        return __Hotfix_get_Troleid.__Gen_Delegate_Imp151(this);
                    }

        return troleid_;
      }
      set {
          XLua.DelegateBridge __Hotfix_set_Troleid = __Hotfix0_set_Troleid;
                    if (__Hotfix_set_Troleid != null)
                    {
                        // With a bridge present the assignment never reaches troleid_.
                        __Hotfix_set_Troleid.__Gen_Delegate_Imp152(this, value);
                        return;
                    }

        troleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
          XLua.DelegateBridge __Hotfix_Equals = __Hotfix0_Equals;
                    if (__Hotfix_Equals != null)
                    {
                        return __Hotfix_Equals.__Gen_Delegate_Imp64(this, other);
                    }

 return Equals(other as TQuit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TQuit other) {
          XLua.DelegateBridge __Hotfix_Equals = __Hotfix1_Equals;
                    if (__Hotfix_Equals != null)
                    {
                        return __Hotfix_Equals.__Gen_Delegate_Imp64(this, other);
                    }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the three fields in declaration order and stops at the first mismatch, before
      // looking at the unknown fields.
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      if (Troleid != other.Troleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __Hotfix_GetHashCode = __Hotfix0_GetHashCode;
                    if (__Hotfix_GetHashCode != null)
                    {
                        return __Hotfix_GetHashCode.__Gen_Delegate_Imp19(this);
                    }

      // Unionid 6, Roleid 3, Troleid 3 gives 1 ^ 6 ^ 3 ^ 3 = 7, because equal Roleid and Troleid
      // cancel out; equal hashes therefore do not imply equal messages, and Equals still separates
      // them.
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Troleid != 0L) hash ^= Troleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
          XLua.DelegateBridge __Hotfix_ToString = __Hotfix0_ToString;
                    if (__Hotfix_ToString != null)
                    {
                        return __Hotfix_ToString.__Gen_Delegate_Imp16(this);
                    }

 return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
          XLua.DelegateBridge __Hotfix_WriteTo = __Hotfix0_WriteTo;
                    if (__Hotfix_WriteTo != null)
                    {
                        __Hotfix_WriteTo.__Gen_Delegate_Imp21(this, output);
                        return;
                    }

      // Fields are written in field-number order with tags 8, 16 and 24, each being the field
      // number shifted left three with varint wire type 0.
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Troleid != 0L) {
        // Troleid 1 writes bytes 24, 1.
        output.WriteRawTag(24);
        output.WriteInt64(Troleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        XLua.DelegateBridge __Hotfix_CalculateSize = __Hotfix0_CalculateSize;
                    if (__Hotfix_CalculateSize != null)
                    {
                        return __Hotfix_CalculateSize.__Gen_Delegate_Imp19(this);
                    }

      // Unionid 1, Roleid 0, Troleid 200 measures (1 + 1) + 0 + (1 + 2) = 5 bytes, since 200 needs
      // two varint bytes.
      int size = 0;
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Troleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Troleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TQuit other) {
        XLua.DelegateBridge __Hotfix_MergeFrom = __Hotfix0_MergeFrom;
                    if (__Hotfix_MergeFrom != null)
                    {
                        __Hotfix_MergeFrom.__Gen_Delegate_Imp21(this, other);
                        return;
                    }

      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      // Same nonzero rule as the other fields: a zero Troleid in the source keeps this side's
      // value.
      if (other.Troleid != 0L) {
        Troleid = other.Troleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        XLua.DelegateBridge __Hotfix_MergeFrom = __Hotfix1_MergeFrom;
                    if (__Hotfix_MergeFrom != null)
                    {
                        __Hotfix_MergeFrom.__Gen_Delegate_Imp21(this, input);
                        return;
                    }

      uint tag;
      // Reads until ReadTag returns 0; repeated fields overwrite, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
          // Tag 24 is field 3 as a varint; field 3 with any other wire type falls to the default
          // branch.
          case 24: {
            Troleid = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Reaches object's reference-based Equals; the two helpers below likewise return object's
    /// identity hash and type name.
    /// </summary>
    private bool BaseEquals(object P0)
    {
        return base.Equals(P0);
    }
    private int BaseGetHashCode()
    {
        return base.GetHashCode();
    }
    private string BaseToString()
    {
        return base.ToString();
    }
  }

  /// <summary>
  ///玩家退出
  /// </summary>
  public sealed class TQuit2Role : pb::IMessage<TQuit2Role> {
    /// <summary>
    /// Same structure as TQuit without the third field: int Unionid as field 1 and long Roleid as
    /// field 2. That matches CQuitUnion's tags and types, so the same bytes parse into either
    /// class.
    /// </summary>
    private static readonly pb::MessageParser<TQuit2Role> _parser = new pb::MessageParser<TQuit2Role>(() => new TQuit2Role());
    private pb::UnknownFieldSet _unknownFields;

    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Unionid;
    private static XLua.DelegateBridge __Hotfix0_set_Unionid;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuit2Role() {
      XLua.DelegateBridge __Hotfix_ctor = _c__Hotfix0_ctor;
      if (__Hotfix_ctor != null)
      {
          __Hotfix_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuit2Role(TQuit2Role other) : this() {
      // Copies both backing fields directly, then clones the unknown-field set.
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __Hotfix_ctor = _c__Hotfix1_ctor;
      if (__Hotfix_ctor != null)
      {
          __Hotfix_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TQuit2Role> Parser { get {
          XLua.DelegateBridge __Hotfix_get_Parser = __Hotfix0_get_Parser;
                    if (__Hotfix_get_Parser != null)
                    {
                        return __Hotfix_get_Parser.__Gen_Delegate_Imp2274();
                    }

 return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge __Hotfix_get_Descriptor = __Hotfix0_get_Descriptor;
                    if (__Hotfix_get_Descriptor != null)
                    {
                        return __Hotfix_get_Descriptor.__Gen_Delegate_Imp1494();
                    }

 // Position 32 in the UnionReflection message list must be the slot TQuit2Role occupies.
 return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
          XLua.DelegateBridge __Hotfix_Descriptor = __Hotfix0_get_IMessageDescriptor;
                    if (__Hotfix_Descriptor != null)
                    {
                        return __Hotfix_Descriptor.__Gen_Delegate_Imp1495(this);
                    }

 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TQuit2Role Clone() {
          XLua.DelegateBridge __Hotfix_Clone = __Hotfix0_Clone;
                    if (__Hotfix_Clone != null)
                    {
                        return __Hotfix_Clone.__Gen_Delegate_Imp2275(this);
                    }

 // The copy has equal field values and its own unknown-field set.
 return new TQuit2Role(this); }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get {
          XLua.DelegateBridge __Hotfix_get_Unionid = __Hotfix0_get_Unionid;
                    if (__Hotfix_get_Unionid != null)
                    {
                        return __Hotfix_get_Unionid.__Gen_Delegate_Imp19(this);
                    }

        return unionid_;
      }
      set {
          XLua.DelegateBridge __Hotfix_set_Unionid = __Hotfix0_set_Unionid;
                    if (__Hotfix_set_Unionid != null)
                    {
                        __Hotfix_set_Unionid.__Gen_Delegate_Imp20(this, value);
                        return;
                    }

        unionid_ = value;
      }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get {
          XLua.DelegateBridge __Hotfix_get_Roleid = __Hotfix0_get_Roleid;
                    if (__Hotfix_get_Roleid != null)
                    {
                        return __Hotfix_get_Roleid.__Gen_Delegate_Imp151(this);
                    }

        return roleid_;
      }
      set {
          XLua.DelegateBridge __Hotfix_set_Roleid = __Hotfix0_set_Roleid;
                    if (__Hotfix_set_Roleid != null)
                    {
                        __Hotfix_set_Roleid.__Gen_Delegate_Imp152(this, value);
                        return;
                    }

        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
          XLua.DelegateBridge __Hotfix_Equals = __Hotfix0_Equals;
                    if (__Hotfix_Equals != null)
                    {
                        return __Hotfix_Equals.__Gen_Delegate_Imp64(this, other);
                    }

 return Equals(other as TQuit2Role);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TQuit2Role other) {
          XLua.DelegateBridge __Hotfix_Equals = __Hotfix1_Equals;
                    if (__Hotfix_Equals != null)
                    {
                        return __Hotfix_Equals.__Gen_Delegate_Imp64(this, other);
                    }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Unionid, then Roleid, then the unknown-field sets.
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __Hotfix_GetHashCode = __Hotfix0_GetHashCode;
                    if (__Hotfix_GetHashCode != null)
                    {
                        return __Hotfix_GetHashCode.__Gen_Delegate_Imp19(this);
                    }

      // Unionid 2 with Roleid 2 gives 1 ^ 2 ^ 2 = 1, the same hash as an empty message, which
      // Equals still tells apart.
      int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
          XLua.DelegateBridge __Hotfix_ToString = __Hotfix0_ToString;
                    if (__Hotfix_ToString != null)
                    {
                        return __Hotfix_ToString.__Gen_Delegate_Imp16(this);
                    }

 return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
          XLua.DelegateBridge __Hotfix_WriteTo = __Hotfix0_WriteTo;
                    if (__Hotfix_WriteTo != null)
                    {
                        __Hotfix_WriteTo.__Gen_Delegate_Imp21(this, output);
                        return;
                    }

      // Writes tag 8 then the int, and tag 16 then the long, skipping either one when it is zero.
      if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
        XLua.DelegateBridge __Hotfix_CalculateSize = __Hotfix0_CalculateSize;
                    if (__Hotfix_CalculateSize != null)
                    {
                        return __Hotfix_CalculateSize.__Gen_Delegate_Imp19(this);
                    }

      // Unionid 127 costs 1 + 1 bytes but Unionid 128 costs 1 + 2, since a varint carries seven
      // bits per byte.
      int size = 0;
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TQuit2Role other) {
        XLua.DelegateBridge __Hotfix_MergeFrom = __Hotfix0_MergeFrom;
                    if (__Hotfix_MergeFrom != null)
                    {
                        __Hotfix_MergeFrom.__Gen_Delegate_Imp21(this, other);
                        return;
                    }

      if (other == null) {
        return;
      }
      // Only nonzero source fields overwrite this message's values.
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        XLua.DelegateBridge __Hotfix_MergeFrom = __Hotfix1_MergeFrom;
                    if (__Hotfix_MergeFrom != null)
                    {
                        __Hotfix_MergeFrom.__Gen_Delegate_Imp21(this, input);
                        return;
                    }

      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 go to the unknown-field set so they are written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Reaches object's reference-based Equals; the two helpers below likewise return object's
    /// identity hash and type name.
    /// </summary>
    private bool BaseEquals(object P0)
    {
        return base.Equals(P0);
    }
    private int BaseGetHashCode()
    {
        return base.GetHashCode();
    }
    private string BaseToString()
    {
        return base.ToString();
    }
  }

  #endregion

}

#endregion Designer generated code
