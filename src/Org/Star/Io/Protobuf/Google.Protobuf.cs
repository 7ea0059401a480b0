/*
 * Defines three protobuf messages, each holding a few integer fields, writing them in the protobuf
 * wire format and reading them back; their descriptors are looked up by position in
 * ChatReflection. Nearly every member first checks a static XLua DelegateBridge field of its own
 * and, when it is set, hands the call to the bridge instead of running the body that follows.
 * Parsing starts at the static Parser, whose factory builds an empty instance that
 * MergeFrom(CodedInputStream) fills tag by tag. Writing relies on CalculateSize and WriteTo
 * agreeing on which fields are emitted. Fields holding zero are skipped by writing, sizing,
 * hashing and merging, and unrecognised tags are kept in an unknown-field set and written back
 * out.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {
  #region Messages
  /// <summary>
  /// Message with Type and Group as int32 on field numbers 1 and 2 and Roleid as int64 on field 3;
  /// its descriptor is entry 8 of ChatReflection's message types.
  /// </summary>
  public sealed class CExitGroup : pb::IMessage<CExitGroup> {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle; it stays null until
    /// such a field is merged, and the methods below check for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Each static bridge field is paired by name with one member: while it is null the member runs
    /// its own body, and once set the member forwards to it. _c__Hotfix0_ctor and _c__Hotfix1_ctor
    /// belong to the empty and the copying constructor, and the 0 and 1 variants of Equals and
    /// MergeFrom belong to the object/stream overloads and the typed overloads as used below.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Group;
    private static XLua.DelegateBridge __Hotfix0_set_Group;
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

    /// <summary>
    /// Builds an empty message with all fields zero and no unknown fields. Because the copy
    /// constructor chains here, this constructor's bridge also runs at the start of every copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitGroup() {
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        return;
      }
    }

    /// <summary>
    /// Copies the three field values, then passes the unknown-field set through
    /// UnknownFieldSet.Clone instead of assigning the reference. The copying bridge is consulted
    /// only after the fields are filled, so it sees a populated instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitGroup(CExitGroup other) : this() {
      type_ = other.type_;
      group_ = other.group_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
        return;
      }
    }

    /// <summary>
    /// Shared parser for this type; the library builds an empty instance through its factory and
    /// fills it with MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CExitGroup> Parser { get {
      if (__Hotfix0_get_Parser != null) {
        return __Hotfix0_get_Parser.__Gen_Delegate_Imp1575();
      }
      return _parser; } }

    /// <summary>
    /// Picks the descriptor by position, entry 8 of ChatReflection's message list, so the result
    /// depends on this message holding that position there.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
      }
      return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[8]; }
    }

    /// <summary>
    /// Explicit interface implementation so callers holding only IMessage reach the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (__Hotfix0_IMessage_get_Descriptor != null) {
        return __Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor; }
    }

    /// <summary>
    /// Goes through the copy constructor, so a copy made here also passes through both constructor
    /// bridges.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitGroup Clone() {
      if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp1576(this);
      }
      return new CExitGroup(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value for Type, sent as field 1 with tag 8 (1 &lt;&lt; 3 | wire type 0, varint).
    /// Zero is the proto3 default and is never written.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if (__Hotfix0_get_Type != null) {
        return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
      }
      return type_; }
      set { if (__Hotfix0_set_Type != null) {
        __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
        return;
      }
      type_ = value; }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    /// <summary>
    /// Backing value for Group, field 2, tag 16 (2 &lt;&lt; 3 | 0).
    /// </summary>
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Group {
      get { if (__Hotfix0_get_Group != null) {
        return __Hotfix0_get_Group.__Gen_Delegate_Imp19(this);
      }
      return group_; }
      set { if (__Hotfix0_set_Group != null) {
        __Hotfix0_set_Group.__Gen_Delegate_Imp20(this, value);
        return;
      }
      group_ = value; }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 3;
    /// <summary>
    /// Backing value for Roleid, field 3, tag 24 (3 &lt;&lt; 3 | 0), written as an int64 varint and
    /// compared against 0L throughout.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { if (__Hotfix0_get_Roleid != null) {
        return __Hotfix0_get_Roleid.__Gen_Delegate_Imp151(this);
      }
      return roleid_; }
      set { if (__Hotfix0_set_Roleid != null) {
        __Hotfix0_set_Roleid.__Gen_Delegate_Imp152(this, value);
        return;
      }
      roleid_ = value; }
    }

    /// <summary>
    /// The as-cast turns null or an object of another type into null, which the typed overload
    /// answers with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CExitGroup);
    }

    /// <summary>
    /// Compares fields in declaration order and stops at the first difference. The unknown fields
    /// go through static object.Equals, which counts two null sets as equal and a null set against
    /// a non-null one as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CExitGroup other) {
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
      if (Group != other.Group) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      // Starts at 1 and XORs in the hash of each non-zero field. Int32.GetHashCode returns the
      // value itself, so Type = 3, Group = 5, Roleid = 0 with no unknown fields gives 1 ^ 3 ^ 5 =
      // 7. Skipping zeros keeps the hash in line with Equals, where zero is the default value.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      // Renders the message through the library's JSON diagnostic formatter; fields left at zero
      // are not printed.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Writes fields in field-number order, each as a one-byte tag followed by its varint value
      // and only when non-zero, with unknown fields last. Type = 1, Group = 0, Roleid = 7 writes
      // the bytes 08 01 18 07.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      // Each non-zero field costs one tag byte, since field numbers up to 15 fit in one, plus its
      // varint length, and this total has to match what WriteTo emits. Type = 5, Group = 300,
      // Roleid = 0 gives (1 + 1) + (1 + 2) = 5 bytes. A negative int32 is sign-extended and costs
      // 10 bytes.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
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
    public void MergeFrom(CExitGroup other) {
      if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge cannot reset a field to zero: merging
      // {Type = 0, Group = 4} into {Type = 2, Group = 1} yields {Type = 2, Group = 4}.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      // Unknown fields from both messages are combined rather than one set replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that arrives more
      // than once keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not matched below goes to the unknown-field set so WriteTo can emit it again.
          // This includes a known field number sent with another wire type, such as tag 10 for
          // field 1 length-delimited.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Group = input.ReadInt32();
            break;
          }
          case 24: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Created once per type, with the parameterless constructor as the factory.
    /// </summary>
    private static readonly pb::MessageParser<CExitGroup> _parser = new pb::MessageParser<CExitGroup>(() => new CExitGroup());
    /// <summary>
    /// These three private helpers call object's own Equals, GetHashCode and ToString, which give
    /// reference equality, the runtime hash and the type name and which the overrides above
    /// replace.
    /// </summary>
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
  /// Message with Group as int32 on field 1 and Roleid as int64 on field 2; its descriptor is entry
  /// 9 of ChatReflection's message types. Its field numbers differ from CExitGroup's, so here tag 8
  /// means Group and tag 16 means Roleid, and bytes of one type read as the other land in different
  /// fields.
  /// </summary>
  public sealed class TExitGroup : pb::IMessage<TExitGroup> {
    private pb::UnknownFieldSet _unknownFields;
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Group;
    private static XLua.DelegateBridge __Hotfix0_set_Group;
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
    public TExitGroup() {
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        return;
      }
    }

    /// <summary>
    /// Copies both values and clones the unknown fields after the empty constructor has run, then
    /// consults the copying bridge last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TExitGroup(TExitGroup other) : this() {
      group_ = other.group_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
        return;
      }
    }

    /// <summary>
    /// Shared parser; its factory yields an empty TExitGroup for MergeFrom(CodedInputStream) to
    /// fill.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TExitGroup> Parser { get {
      if (__Hotfix0_get_Parser != null) {
        return __Hotfix0_get_Parser.__Gen_Delegate_Imp1577();
      }
      return _parser; } }

    /// <summary>
    /// Descriptor taken by position, entry 9 of ChatReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
      }
      return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (__Hotfix0_IMessage_get_Descriptor != null) {
        return __Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TExitGroup Clone() {
      if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp1578(this);
      }
      return new TExitGroup(this);
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 1;
    /// <summary>
    /// Backing value for Group, here field 1 with tag 8 (1 &lt;&lt; 3 | 0).
    /// </summary>
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Group {
      get { if (__Hotfix0_get_Group != null) {
        return __Hotfix0_get_Group.__Gen_Delegate_Imp19(this);
      }
      return group_; }
      set { if (__Hotfix0_set_Group != null) {
        __Hotfix0_set_Group.__Gen_Delegate_Imp20(this, value);
        return;
      }
      group_ = value; }
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Backing value for Roleid, here field 2 with tag 16, carried as an int64 varint.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { if (__Hotfix0_get_Roleid != null) {
        return __Hotfix0_get_Roleid.__Gen_Delegate_Imp151(this);
      }
      return roleid_; }
      set { if (__Hotfix0_set_Roleid != null) {
        __Hotfix0_set_Roleid.__Gen_Delegate_Imp152(this, value);
        return;
      }
      roleid_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as TExitGroup);
    }

    /// <summary>
    /// Returns false for null, true for the same instance, then compares Group, Roleid and the
    /// unknown fields in that order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TExitGroup other) {
      if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Group != other.Group) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      // A long's hash XORs its high and low 32 bits, so a small positive Roleid hashes to itself:
      // Group = 6, Roleid = 3 gives 1 ^ 6 ^ 3 = 4.
      int hash = 1;
      if (Group != 0) hash ^= Group.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Group = 2, Roleid = 300 writes 08 02 10 AC 02, where 300 takes two varint bytes (AC 02).
      if (Group != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Group);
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
      if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      // The same Group = 2, Roleid = 300 gives (1 + 1) + (1 + 2) = 5 bytes, matching the five
      // bytes WriteTo emits.
      int size = 0;
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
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
    public void MergeFrom(TExitGroup other) {
      if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Only non-zero source values are copied, so zeros in other leave this message's values in
      // place.
      if (other.Group != 0) {
        Group = other.Group;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; a repeated field keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unmatched tags, including CExitGroup's tag 24, are kept as unknown fields rather than
          // dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Group = input.ReadInt32();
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
    /// Created once per type, with the parameterless constructor as the factory.
    /// </summary>
    private static readonly pb::MessageParser<TExitGroup> _parser = new pb::MessageParser<TExitGroup>(() => new TExitGroup());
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
  /// Message with Type and Group as int32 on field numbers 1 and 2 and no Roleid; its descriptor is
  /// entry 10 of ChatReflection's message types. Its first two fields use the same tags as
  /// CExitGroup's, so CExitGroup bytes read here fill Type and Group and leave field 3 in the
  /// unknown fields.
  /// </summary>
  public sealed class CGetGroupInfo : pb::IMessage<CGetGroupInfo> {
    private pb::UnknownFieldSet _unknownFields;
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Group;
    private static XLua.DelegateBridge __Hotfix0_set_Group;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetGroupInfo() {
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
        return;
      }
    }

    /// <summary>
    /// Copies both values and clones the unknown fields, consulting the copying bridge only after
    /// the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetGroupInfo(CGetGroupInfo other) : this() {
      type_ = other.type_;
      group_ = other.group_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
        return;
      }
    }

    /// <summary>
    /// Shared parser; its factory yields an empty CGetGroupInfo for MergeFrom(CodedInputStream) to
    /// fill.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGetGroupInfo> Parser { get {
      if (__Hotfix0_get_Parser != null) {
        return __Hotfix0_get_Parser.__Gen_Delegate_Imp1579();
      }
      return _parser; } }

    /// <summary>
    /// Descriptor taken by position, entry 10 of ChatReflection's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { if (__Hotfix0_get_Descriptor != null) {
        return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
      }
      return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if (__Hotfix0_IMessage_get_Descriptor != null) {
        return __Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetGroupInfo Clone() {
      if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp1580(this);
      }
      return new CGetGroupInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value for Type, field 1, tag 8.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if (__Hotfix0_get_Type != null) {
        return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
      }
      return type_; }
      set { if (__Hotfix0_set_Type != null) {
        __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
        return;
      }
      type_ = value; }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    /// <summary>
    /// Backing value for Group, field 2, tag 16.
    /// </summary>
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Group {
      get { if (__Hotfix0_get_Group != null) {
        return __Hotfix0_get_Group.__Gen_Delegate_Imp19(this);
      }
      return group_; }
      set { if (__Hotfix0_set_Group != null) {
        __Hotfix0_set_Group.__Gen_Delegate_Imp20(this, value);
        return;
      }
      group_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CGetGroupInfo);
    }

    /// <summary>
    /// Returns false for null, true for the same instance, then compares Type, Group and the
    /// unknown fields in that order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGetGroupInfo other) {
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
      if (Group != other.Group) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      // Type = 2, Group = 2 gives 1 ^ 2 ^ 2 = 1, the same hash as an empty message; equal hashes
      // for unequal messages are allowed, and Equals tells them apart.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Type = 1, Group = -1 writes 08 01 10 followed by ten bytes for -1, because negative int32
      // values are sign-extended to 64 bits before varint encoding.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      // The same Type = 1, Group = -1 gives (1 + 1) + (1 + 10) = 13 bytes.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CGetGroupInfo other) {
      if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // A null source is ignored, and zero values in other never overwrite this message's values.
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; a repeated field keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unmatched tags, such as field 3 from CExitGroup bytes, are kept as unknown fields and
          // written back out by WriteTo.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Group = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Created once per type, with the parameterless constructor as the factory.
    /// </summary>
    private static readonly pb::MessageParser<CGetGroupInfo> _parser = new pb::MessageParser<CGetGroupInfo>(() => new CGetGroupInfo());
    /// <summary>
    /// Like the other two messages, these helpers reach object's own reference equality, runtime
    /// hash and type-name ToString behind the overrides.
    /// </summary>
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
