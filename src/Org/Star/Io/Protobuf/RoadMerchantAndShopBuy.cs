/*
 * Defines protobuf message classes: CRoad holds an int type plus a repeated int list, CMerchant
 * holds only an int type, and CShopBuy holds type, commodity id and count. ShopReflection builds
 * the file descriptor that CShopBuy reads. Each message works the same way: callers set fields
 * through properties, CalculateSize and WriteTo encode only non-zero scalars and non-empty lists,
 * and MergeFrom reads tags until the input ends. Tags a message does not recognise go into an
 * UnknownFieldSet and are written back out unchanged. CRoad and CMerchant take their descriptors
 * from RoadReflection at positions 0 and 1, and CShopBuy takes its descriptor from ShopReflection
 * at position 0.
 */
using System.Diagnostics;

namespace Org.Star.Io.Protobuf
{
    /// <summary>
    /// Wire layout is field 1 as a varint int32 and field 2 as a list of int32 values; Equals,
    /// GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads must all agree on these two
    /// fields.
    /// </summary>
    public sealed class CRoad : Google.Protobuf.IMessage<CRoad>
    {
        /// <summary>
        /// One parser is shared by every caller, and its factory starts each parse from a fresh,
        /// empty CRoad before merging the input into it.
        /// </summary>
        private static readonly Google.Protobuf.MessageParser<CRoad> _parser = new Google.Protobuf.MessageParser<CRoad>(() => new CRoad());
        /// <summary>
        /// Stays null until an unrecognised field is read or merged in, which is why every method
        /// below checks it for null before use.
        /// </summary>
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<CRoad> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Position 0 in RoadReflection's message list ties this class to the first message of
            // that descriptor.
            get { return RoadReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public CRoad()
        {
        }

        [DebuggerNonUserCode]
        public CRoad(CRoad other) : this()
        {
            type_ = other.type_;
            // The list is cloned rather than shared, so adding to the clone's Road never changes
            // the original; the ints themselves are value types and copy directly.
            road_ = other.road_.Clone();
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public CRoad Clone()
        {
            return new CRoad(this);
        }

        /// <summary>
        /// Field number 1 with varint wire type gives tag (1 &lt;&lt; 3) | 0 = 8, the value written
        /// in WriteTo and matched in MergeFrom.
        /// </summary>
        public const int TypeFieldNumber = 1;
        private int type_;

        [DebuggerNonUserCode]
        public int Type
        {
            get { return type_; }
            set { type_ = value; }
        }

        public const int RoadFieldNumber = 2;
        /// <summary>
        /// Tag 18 is (2 &lt;&lt; 3) | 2, the length-delimited wire type, so the list is written
        /// packed: one tag, a byte length, then the varints. For [1, 2, 300] that is tag 18, length
        /// 4 (1 + 1 + 2 bytes), then the values.
        /// </summary>
        private static readonly Google.Protobuf.FieldCodec<int> _repeated_road_codec = Google.Protobuf.FieldCodec.ForInt32(18u);
        /// <summary>
        /// The list is readonly and has no setter, so callers change it in place through Road; the
        /// instance never changes for the life of the message.
        /// </summary>
        private readonly Google.Protobuf.Collections.RepeatedField<int> road_ = new Google.Protobuf.Collections.RepeatedField<int>();

        [DebuggerNonUserCode]
        public Google.Protobuf.Collections.RepeatedField<int> Road
        {
            get { return road_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as CRoad);
        }

        [DebuggerNonUserCode]
        public bool Equals(CRoad other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Compares Type, then the list element by element in order, then the unknown fields;
            // the static object.Equals treats two null sets as equal.
            if (Type != other.Type)
            {
                return false;
            }
            if (!road_.Equals(other.road_))
            {
                return false;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in each part; a Type of 0 is skipped. With Type = 5 the running
            // value is 1 ^ 5 = 4 before the list hash is mixed in.
            int hash = 1;
            if (Type != 0)
            {
                hash ^= Type.GetHashCode();
            }
            hash ^= road_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // A Type of 0 is the proto3 default and is left out; a reader treats the missing field
            // as 0, so the value still survives a round trip.
            if (Type != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            // Writes nothing when the list is empty; otherwise the codec's tag 18 selects the
            // packed form described at the codec field.
            road_.WriteTo(output, _repeated_road_codec);
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Type != 0)
            {
                // One byte for tag 8 plus the varint length. Type = 300 needs 2 varint bytes, so 3
                // in total; negative int32 values are sign-extended and always take 10 varint
                // bytes.
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
            }
            // Uses the same codec as WriteTo, so the computed size matches the bytes that WriteTo
            // actually emits.
            size += road_.CalculateSize(_repeated_road_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 once the input is exhausted, which ends the loop.
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 8u)
                {
                    // Both 16 (field 2 as single varints) and 18 (field 2 packed) are accepted,
                    // because a sender may encode a repeated int either way. AddEntriesFrom reads
                    // one value for 16, or every value inside the length prefix for 18.
                    if (tag != 16u && tag != 18u)
                    {
                        // Any other tag, including field 1 sent with a non-varint wire type, is
                        // kept in the unknown set so that WriteTo can emit it again.
                        _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                    }
                    else
                    {
                        road_.AddEntriesFrom(input, _repeated_road_codec);
                    }
                }
                else
                {
                    // If field 1 appears more than once, each read overwrites the previous one, so
                    // the last value wins.
                    Type = input.ReadInt32();
                }
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CRoad other)
        {
            if (other == null)
            {
                return;
            }
            // A zero in the other message counts as unset, so merging can never reset a non-zero
            // Type back to 0.
            if (other.Type != 0)
            {
                Type = other.Type;
            }
            // Appends instead of replacing: merging [3] into [1, 2] gives [1, 2, 3].
            road_.Add(other.road_);
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
    }

    /// <summary>
    /// Follows the same scheme as CRoad, but with only the int type in field 1 and no list.
    /// </summary>
    public sealed class CMerchant : Google.Protobuf.IMessage<CMerchant>
    {
        private static readonly Google.Protobuf.MessageParser<CMerchant> _parser = new Google.Protobuf.MessageParser<CMerchant>(() => new CMerchant());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<CMerchant> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Position 1 in RoadReflection's message list, the entry right after CRoad.
            get { return RoadReflection.Descriptor.MessageTypes[1]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public CMerchant()
        {
        }

        [DebuggerNonUserCode]
        public CMerchant(CMerchant other) : this()
        {
            type_ = other.type_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public CMerchant Clone()
        {
            return new CMerchant(this);
        }

        public const int TypeFieldNumber = 1;
        private int type_;

        [DebuggerNonUserCode]
        public int Type
        {
            get { return type_; }
            set { type_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as CMerchant);
        }

        [DebuggerNonUserCode]
        public bool Equals(CMerchant other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (Type != other.Type)
            {
                return false;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            int hash = 1;
            if (Type != 0)
            {
                hash ^= Type.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            if (Type != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            if (Type != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint num;
            while ((num = input.ReadTag()) != 0u)
            {
                if (num != 8u)
                {
                    // Every tag except 8 goes to the unknown set here, including any field 2 data,
                    // since this message declares no second field.
                    _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                }
                else
                {
                    Type = input.ReadInt32();
                }
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CMerchant other)
        {
            if (other == null)
            {
                return;
            }
            if (other.Type != 0)
            {
                Type = other.Type;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
    }

    /// <summary>
    /// Holds the file descriptor for the shop messages, built once when the class is first touched;
    /// CShopBuy.Descriptor depends on this having run.
    /// </summary>
    public static class ShopReflection
    {
        private static Google.Protobuf.Reflection.FileDescriptor descriptor;

        public static Google.Protobuf.Reflection.FileDescriptor Descriptor
        {
            get { return descriptor; }
        }

        static ShopReflection()
        {
            // The concatenated base64 decodes to the serialized descriptor bytes that
            // FromGeneratedCode parses below.
            byte[] descriptorData = System.Convert.FromBase64String(string.Concat(
                "CgpzaG9wLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiI6CghDU2hvcEJ1",
                "eRIMCgR0eXBlGAEgASgFEhMKC2NvbW1vZGl0eWlkGAIgASgFEgsKA251bRgD",
                "IAEoBSIYCghTU2hvcEJ1eRIMCgR0eXBlGAEgASgFIiwKDENSZWZyZXNoU2hv",
                "cBIMCgR0eXBlGAEgASgFEg4KBnNob3BpZBgCIAEoBWIGcHJvdG8z"));
            // Takes no dependency descriptors. The type-info entries must follow the order of the
            // messages in the descriptor, and each name list must match that message's fields,
            // because the library binds fields to these properties by position.
            descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
                new Google.Protobuf.Reflection.FileDescriptor[] { },
                new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[]
                {
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(CShopBuy), CShopBuy.Parser, new[] { "Type", "Commodityid", "Num" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(SShopBuy), SShopBuy.Parser, new[] { "Type" }, null, null, null),
                    new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(CRefreshShop), CRefreshShop.Parser, new[] { "Type", "Shopid" }, null, null, null)
                }));
        }
    }

    public sealed class CShopBuy : Google.Protobuf.IMessage<CShopBuy>
    {
        private static readonly Google.Protobuf.MessageParser<CShopBuy> _parser = new Google.Protobuf.MessageParser<CShopBuy>(() => new CShopBuy());
        private Google.Protobuf.UnknownFieldSet _unknownFields;

        [DebuggerNonUserCode]
        public static Google.Protobuf.MessageParser<CShopBuy> Parser
        {
            get { return _parser; }
        }

        [DebuggerNonUserCode]
        public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
        {
            // Position 0 matches the first type-info entry registered in ShopReflection, the one
            // for CShopBuy.
            get { return ShopReflection.Descriptor.MessageTypes[0]; }
        }

        [DebuggerNonUserCode]
        Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [DebuggerNonUserCode]
        public CShopBuy()
        {
        }

        [DebuggerNonUserCode]
        public CShopBuy(CShopBuy other) : this()
        {
            // All three fields are ints, so the copy shares nothing with the source apart from the
            // cloned unknown set.
            type_ = other.type_;
            commodityid_ = other.commodityid_;
            num_ = other.num_;
            _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
        }

        [DebuggerNonUserCode]
        public CShopBuy Clone()
        {
            return new CShopBuy(this);
        }

        public const int TypeFieldNumber = 1;
        private int type_;

        [DebuggerNonUserCode]
        public int Type
        {
            get { return type_; }
            set { type_ = value; }
        }

        /// <summary>
        /// Field 2 as a varint gives tag (2 &lt;&lt; 3) | 0 = 16.
        /// </summary>
        public const int CommodityidFieldNumber = 2;
        private int commodityid_;

        [DebuggerNonUserCode]
        public int Commodityid
        {
            get { return commodityid_; }
            set { commodityid_ = value; }
        }

        /// <summary>
        /// Field 3 as a varint gives tag (3 &lt;&lt; 3) | 0 = 24.
        /// </summary>
        public const int NumFieldNumber = 3;
        private int num_;

        [DebuggerNonUserCode]
        public int Num
        {
            get { return num_; }
            set { num_ = value; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as CShopBuy);
        }

        [DebuggerNonUserCode]
        public bool Equals(CShopBuy other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // All three scalars must match before the unknown fields are compared.
            if (Type != other.Type)
            {
                return false;
            }
            if (Commodityid != other.Commodityid)
            {
                return false;
            }
            if (Num != other.Num)
            {
                return false;
            }
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // XOR can cancel out: Type = 1, Commodityid = 2, Num = 3 gives 1 ^ 1 = 0, then 0 ^ 2 =
            // 2, then 2 ^ 3 = 1. Equal hashes therefore do not imply that Equals returns true.
            int hash = 1;
            if (Type != 0)
            {
                hash ^= Type.GetHashCode();
            }
            if (Commodityid != 0)
            {
                hash ^= Commodityid.GetHashCode();
            }
            if (Num != 0)
            {
                hash ^= Num.GetHashCode();
            }
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(Google.Protobuf.CodedOutputStream output)
        {
            // Fields are written in field-number order. Type = 1, Commodityid = 7, Num = 2 encodes
            // as bytes 08 01 10 07 18 02, six bytes in all, matching CalculateSize's 2 + 2 + 2.
            if (Type != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Type);
            }
            if (Commodityid != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(Commodityid);
            }
            if (Num != 0)
            {
                output.WriteRawTag(24);
                output.WriteInt32(Num);
            }
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            int size = 0;
            // Each non-zero field adds one tag byte plus its varint length, mirroring the
            // conditions in WriteTo so that both skip the same zero fields.
            if (Type != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Type);
            }
            if (Commodityid != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Commodityid);
            }
            if (Num != 0)
            {
                size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Num);
            }
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(Google.Protobuf.CodedInputStream input)
        {
            uint num;
            // Reads until ReadTag returns 0 at end of input; each known tag is handled and then
            // skips ahead to the next tag.
            while ((num = input.ReadTag()) != 0u)
            {
                uint num2 = num;
                if (num2 == 8u)
                {
                    Type = input.ReadInt32();
                    continue;
                }
                if (num2 == 16u)
                {
                    Commodityid = input.ReadInt32();
                    continue;
                }
                if (num2 == 24u)
                {
                    Num = input.ReadInt32();
                    continue;
                }
                // Reached for unrecognised fields and for known field numbers sent with another
                // wire type; tag 10, for example, is field 1 length-delimited and lands here.
                _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            }
        }

        [DebuggerNonUserCode]
        public void MergeFrom(CShopBuy other)
        {
            if (other == null)
            {
                return;
            }
            // Only non-zero fields of the other message overwrite this one; a Num of 0 in the
            // other message leaves the current Num unchanged.
            if (other.Type != 0)
            {
                Type = other.Type;
            }
            if (other.Commodityid != 0)
            {
                Commodityid = other.Commodityid;
            }
            if (other.Num != 0)
            {
                Num = other.Num;
            }
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
    }
}
