/*
 * Defines a Protocol Buffers message type that carries three optional integers and eight repeated
 * lists, the lists grouped in pairs such as Targetid and TargetidRm. Optional integers are stored
 * as nullable wrapper values, so an absent value (null) stays distinct from zero through equality,
 * hashing, serialization and merging. Serialization runs through WriteTo and CalculateSize, which
 * must visit the same fields under the same null checks. Parsing runs through the static Parser
 * into MergeFrom(CodedInputStream), which switches on each wire tag. Unrecognized tags are kept in
 * _unknownFields and are written back out, copied, merged and compared along with the known
 * fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf
{
    public sealed class DiffMailBean : pb::IMessage<DiffMailBean>
    {
        /// <summary>
        /// Shared parser whose factory gives each parse a fresh empty instance, which
        /// MergeFrom(CodedInputStream) then fills.
        /// </summary>
        private static readonly pb::MessageParser<DiffMailBean> _parser = new pb::MessageParser<DiffMailBean>(() => new DiffMailBean());
        /// <summary>
        /// Null until an unrecognized tag is read or merged in; every method that touches it either
        /// checks for null or passes it through the UnknownFieldSet helpers, which accept null.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<DiffMailBean> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position 70 in the reflection descriptor's message list has to match this type's
            // place in the schema; a wrong index would hand out another message's descriptor.
            get { return DiffReflection.Descriptor.MessageTypes[70]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DiffMailBean()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DiffMailBean(DiffMailBean other) : this()
        {
            // Optional integers are copied by value, and null stays null, so whether a field is
            // present carries over to the copy.
            Time = other.Time;
            Sendtime = other.Sendtime;
            // Each repeated field is cloned into a new list, so a later Add or Clear on the copy
            // does not change the source's list.
            targetid_ = other.targetid_.Clone();
            targetidRm_ = other.targetidRm_.Clone();
            zonelist_ = other.zonelist_.Clone();
            zonelistRm_ = other.zonelistRm_.Clone();
            Mailid = other.Mailid;
            ps_ = other.ps_.Clone();
            psRm_ = other.psRm_.Clone();
            gifts_ = other.gifts_.Clone();
            giftsRm_ = other.giftsRm_.Clone();
            // Cloning a null unknown-field set gives null, which matches a message that never saw
            // an unknown tag.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public DiffMailBean Clone()
        {
            return new DiffMailBean(this);
        }

        /// <summary>Field number for the "time" field.</summary>
        public const int TimeFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited). The wire
        /// type is 2 because the struct wrapper codec encodes the int as a nested wrapper message
        /// rather than as a bare varint.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_time_codec = pb::FieldCodec.ForStructWrapper<int>(10);
        /// <summary>
        /// Null means the field was never set; zero is a present value.
        /// </summary>
        private int? time_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int? Time
        {
            get { return time_; }
            set { time_ = value; }
        }

        /// <summary>Field number for the "sendtime" field.</summary>
        public const int SendtimeFieldNumber = 2;
        private static readonly pb::FieldCodec<int?> _single_sendtime_codec = pb::FieldCodec.ForStructWrapper<int>(18);
        private int? sendtime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int? Sendtime
        {
            get { return sendtime_; }
            set { sendtime_ = value; }
        }

        /// <summary>Field number for the "targetid" field.</summary>
        public const int TargetidFieldNumber = 3;
        /// <summary>
        /// Tag 26 is (3 &lt;&lt; 3) | 2, the packed length-delimited form; the parser also accepts
        /// tag 24, the unpacked varint form.
        /// </summary>
        private static readonly pb::FieldCodec<long> _repeated_targetid_codec = pb::FieldCodec.ForInt64(26);
        /// <summary>
        /// Readonly and created here, so the list is never null; with no setter, callers edit the
        /// list in place through the getter.
        /// </summary>
        private readonly pbc::RepeatedField<long> targetid_ = new pbc::RepeatedField<long>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<long> Targetid
        {
            get { return targetid_; }
        }

        /// <summary>Field number for the "targetidRm" field.</summary>
        public const int TargetidRmFieldNumber = 4;
        private static readonly pb::FieldCodec<long> _repeated_targetidRm_codec = pb::FieldCodec.ForInt64(34);
        private readonly pbc::RepeatedField<long> targetidRm_ = new pbc::RepeatedField<long>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<long> TargetidRm
        {
            get { return targetidRm_; }
        }

        /// <summary>Field number for the "zonelist" field.</summary>
        public const int ZonelistFieldNumber = 5;
        private static readonly pb::FieldCodec<int> _repeated_zonelist_codec = pb::FieldCodec.ForInt32(42);
        private readonly pbc::RepeatedField<int> zonelist_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> Zonelist
        {
            get { return zonelist_; }
        }

        /// <summary>Field number for the "zonelistRm" field.</summary>
        public const int ZonelistRmFieldNumber = 6;
        private static readonly pb::FieldCodec<int> _repeated_zonelistRm_codec = pb::FieldCodec.ForInt32(50);
        private readonly pbc::RepeatedField<int> zonelistRm_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> ZonelistRm
        {
            get { return zonelistRm_; }
        }

        /// <summary>Field number for the "mailid" field.</summary>
        public const int MailidFieldNumber = 7;
        private static readonly pb::FieldCodec<int?> _single_mailid_codec = pb::FieldCodec.ForStructWrapper<int>(58);
        private int? mailid_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int? Mailid
        {
            get { return mailid_; }
            set { mailid_ = value; }
        }

        /// <summary>Field number for the "ps" field.</summary>
        public const int PsFieldNumber = 8;
        /// <summary>
        /// Strings use tag 66, (8 &lt;&lt; 3) | 2; unlike the numeric lists, strings have no packed
        /// form, so the parser has a single case for this field.
        /// </summary>
        private static readonly pb::FieldCodec<string> _repeated_ps_codec = pb::FieldCodec.ForString(66);
        private readonly pbc::RepeatedField<string> ps_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> Ps
        {
            get { return ps_; }
        }

        /// <summary>Field number for the "psRm" field.</summary>
        public const int PsRmFieldNumber = 9;
        private static readonly pb::FieldCodec<string> _repeated_psRm_codec = pb::FieldCodec.ForString(74);
        private readonly pbc::RepeatedField<string> psRm_ = new pbc::RepeatedField<string>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<string> PsRm
        {
            get { return psRm_; }
        }

        /// <summary>Field number for the "gifts" field.</summary>
        public const int GiftsFieldNumber = 10;
        /// <summary>
        /// Each element is written as a length-delimited DiffPropBean and read back through that
        /// type's Parser.
        /// </summary>
        private static readonly pb::FieldCodec<DiffPropBean> _repeated_gifts_codec = pb::FieldCodec.ForMessage(82, DiffPropBean.Parser);
        private readonly pbc::RepeatedField<DiffPropBean> gifts_ = new pbc::RepeatedField<DiffPropBean>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<DiffPropBean> Gifts
        {
            get { return gifts_; }
        }

        /// <summary>Field number for the "giftsRm" field.</summary>
        public const int GiftsRmFieldNumber = 11;
        private static readonly pb::FieldCodec<DiffPropBean> _repeated_giftsRm_codec = pb::FieldCodec.ForMessage(90, DiffPropBean.Parser);
        private readonly pbc::RepeatedField<DiffPropBean> giftsRm_ = new pbc::RepeatedField<DiffPropBean>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<DiffPropBean> GiftsRm
        {
            get { return giftsRm_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            // The as cast yields null for anything that is not a DiffMailBean, and the typed
            // overload turns that null into false.
            return Equals(other as DiffMailBean);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(DiffMailBean other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // This is a lifted nullable comparison, so null against 0 is unequal; a message with
            // Time unset does not equal one with Time set to 0.
            if (Time != other.Time) return false;
            if (Sendtime != other.Sendtime) return false;
            // RepeatedField equality compares counts and then elements in order, so [1, 2] and [2,
            // 1] are not equal.
            if (!targetid_.Equals(other.targetid_)) return false;
            if (!targetidRm_.Equals(other.targetidRm_)) return false;
            if (!zonelist_.Equals(other.zonelist_)) return false;
            if (!zonelistRm_.Equals(other.zonelistRm_)) return false;
            if (Mailid != other.Mailid) return false;
            if (!ps_.Equals(other.ps_)) return false;
            if (!psRm_.Equals(other.psRm_)) return false;
            if (!gifts_.Equals(other.gifts_)) return false;
            if (!giftsRm_.Equals(other.giftsRm_)) return false;
            // The static object.Equals treats two null sets as equal, so messages that never saw
            // unknown tags can still match.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in each part that is present. Unset optional fields are
            // skipped, so messages that Equals treats as the same also get the same hash.
            int hash = 1;
            if (time_ != null) hash ^= Time.GetHashCode();
            if (sendtime_ != null) hash ^= Sendtime.GetHashCode();
            hash ^= targetid_.GetHashCode();
            hash ^= targetidRm_.GetHashCode();
            hash ^= zonelist_.GetHashCode();
            hash ^= zonelistRm_.GetHashCode();
            if (mailid_ != null) hash ^= Mailid.GetHashCode();
            hash ^= ps_.GetHashCode();
            hash ^= psRm_.GetHashCode();
            hash ^= gifts_.GetHashCode();
            hash ^= giftsRm_.GetHashCode();
            if (_unknownFields != null)
            {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            // Produces a JSON rendering for logs and debugging; it is not the binary wire format.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Only present optional fields are written. A Time that is set to 0 is still written,
            // because the check is on null and not on the value.
            if (time_ != null)
            {
                _single_time_codec.WriteTagAndValue(output, Time);
            }
            if (sendtime_ != null)
            {
                _single_sendtime_codec.WriteTagAndValue(output, Sendtime);
            }
            // An empty list writes nothing, so only non-empty lists add bytes.
            targetid_.WriteTo(output, _repeated_targetid_codec);
            targetidRm_.WriteTo(output, _repeated_targetidRm_codec);
            zonelist_.WriteTo(output, _repeated_zonelist_codec);
            zonelistRm_.WriteTo(output, _repeated_zonelistRm_codec);
            if (mailid_ != null)
            {
                _single_mailid_codec.WriteTagAndValue(output, Mailid);
            }
            ps_.WriteTo(output, _repeated_ps_codec);
            psRm_.WriteTo(output, _repeated_psRm_codec);
            gifts_.WriteTo(output, _repeated_gifts_codec);
            giftsRm_.WriteTo(output, _repeated_giftsRm_codec);
            // Unknown fields go last, after all known fields in field-number order.
            if (_unknownFields != null)
            {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // Must add up exactly what WriteTo emits, field by field and under the same null
            // checks; a field added to one of the two methods needs the same change in the other.
            int size = 0;
            if (time_ != null)
            {
                size += _single_time_codec.CalculateSizeWithTag(Time);
            }
            if (sendtime_ != null)
            {
                size += _single_sendtime_codec.CalculateSizeWithTag(Sendtime);
            }
            size += targetid_.CalculateSize(_repeated_targetid_codec);
            size += targetidRm_.CalculateSize(_repeated_targetidRm_codec);
            size += zonelist_.CalculateSize(_repeated_zonelist_codec);
            size += zonelistRm_.CalculateSize(_repeated_zonelistRm_codec);
            if (mailid_ != null)
            {
                size += _single_mailid_codec.CalculateSizeWithTag(Mailid);
            }
            size += ps_.CalculateSize(_repeated_ps_codec);
            size += psRm_.CalculateSize(_repeated_psRm_codec);
            size += gifts_.CalculateSize(_repeated_gifts_codec);
            size += giftsRm_.CalculateSize(_repeated_giftsRm_codec);
            if (_unknownFields != null)
            {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(DiffMailBean other)
        {
            // Merging a null message changes nothing.
            if (other == null)
            {
                return;
            }
            if (other.time_ != null)
            {
                // An incoming value overwrites when this side is unset or when the incoming value
                // is nonzero. Merging Time 0 into Time 5 keeps 5, but merging 0 into an unset Time
                // sets it to 0.
                if (time_ == null || other.Time != 0)
                {
                    Time = other.Time;
                }
            }
            if (other.sendtime_ != null)
            {
                if (sendtime_ == null || other.Sendtime != 0)
                {
                    Sendtime = other.Sendtime;
                }
            }
            // Repeated fields are appended, not replaced: targetid [1, 2] merged with [3] becomes
            // [1, 2, 3], and duplicates are kept.
            targetid_.Add(other.targetid_);
            targetidRm_.Add(other.targetidRm_);
            zonelist_.Add(other.zonelist_);
            zonelistRm_.Add(other.zonelistRm_);
            if (other.mailid_ != null)
            {
                if (mailid_ == null || other.Mailid != 0)
                {
                    Mailid = other.Mailid;
                }
            }
            ps_.Add(other.ps_);
            psRm_.Add(other.psRm_);
            gifts_.Add(other.gifts_);
            giftsRm_.Add(other.giftsRm_);
            // Combines both unknown-field sets and stays null if both are null.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop. Because existing
            // values are kept or appended to, one message can be merged from several streams in
            // turn.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Tags this switch does not list are stored rather than dropped, so they
                        // survive a round trip. These include unknown field numbers and known
                        // numbers sent with an unexpected wire type.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10:
                        {
                            int? value = _single_time_codec.Read(input);
                            // Same rule as MergeFrom(DiffMailBean): a zero read from the stream
                            // does not overwrite a value that is already present, but it does set
                            // one that is unset.
                            if (time_ == null || value != 0)
                            {
                                Time = value;
                            }
                            break;
                        }
                    case 18:
                        {
                            int? value = _single_sendtime_codec.Read(input);
                            if (sendtime_ == null || value != 0)
                            {
                                Sendtime = value;
                            }
                            break;
                        }
                    case 26:
                    // Tag 24 carries one varint per occurrence and tag 26 carries a packed block;
                    // AddEntriesFrom handles both, so either encoding from a sender ends up
                    // appended to the same list.
                    case 24:
                        {
                            targetid_.AddEntriesFrom(input, _repeated_targetid_codec);
                            break;
                        }
                    case 34:
                    case 32:
                        {
                            targetidRm_.AddEntriesFrom(input, _repeated_targetidRm_codec);
                            break;
                        }
                    case 42:
                    case 40:
                        {
                            // Zone values are int32, so the same packed-or-unpacked handling
                            // applies with 32-bit varints.
                            zonelist_.AddEntriesFrom(input, _repeated_zonelist_codec);
                            break;
                        }
                    case 50:
                    case 48:
                        {
                            zonelistRm_.AddEntriesFrom(input, _repeated_zonelistRm_codec);
                            break;
                        }
                    case 58:
                        {
                            int? value = _single_mailid_codec.Read(input);
                            // Mailid follows the same presence rule as Time and Sendtime, so a
                            // later zero cannot clear an earlier nonzero id.
                            if (mailid_ == null || value != 0)
                            {
                                Mailid = value;
                            }
                            break;
                        }
                    case 66:
                        {
                            ps_.AddEntriesFrom(input, _repeated_ps_codec);
                            break;
                        }
                    case 74:
                        {
                            psRm_.AddEntriesFrom(input, _repeated_psRm_codec);
                            break;
                        }
                    // Each occurrence of tag 82 appends one parsed DiffPropBean, and entries
                    // already in the list are kept.
                    case 82:
                        {
                            gifts_.AddEntriesFrom(input, _repeated_gifts_codec);
                            break;
                        }
                    case 90:
                        {
                            // GiftsRm is parsed the same way as Gifts but under its own tag, 90,
                            // so the two lists stay separate.
                            giftsRm_.AddEntriesFrom(input, _repeated_giftsRm_codec);
                            break;
                        }
                }
            }
        }
    }
}
