/*
 * Implements a protobuf message with two int fields, Type and Shopid. MergeFrom(CodedInputStream)
 * fills the fields from wire bytes, and WriteTo and CalculateSize produce and measure the same
 * bytes. Clone, Equals and GetHashCode all work on the same field set plus any unknown fields kept
 * from parsing. Every public member first reads its own static XLua.DelegateBridge field; when
 * that field is non-null, the call goes to the bridge and the C# body is skipped. A zero field
 * counts as unset: it is not written, sized, hashed or merged.
 */
namespace Org.Star.Io.Protobuf {
    public sealed class CRefreshShop : Google.Protobuf.IMessage<CRefreshShop>, Google.Protobuf.IMessage, global::System.IEquatable<CRefreshShop>, Google.Protobuf.IDeepCloneable<CRefreshShop> {
        /// <summary>
        /// Keeps fields read from the wire whose tags this class does not handle, so they survive a
        /// parse-then-write round trip. It stays null until MergeFrom meets such a tag or takes
        /// them from another message.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        private static XLua.DelegateBridge _c__Hotfix1_ctor;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CRefreshShop() {
            // The bridge is read once into a local, so the null check and the call use the same
            // value even if the static field changes in between.
            XLua.DelegateBridge hotfix0Ctor = _c__Hotfix0_ctor;
            if (hotfix0Ctor != null) {
                // Runs after field initialisation, so the bridge receives a message whose fields
                // are still zero and null.
                hotfix0Ctor.__Gen_Delegate_Imp26(this);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CRefreshShop(CRefreshShop other) : this() {
            // Copies the backing fields directly and so bypasses the Type and Shopid property
            // bridges. A null other throws here.
            type_ = other.type_;
            shopid_ = other.shopid_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
            XLua.DelegateBridge hotfix1Ctor = _c__Hotfix1_ctor;
            if (hotfix1Ctor != null) {
                // The second bridge runs last, with the copy already made, and receives both the
                // new instance and its source.
                hotfix1Ctor.__Gen_Delegate_Imp21(this, other);
            }
        }
        /// <summary>
        /// A single parser is shared by all callers. Its factory makes a fresh empty message for
        /// each parse, and the library then fills that message through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<CRefreshShop> _parser = new Google.Protobuf.MessageParser<CRefreshShop>(() => new CRefreshShop());
        private static XLua.DelegateBridge __Hotfix0_get_Parser;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<CRefreshShop> Parser { get {
                XLua.DelegateBridge _f__Hotfix0_get_Parser = __Hotfix0_get_Parser;
                if (_f__Hotfix0_get_Parser != null) {
                    return (Google.Protobuf.MessageParser<global::Org.Star.Io.Protobuf.CRefreshShop>)_f__Hotfix0_get_Parser.__Gen_Delegate_Imp2117();
                }
                return _parser;
            } }
        private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
            get {
                XLua.DelegateBridge _f__Hotfix0_get_Descriptor = __Hotfix0_get_Descriptor;
                if (_f__Hotfix0_get_Descriptor != null) {
                    return (Google.Protobuf.Reflection.MessageDescriptor)_f__Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
                }
                // Returns entry 2 of ShopReflection's message types. That index is the only link
                // to the schema entry, so it must follow that descriptor's message order.
                return global::Org.Star.Io.Protobuf.ShopReflection.Descriptor.MessageTypes[2];
            }
        }
        private static XLua.DelegateBridge fdw;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get {
                XLua.DelegateBridge _f__Hotfix_get_Descriptor = fdw;
                if (_f__Hotfix_get_Descriptor != null) {
                    return (Google.Protobuf.Reflection.MessageDescriptor)_f__Hotfix_get_Descriptor.__Gen_Delegate_Imp1495(this);
                }
                return Descriptor;
            }
        }
        private static XLua.DelegateBridge __Hotfix0_Clone;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CRefreshShop Clone() {
            XLua.DelegateBridge _f__Hotfix0_Clone = __Hotfix0_Clone;
            if (_f__Hotfix0_Clone != null) {
                return (global::Org.Star.Io.Protobuf.CRefreshShop)_f__Hotfix0_Clone.__Gen_Delegate_Imp2118(this);
            }
            // Cloning goes through the copy constructor, so both constructor bridges run on the
            // new instance.
            return new CRefreshShop(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// Backing value for Type; 0 is the proto3 default and means the field is absent from the
        /// encoded message.
        /// </summary>
        private int type_;
        private static XLua.DelegateBridge __Hotfix0_get_Type;
        private static XLua.DelegateBridge __Hotfix0_set_Type;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Type {
            get {
                XLua.DelegateBridge _f__Hotfix0_get_Type = __Hotfix0_get_Type;
                if (_f__Hotfix0_get_Type != null) {
                    return (int)_f__Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
                }
                return type_;
            }
            set {
                XLua.DelegateBridge _f__Hotfix0_set_Type = __Hotfix0_set_Type;
                if (_f__Hotfix0_set_Type != null) {
                    _f__Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
                    return;
                }
                // Any int is stored as given, negatives included, with no range check.
                type_ = value;
            }
        }

        /// <summary>Field number for the "shopid" field.</summary>
        public const int ShopidFieldNumber = 2;
        /// <summary>
        /// Backing value for Shopid; 0 again means not present on the wire.
        /// </summary>
        private int shopid_;
        private static XLua.DelegateBridge __Hotfix0_get_Shopid;
        private static XLua.DelegateBridge __Hotfix0_set_Shopid;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Shopid {
            get {
                XLua.DelegateBridge _f__Hotfix0_get_Shopid = __Hotfix0_get_Shopid;
                if (_f__Hotfix0_get_Shopid != null) {
                    return (int)_f__Hotfix0_get_Shopid.__Gen_Delegate_Imp19(this);
                }
                return shopid_;
            }
            set {
                XLua.DelegateBridge _f__Hotfix0_set_Shopid = __Hotfix0_set_Shopid;
                if (_f__Hotfix0_set_Shopid != null) {
                    _f__Hotfix0_set_Shopid.__Gen_Delegate_Imp20(this, value);
                    return;
                }
                shopid_ = value;
            }
        }
        private static XLua.DelegateBridge __Hotfix0_Equals;
        private static XLua.DelegateBridge __Hotfix1_Equals;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            XLua.DelegateBridge _f__Hotfix0_Equals = __Hotfix0_Equals;
            if (_f__Hotfix0_Equals != null) {
                return (bool)_f__Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
            }
            // The as-cast turns null or any other type into null, which the typed overload answers
            // with false.
            return Equals(other as CRefreshShop);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CRefreshShop other) {
            XLua.DelegateBridge _f__Hotfix1_Equals = __Hotfix1_Equals;
            if (_f__Hotfix1_Equals != null) {
                return (bool)_f__Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
            }
            // A null argument is never equal. The reference check after it short-circuits
            // comparing a message with itself.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Fields are read through the properties, so a getter bridge also changes what
            // equality sees.
            if (Type != other.Type) return false;
            if (Shopid != other.Shopid) return false;
            // The static object.Equals treats two null unknown-field sets as equal and otherwise
            // defers to UnknownFieldSet's own Equals.
            return Equals(_unknownFields, other._unknownFields);
        }
        private static XLua.DelegateBridge __Hotfix0_GetHashCode;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            XLua.DelegateBridge _f__Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
            if (_f__Hotfix0_GetHashCode != null) {
                return (int)_f__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
            }
            // Starts at 1 and XORs in each non-zero field, and int.GetHashCode returns the value
            // itself. Type 3 with Shopid 6 gives 1 ^ 3 ^ 6 = 4, while an empty message hashes to
            // 1.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
            if (Shopid != 0) hash ^= Shopid.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
        private static XLua.DelegateBridge __Hotfix0_ToString;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            XLua.DelegateBridge _f__Hotfix0_ToString = __Hotfix0_ToString;
            if (_f__Hotfix0_ToString != null) {
                return (string)_f__Hotfix0_ToString.__Gen_Delegate_Imp16(this);
            }
            // Yields JSON text of the set fields for logs and debugging; it is not the wire
            // format.
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }
        private static XLua.DelegateBridge __Hotfix0_WriteTo;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(Google.Protobuf.CodedOutputStream output) {
            XLua.DelegateBridge _f__Hotfix0_WriteTo = __Hotfix0_WriteTo;
            if (_f__Hotfix0_WriteTo != null) {
                _f__Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
                return;
            }
            // A zero Type writes nothing. The tag byte 8 is (field 1 << 3) | wire type 0, the
            // varint type.
            if (Type != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            if (Shopid != 0) {
                // Tag 16 = (2 << 3) | 0, which is field 2 encoded as a varint.
                output.WriteRawTag(16);
                output.WriteInt32(Shopid);
            }
            // Unknown fields are written after the known ones.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }
        private static XLua.DelegateBridge __Hotfix0_CalculateSize;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            XLua.DelegateBridge _f__Hotfix0_CalculateSize = __Hotfix0_CalculateSize;
            if (_f__Hotfix0_CalculateSize != null) {
                return (int)_f__Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
            }
            // Must total exactly what WriteTo emits: one tag byte per present field plus the
            // varint length of its value. Type 300 costs 1 + 2 = 3 bytes. A negative int32 is
            // sign-extended to a 10-byte varint, so Type -1 costs 11.
            int size = 0;
            if (Type != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
            }
            if (Shopid != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Shopid);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        private static XLua.DelegateBridge __Hotfix0_MergeFrom;
        private static XLua.DelegateBridge __Hotfix1_MergeFrom;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CRefreshShop other) {
            XLua.DelegateBridge _f__Hotfix0_MergeFrom = __Hotfix0_MergeFrom;
            if (_f__Hotfix0_MergeFrom != null) {
                _f__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
                return;
            }
            // A null source is a no-op, not an error.
            if (other == null) {
                return;
            }
            // Only non-zero source values overwrite, so a merge cannot reset a field to 0. If
            // this.Type is 4 and other.Type is 0, Type stays 4.
            if (other.Type != 0) {
                Type = other.Type;
            }
            if (other.Shopid != 0) {
                Shopid = other.Shopid;
            }
            // The combined set returned by the helper replaces this message's unknown fields.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Google.Protobuf.CodedInputStream input) {
            XLua.DelegateBridge _f__Hotfix1_MergeFrom = __Hotfix1_MergeFrom;
            if (_f__Hotfix1_MergeFrom != null) {
                _f__Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
                return;
            }
            uint tag;
            // Loops until ReadTag returns 0, which marks the end of the input.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Any tag other than 8 or 16 is kept as an unknown field rather than
                        // dropped. That includes field 1 or 2 sent with a different wire type.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // A field seen twice keeps its last value. Bytes 08 05 08 09 leave Type at
                        // 9, and 08 05 10 07 give Type 5 and Shopid 7.
                        Type = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Shopid = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// fdy calls object's Equals, which compares references and bypasses the field-based
        /// override above.
        /// </summary>
        private bool fdy(object P0) {
            return base.Equals(P0);
        }

        /// <summary>
        /// fdz returns object's default hash, not the field-based one.
        /// </summary>
        private int fdz() {
            return base.GetHashCode();
        }

        /// <summary>
        /// fea returns object's ToString, the type name, instead of the JSON text.
        /// </summary>
        private string fea() {
            return base.ToString();
        }
    }
}
