/*
 * Holds a protobuf message with three optional 32-bit values (skillid, lefthp and righthp) and
 * four repeated int lists (target, targetRm, hurt and hurtRm), and converts it to and from the
 * protobuf wire format. The shared parser creates an empty instance and feeds the stream to
 * MergeFrom(CodedInputStream). CalculateSize and WriteTo visit fields in the same order under the
 * same conditions, so the computed size matches the bytes written. Both MergeFrom overloads apply
 * one rule: optional values take nonzero incoming values or fill absent ones, and lists append.
 * Each constructor runs its body and then calls its static XLua DelegateBridge when one is set.
 * Every other public member returns the bridge's result instead of running its own body.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Org.Star.Io.Protobuf
{

    /// <summary>
    ///
    ///技能信息
    /// </summary>
    public sealed class DiffSkill : pb::IMessage<DiffSkill>
    {
        /// <summary>
        /// Each parse starts from the parameterless constructor, so all four lists are empty and
        /// all three optional values are null before input is merged.
        /// </summary>
        private static readonly pb::MessageParser<DiffSkill> _parser = new pb::MessageParser<DiffSkill>(() => new DiffSkill());
        /// <summary>
        /// Collects wire fields whose tags match no case in the stream merge. WriteTo emits them
        /// last, so a parse followed by a write keeps them.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        /// <summary>
        /// When this bridge is set, it runs only after the four lists exist, so it can use them.
        /// </summary>
        private static global::XLua.DelegateBridge _c__Hotfix0_ctor = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DiffSkill()
        {
            // These lists are readonly and assigned only in constructors. The getters return these
            // same instances, so callers edit them in place.
            target_ = new pbc::RepeatedField<int>();
            targetRm_ = new pbc::RepeatedField<int>();
            hurt_ = new pbc::RepeatedField<int>();
            hurtRm_ = new pbc::RepeatedField<int>();
            XLua.DelegateBridge _c__Hotfix0_ctor_hotfix = _c__Hotfix0_ctor;
            if (_c__Hotfix0_ctor_hotfix != null)
            {
                _c__Hotfix0_ctor_hotfix.__Gen_Delegate_Imp26(this);
            }
        }

        private static global::XLua.DelegateBridge _c__Hotfix1_ctor = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DiffSkill(DiffSkill other) : this()
        {
            // this() first creates four empty lists, which the following lines replace with
            // clones. Edits to the copy's lists then stay separate from the source's lists. The
            // optional values go through their property setters, so bridges on those setters also
            // run during copying.
            Skillid = other.Skillid;
            target_ = other.target_.Clone();
            targetRm_ = other.targetRm_.Clone();
            hurt_ = other.hurt_.Clone();
            hurtRm_ = other.hurtRm_.Clone();
            Lefthp = other.Lefthp;
            Righthp = other.Righthp;
            // Unknown fields are cloned rather than shared, so later merges into either instance
            // stay separate.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            XLua.DelegateBridge _c__Hotfix1_ctor_hotfix = _c__Hotfix1_ctor;
            if (_c__Hotfix1_ctor_hotfix != null)
            {
                // The copy bridge receives both the new instance and the source, after all fields
                // are copied.
                _c__Hotfix1_ctor_hotfix.__Gen_Delegate_Imp21(this, other);
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_get_Parser = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<DiffSkill> Parser
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Parser_hotfix = __Hotfix0_get_Parser;
                if (__Hotfix0_get_Parser_hotfix != null)
                {
                    return __Hotfix0_get_Parser_hotfix.__Gen_Delegate_Imp1773();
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
                    // Index 66 must be this message's position in the DiffReflection file
                    // descriptor's message list. Reordering that list without changing this index
                    // would make reflection and JSON output describe another message.
                    return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[66];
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
                    return Descriptor;
                }
            }
        }

        private static global::XLua.DelegateBridge __Hotfix0_Clone = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DiffSkill Clone()
        {
            XLua.DelegateBridge __Hotfix0_Clone_hotfix = __Hotfix0_Clone;
            if (__Hotfix0_Clone_hotfix != null)
            {
                return __Hotfix0_Clone_hotfix.__Gen_Delegate_Imp1769(this);
            }
            else
            {
                // Cloning is the copy constructor, so every list in the clone is its own instance.
                return new DiffSkill(this);
            }
        }

        /// <summary>Field number for the "skillid" field.</summary>
        public const int SkillidFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Skillid travels as a
        /// length-delimited wrapper message, which lets it be null instead of defaulting to 0.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_skillid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
        /// <summary>
        /// Null means skillid is absent, and it is then neither written, sized nor hashed. A value
        /// of 0 counts as present.
        /// </summary>
        private int? skillid_;
        private static global::XLua.DelegateBridge __Hotfix0_get_Skillid = null;
        private static global::XLua.DelegateBridge __Hotfix0_set_Skillid = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int? Skillid
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Skillid_hotfix = __Hotfix0_get_Skillid;
                if (__Hotfix0_get_Skillid_hotfix != null)
                {
                    return __Hotfix0_get_Skillid_hotfix.__Gen_Delegate_Imp1592(this);
                }
                else
                {
                    return skillid_;
                }
            }
            set
            {
                XLua.DelegateBridge __Hotfix0_set_Skillid_hotfix = __Hotfix0_set_Skillid;
                if (__Hotfix0_set_Skillid_hotfix != null)
                {
                    __Hotfix0_set_Skillid_hotfix.__Gen_Delegate_Imp1593(this, value);
                }
                else
                {
                    skillid_ = value;
                }
            }
        }

        /// <summary>Field number for the "target" field.</summary>
        public const int TargetFieldNumber = 2;
        /// <summary>
        /// Tag 18 is field 2 with wire type 2, the packed form. On writing, all target values share
        /// one length-delimited block. For example, [3, 7] becomes tag 18, then length 2, then the
        /// bytes 3 and 7.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_target_codec = pb::FieldCodec.ForInt32(18);
        private readonly pbc::RepeatedField<int> target_;
        private static global::XLua.DelegateBridge __Hotfix0_get_Target = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> Target
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Target_hotfix = __Hotfix0_get_Target;
                if (__Hotfix0_get_Target_hotfix != null)
                {
                    // The four list getters share one delegate signature, because each returns a
                    // list of int. None has a setter, so a list can be cleared or refilled but not
                    // swapped.
                    return __Hotfix0_get_Target_hotfix.__Gen_Delegate_Imp1616(this);
                }
                else
                {
                    return target_;
                }
            }
        }

        /// <summary>Field number for the "targetRm" field.</summary>
        public const int TargetRmFieldNumber = 3;
        /// <summary>
        /// Tag 26 is field 3 (3 &lt;&lt; 3 | 2) in packed form, encoded the same way as target.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_targetRm_codec = pb::FieldCodec.ForInt32(26);
        private readonly pbc::RepeatedField<int> targetRm_;
        private static global::XLua.DelegateBridge __Hotfix0_get_TargetRm = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> TargetRm
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_TargetRm_hotfix = __Hotfix0_get_TargetRm;
                if (__Hotfix0_get_TargetRm_hotfix != null)
                {
                    return __Hotfix0_get_TargetRm_hotfix.__Gen_Delegate_Imp1616(this);
                }
                else
                {
                    return targetRm_;
                }
            }
        }

        /// <summary>Field number for the "hurt" field.</summary>
        public const int HurtFieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4 (4 &lt;&lt; 3 | 2), packed. A negative int32 here costs ten bytes on
        /// the wire, because int32 is written as a sign-extended varint.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_hurt_codec = pb::FieldCodec.ForInt32(34);
        private readonly pbc::RepeatedField<int> hurt_;
        private static global::XLua.DelegateBridge __Hotfix0_get_Hurt = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> Hurt
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Hurt_hotfix = __Hotfix0_get_Hurt;
                if (__Hotfix0_get_Hurt_hotfix != null)
                {
                    return __Hotfix0_get_Hurt_hotfix.__Gen_Delegate_Imp1616(this);
                }
                else
                {
                    return hurt_;
                }
            }
        }

        /// <summary>Field number for the "hurtRm" field.</summary>
        public const int HurtRmFieldNumber = 5;
        /// <summary>
        /// Tag 42 is field 5 (5 &lt;&lt; 3 | 2), packed, with the same int32 encoding as hurt.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_hurtRm_codec = pb::FieldCodec.ForInt32(42);
        private readonly pbc::RepeatedField<int> hurtRm_;
        private static global::XLua.DelegateBridge __Hotfix0_get_HurtRm = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> HurtRm
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_HurtRm_hotfix = __Hotfix0_get_HurtRm;
                if (__Hotfix0_get_HurtRm_hotfix != null)
                {
                    return __Hotfix0_get_HurtRm_hotfix.__Gen_Delegate_Imp1616(this);
                }
                else
                {
                    return hurtRm_;
                }
            }
        }

        /// <summary>Field number for the "lefthp" field.</summary>
        public const int LefthpFieldNumber = 6;
        /// <summary>
        /// Tag 50 is field 6 (6 &lt;&lt; 3 | 2). Lefthp is written as a wrapper message, so absent
        /// and 0 stay distinguishable.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_lefthp_codec = pb::FieldCodec.ForStructWrapper<int>(50);
        /// <summary>
        /// Null means lefthp is absent, and WriteTo, CalculateSize and GetHashCode then skip it.
        /// </summary>
        private int? lefthp_;
        private static global::XLua.DelegateBridge __Hotfix0_get_Lefthp = null;
        private static global::XLua.DelegateBridge __Hotfix0_set_Lefthp = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int? Lefthp
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Lefthp_hotfix = __Hotfix0_get_Lefthp;
                if (__Hotfix0_get_Lefthp_hotfix != null)
                {
                    return __Hotfix0_get_Lefthp_hotfix.__Gen_Delegate_Imp1592(this);
                }
                else
                {
                    return lefthp_;
                }
            }
            set
            {
                XLua.DelegateBridge __Hotfix0_set_Lefthp_hotfix = __Hotfix0_set_Lefthp;
                if (__Hotfix0_set_Lefthp_hotfix != null)
                {
                    __Hotfix0_set_Lefthp_hotfix.__Gen_Delegate_Imp1593(this, value);
                }
                else
                {
                    lefthp_ = value;
                }
            }
        }

        /// <summary>Field number for the "righthp" field.</summary>
        public const int RighthpFieldNumber = 7;
        /// <summary>
        /// Tag 58 is field 7 (7 &lt;&lt; 3 | 2), a wrapper message like lefthp.
        /// </summary>
        private static readonly pb::FieldCodec<int?> _single_righthp_codec = pb::FieldCodec.ForStructWrapper<int>(58);
        /// <summary>
        /// Null means righthp is absent. A present 0 is still written.
        /// </summary>
        private int? righthp_;
        private static global::XLua.DelegateBridge __Hotfix0_get_Righthp = null;
        private static global::XLua.DelegateBridge __Hotfix0_set_Righthp = null;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int? Righthp
        {
            get
            {
                XLua.DelegateBridge __Hotfix0_get_Righthp_hotfix = __Hotfix0_get_Righthp;
                if (__Hotfix0_get_Righthp_hotfix != null)
                {
                    return __Hotfix0_get_Righthp_hotfix.__Gen_Delegate_Imp1592(this);
                }
                else
                {
                    return righthp_;
                }
            }
            set
            {
                XLua.DelegateBridge __Hotfix0_set_Righthp_hotfix = __Hotfix0_set_Righthp;
                if (__Hotfix0_set_Righthp_hotfix != null)
                {
                    __Hotfix0_set_Righthp_hotfix.__Gen_Delegate_Imp1593(this, value);
                }
                else
                {
                    righthp_ = value;
                }
            }
        }

        /// <summary>
        /// The two Equals overloads have separate bridges. Without its own bridge, the object
        /// overload defers to the typed one, which may itself be bridged.
        /// </summary>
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
                // A non-DiffSkill argument becomes null through the as cast and is answered with
                // false.
                return Equals(other as DiffSkill);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(DiffSkill other)
        {
            XLua.DelegateBridge __Hotfix1_Equals_hotfix = __Hotfix1_Equals;
            if (__Hotfix1_Equals_hotfix != null)
            {
                return __Hotfix1_Equals_hotfix.__Gen_Delegate_Imp64(this, other);
            }
            else
            {
                if (ReferenceEquals(other, null))
                {
                    return false;
                }
                if (ReferenceEquals(other, this))
                {
                    return true;
                }
                // This is a lifted nullable comparison, so an absent skillid differs from a
                // skillid of 0.
                if (Skillid != other.Skillid) return false;
                // Each list is compared by count and element order. Targets [1, 2] and [2, 1] make
                // two messages unequal.
                if(!target_.Equals(other.target_)) return false;
                if(!targetRm_.Equals(other.targetRm_)) return false;
                if(!hurt_.Equals(other.hurt_)) return false;
                if(!hurtRm_.Equals(other.hurtRm_)) return false;
                // Null and 0 also differ for lefthp and righthp, so a message with lefthp 0 never
                // equals one without lefthp.
                if (Lefthp != other.Lefthp) return false;
                if (Righthp != other.Righthp) return false;
                // Two null unknown-field sets count as equal here.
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
                // XORs field hashes onto a seed of 1, and absent optional values contribute
                // nothing. Every field compared in Equals is mixed in, so equal messages hash
                // equally.
                int hash = 1;
                if (skillid_ != null)
                {
                    hash ^= Skillid.GetHashCode();
                }
                hash ^= target_.GetHashCode();
                hash ^= targetRm_.GetHashCode();
                hash ^= hurt_.GetHashCode();
                hash ^= hurtRm_.GetHashCode();
                if (lefthp_ != null)
                {
                    hash ^= Lefthp.GetHashCode();
                }
                if (righthp_ != null)
                {
                    hash ^= Righthp.GetHashCode();
                }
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
                // Returns JSON text for logs and debugging, not the binary form.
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
                // Fields go out in field-number order: skillid, the four packed lists, lefthp,
                // righthp, then the unknown fields. Absent values and empty lists write nothing.
                if (skillid_ != null)
                {
                    _single_skillid_codec.WriteTagAndValue(output, Skillid);
                }
                target_.WriteTo(output, _repeated_target_codec);
                targetRm_.WriteTo(output, _repeated_targetRm_codec);
                hurt_.WriteTo(output, _repeated_hurt_codec);
                hurtRm_.WriteTo(output, _repeated_hurtRm_codec);
                if (lefthp_ != null)
                {
                    _single_lefthp_codec.WriteTagAndValue(output, Lefthp);
                }
                if (righthp_ != null)
                {
                    _single_righthp_codec.WriteTagAndValue(output, Righthp);
                }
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
                // Must sum the same parts as WriteTo, under the same presence checks. Otherwise, a
                // length prefix computed from this result would not match the bytes written.
                int size = 0;
                if (skillid_ != null)
                {
                    size += _single_skillid_codec.CalculateSizeWithTag(Skillid);
                }
                size += target_.CalculateSize(_repeated_target_codec);
                size += targetRm_.CalculateSize(_repeated_targetRm_codec);
                size += hurt_.CalculateSize(_repeated_hurt_codec);
                size += hurtRm_.CalculateSize(_repeated_hurtRm_codec);
                if (lefthp_ != null)
                {
                    size += _single_lefthp_codec.CalculateSizeWithTag(Lefthp);
                }
                if (righthp_ != null)
                {
                    size += _single_righthp_codec.CalculateSizeWithTag(Righthp);
                }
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
        public void MergeFrom(DiffSkill other)
        {
            XLua.DelegateBridge __Hotfix0_MergeFrom_hotfix = __Hotfix0_MergeFrom;
            if (__Hotfix0_MergeFrom_hotfix != null)
            {
                __Hotfix0_MergeFrom_hotfix.__Gen_Delegate_Imp21(this, other);
            }
            else
            {
                // Merging a null instance leaves this one unchanged.
                if (other == null)
                {
                    return;
                }
                // Other's skillid is taken when this one is absent or the incoming value is
                // nonzero. For example, this 4 with other 0 keeps 4, this null with other 0 gives
                // 0, and other null changes nothing.
                if (other.skillid_ != null)
                {
                    if (skillid_ == null || other.Skillid != 0)
                    {
                        Skillid = other.Skillid;
                    }
                }
                // Each list is appended in order, not replaced. Target [1, 2] merged with [2]
                // becomes [1, 2, 2].
                target_.Add(other.target_);
                targetRm_.Add(other.targetRm_);
                hurt_.Add(other.hurt_);
                hurtRm_.Add(other.hurtRm_);
                // Lefthp and righthp follow the skillid rule, so an incoming 0 never overwrites a
                // value that is already present.
                if (other.lefthp_ != null)
                {
                    if (lefthp_ == null || other.Lefthp != 0)
                    {
                        Lefthp = other.Lefthp;
                    }
                }
                if (other.righthp_ != null)
                {
                    if (righthp_ == null || other.Righthp != 0)
                    {
                        Righthp = other.Righthp;
                    }
                }
                // Other's unknown fields are added to this instance's set, which is created when
                // it was null.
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
                // ReadTag returns 0 at the end of the input or of the current length limit, which
                // ends the loop.
                while ((tag = input.ReadTag()) != 0)
                {
                    switch (tag)
                    {
                        default:
                            // Tags without a case are kept as unknown fields. For example, tag 8
                            // (field 1 as a plain varint) does not set skillid.
                            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                            break;
                        case 10: {
                              // An incoming 0 only fills an absent skillid. If skillid repeats in
                              // one stream, the last nonzero value is kept.
                              int? value = _single_skillid_codec.Read(input);
                              if (skillid_ == null || value != 0)
                              {
                                  Skillid = value;
                              }
                              break;
                          }
                        // Tag 18 is the packed block, and tag 16 (2 << 3 | 0) carries one unpacked
                        // varint. AddEntriesFrom reads either form, so input written without
                        // packing still fills target.
                        case 18:
                        case 16: {
                              target_.AddEntriesFrom(input, _repeated_target_codec);
                              break;
                          }
                        // Tag 26 is packed and tag 24 (3 << 3 | 0) is unpacked. Both append to
                        // targetRm.
                        case 26:
                        case 24: {
                              targetRm_.AddEntriesFrom(input, _repeated_targetRm_codec);
                              break;
                          }
                        // Tag 34 is packed and tag 32 (4 << 3 | 0) is unpacked. Both append to
                        // hurt.
                        case 34:
                        case 32: {
                              hurt_.AddEntriesFrom(input, _repeated_hurt_codec);
                              break;
                          }
                        // Tag 42 is packed and tag 40 (5 << 3 | 0) is unpacked. Both append to
                        // hurtRm.
                        case 42:
                        case 40: {
                              hurtRm_.AddEntriesFrom(input, _repeated_hurtRm_codec);
                              break;
                          }
                        case 50: {
                              // Under the same rule as skillid, a read 0 sets lefthp only while it
                              // is absent.
                              int? value = _single_lefthp_codec.Read(input);
                              if (lefthp_ == null || value != 0)
                              {
                                  Lefthp = value;
                              }
                              break;
                          }
                        case 58: {
                              // A read 0 sets righthp only while it is absent. A nonzero value
                              // always replaces the current one.
                              int? value = _single_righthp_codec.Read(input);
                              if (righthp_ == null || value != 0)
                              {
                                  Righthp = value;
                              }
                              break;
                          }
                    }
                }
            }
        }

    }
}
#endregion Designer generated code
