/*
 * Defines a protobuf message that carries one 64-bit role id as field 1, plus any fields it does
 * not recognize, and implements the copy, equality, hashing, sizing and wire read/write members of
 * the Google.Protobuf IMessage contract. Each constructor, property accessor and method except the
 * three Base helpers first reads its own static XLua DelegateBridge field. When that field is
 * non-null, the call goes to the bridge and the code below it does not run. Otherwise, the shared
 * parser builds an instance and fills it through MergeFrom(CodedInputStream), and CalculateSize
 * and WriteTo serialize it back. A Roleid of zero counts as absent: it is not written, not hashed
 * and not copied by MergeFrom(other).
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Reflection;

using Org.Star.Io.Protobuf;

namespace Org.Star.Io.Protobuf
{

    public sealed class TPushMonthReward : IMessage<TPushMonthReward>
    {
        /// <summary>
        /// A single parser shared by every caller; its factory calls the parameterless constructor,
        /// so the constructor bridge also runs for each parsed instance.
        /// </summary>
        static readonly MessageParser<TPushMonthReward> _parser = new MessageParser<TPushMonthReward>(() => new TPushMonthReward());
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not handle, so that WriteTo
        /// and CalculateSize can emit them again; stays null until the first such field or merge.
        /// </summary>
        UnknownFieldSet _unknownFields;

        public const int RoleidFieldNumber = 1;
        /// <summary>
        /// Backing value for field 1; it starts at 0, which the serializer treats as not present.
        /// </summary>
        private long roleid_;

        /// <summary>
        /// One bridge per overridable member; the Hotfix0/Hotfix1 suffix separates overloads, such
        /// as the two constructors, the two Equals and the two MergeFrom. A null bridge means the
        /// member runs its own body.
        /// </summary>
        static XLua.DelegateBridge _c__Hotfix0_ctor;
        static XLua.DelegateBridge _c__Hotfix1_ctor;
        static XLua.DelegateBridge __Hotfix0_get_Parser;
        static XLua.DelegateBridge __Hotfix0_get_Descriptor;
        static XLua.DelegateBridge __Hotfix0_Descriptor;
        static XLua.DelegateBridge __Hotfix0_Clone;
        static XLua.DelegateBridge __Hotfix0_get_Roleid;
        static XLua.DelegateBridge __Hotfix0_set_Roleid;
        static XLua.DelegateBridge __Hotfix0_Equals;
        static XLua.DelegateBridge __Hotfix1_Equals;
        static XLua.DelegateBridge __Hotfix0_GetHashCode;
        static XLua.DelegateBridge __Hotfix0_ToString;
        static XLua.DelegateBridge __Hotfix0_WriteTo;
        static XLua.DelegateBridge __Hotfix0_CalculateSize;
        static XLua.DelegateBridge __Hotfix0_MergeFrom;
        static XLua.DelegateBridge __Hotfix1_MergeFrom;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TPushMonthReward()
        {
            // The bridge returns nothing, so construction continues with roleid_ at 0 and no
            // unknown fields.
            XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp26(this);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TPushMonthReward(TPushMonthReward other) : this()
        {
            // Chaining to this() means the ctor0 bridge runs before the fields are taken from
            // other, and the ctor1 bridge runs after they are in place.
            roleid_ = other.roleid_;
            _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
            XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp21(this, other);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static MessageParser<TPushMonthReward> Parser
        {
            get
            {
                XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1997();
                }
                return _parser;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static MessageDescriptor Descriptor
        {
            get
            {
                XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1494();
                }
                // Returns index 3, the fourth message type, of the PayReflection file descriptor;
                // that index must match where this message is declared in that file.
                return PayReflection.Descriptor.MessageTypes[3];
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        MessageDescriptor IMessage.Descriptor
        {
            get
            {
                XLua.DelegateBridge hotfix = __Hotfix0_Descriptor;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp1495(this);
                }
                // The interface view returns the same static descriptor as the public property,
                // unless its own bridge is set.
                return Descriptor;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public TPushMonthReward Clone()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_Clone;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp1998(this);
            }
            // Copies through the copy constructor, so both constructor bridges run for the clone.
            return new TPushMonthReward(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long Roleid
        {
            get
            {
                XLua.DelegateBridge hotfix = __Hotfix0_get_Roleid;
                if (hotfix != null)
                {
                    return hotfix.__Gen_Delegate_Imp151(this);
                }
                return roleid_;
            }
            set
            {
                XLua.DelegateBridge hotfix = __Hotfix0_set_Roleid;
                if (hotfix != null)
                {
                    hotfix.__Gen_Delegate_Imp152(this, value);
                    return;
                }
                // No range check: any long is stored, and a negative value takes ten bytes as a
                // varint on the wire.
                roleid_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_Equals;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp64(this, other);
            }
            // The as cast yields null for null or for any other type, and the typed overload
            // returns false for null.
            return Equals(other as TPushMonthReward);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(TPushMonthReward other)
        {
            XLua.DelegateBridge hotfix = __Hotfix1_Equals;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp64(this, other);
            }
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Roleid is compared first; the static object.Equals call then treats two null
            // unknown-field sets as equal.
            if (Roleid != other.Roleid) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp19(this);
            }
            int hash = 1;
            // Zero is skipped, matching how WriteTo omits it; a message with Roleid 0 and no
            // unknown fields hashes to 1.
            if (Roleid != 0L) hash ^= Roleid.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_ToString;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp16(this);
            }
            return JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(CodedOutputStream output)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp21(this, output);
                return;
            }
            // Proto3 omits a default value, so a message with Roleid 0 and no unknown fields
            // writes zero bytes.
            if (Roleid != 0L)
            {
                // Tag 8 is field number 1 shifted left three bits, combined with wire type 0
                // (varint): (1 << 3) | 0.
                output.WriteRawTag(8);
                output.WriteInt64(Roleid);
            }
            if (_unknownFields != null)
            {
                // Unknown fields are written after the known field, in the order they were kept.
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp19(this);
            }
            int size = 0;
            if (Roleid != 0L)
            {
                // One tag byte plus the varint length, for example Roleid 300 takes 2 varint
                // bytes, giving 3; this must stay in step with WriteTo, because callers size
                // output by it.
                size += 1 + CodedOutputStream.ComputeInt64Size(Roleid);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(TPushMonthReward other)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp21(this, other);
                return;
            }
            if (other == null)
            {
                return;
            }
            // A zero in other means unset, so a merge cannot reset Roleid to 0: this at 5 merged
            // with other at 0 stays 5.
            if (other.Roleid != 0L)
            {
                Roleid = other.Roleid;
            }
            // Adds other's unknown fields to this message's set.
            _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CodedInputStream input)
        {
            XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp21(this, input);
                return;
            }
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; if field 1 appears
            // twice, the last value read wins.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // An unhandled tag has its value read into the unknown set, which also
                        // advances the stream past it.
                        _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    // Tag 8 is field 1 as a varint, the same tag WriteTo emits.
                    case 8:
                        Roleid = input.ReadInt64();
                        break;
                }
            }
        }

        /// <summary>
        /// The three Base helpers return object's reference-based Equals, GetHashCode and ToString,
        /// which the overrides above otherwise hide; they skip any bridge.
        /// </summary>
        bool BaseEquals(object obj)
        {
            return base.Equals(obj);
        }

        int BaseGetHashCode()
        {
            return base.GetHashCode();
        }

        string BaseToString()
        {
            return base.ToString();
        }
    }
}
