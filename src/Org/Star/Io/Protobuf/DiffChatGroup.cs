/*
 * Holds one chat group's change set as a protobuf message: an optional int group id, an optional
 * long leader, two repeated long lists (Member, MemberRm) and two repeated DiffChat lists (Chat,
 * ChatRm). Bytes come in through Parser or MergeFrom(CodedInputStream), which route each wire tag
 * to one private field. WriteTo and CalculateSize walk the same fields in field-number order, so
 * the computed size matches the bytes written. Every public member first checks its own static
 * XLua.DelegateBridge field and, when that field is set, hands the whole call to it and skips the
 * C# body. Tags the class does not handle are kept in _unknownFields and written back out, so a
 * read-then-write round trip keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///聊天消息分组
  /// </summary>
  public sealed class DiffChatGroup : pb::IMessage<DiffChatGroup> {
    /// <summary>
    /// Shared parser for all instances; each parse builds an empty instance with the parameterless
    /// constructor and then merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<DiffChatGroup> _parser = new pb::MessageParser<DiffChatGroup>(() => new DiffChatGroup());
    /// <summary>
    /// Stays null until a field with an unhandled tag is read or merged in; Equals, GetHashCode,
    /// WriteTo and CalculateSize all treat null as "no extra fields".
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One static bridge per member; while a field is null its member runs the C# body below it.
    /// The _c__ fields serve the two constructors, and Hotfix1 marks the second overload of a
    /// member with the same name.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Groupid;
    private static XLua.DelegateBridge __Hotfix0_set_Groupid;
    private static XLua.DelegateBridge __Hotfix0_get_Leader;
    private static XLua.DelegateBridge __Hotfix0_set_Leader;
    private static XLua.DelegateBridge __Hotfix0_get_Member;
    private static XLua.DelegateBridge __Hotfix0_get_MemberRm;
    private static XLua.DelegateBridge __Hotfix0_get_Chat;
    private static XLua.DelegateBridge __Hotfix0_get_ChatRm;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// The field initialisers have already created the four empty lists before this body runs, so a
    /// constructor bridge sees a fully formed empty message.
    /// </summary>
    public DiffChatGroup() {
      XLua.DelegateBridge __gen_delegate_Imp26;
      if ((__gen_delegate_Imp26 = _c__Hotfix0_ctor) != null)
      {
        __gen_delegate_Imp26.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Chains to this() first, so the parameterless constructor's bridge runs before copying. The
    /// list fields are readonly and can only be reassigned here in a constructor; giving them
    /// Clone() results means the copy never shares a list object with other. The second bridge then
    /// sees the finished copy.
    /// </summary>
    public DiffChatGroup(DiffChatGroup other) : this() {
      Groupid = other.Groupid;
      Leader = other.Leader;
      member_ = other.member_.Clone();
      memberRm_ = other.memberRm_.Clone();
      chat_ = other.chat_.Clone();
      chatRm_ = other.chatRm_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = _c__Hotfix1_ctor) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, other);
      }
    }

    public static pb::MessageParser<DiffChatGroup> Parser
    {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1636;
        if ((__gen_delegate_Imp1636 = __Hotfix0_get_Parser) != null)
        {
          return __gen_delegate_Imp1636.__Gen_Delegate_Imp1636();
        }

        return _parser;
      }
    }

    public static pbr::MessageDescriptor Descriptor
    {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1494;
        if ((__gen_delegate_Imp1494 = __Hotfix0_get_Descriptor) != null)
        {
          return __gen_delegate_Imp1494.__Gen_Delegate_Imp1494();
        }

        // Index 7 selects this message's entry among the message types of the file descriptor
        // exposed by DiffReflection, so it must match this message's position there.
        return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[7];
      }
    }

    /// <summary>
    /// Explicit interface version, so code that holds only an IMessage reaches the same static
    /// descriptor, unless this member's own bridge is set.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get {
        XLua.DelegateBridge __gen_delegate_Imp1495;
        if ((__gen_delegate_Imp1495 = __Hotfix0_IMessage_get_Descriptor) != null)
        {
          return __gen_delegate_Imp1495.__Gen_Delegate_Imp1495(this);
        }

        return Descriptor;
      }
    }

    public DiffChatGroup Clone() {
      XLua.DelegateBridge __gen_delegate_Imp1583;
      if ((__gen_delegate_Imp1583 = __Hotfix0_Clone) != null)
      {
        return __gen_delegate_Imp1583.__Gen_Delegate_Imp1583(this);
      }

      // Goes through the copy constructor, so the clone gets its own list objects.
      return new DiffChatGroup(this);
    }

    /// <summary>Field number for the "groupid" field.</summary>
    public const int GroupidFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: the nullable int travels as a length-delimited wrapper message,
    /// so an unset value (null) and an explicit 0 stay distinct on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_groupid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// null means the field is absent; the setter stores any value, null included, with no check.
    /// </summary>
    private int? groupid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Groupid {
      get {
        XLua.DelegateBridge __gen_delegate_Imp1592;
        if ((__gen_delegate_Imp1592 = __Hotfix0_get_Groupid) != null)
        {
          return __gen_delegate_Imp1592.__Gen_Delegate_Imp1592(this);
        }

        return groupid_;
      }
      set
      {
        XLua.DelegateBridge __gen_delegate_Imp1593;
        if ((__gen_delegate_Imp1593 = __Hotfix0_set_Groupid) != null)
        {
          __gen_delegate_Imp1593.__Gen_Delegate_Imp1593(this, value);
          return;
        }

        groupid_ = value;
      }
    }

    /// <summary>Field number for the "leader" field.</summary>
    public const int LeaderFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2, the same wrapper encoding as groupid but carrying a 64-bit
    /// value.
    /// </summary>
    private static readonly pb::FieldCodec<long?> _single_leader_codec = pb::FieldCodec.ForStructWrapper<long>(18);
    private long? leader_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long? Leader {
      get {
        XLua.DelegateBridge __gen_delegate_Imp1596;
        if ((__gen_delegate_Imp1596 = __Hotfix0_get_Leader) != null)
        {
          return __gen_delegate_Imp1596.__Gen_Delegate_Imp1596(this);
        }

        return leader_;
      }
      set
      {
        XLua.DelegateBridge __gen_delegate_Imp1597;
        if ((__gen_delegate_Imp1597 = __Hotfix0_set_Leader) != null)
        {
          __gen_delegate_Imp1597.__Gen_Delegate_Imp1597(this, value);
          return;
        }

        leader_ = value;
      }
    }

    /// <summary>Field number for the "member" field.</summary>
    public const int MemberFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2 gives the list the packed, length-delimited form when it is
    /// written.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_member_codec
        = pb::FieldCodec.ForInt64(26);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change membership by editing this
    /// same list; it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<long> member_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> Member {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1637;
        if ((__gen_delegate_Imp1637 = __Hotfix0_get_Member) != null)
        {
          return __gen_delegate_Imp1637.__Gen_Delegate_Imp1637(this);
        }

        return member_;
      }
    }

    /// <summary>Field number for the "member_rm" field.</summary>
    public const int MemberRmFieldNumber = 4;
    /// <summary>
    /// Field 4: tag 34 = (4 &lt;&lt; 3) | 2, packed like member.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_memberRm_codec
        = pb::FieldCodec.ForInt64(34);
    private readonly pbc::RepeatedField<long> memberRm_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> MemberRm {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1637;
        if ((__gen_delegate_Imp1637 = __Hotfix0_get_MemberRm) != null)
        {
          return __gen_delegate_Imp1637.__Gen_Delegate_Imp1637(this);
        }

        return memberRm_;
      }
    }

    /// <summary>Field number for the "chat" field.</summary>
    public const int ChatFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (5 &lt;&lt; 3) | 2; each DiffChat is written as its own length-delimited entry and
    /// read back through DiffChat.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffChat> _repeated_chat_codec
        = pb::FieldCodec.ForMessage(42, global::Org.Star.Io.Protobuf.DiffChat.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> chat_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> Chat {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1566;
        if ((__gen_delegate_Imp1566 = __Hotfix0_get_Chat) != null)
        {
          return __gen_delegate_Imp1566.__Gen_Delegate_Imp1566(this);
        }

        return chat_;
      }
    }

    /// <summary>Field number for the "chatRm" field.</summary>
    public const int ChatRmFieldNumber = 6;
    /// <summary>
    /// Field 6: tag 50 = (6 &lt;&lt; 3) | 2, encoded the same way as chat.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffChat> _repeated_chatRm_codec
        = pb::FieldCodec.ForMessage(50, global::Org.Star.Io.Protobuf.DiffChat.Parser);
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> chatRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> ChatRm {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1566;
        if ((__gen_delegate_Imp1566 = __Hotfix0_get_ChatRm) != null)
        {
          return __gen_delegate_Imp1566.__Gen_Delegate_Imp1566(this);
        }

        return chatRm_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __gen_delegate_Imp64;
      if ((__gen_delegate_Imp64 = __Hotfix0_Equals) != null)
      {
        return __gen_delegate_Imp64.__Gen_Delegate_Imp64(this, other);
      }

      // The `as` cast turns null or any non-DiffChatGroup into null, which the typed overload
      // reports as unequal.
      return Equals(other as DiffChatGroup);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffChatGroup other) {
      XLua.DelegateBridge __gen_delegate_Imp64;
      if ((__gen_delegate_Imp64 = __Hotfix1_Equals) != null)
      {
        return __gen_delegate_Imp64.__Gen_Delegate_Imp64(this, other);
      }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted comparison on nullables: null and 0 count as different, so an unset Groupid never
      // equals an explicit 0.
      if (Groupid != other.Groupid) return false;
      if (Leader != other.Leader) return false;
      // The lists compare element by element in order, so the same members in a different order
      // make the messages unequal.
      if(!member_.Equals(other.member_)) return false;
      if(!memberRm_.Equals(other.memberRm_)) return false;
      if(!chat_.Equals(other.chat_)) return false;
      if(!chatRm_.Equals(other.chatRm_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __gen_delegate_Imp19;
      if ((__gen_delegate_Imp19 = __Hotfix0_GetHashCode) != null)
      {
        return __gen_delegate_Imp19.__Gen_Delegate_Imp19(this);
      }

      // Starts at 1 and XORs in each part; unset wrappers are skipped, so two messages that Equals
      // treats as equal hash the same.
      int hash = 1;
      if (groupid_ != null) hash ^= Groupid.GetHashCode();
      if (leader_ != null) hash ^= Leader.GetHashCode();
      hash ^= member_.GetHashCode();
      hash ^= memberRm_.GetHashCode();
      hash ^= chat_.GetHashCode();
      hash ^= chatRm_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __gen_delegate_Imp16;
      if ((__gen_delegate_Imp16 = __Hotfix0_ToString) != null)
      {
        return __gen_delegate_Imp16.__Gen_Delegate_Imp16(this);
      }

      // Produces a JSON rendering of the fields for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = __Hotfix0_WriteTo) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, output);
        return;
      }

      // Writes only wrappers that are present; empty lists add no bytes, and unknown fields go
      // last.
      if (groupid_ != null) {
        _single_groupid_codec.WriteTagAndValue(output, Groupid);
      }
      if (leader_ != null) {
        _single_leader_codec.WriteTagAndValue(output, Leader);
      }
      member_.WriteTo(output, _repeated_member_codec);
      memberRm_.WriteTo(output, _repeated_memberRm_codec);
      chat_.WriteTo(output, _repeated_chat_codec);
      chatRm_.WriteTo(output, _repeated_chatRm_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __gen_delegate_Imp19;
      if ((__gen_delegate_Imp19 = __Hotfix0_CalculateSize) != null)
      {
        return __gen_delegate_Imp19.__Gen_Delegate_Imp19(this);
      }

      // Must add up exactly the parts WriteTo emits, because a parent message that embeds this one
      // uses the result as its length prefix. Example: with only Groupid = 5 set, the size is 4
      // (outer tag 1 byte, length 1 byte, inner tag and value 2 bytes).
      int size = 0;
      if (groupid_ != null) {
        size += _single_groupid_codec.CalculateSizeWithTag(Groupid);
      }
      if (leader_ != null) {
        size += _single_leader_codec.CalculateSizeWithTag(Leader);
      }
      size += member_.CalculateSize(_repeated_member_codec);
      size += memberRm_.CalculateSize(_repeated_memberRm_codec);
      size += chat_.CalculateSize(_repeated_chat_codec);
      size += chatRm_.CalculateSize(_repeated_chatRm_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffChatGroup other) {
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = __Hotfix0_MergeFrom) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, other);
        return;
      }

      // A null source merges nothing.
      if (other == null) {
        return;
      }
      // A present value in other replaces ours unless it is 0 and ours is already set. With ours 5
      // and other 0, ours stays 5; with ours null and other 0, ours becomes 0; with ours 5 and
      // other 7, ours becomes 7.
      if (other.groupid_ != null) {
        if (groupid_ == null || other.Groupid != 0) {
          Groupid = other.Groupid;
        }
      }
      if (other.leader_ != null) {
        if (leader_ == null || other.Leader != 0L) {
          Leader = other.Leader;
        }
      }
      // Lists are appended, not replaced, so merging the same source twice duplicates its entries.
      member_.Add(other.member_);
      memberRm_.Add(other.memberRm_);
      chat_.Add(other.chat_);
      chatRm_.Add(other.chatRm_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = __Hotfix1_MergeFrom) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, input);
        return;
      }

      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; each other tag is routed
      // to one field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // MergeFieldFrom consumes the unknown field's value and keeps it, so WriteTo emits it
            // again later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_groupid_codec.Read(input);
            // Same rule as the object merge: a 0 from the stream overwrites only a field that is
            // still unset.
            if (groupid_ == null || value != 0) {
              Groupid = value;
            }
            break;
          }
          case 18: {
            long? value = _single_leader_codec.Read(input);
            if (leader_ == null || value != 0L) {
              Leader = value;
            }
            break;
          }
          // 26 is the packed form and 24 = (3 << 3) | 0 is a single unpacked varint;
          // AddEntriesFrom accepts either, so both encodings of the list are read.
          case 26:
          case 24: {
            member_.AddEntriesFrom(input, _repeated_member_codec);
            break;
          }
          case 34:
          case 32: {
            memberRm_.AddEntriesFrom(input, _repeated_memberRm_codec);
            break;
          }
          // Each tag-42 entry parses one DiffChat and appends it; repeated entries accumulate in
          // stream order.
          case 42: {
            chat_.AddEntriesFrom(input, _repeated_chat_codec);
            break;
          }
          case 50: {
            chatRm_.AddEntriesFrom(input, _repeated_chatRm_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Returns object's reference-based Equals, bypassing the field-by-field override above.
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

}
