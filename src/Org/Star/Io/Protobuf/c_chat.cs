/*
 * Defines three Google.Protobuf message types for chat data: PChat holds at most one DiffChat,
 * PChatList holds an ordered list of DiffChat, and TSaveChat carries two 64-bit ids and a text
 * string. Incoming bytes go through a type's Parser into MergeFrom(CodedInputStream), which fills
 * fields by wire tag. Outgoing data is sized by CalculateSize and written by WriteTo. Nearly every
 * member first reads a static XLua.DelegateBridge field; when it is set, the bridge receives the
 * instance and arguments and replaces the C# body, except in constructors, where it runs after the
 * body.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed partial class PChat : pb::IMessage<PChat> /* message def */ {
    /// <summary>
    /// Holds fields whose tags this type does not recognise. It stays null until MergeFrom meets
    /// such a tag, and WriteTo writes it back so unrecognised data survives a parse-and-write round
    /// trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "chat" field.</summary>
    public const int ChatFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize emit nothing for it, and MergeFrom
    /// creates an instance only when data for it arrives.
    /// </summary>
    private DiffChat chat_;

    /// <summary>
    /// Each bridge field is static, so one assignment affects every instance. A null field means
    /// the member of the matching name runs its own C# body.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Chat;
    private static XLua.DelegateBridge __Hotfix0_set_Chat;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PChat() {
      // The constructor body is not skipped here: the bridge, if set, is called after the instance
      // exists and receives it.
      XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PChat(PChat other) : this() {
      // The value is assigned through the Chat setter, not the field, so a set_Chat bridge
      // intercepts the copy. The DiffChat is cloned so the two messages do not share one nested
      // object. The default constructor, including its bridge, runs first because of `: this()`.
      Chat = other.chat_ != null ? other.Chat.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    /// <summary>
    /// The factory yields an empty PChat, and the parser fills it through
    /// MergeFrom(CodedInputStream). One parser instance is shared by all callers.
    /// </summary>
    private static readonly pb::MessageParser<PChat> _parser = new pb::MessageParser<PChat>(() => new PChat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PChat> Parser { get { 
      XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1561();
      }
      return _parser; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { 
      XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1494();
      }
      // Index 2 selects the third message type registered in ChatReflection's file descriptor.
      // This index must match the position of PChat in that descriptor, or reflection and JSON
      // output will describe the wrong message.
      return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[2]; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
      XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1495(this);
      }
      // The explicit interface property only forwards to the static descriptor, so instance and
      // static lookups agree unless their bridges differ.
      return Descriptor; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PChat Clone() {
      XLua.DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1562(this);
      }
      // Cloning is a deep copy through the copy constructor, so the nested DiffChat and the
      // unknown fields are duplicated rather than shared.
      return new PChat(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DiffChat Chat {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_get_Chat;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1563(this);
        }
        return chat_;
      }
      set { XLua.DelegateBridge hotfix = __Hotfix0_set_Chat;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp21(this, value); return;
        }
        // No null check is made, so assigning null clears the field and the message then
        // serialises without it.
        chat_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      // `as` yields null for any object that is not a PChat, so the typed overload returns false
      // for it.
      return Equals(other as PChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PChat other) {
      XLua.DelegateBridge hotfix = __Hotfix1_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null values as equal and otherwise calls DiffChat's own Equals,
      // so a missing field equals only another missing field.
      if (!object.Equals(Chat, other.Chat)) return false;
      // Unknown fields take part in equality, so two messages with the same Chat but different
      // unrecognised data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      // The hash starts at 1 and XORs in each present part. An absent Chat contributes nothing,
      // which matches Equals treating both-null as equal.
      int hash = 1;
      if (chat_ != null) hash ^= Chat.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      // Produces a JSON rendering meant for logs and debugging. It relies on the descriptor
      // resolved above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (chat_ != null) {
        // Tag 10 is field number 1 shifted left three bits plus wire type 2 (length-delimited): (1
        // << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(Chat);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (chat_ != null) {
        // One byte covers tag 10, because any tag under 128 fits in one varint byte.
        // ComputeMessageSize adds the length prefix to the nested size, so a 5-byte DiffChat costs
        // 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chat);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PChat other) {
      XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.chat_ != null) {
        if (chat_ == null) {
          // An empty DiffChat is created first so the incoming one is merged field by field into
          // it, rather than replacing whatever this message already held.
          chat_ = new DiffChat();
        }
        Chat.MergeFrom(other.Chat);
      }
      // The merged set is stored back because the static helper returns the combined set instead
      // of altering the field in place.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Each non-zero tag is
      // dispatched exactly once.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // The default branch keeps any unrecognised tag together with its payload, so nothing
            // in the input is dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If tag 10 appears more than once, each occurrence merges into the same DiffChat,
            // which follows protobuf's rule for repeated singular message fields.
            if (chat_ == null) {
              chat_ = new DiffChat();
            }
            input.ReadMessage(chat_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class PChatList : pb::IMessage<PChatList> /* message def */ {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "chatlist" field.</summary>
    public const int ChatlistFieldNumber = 1;
    /// <summary>
    /// The codec uses tag 10 (field 1, length-delimited) and DiffChat.Parser, so every list element
    /// is read and written as its own tag, length and body record. It is static and shared by all
    /// instances.
    /// </summary>
    private static readonly pb::FieldCodec<DiffChat> _repeated_chatlist_codec
        = pb::FieldCodec.ForMessage(10, global::Org.Star.Io.Protobuf.DiffChat.Parser);
    /// <summary>
    /// The list is created with the instance and never reassigned outside the copy constructor, so
    /// it is never null and the members below use it without checks.
    /// </summary>
    private readonly pbc::RepeatedField<DiffChat> chatlist_ = new pbc::RepeatedField<DiffChat>();

    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Chatlist;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PChatList() {
      XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PChatList(PChatList other) : this() {
      // RepeatedField.Clone gives the copy its own list, so adding to or removing from one
      // message's list leaves the other unchanged.
      chatlist_ = other.chatlist_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    private static readonly pb::MessageParser<PChatList> _parser = new pb::MessageParser<PChatList>(() => new PChatList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PChatList> Parser { get { 
      XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1564();
      }
      return _parser; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { 
      XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1494();
      }
      // Index 3 selects the fourth message type in ChatReflection's descriptor and must stay
      // aligned with PChatList's position there.
      return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[3]; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
      XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PChatList Clone() {
      XLua.DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1565(this);
      }
      return new PChatList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<DiffChat> Chatlist {
      get { 
        XLua.DelegateBridge hotfix = __Hotfix0_get_Chatlist;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp1566(this);
        }
        // The live list is returned and there is no setter. Callers change contents by adding to
        // or removing from this list, and those changes affect serialisation directly.
        return chatlist_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as PChatList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PChatList other) {
      XLua.DelegateBridge hotfix = __Hotfix1_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares counts and then elements in order, so the same chats in a
      // different order are unequal.
      if(!chatlist_.Equals(other.chatlist_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      // No null check is needed because chatlist_ is always set. An empty list still contributes
      // its own hash.
      hash ^= chatlist_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // An empty list writes nothing. Each element becomes a separate tag-10 record, so three
      // chats yield three records.
      chatlist_.WriteTo(output, _repeated_chatlist_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      // The size includes one tag byte plus a length prefix for every element, computed through
      // the same codec that WriteTo uses.
      size += chatlist_.CalculateSize(_repeated_chatlist_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PChatList other) {
      XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Other's elements are appended after the existing ones. Nothing is deduplicated, so merging
      // a list into a copy of itself doubles its length.
      chatlist_.Add(other.chatlist_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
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
          case 10: {
            // Each tag-10 record read here appends one DiffChat, so records spread across the
            // stream accumulate in arrival order.
            chatlist_.AddEntriesFrom(input, _repeated_chatlist_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///保存聊天记录
  /// </summary>
  public sealed partial class TSaveChat : pb::IMessage<TSaveChat> /* message def */ {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// Zero means unset for both ids: WriteTo, CalculateSize, GetHashCode and MergeFrom all treat
    /// 0L as absent.
    /// </summary>
    private long roleid_;
    /// <summary>Field number for the "targetid" field.</summary>
    public const int TargetidFieldNumber = 2;
    private long targetid_;
    /// <summary>Field number for the "chat" field.</summary>
    public const int ChatFieldNumber = 3;
    /// <summary>
    /// The constructor sets this to string.Empty and the setter rejects null, so it is never null
    /// and Chat.Length is always safe to read.
    /// </summary>
    private string chat_;

    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_get_Targetid;
    private static XLua.DelegateBridge __Hotfix0_set_Targetid;
    private static XLua.DelegateBridge __Hotfix0_get_Chat;
    private static XLua.DelegateBridge __Hotfix0_set_Chat;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSaveChat() {
      chat_ = string.Empty;
      XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSaveChat(TSaveChat other) : this() {
      roleid_ = other.roleid_;
      targetid_ = other.targetid_;
      // Strings are immutable, so sharing the reference gives an independent copy.
      chat_ = other.chat_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }

    private static readonly pb::MessageParser<TSaveChat> _parser = new pb::MessageParser<TSaveChat>(() => new TSaveChat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TSaveChat> Parser { get { 
      XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1567();
      }
      return _parser; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get { 
      XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1494();
      }
      // Index 4 selects the fifth message type in ChatReflection's descriptor and must match
      // TSaveChat's position there.
      return global::Org.Star.Io.Protobuf.ChatReflection.Descriptor.MessageTypes[4]; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
      XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor; } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSaveChat Clone() {
      XLua.DelegateBridge hotfix = __Hotfix0_Clone;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1568(this);
      }
      return new TSaveChat(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_get_Roleid;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp151(this);
        }
        return roleid_;
      }
      set { XLua.DelegateBridge hotfix = __Hotfix0_set_Roleid;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp152(this, value); return;
        }
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Targetid {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_get_Targetid;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp151(this);
        }
        return targetid_;
      }
      set { XLua.DelegateBridge hotfix = __Hotfix0_set_Targetid;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp152(this, value); return;
        }
        targetid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Chat {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_get_Chat;
        if (hotfix != null) {
          return hotfix.__Gen_Delegate_Imp16(this);
        }
        return chat_;
      }
      set { XLua.DelegateBridge hotfix = __Hotfix0_set_Chat;
        if (hotfix != null) {
          hotfix.__Gen_Delegate_Imp21(this, value); return;
        }
        // CheckNotNull throws ArgumentNullException for null, so clearing the field means
        // assigning string.Empty.
        chat_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge hotfix = __Hotfix0_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as TSaveChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TSaveChat other) {
      XLua.DelegateBridge hotfix = __Hotfix1_Equals;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (Targetid != other.Targetid) return false;
      // String != compares by value with ordinal rules, so text that differs only in case counts
      // as different.
      if (Chat != other.Chat) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      // Zero ids and an empty string are skipped, matching WriteTo, which omits those defaults.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Targetid != 0L) hash ^= Targetid.GetHashCode();
      if (Chat.Length != 0) hash ^= Chat.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge hotfix = __Hotfix0_ToString;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (Roleid != 0L) {
        // The varint fields use wire type 0, so tag 8 = (1 << 3) | 0 and tag 16 = (2 << 3) | 0.
        // Tag 26 = (3 << 3) | 2 marks the length-delimited string.
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (Targetid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Targetid);
      }
      if (Chat.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Chat);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
      if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Roleid != 0L) {
        // Each present id costs one tag byte plus its varint length. For example, Roleid 300 takes
        // 2 varint bytes, so 3 in all, while any negative long takes 10 varint bytes, so 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Targetid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Targetid);
      }
      if (Chat.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so "hi" costs 1 + 1 +
        // 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Chat);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TSaveChat other) {
      XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
      if (hotfix != null) {
        hotfix.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field. If this Roleid is 5
      // and other's is 0, Roleid stays 5.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Targetid != 0L) {
        Targetid = other.Targetid;
      }
      if (other.Chat.Length != 0) {
        // Assignment goes through the setters, so any set bridge also sees values copied in by a
        // merge.
        Chat = other.Chat;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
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
            // A later occurrence of the same tag overwrites the earlier value, so the last value
            // in the stream wins.
            Roleid = input.ReadInt64();
            break;
          }
          case 16: {
            Targetid = input.ReadInt64();
            break;
          }
          case 26: {
            // ReadString decodes UTF-8, and storing it through the setter keeps the non-null rule
            // in place.
            Chat = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
