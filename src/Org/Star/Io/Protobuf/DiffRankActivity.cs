/*
 * Holds one protobuf message with an optional wrapped integer Score and two lists of integers, and
 * converts it to and from the protobuf wire format. The static parser creates empty instances that
 * MergeFrom(CodedInputStream) fills. WriteTo emits the fields, and CalculateSize must count
 * exactly the same bytes. Properties and methods first check a static XLua DelegateBridge and,
 * when it is set, let it act in place of their own body, while constructors call theirs after
 * setting up fields. Input that matches no known tag is kept as unknown fields and written back
 * out.
 */
namespace Org.Star.Io.Protobuf
{
    using Google.Protobuf;
    using Google.Protobuf.Collections;
    using Google.Protobuf.Reflection;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using XLua;

    public sealed class DiffRankActivity : IMessage<DiffRankActivity>, IMessage, IEquatable<DiffRankActivity>, IDeepCloneable<DiffRankActivity>
    {
		// Fields: 
		private UnknownFieldSet _unknownFields;
		public const int ScoreFieldNumber = 1;
		/// <summary>
		/// Null means absent; since the value is sent in a wrapper message, an explicit 0 stays
		/// distinct from absent and is still written.
		/// </summary>
		private int? score_;
		public const int RewardFieldNumber = 2;
		/// <summary>
		/// Readonly and exposed only through a getter, so callers add or remove elements in place
		/// and cannot replace the list itself.
		/// </summary>
		private readonly RepeatedField<int> reward_;
		public const int RewardRmFieldNumber = 3;
		private readonly RepeatedField<int> rewardRm_;
		private static DelegateBridge _c__Hotfix0_ctor;
		private static DelegateBridge _c__Hotfix1_ctor;
		private static DelegateBridge __Hotfix0_get_Parser;
		private static DelegateBridge __Hotfix0_get_Descriptor;
		private static DelegateBridge __Hotfix0_IMessage_get_Descriptor;
		private static DelegateBridge __Hotfix0_Clone;
		private static DelegateBridge __Hotfix0_get_Score;
		private static DelegateBridge __Hotfix0_set_Score;
		private static DelegateBridge __Hotfix0_get_Reward;
		private static DelegateBridge __Hotfix0_get_RewardRm;
		private static DelegateBridge __Hotfix0_Equals;
		private static DelegateBridge __Hotfix1_Equals;
		private static DelegateBridge __Hotfix0_GetHashCode;
		private static DelegateBridge __Hotfix0_ToString;
		private static DelegateBridge __Hotfix0_WriteTo;
		private static DelegateBridge __Hotfix0_CalculateSize;
		private static DelegateBridge __Hotfix0_MergeFrom;
		private static DelegateBridge __Hotfix1_MergeFrom;
		private static readonly MessageParser<DiffRankActivity> _parser = new MessageParser<DiffRankActivity>(()=>
		{
			return new DiffRankActivity();
		});
		private static readonly FieldCodec<int?> _single_score_codec = FieldCodec.ForStructWrapper<int>(10u);
		/// <summary>
		/// Tag 18 is field 2 with wire type 2, so the list is written packed: one length-delimited
		/// block holding all values as varints. Tag 26 does the same for field 3.
		/// </summary>
		private static readonly FieldCodec<int> _repeated_reward_codec = FieldCodec.ForInt32(18u);
		private static readonly FieldCodec<int> _repeated_rewardRm_codec = FieldCodec.ForInt32(26u);

		// Constructors: 
		[DebuggerNonUserCode]
		public DiffRankActivity()
		{
			// Lists start empty rather than null, so WriteTo, Equals and MergeFrom can use them
			// without null checks.
			this.reward_ = new RepeatedField<int>();
			this.rewardRm_ = new RepeatedField<int>();
			DelegateBridge hotfix = _c__Hotfix0_ctor;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp26(this);
			}
		}

		/// <summary>
		/// Deep copy: this() allocates fresh lists and runs the parameterless hotfix, then each
		/// field is overwritten from other, with the lists cloned so edits to one instance do not
		/// reach the other. A null other throws NullReferenceException.
		/// </summary>
		[DebuggerNonUserCode]
		public DiffRankActivity(DiffRankActivity other) : this()
		{
			this.Score = other.Score;
			this.reward_ = other.reward_.Clone();
			this.rewardRm_ = other.rewardRm_.Clone();
			this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
			DelegateBridge hotfix = _c__Hotfix1_ctor;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp21(this, other);
			}
		}
		
		// Properties: 
		
		[DebuggerNonUserCode]
		public static MessageParser<DiffRankActivity> Parser
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_Parser;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1628();
				}
				return _parser;
			}
		}

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_Descriptor;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1494();
				}
				// Index 3 is this message's position in the DiffReflection file descriptor's
				// message list and must follow any reordering there.
				return DiffReflection.Descriptor.MessageTypes[3];
			}
		}

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1495(this);
				}
				return Descriptor;
			}
		}

		[DebuggerNonUserCode]
		public int? Score
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_Score;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1592(this);
				}
				return this.score_;
			}
			set
			{
				DelegateBridge hotfix = __Hotfix0_set_Score;
				if (hotfix != null)
				{
					hotfix.__Gen_Delegate_Imp1593(this, value);
					return;
				}
				this.score_ = value;
			}
		}

		[DebuggerNonUserCode]
		public RepeatedField<int> Reward
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_Reward;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1616(this);
				}
				return this.reward_;
			}
		}

		[DebuggerNonUserCode]
		public RepeatedField<int> RewardRm
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_RewardRm;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1616(this);
				}
				return this.rewardRm_;
			}
		}
		
		// Methods: 

		[DebuggerNonUserCode]
		public DiffRankActivity Clone()
		{
			DelegateBridge hotfix = __Hotfix0_Clone;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp1629(this);
			}
			return new DiffRankActivity(this);
		}
		
		[DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			DelegateBridge hotfix = __Hotfix0_Equals;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp64(this, other);
			}
			// `as` yields null for null or another type, and the typed overload answers that with
			// false.
			return this.Equals(other as DiffRankActivity);
		}

		[DebuggerNonUserCode]
		public bool Equals(DiffRankActivity other)
		{
			DelegateBridge hotfix = __Hotfix1_Equals;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp64(this, other);
			}
			if (object.ReferenceEquals(other, null))
			{
				return false;
			}
			if (object.ReferenceEquals(other, this))
			{
				return true;
			}
			// Nullable comparison: an absent Score and an explicit 0 are unequal.
			if (this.Score != other.Score)
			{
				return false;
			}
			// RepeatedField equality compares element by element in order, so [1, 2] and [2, 1]
			// differ.
			if (!this.reward_.Equals(other.reward_))
			{
				return false;
			}
			if (!this.rewardRm_.Equals(other.rewardRm_))
			{
				return false;
			}
			return object.Equals(this._unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		public override int GetHashCode()
		{
			DelegateBridge hotfix = __Hotfix0_GetHashCode;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp19(this);
			}
			// Starts at 1 and XORs in Score only when present, plus both lists and any unknown
			// fields, in line with Equals.
			int num = 1;
			if (this.score_ != null)
			{
				num ^= this.Score.GetHashCode();
			}
			num ^= this.reward_.GetHashCode();
			num ^= this.rewardRm_.GetHashCode();
			if (this._unknownFields != null)
			{
				num ^= this._unknownFields.GetHashCode();
			}
			return num;
		}

		[DebuggerNonUserCode]
		public override string ToString()
		{
			DelegateBridge hotfix = __Hotfix0_ToString;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp16(this);
			}
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output)
		{
			DelegateBridge hotfix = __Hotfix0_WriteTo;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp21(this, output);
				return;
			}
			// Fields go out in ascending field-number order; CalculateSize must mirror these same
			// conditions exactly, or an enclosing length prefix will be wrong.
			if (this.score_ != null)
			{
				_single_score_codec.WriteTagAndValue(output, this.Score);
			}
			// An empty list writes nothing; otherwise it writes one packed block under tag 18.
			this.reward_.WriteTo(output, _repeated_reward_codec);
			this.rewardRm_.WriteTo(output, _repeated_rewardRm_codec);
			if (this._unknownFields != null)
			{
				this._unknownFields.WriteTo(output);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize()
		{
			DelegateBridge hotfix = __Hotfix0_CalculateSize;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp19(this);
			}
			int num = 0;
			if (this.score_ != null)
			{
				num += _single_score_codec.CalculateSizeWithTag(this.Score);
			}
			// Counts the packed block including its tag and length prefix, matching what WriteTo
			// emits.
			num += this.reward_.CalculateSize(_repeated_reward_codec);
			num += this.rewardRm_.CalculateSize(_repeated_rewardRm_codec);
			if (this._unknownFields != null)
			{
				num += this._unknownFields.CalculateSize();
			}
			return num;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(DiffRankActivity other)
		{
			DelegateBridge hotfix = __Hotfix0_MergeFrom;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp21(this, other);
				return;
			}
			if (other == null)
			{
				return;
			}
			// An incoming Score replaces the current one unless it is 0 and this already has a
			// value: with this at 7, merging 0 keeps 7; merging 0 into an absent Score sets 0.
			if (other.score_ != null)
			{
				if (this.score_ == null || other.Score != 0)
				{
					this.Score = other.Score;
				}
			}
			// Appends other's elements after this list's own, so [1, 2] merged with [2, 3] becomes
			// [1, 2, 2, 3].
			this.reward_.Add(other.reward_);
			this.rewardRm_.Add(other.rewardRm_);
			this._unknownFields = UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input)
		{
			DelegateBridge hotfix = __Hotfix1_MergeFrom;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp21(this, input);
				return;
			}
			uint tag;
			// ReadTag returns 0 at the end of the input or of the current length limit, which ends
			// the loop.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						// Any tag not matched exactly is kept here so WriteTo can emit it again.
						this._unknownFields = UnknownFieldSet.MergeFieldFrom(this._unknownFields, input);
						break;
					case 10:
					{
						int? score = _single_score_codec.Read(input);
						// A read 0 does not overwrite a Score already present, the same rule as
						// the message merge.
						if (this.score_ == null || score != 0)
						{
							this.Score = score;
						}
						break;
					}
					// Both encodings of field 2 are accepted: 0x10 is one unpacked varint per tag
					// and 0x12 a packed block, and AddEntriesFrom appends either way; 0x18 and
					// 0x1a do the same for field 3.
					case 0x10:
					case 0x12:
						this.reward_.AddEntriesFrom(input, _repeated_reward_codec);
						break;
					case 0x18:
					case 0x1a:
						this.rewardRm_.AddEntriesFrom(input, _repeated_rewardRm_codec);
						break;
				}
			}
		}

		/// <summary>
		/// These helpers reach System.Object's Equals, GetHashCode and ToString, which give
		/// reference equality, identity hash and the type name, bypassing the overrides above.
		/// </summary>
		private bool BaseEquals(object other)
		{
			return base.Equals(other);
		}

		private int BaseGetHashCode()
		{
			return base.GetHashCode();
		}

		private string BaseToString()
		{
			return base.ToString();
		}
    }
}
