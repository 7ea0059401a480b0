/*
 * DiffHelpList is a protobuf message carrying three optional integers (Unitid, Lv, Max) and two
 * lists of 64-bit values (List and ListRm). The optional integers are nullable and encoded as
 * wrapped Int32 messages, so an unset field and a zero stay distinct through equality, hashing,
 * writing, sizing and merging. Parsing reads tags until the input ends, sends each known tag to
 * its field and keeps every other tag in _unknownFields. WriteTo and CalculateSize emit those
 * unknown fields again, so unrecognised data survives a read and write round trip.
 */
namespace Org.Star.Io.Protobuf
{
    using System;
    using System.Diagnostics;
    using XLua;
    using pb = global::Google.Protobuf;
    using pbc = global::Google.Protobuf.Collections;
    using pbr = global::Google.Protobuf.Reflection;

    [Hotfix]
    public sealed partial class DiffHelpList : pb::IMessage<DiffHelpList>
    {
        /// <summary>
        /// Holds fields whose tags this class does not recognise; it stays null until one is read
        /// from input or merged in from another message.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "unitid" field.</summary>
        public const int UnitidFieldNumber = 1;

        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), because the wrapper codec writes
        /// the int as a length-delimited Int32Value message rather than a bare varint.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_unitid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
        /// <summary>
        /// Null means the field was never set; zero is a real value and is still written out.
        /// </summary>
        private int? unitid_;

        /// <summary>
        /// 角色id
        /// </summary>
        [DebuggerNonUserCode]
        public int? Unitid
        {
            get { return unitid_; }
            set
            {
                unitid_ = value;
            }
        }

        /// <summary>Field number for the "lv" field.</summary>
        public const int LvFieldNumber = 2;

        /// <summary>
        /// Tag 18 is field 2 with the same wrapped, length-delimited encoding (2 &lt;&lt; 3 | 2).
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(18);
        private int? lv_;

        /// <summary>
        /// 阶数
        /// </summary>
        [DebuggerNonUserCode]
        public int? Lv
        {
            get { return lv_; }
            set
            {
                lv_ = value;
            }
        }

        /// <summary>Field number for the "max" field.</summary>
        public const int MaxFieldNumber = 3;

        /// <summary>
        /// Tag 26 is field 3 (3 &lt;&lt; 3 | 2), again using the wrapped encoding.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_max_codec = pb::FieldCodec.ForStructWrapper<int>(26);
        private int? max_;

        [DebuggerNonUserCode]
        public int? Max
        {
            get { return max_; }
            set
            {
                max_ = value;
            }
        }

        /// <summary>Field number for the "list" field.</summary>
        public const int ListFieldNumber = 4;

        /// <summary>
        /// Tag 34 is field 4 with wire type 2, so writing uses the packed form; MergeFrom also
        /// accepts the unpacked tag 32.
        /// </summary>
        private static readonly pb::FieldCodec<long> _repeated_list_codec
            = pb::FieldCodec.ForInt64(34);
        /// <summary>
        /// Assigned only in the constructors; callers change its contents through List rather than
        /// by assigning a new list.
        /// </summary>
        private readonly pbc::RepeatedField<long> list_;

        [DebuggerNonUserCode]
        public pbc::RepeatedField<long> List
        {
            get { return list_; }
        }

        /// <summary>Field number for the "listRm" field.</summary>
        public const int ListRmFieldNumber = 5;

        /// <summary>
        /// Tag 42 is field 5 in packed form; reading also accepts the unpacked tag 40.
        /// </summary>
        private static readonly pb::FieldCodec<long> _repeated_listRm_codec
            = pb::FieldCodec.ForInt64(42);
        private readonly pbc::RepeatedField<long> listRm_;

        [DebuggerNonUserCode]
        public pbc::RepeatedField<long> ListRm
        {
            get { return listRm_; }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as DiffHelpList);
        }

        [DebuggerNonUserCode]
        public bool Equals(DiffHelpList other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // These are nullable comparisons: a null field and a field set to 0 compare unequal,
            // while two nulls compare equal.
            if (Unitid != other.Unitid) return false;
            if (Lv != other.Lv) return false;
            if (Max != other.Max) return false;
            // The lists must match element by element in the same order.
            if(!list_.Equals(other.list_)) return false;
            if(!listRm_.Equals(other.listRm_)) return false;
            // The static Equals treats two null unknown-field sets as equal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in only the fields that are set, so unset fields leave the hash
            // unchanged, consistent with Equals treating two nulls as equal.
            int hash = 1;
            if (unitid_ != null) hash ^= Unitid.GetHashCode();
            if (lv_ != null) hash ^= Lv.GetHashCode();
            if (max_ != null) hash ^= Max.GetHashCode();
            hash ^= list_.GetHashCode();
            hash ^= listRm_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [DebuggerNonUserCode]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Fields are written in field-number order, and unknown fields come last.
            if (unitid_ != null) {
                _single_unitid_codec.WriteTagAndValue(output, Unitid);
            }
            if (lv_ != null) {
                _single_lv_codec.WriteTagAndValue(output, Lv);
            }
            if (max_ != null) {
                _single_max_codec.WriteTagAndValue(output, Max);
            }
            // An empty list writes no bytes at all.
            list_.WriteTo(output, _repeated_list_codec);
            listRm_.WriteTo(output, _repeated_listRm_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // The total must equal the bytes WriteTo emits, so it skips exactly the same unset
            // fields and counts the same lists and unknown fields.
            int size = 0;
            if (unitid_ != null) {
                size += _single_unitid_codec.CalculateSizeWithTag(Unitid);
            }
            if (lv_ != null) {
                size += _single_lv_codec.CalculateSizeWithTag(Lv);
            }
            if (max_ != null) {
                size += _single_max_codec.CalculateSizeWithTag(Max);
            }
            size += list_.CalculateSize(_repeated_list_codec);
            size += listRm_.CalculateSize(_repeated_listRm_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(DiffHelpList other)
        {
            if (other == null)
            {
                return;
            }
            // A set value from other replaces this one unless it is 0 and this field is already
            // set. For example, Lv = 5 here with other.Lv = 0 stays 5, while a null Lv here with
            // other.Lv = 0 becomes 0.
            if (other.unitid_ != null) {
                if (unitid_ == null || other.Unitid != 0) {
                    Unitid = other.Unitid;
                }
            }
            if (other.lv_ != null) {
                if (lv_ == null || other.Lv != 0) {
                    Lv = other.Lv;
                }
            }
            if (other.max_ != null) {
                if (max_ == null || other.Max != 0) {
                    Max = other.Max;
                }
            }
            // The lists are appended to, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
            list_.Add(other.list_);
            listRm_.Add(other.listRm_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of input, which ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                    {
                        // Any other tag is stored rather than dropped, including a known field
                        // number sent with a different wire type, such as tag 8 for field 1.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    }
                    case 10: {
                        int? value = _single_unitid_codec.Read(input);
                        // This follows the same rule as merging from a message: a decoded 0 only
                        // fills an unset field and never overwrites a value already read.
                        if (unitid_ == null || value != 0) {
                            Unitid = value;
                        }
                        break;
                    }
                    case 18: {
                        int? value = _single_lv_codec.Read(input);
                        if (lv_ == null || value != 0) {
                            Lv = value;
                        }
                        break;
                    }
                    case 26: {
                        int? value = _single_max_codec.Read(input);
                        if (max_ == null || value != 0) {
                            Max = value;
                        }
                        break;
                    }
                    // Both the packed (34) and one-value-per-tag (32) encodings are accepted.
                    // AddEntriesFrom appends, so entries from repeated occurrences accumulate.
                    case 34:
                    case 32: {
                        list_.AddEntriesFrom(input, _repeated_list_codec);
                        break;
                    }
                    case 42:
                    case 40: {
                        listRm_.AddEntriesFrom(input, _repeated_listRm_codec);
                        break;
                    }
                }
            }
        }

    }
}
