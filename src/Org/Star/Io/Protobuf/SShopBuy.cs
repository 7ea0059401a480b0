/*
 * Implements a protobuf message that carries a single int field, Type. Parsing goes through
 * MergeFrom(CodedInputStream), and WriteTo and CalculateSize must agree on the bytes produced.
 * Clone, Equals and GetHashCode cover Type plus the unknown fields kept from parsing. Each public
 * member first checks its own static XLua.DelegateBridge field and, if that field is set, hands
 * the call to it and skips the C# body. A Type of 0 is treated as absent everywhere.
 */
namespace Org.Star.Io.Protobuf {
    public sealed class SShopBuy : global::Google.Protobuf.IMessage<SShopBuy>, Google.Protobuf.IMessage, global::System.IEquatable<SShopBuy>, global::Google.Protobuf.IDeepCloneable<SShopBuy> {
        /// <summary>
        /// Collects wire fields with unhandled tags so that re-serialising keeps them. It is null
        /// until some are read or merged in.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        private static XLua.DelegateBridge _c__Hotfix1_ctor;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SShopBuy() {
            // The bridge is copied to a local so the test and the call see the same delegate.
            XLua.DelegateBridge hotfix0Ctor = _c__Hotfix0_ctor;
            if (hotfix0Ctor != null) {
                hotfix0Ctor.__Gen_Delegate_Imp26(this);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SShopBuy(SShopBuy other) : this() {
            // Writes the backing field directly, which bypasses the Type setter bridge.
            type_ = other.type_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
            XLua.DelegateBridge hotfix1Ctor = _c__Hotfix1_ctor;
            if (hotfix1Ctor != null) {
                // Runs after the copy, with both the new message and its source as arguments.
                hotfix1Ctor.__Gen_Delegate_Imp21(this, other);
            }
        }
        /// <summary>
        /// A shared parser whose factory creates a fresh empty SShopBuy for each parse before the
        /// library merges the input into it.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<SShopBuy> _parser = new Google.Protobuf.MessageParser<SShopBuy>(() => new SShopBuy());
        private static XLua.DelegateBridge __Hotfix0_get_Parser;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static Google.Protobuf.MessageParser<SShopBuy> Parser { get {
                XLua.DelegateBridge _f__Hotfix0_get_Parser = __Hotfix0_get_Parser;
                if (_f__Hotfix0_get_Parser != null) {
                    return (Google.Protobuf.MessageParser<global::Org.Star.Io.Protobuf.SShopBuy>)_f__Hotfix0_get_Parser.__Gen_Delegate_Imp2115();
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
                // Uses entry 1 of ShopReflection's message types. The index must match this
                // message's position in that descriptor.
                return global::Org.Star.Io.Protobuf.ShopReflection.Descriptor.MessageTypes[1];
            }
        }
        private static XLua.DelegateBridge fdr;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
            get {
                XLua.DelegateBridge _f__Hotfix_get_Descriptor = fdr;
                if (_f__Hotfix_get_Descriptor != null) {
                    return (Google.Protobuf.Reflection.MessageDescriptor)_f__Hotfix_get_Descriptor.__Gen_Delegate_Imp1495(this);
                }
                return Descriptor;
            }
        }
        private static XLua.DelegateBridge __Hotfix0_Clone;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SShopBuy Clone() {
            XLua.DelegateBridge _f__Hotfix0_Clone = __Hotfix0_Clone;
            if (_f__Hotfix0_Clone != null) {
                return (global::Org.Star.Io.Protobuf.SShopBuy)_f__Hotfix0_Clone.__Gen_Delegate_Imp2116(this);
            }
            // The copy constructor does the work, so constructor bridges also fire for clones.
            return new SShopBuy(this);
        }

        /// <summary>Field number for the "type" field.</summary>
        public const int TypeFieldNumber = 1;
        /// <summary>
        /// 0 is the proto3 default and is never put on the wire.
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
                type_ = value;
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
            // Anything that is not an SShopBuy becomes null and compares unequal.
            return Equals(other as SShopBuy);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SShopBuy other) {
            XLua.DelegateBridge _f__Hotfix1_Equals = __Hotfix1_Equals;
            if (_f__Hotfix1_Equals != null) {
                return (bool)_f__Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
            }
            // Null is never equal, and the same reference is always equal before any field is
            // read.
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Type is compared through its getter, so a getter bridge affects the result. The
            // unknown-field sets are then compared with null-tolerant object.Equals.
            if (Type != other.Type) return false;
            return Equals(_unknownFields, other._unknownFields);
        }
        private static XLua.DelegateBridge __Hotfix0_GetHashCode;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            XLua.DelegateBridge _f__Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
            if (_f__Hotfix0_GetHashCode != null) {
                return (int)_f__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
            }
            // Seeded with 1 and XORed with Type when Type is non-zero. Type 6 gives 1 ^ 6 = 7, and
            // an empty message gives 1.
            int hash = 1;
            if (Type != 0) hash ^= Type.GetHashCode();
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
            // Returns diagnostic JSON text, not the binary encoding.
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
            // Tag 8 is (1 << 3) | 0, field 1 as a varint. The value is written only when it is
            // non-zero.
            if (Type != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            // Any unknown fields follow Type in the output.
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
            // Must match WriteTo byte for byte: one tag byte plus the varint length of Type. Type
            // 5 gives 2 bytes, Type 300 gives 3, and Type -1 gives 11 because negatives take 10
            // varint bytes.
            int size = 0;
            if (Type != 0) {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
        private static XLua.DelegateBridge __Hotfix0_MergeFrom;
        private static XLua.DelegateBridge __Hotfix1_MergeFrom;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SShopBuy other) {
            XLua.DelegateBridge _f__Hotfix0_MergeFrom = __Hotfix0_MergeFrom;
            if (_f__Hotfix0_MergeFrom != null) {
                _f__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
                return;
            }
            // Merging from null leaves this message unchanged.
            if (other == null) {
                return;
            }
            // A zero source Type cannot clear a non-zero Type here.
            if (other.Type != 0) {
                Type = other.Type;
            }
            // The helper's merged result replaces this message's unknown fields.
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
            // Keeps reading until ReadTag yields 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Every tag except 8 goes to the unknown-field set, including field 1 with
                        // a non-varint wire type.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // If Type appears twice, the last value wins. Bytes 08 02 08 07 end with
                        // Type 7.
                        Type = input.ReadInt32();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// fdt delegates to object's reference-based Equals rather than the field comparison.
        /// </summary>
        private bool fdt(object P0) {
            return base.Equals(P0);
        }

        /// <summary>
        /// fdu returns object's identity-based hash.
        /// </summary>
        private int fdu() {
            return base.GetHashCode();
        }

        /// <summary>
        /// fdv returns object's default ToString.
        /// </summary>
        private string fdv() {
            return base.ToString();
        }
    }
}
