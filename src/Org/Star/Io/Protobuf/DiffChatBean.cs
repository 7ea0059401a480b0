/*
 * Holds a protobuf message made of an optional 64-bit roleid and two repeated lists of DiffChat
 * messages, chat and chatRm, and converts it to and from the protobuf wire format. Parsing goes
 * through the shared parser, which creates an empty instance and feeds the stream to
 * MergeFrom(CodedInputStream). Writing goes through CalculateSize and WriteTo, which visit the
 * fields in the same order and under the same conditions. Each constructor runs its own body and
 * then calls its static XLua DelegateBridge when one is set. Every other public member checks its
 * bridge first and, when one is set, returns the bridge's result instead of running its own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Org.Star.Io.Protobuf
{

    /// <summary>
    ///
    ///通用信息模块
    ///聊天
    /// </summary>
    public sealed class DiffChatBean : pb::IMessage<DiffChatBean>
    {
        /// <summary>
        /// The shared parser builds each instance through the parameterless constructor, so a
        /// parsed message starts with two empty lists and a null roleid before the stream is merged
        /// in.
        /// </summary>
        private static readonly pb::MessageParser<DiffChatBean> _parser = new pb::MessageParser<DiffChatBean>(() => new DiffChatBean());
        /// <summary>
        /// Holds fields read from the wire whose tags match no case in MergeFrom. It stays null
        /// until such a field arrives. WriteTo emits it after the known fields, so these fields
        /// survive a parse-and-write round trip.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// When this bridge is set, the constructor still creates both lists first and only then
        /// passes the new instance to it, so the bridge sees an initialised object.
        /// </summary>
        private static global::XLua.DelegateBridge _c__Hotfix0_ctor = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DiffChatBean()
        {
            // Both list fields are readonly, so they are only assigned in constructors. Chat and
            // ChatRm hand out these same instances for callers to edit in place.
            chat_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat>();
            chatRm_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat>();
            XLua.DelegateBridge _c__Hotfix0_ctor_hotfix = _c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor_hotfix != null)
            {
                _c__Hotfix0_ctor_hotfix.__Gen_Delegate_Imp26(this);
            }
        }

        private static global::XLua.DelegateBridge _c__Hotfix1_ctor = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DiffChatBean(DiffChatBean other) : this()
        {
            // Chaining to this() first creates two empty lists, which the next lines replace with
            // clones. As a result, adding to or removing from the copy's lists does not change the
            // source's lists. Roleid is copied through its property, so a bridge set on that
            // setter also runs here.
            Roleid = other.Roleid;
            chat_ = other.chat_.Clone();
            chatRm_ = other.chatRm_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            // The copy bridge runs only after every field has been copied, and it receives both
            // the new instance and the source.
            XLua.DelegateBridge _c__Hotfix1_ctor_hotfix = _c__Hotfix1_ctor;
            if (_c__Hotfix1_ctor_hotfix != null)
            {
                _c__Hotfix1_ctor_hotfix.__Gen_Delegate_Imp21(this, other);
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_get_Parser = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<DiffChatBean> Parser
        {
            get
            {
                // The bridge is read once into a local, so the null test and the call use the same
                // value even if the static field changes in between.
                XLua.DelegateBridge __Hotfix0_get_Parser_hotfix = __Hotfix0_get_Parser;
                if (__Hotfix0_get_Parser_hotfix != null)
                {
                    return __Hotfix0_get_Parser_hotfix.__Gen_Delegate_Imp1774();
                }
                else
                {
                    return _parser;
                }
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Descriptor_hotfix = __Hotfix0_get_Descriptor;
                if (__Hotfix0_get_Descriptor_hotfix != null)
                {
                    return __Hotfix0_get_Descriptor_hotfix.__Gen_Delegate_Imp1494();
                }
                else
                {
                    // Index 67 must be this message's position in the message list of the
                    // DiffReflection file descriptor. If that list is reordered, reflection and
                    // JSON output would describe a different message.
                    return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[67];
                }
            }
        }
        private static global::XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor_hotfix = __Hotfix0_IMessage_get_Descriptor;
                if (__Hotfix0_IMessage_get_Descriptor_hotfix != null)
                {
                    return __Hotfix0_IMessage_get_Descriptor_hotfix.__Gen_Delegate_Imp1495(this);
                }
                else
                {
                    // Without its own bridge, the instance-level descriptor defers to the static
                    // Descriptor property, so a bridge on that static getter also applies here.
                    return Descriptor;
                }
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_Clone = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DiffChatBean Clone()
        {
            XLua.DelegateBridge __Hotfix0_Clone_hotfix = __Hotfix0_Clone;
            if (__Hotfix0_Clone_hotfix != null)
            {
                return __Hotfix0_Clone_hotfix.__Gen_Delegate_Imp1775(this);
            }
            else
            {
                // Cloning is the copy constructor, so the clone gets its own list instances and
                // its own copy of the unknown fields.
                return new DiffChatBean(this);
            }
        }

        /// <summary>Field number for the "roleid" field.</summary>
        public const int RoleidFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). The wrapper codec writes roleid
        /// as a length-delimited wrapper message, which lets the property be null instead of
        /// defaulting to 0.
        /// </summary>
        private static readonly pb::FieldCodec<long?> _single_roleid_codec = pb::FieldCodec.ForStructWrapper<long>(10);
        /// <summary>
        /// Null means roleid is absent, and WriteTo, CalculateSize and GetHashCode then skip it. By
        /// contrast, 0 is a present value that is written.
        /// </summary>
        private long? roleid_;
        private static global::XLua.DelegateBridge __Hotfix0_get_Roleid = null;
        private static global::XLua.DelegateBridge __Hotfix0_set_Roleid = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long? Roleid
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Roleid_hotfix = __Hotfix0_get_Roleid;
                if (__Hotfix0_get_Roleid_hotfix != null)
                {
                    return __Hotfix0_get_Roleid_hotfix.__Gen_Delegate_Imp1596(this);
                }
                else
                {
                    return roleid_;
                }
            }
            set
            {
                XLua.DelegateBridge __Hotfix0_set_Roleid_hotfix = __Hotfix0_set_Roleid;
                if (__Hotfix0_set_Roleid_hotfix != null)
                {
                    __Hotfix0_set_Roleid_hotfix.__Gen_Delegate_Imp1597(this, value);
                }
                else
                {
                    roleid_ = value;
                }
            }
        }

        /// <summary>Field number for the "chat" field.</summary>
        public const int ChatFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2). Each DiffChat is written as its
        /// own length-prefixed entry under this tag and is read back through DiffChat.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffChat> _repeated_chat_codec
            = pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffChat.Parser);
        private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> chat_;
        private static global::XLua.DelegateBridge __Hotfix0_get_Chat = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> Chat
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Chat_hotfix = __Hotfix0_get_Chat;
                if (__Hotfix0_get_Chat_hotfix != null)
                {
                    // The Chat and ChatRm getters share the same delegate signature, because both
                    // return a list of DiffChat. There is no setter, so callers change the list's
                    // contents rather than swap the list.
                    return __Hotfix0_get_Chat_hotfix.__Gen_Delegate_Imp1566(this);
                }
                else
                {
                    return chat_;
                }
            }
        }

        /// <summary>Field number for the "chatRm" field.</summary>
        public const int ChatRmFieldNumber = 3;
        /// <summary>
        /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2). The encoding is the same as for
        /// chat, and only the tag keeps entries of the two lists apart on the wire.
        /// </summary>
        private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.DiffChat> _repeated_chatRm_codec
            = pb::FieldCodec.ForMessage(26, global::Org.Star.Io.Protobuf.DiffChat.Parser);
        private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> chatRm_;
        private static global::XLua.DelegateBridge __Hotfix0_get_ChatRm = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Org.Star.Io.Protobuf.DiffChat> ChatRm
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_ChatRm_hotfix = __Hotfix0_get_ChatRm;
                if (__Hotfix0_get_ChatRm_hotfix != null)
                {
                    return __Hotfix0_get_ChatRm_hotfix.__Gen_Delegate_Imp1566(this);
                }
                else
                {
                    return chatRm_;
                }
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_Equals = null;
        private static global::XLua.DelegateBridge __Hotfix1_Equals = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other)
        {
            XLua.DelegateBridge __Hotfix0_Equals_hotfix = __Hotfix0_Equals;
            if (__Hotfix0_Equals_hotfix != null)
            {
                return __Hotfix0_Equals_hotfix.__Gen_Delegate_Imp64(this, other);
            }
            else
            {
                // The as cast turns an argument of any other type into null, which the typed
                // overload answers with false.
                return Equals(other as DiffChatBean);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(DiffChatBean other)
        {
            XLua.DelegateBridge __Hotfix1_Equals_hotfix = __Hotfix1_Equals;
            if (__Hotfix1_Equals_hotfix != null)
            {
                return __Hotfix1_Equals_hotfix.__Gen_Delegate_Imp64(this, other);
            }
            else
            {
                // A null argument is never equal. The same reference is equal without comparing
                // any fields.
                if (ReferenceEquals(other, null))
                {
                    return false;
                }
                if (ReferenceEquals(other, this))
                {
                    return true;
                }
                // This is a lifted nullable comparison, so null and 0 count as different. A
                // message without a roleid never equals one whose roleid is 0.
                if (Roleid != other.Roleid) return false;
                // List equality compares counts and then elements in order. The same chats in a
                // different order make the two messages unequal.
                if(!chat_.Equals(other.chat_)) return false;
                if(!chatRm_.Equals(other.chatRm_)) return false;
                // The static object.Equals treats two null unknown-field sets as equal.
                return Equals(_unknownFields, other._unknownFields);
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_GetHashCode = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode()
        {
            XLua.DelegateBridge __Hotfix0_GetHashCode_hotfix = __Hotfix0_GetHashCode;
            if (__Hotfix0_GetHashCode_hotfix != null)
            {
                return __Hotfix0_GetHashCode_hotfix.__Gen_Delegate_Imp19(this);
            }
            else
            {
                // XORs the field hashes onto a seed of 1, and an absent roleid adds nothing. Every
                // field that Equals compares is mixed in, so equal messages always give equal
                // hashes.
                int hash = 1;
                if (roleid_ != null)
                {
                    hash ^= Roleid.GetHashCode();
                }
                hash ^= chat_.GetHashCode();
                hash ^= chatRm_.GetHashCode();
                if (_unknownFields != null)
                {
                    hash ^= _unknownFields.GetHashCode();
                }
                return hash;
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_ToString = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString()
        {
            XLua.DelegateBridge __Hotfix0_ToString_hotfix = __Hotfix0_ToString;
            if (__Hotfix0_ToString_hotfix != null)
            {
                return __Hotfix0_ToString_hotfix.__Gen_Delegate_Imp16(this);
            }
            else
            {
                // Produces JSON text of the message for logs and debugging. It is not the binary
                // wire form.
                return pb::JsonFormatter.ToDiagnosticString(this);
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_WriteTo = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output)
        {
            XLua.DelegateBridge __Hotfix0_WriteTo_hotfix = __Hotfix0_WriteTo;
            if (__Hotfix0_WriteTo_hotfix != null)
            {
                __Hotfix0_WriteTo_hotfix.__Gen_Delegate_Imp21(this, output);
            }
            else
            {
                // Writes fields in field-number order: roleid only when present, then one entry
                // per chat, then one per chatRm, then any unknown fields kept from parsing. An
                // empty list writes no bytes.
                if (roleid_ != null)
                {
                    _single_roleid_codec.WriteTagAndValue(output, Roleid);
                }
                chat_.WriteTo(output, _repeated_chat_codec);
                chatRm_.WriteTo(output, _repeated_chatRm_codec);
                if (_unknownFields != null)
                {
                    _unknownFields.WriteTo(output);
                }
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_CalculateSize = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize()
        {
            XLua.DelegateBridge __Hotfix0_CalculateSize_hotfix = __Hotfix0_CalculateSize;
            if (__Hotfix0_CalculateSize_hotfix != null)
            {
                return __Hotfix0_CalculateSize_hotfix.__Gen_Delegate_Imp19(this);
            }
            else
            {
                // Must add up exactly what WriteTo writes, under the same conditions. A length
                // prefix or buffer sized from this result would otherwise disagree with the bytes
                // actually written.
                int size = 0;
                if (roleid_ != null)
                {
                    size += _single_roleid_codec.CalculateSizeWithTag(Roleid);
                }
                size += chat_.CalculateSize(_repeated_chat_codec);
                size += chatRm_.CalculateSize(_repeated_chatRm_codec);
                if (_unknownFields != null)
                {
                    size += _unknownFields.CalculateSize();
                }
                return size;
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_MergeFrom = null;
        private static global::XLua.DelegateBridge __Hotfix1_MergeFrom = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(DiffChatBean other)
        {
            XLua.DelegateBridge __Hotfix0_MergeFrom_hotfix = __Hotfix0_MergeFrom;
            if (__Hotfix0_MergeFrom_hotfix != null)
            {
                __Hotfix0_MergeFrom_hotfix.__Gen_Delegate_Imp21(this, other);
            }
            else
            {
                // Merging a null instance changes nothing.
                if (other == null)
                {
                    return;
                }
                // Other's roleid wins when this one is absent or other's value is nonzero. For
                // example, this 5 with other 0 keeps 5, this null with other 0 gives 0, and an
                // absent roleid in other leaves this one untouched.
                if (other.roleid_ != null)
                {
                    if (roleid_ == null || other.Roleid != 0L)
                    {
                        Roleid = other.Roleid;
                    }
                }
                // Lists are appended, not replaced. Merging 3 chats into 2 gives 5, with any
                // duplicates kept.
                chat_.Add(other.chat_);
                chatRm_.Add(other.chatRm_);
                // Unknown fields from other are combined with this instance's set, which is
                // created if it was null.
                _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input)
        {
            XLua.DelegateBridge __Hotfix1_MergeFrom_hotfix = __Hotfix1_MergeFrom;
            if (__Hotfix1_MergeFrom_hotfix != null)
            {
                __Hotfix1_MergeFrom_hotfix.__Gen_Delegate_Imp21(this, input);
            }
            else
            {
                uint tag;
                // ReadTag returns 0 when the input or its current length limit runs out, and that
                // ends the loop.
                while ((tag = input.ReadTag()) != 0)
                {
                    switch (tag)
                    {
                        // Any tag without a case lands here. This includes a known field number
                        // with another wire type, such as tag 8 for field 1, which is stored as
                        // unknown and not as roleid.
                        default:
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                            break;
                        case 10: {
                              // Applies the same rule as merging an instance: a read 0 only fills
                              // an absent roleid. If roleid appears twice in one stream, a later 0
                              // does not replace an earlier nonzero value.
                              long? value = _single_roleid_codec.Read(input);
                              if (roleid_ == null || value != 0L)
                              {
                                  Roleid = value;
                              }
                              break;
                          }
                        case 18: {
                              // Each tag-18 occurrence adds one DiffChat, so entries spread
                              // through the stream accumulate in the order they were read.
                              chat_.AddEntriesFrom(input, _repeated_chat_codec);
                              break;
                          }
                        case 26: {
                              chatRm_.AddEntriesFrom(input, _repeated_chatRm_codec);
                              break;
                          }
                    }
                }
            }
        }

    }
}
#endregion Designer generated code
