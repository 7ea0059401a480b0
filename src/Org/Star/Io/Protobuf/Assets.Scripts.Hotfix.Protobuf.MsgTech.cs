/*
 * DiffTech is a protobuf message with two optional integers, Lv and Exp, kept as nullable ints and
 * encoded as wrapped Int32 messages so that unset and zero are told apart. Equality, hashing,
 * WriteTo and CalculateSize all skip unset fields, and WriteTo and CalculateSize also include any
 * unknown fields. Parsing reads tags until the input ends, fills Lv and Exp from tags 10 and 18,
 * and stores every other tag in _unknownFields so it is written back out unchanged.
 */
namespace Org.Star.Io.Protobuf
{
    using System.Diagnostics;
    using XLua;
    using pb = global::Google.Protobuf;

    [Hotfix]
    public sealed partial class DiffTech : pb::IMessage<DiffTech>
    {
        /// <summary>
        /// Holds fields with unrecognised tags; it stays null until one is read from input or
        /// merged in from another message.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>Field number for the "lv" field.</summary>
        public const int LvFieldNumber = 1;

        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), because the wrapper codec writes
        /// a length-delimited Int32Value message.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_lv_codec = pb::FieldCodec.ForStructWrapper<int>(10);
        /// <summary>
        /// Null means unset; 0 is a real value that WriteTo still writes.
        /// </summary>
        private int? lv_;

        /// <summary>
        /// 科技树阶数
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

        /// <summary>Field number for the "exp" field.</summary>
        public const int ExpFieldNumber = 2;

        /// <summary>
        /// Tag 18 is field 2 (2 &lt;&lt; 3 | 2) with the same wrapped encoding.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_exp_codec = pb::FieldCodec.ForStructWrapper<int>(18);
        private int? exp_;

        /// <summary>
        /// 经验
        /// </summary>
        [DebuggerNonUserCode]
        public int? Exp
        {
            get { return exp_; }
            set
            {
                exp_ = value;
            }
        }

        [DebuggerNonUserCode]
        public override bool Equals(object other)
        {
            return Equals(other as DiffTech);
        }

        [DebuggerNonUserCode]
        public bool Equals(DiffTech other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // A null Lv and an Lv of 0 compare unequal, while two nulls compare equal.
            if (Lv != other.Lv) return false;
            if (Exp != other.Exp) return false;
            // Two null unknown-field sets count as equal here.
            return Equals(_unknownFields, other._unknownFields);
        }

        [DebuggerNonUserCode]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in only the fields that are set. For example, Lv = 3 and Exp =
            // 3 give 1 ^ 3 ^ 3 = 1, the same hash as an empty message, so Equals still decides
            // whether the two are equal.
            int hash = 1;
            if (lv_ != null) hash ^= Lv.GetHashCode();
            if (exp_ != null) hash ^= Exp.GetHashCode();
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
            // Lv is written before Exp, and unknown fields come last.
            if (lv_ != null) {
                _single_lv_codec.WriteTagAndValue(output, Lv);
            }
            if (exp_ != null) {
                _single_exp_codec.WriteTagAndValue(output, Exp);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [DebuggerNonUserCode]
        public int CalculateSize()
        {
            // The total must equal the bytes WriteTo emits, so it skips the same unset fields and
            // adds the unknown fields.
            int size = 0;
            if (lv_ != null) {
                size += _single_lv_codec.CalculateSizeWithTag(Lv);
            }
            if (exp_ != null) {
                size += _single_exp_codec.CalculateSizeWithTag(Exp);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [DebuggerNonUserCode]
        public void MergeFrom(DiffTech other)
        {
            if (other == null)
            {
                return;
            }
            // A set value from other wins unless it is 0 and this field is already set. For
            // example, Exp = 40 here stays 40 when other.Exp is 0, but becomes 7 when other.Exp is
            // 7.
            if (other.lv_ != null) {
                if (lv_ == null || other.Lv != 0) {
                    Lv = other.Lv;
                }
            }
            if (other.exp_ != null) {
                if (exp_ == null || other.Exp != 0) {
                    Exp = other.Exp;
                }
            }
            // Unknown fields from both messages are combined rather than replaced.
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
                        // Unmatched tags, including field 1 or 2 sent with another wire type, are
                        // kept so they can be written back out.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    }
                    case 10: {
                        int? value = _single_lv_codec.Read(input);
                        // A decoded 0 only fills an unset field; it never overwrites a value
                        // already read earlier in the same stream.
                        if (lv_ == null || value != 0) {
                            Lv = value;
                        }
                        break;
                    }
                    case 18: {
                        int? value = _single_exp_codec.Read(input);
                        if (exp_ == null || value != 0) {
                            Exp = value;
                        }
                        break;
                    }
                }
            }
        }

    }
}
