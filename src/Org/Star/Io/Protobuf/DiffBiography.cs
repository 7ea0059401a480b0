/*
 * Holds one protobuf message with two optional wrapped integers, a string and two
 * integer-to-integer maps, and converts it to and from the protobuf wire format. Parsing goes
 * through the static parser, which creates an empty instance that MergeFrom(CodedInputStream) then
 * fills. On output, CalculateSize must count exactly the bytes that WriteTo emits. Properties and
 * methods first check a static XLua DelegateBridge and, when it is set, let it act in place of
 * their own body, while constructors call theirs only after setting up fields. Input fields that
 * match no known tag are kept in an unknown-field set and written back out, so a round trip keeps
 * them.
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

    public sealed class DiffBiography : IMessage<DiffBiography>, IMessage, IEquatable<DiffBiography>, IDeepCloneable<DiffBiography>
    {
		// Fields: 
		private UnknownFieldSet _unknownFields;
		/// <summary>
		/// Field numbers are packed into the tag values used below as number &lt;&lt; 3 | wire
		/// type, so field 1 with wire type 2 (length-delimited) gives 10.
		/// </summary>
		public const int BioHeroFieldNumber = 1;
		/// <summary>
		/// Null means absent; because the value travels inside a wrapper message, an explicit 0
		/// stays distinct from absent and is still written out.
		/// </summary>
		private int? bioHero_;
		public const int BioMonsterFieldNumber = 2;
		/// <summary>
		/// An empty string counts as unset: WriteTo, CalculateSize and GetHashCode skip it when
		/// Length is 0.
		/// </summary>
		private string bioMonster_;
		public const int BioCountFieldNumber = 3;
		private int? bioCount_;
		public const int BioQuestFieldNumber = 4;
		/// <summary>
		/// Readonly and exposed only through a getter, so callers edit this map in place and cannot
		/// swap in another one.
		/// </summary>
		private readonly MapField<int, int> bioQuest_;
		public const int BioQuestRmFieldNumber = 5;
		private readonly MapField<int, int> bioQuestRm_;
		/// <summary>
		/// While a bridge field is null, the matching member runs its own body below.
		/// </summary>
		private static DelegateBridge _c__Hotfix0_ctor;
		private static DelegateBridge _c__Hotfix1_ctor;
		private static DelegateBridge __Hotfix0_get_Parser;
		private static DelegateBridge __Hotfix0_get_Descriptor;
		private static DelegateBridge __Hotfix0_IMessage_get_Descriptor;
		private static DelegateBridge __Hotfix0_Clone;
		private static DelegateBridge __Hotfix0_get_BioHero;
		private static DelegateBridge __Hotfix0_set_BioHero;
		private static DelegateBridge __Hotfix0_get_BioMonster;
		private static DelegateBridge __Hotfix0_set_BioMonster;
		private static DelegateBridge __Hotfix0_get_BioCount;
		private static DelegateBridge __Hotfix0_set_BioCount;
		private static DelegateBridge __Hotfix0_get_BioQuest;
		private static DelegateBridge __Hotfix0_get_BioQuestRm;
		private static DelegateBridge __Hotfix0_Equals;
		private static DelegateBridge __Hotfix1_Equals;
		private static DelegateBridge __Hotfix0_GetHashCode;
		private static DelegateBridge __Hotfix0_ToString;
		private static DelegateBridge __Hotfix0_WriteTo;
		private static DelegateBridge __Hotfix0_CalculateSize;
		private static DelegateBridge __Hotfix0_MergeFrom;
		private static DelegateBridge __Hotfix1_MergeFrom;
		/// <summary>
		/// The factory only makes an empty instance; the parser fills it through
		/// MergeFrom(CodedInputStream).
		/// </summary>
		private static readonly MessageParser<DiffBiography> _parser = new MessageParser<DiffBiography>(()=>
		{
			return new DiffBiography();
		});
		/// <summary>
		/// Tag 10 is field 1 with wire type 2, so the int is written as a length-delimited wrapper
		/// message rather than a bare varint; tag 26 does the same for field 3.
		/// </summary>
		private static readonly FieldCodec<int?> _single_bioHero_codec = FieldCodec.ForStructWrapper<int>(10u);
		private static readonly FieldCodec<int?> _single_bioCount_codec = FieldCodec.ForStructWrapper<int>(26u);
		/// <summary>
		/// Each map entry is encoded as a small message whose key uses tag 8 (field 1, varint) and
		/// value tag 16 (field 2, varint), with the entry under tag 34 (field 4, length-delimited);
		/// the next codec differs only in its outer tag 42 for field 5.
		/// </summary>
		private static readonly MapField<int, int>.Codec _map_bioQuest_codec = new MapField<int, int>.Codec(FieldCodec.ForInt32(8u), FieldCodec.ForInt32(16u), 34u);
		private static readonly MapField<int, int>.Codec _map_bioQuestRm_codec = new MapField<int, int>.Codec(FieldCodec.ForInt32(8u), FieldCodec.ForInt32(16u), 42u);

		// Constructors: 
		[DebuggerNonUserCode]
		public DiffBiography()
		{
			// Starts empty rather than null, so the Length checks elsewhere need no null test.
			this.bioMonster_ = string.Empty;
			this.bioQuest_ = new MapField<int, int>();
			this.bioQuestRm_ = new MapField<int, int>();
			// The hotfix runs after the fields are set up, so it sees a fully built empty
			// instance.
			DelegateBridge hotfix = _c__Hotfix0_ctor;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp26(this);
			}
		}

		/// <summary>
		/// Deep copy: this() first allocates fresh maps and runs the parameterless hotfix, then
		/// each field is overwritten from other; the maps are cloned so later edits to one instance
		/// do not show in the other. A null other throws NullReferenceException on first access.
		/// </summary>
		[DebuggerNonUserCode]
		public DiffBiography(DiffBiography other) : this()
		{
			this.BioHero = other.BioHero;
			// Copies the field directly, so the setter's null check is not run again here.
			this.bioMonster_ = other.bioMonster_;
			this.BioCount = other.BioCount;
			this.bioQuest_ = other.bioQuest_.Clone();
			this.bioQuestRm_ = other.bioQuestRm_.Clone();
			this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
			DelegateBridge hotfix = _c__Hotfix1_ctor;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp21(this, other);
			}
		}
		
		// Properties: 
		
		[DebuggerNonUserCode]
		public static MessageParser<DiffBiography> Parser
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_Parser;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1627();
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
				// Index 2 is this message's position in the DiffReflection file descriptor's
				// message list; reordering the messages there would point this at another type.
				return DiffReflection.Descriptor.MessageTypes[2];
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
		public int? BioHero
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_BioHero;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1592(this);
				}
				return this.bioHero_;
			}
			set
			{
				DelegateBridge hotfix = __Hotfix0_set_BioHero;
				if (hotfix != null)
				{
					hotfix.__Gen_Delegate_Imp1593(this, value);
					return;
				}
				this.bioHero_ = value;
			}
		}

		[DebuggerNonUserCode]
		public string BioMonster
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_BioMonster;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp16(this);
				}
				return this.bioMonster_;
			}
			set
			{
				DelegateBridge hotfix = __Hotfix0_set_BioMonster;
				if (hotfix != null)
				{
					hotfix.__Gen_Delegate_Imp21(this, value);
					return;
				}
				// CheckNotNull throws ArgumentNullException on null, so assign string.Empty to
				// clear the field.
				this.bioMonster_ = ProtoPreconditions.CheckNotNull<string>(value, "value");
			}
		}

		[DebuggerNonUserCode]
		public int? BioCount
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_BioCount;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1592(this);
				}
				return this.bioCount_;
			}
			set
			{
				DelegateBridge hotfix = __Hotfix0_set_BioCount;
				if (hotfix != null)
				{
					hotfix.__Gen_Delegate_Imp1593(this, value);
					return;
				}
				this.bioCount_ = value;
			}
		}

		[DebuggerNonUserCode]
		public MapField<int, int> BioQuest
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_BioQuest;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1535(this);
				}
				return this.bioQuest_;
			}
		}

		[DebuggerNonUserCode]
		public MapField<int, int> BioQuestRm
		{
			get
			{
				DelegateBridge hotfix = __Hotfix0_get_BioQuestRm;
				if (hotfix != null)
				{
					return hotfix.__Gen_Delegate_Imp1535(this);
				}
				return this.bioQuestRm_;
			}
		}
		
		// Methods: 

		[DebuggerNonUserCode]
		public DiffBiography Clone()
		{
			DelegateBridge hotfix = __Hotfix0_Clone;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp1626(this);
			}
			// Goes through the copy constructor, so the clone gets its own maps and unknown-field
			// set.
			return new DiffBiography(this);
		}
		
		[DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			DelegateBridge hotfix = __Hotfix0_Equals;
			if (hotfix != null)
			{
				return hotfix.__Gen_Delegate_Imp64(this, other);
			}
			// `as` turns null or any other type into null, which the typed overload answers with
			// false.
			return this.Equals(other as DiffBiography);
		}

		[DebuggerNonUserCode]
		public bool Equals(DiffBiography other)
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
			// Nullable comparison: null equals only null, so an absent BioHero and an explicit 0
			// are unequal.
			if (this.BioHero != other.BioHero)
			{
				return false;
			}
			if (this.BioMonster != other.BioMonster)
			{
				return false;
			}
			if (this.BioCount != other.BioCount)
			{
				return false;
			}
			// MapField equality compares entries by key and value, not by reference.
			if (!this.BioQuest.Equals(other.BioQuest))
			{
				return false;
			}
			if (!this.BioQuestRm.Equals(other.BioQuestRm))
			{
				return false;
			}
			// object.Equals treats two null sets as equal and otherwise defers to
			// UnknownFieldSet.Equals.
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
			// Starts at 1 and XORs in only the fields that count as set, in line with Equals, so
			// equal messages get equal hashes.
			int num = 1;
			if (this.bioHero_ != null)
			{
				num ^= this.BioHero.GetHashCode();
			}
			if (this.BioMonster.Length != 0)
			{
				num ^= this.BioMonster.GetHashCode();
			}
			if (this.bioCount_ != null)
			{
				num ^= this.BioCount.GetHashCode();
			}
			num ^= this.BioQuest.GetHashCode();
			num ^= this.BioQuestRm.GetHashCode();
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
			// Renders the message as JSON for diagnostics.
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
			// Fields go out in ascending field-number order; CalculateSize must count the same
			// fields under the same conditions, or a length prefix written around this message
			// will not match its bytes.
			if (this.bioHero_ != null)
			{
				_single_bioHero_codec.WriteTagAndValue(output, this.BioHero);
			}
			if (this.BioMonster.Length != 0)
			{
				// 0x12 is field 2 with wire type 2, a length-delimited string.
				output.WriteRawTag(0x12);
				output.WriteString(this.BioMonster);
			}
			if (this.bioCount_ != null)
			{
				_single_bioCount_codec.WriteTagAndValue(output, this.BioCount);
			}
			// Each entry is written under the map's own tag; an empty map adds no bytes.
			this.bioQuest_.WriteTo(output, _map_bioQuest_codec);
			this.bioQuestRm_.WriteTo(output, _map_bioQuestRm_codec);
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
			if (this.bioHero_ != null)
			{
				num += _single_bioHero_codec.CalculateSizeWithTag(this.BioHero);
			}
			if (this.BioMonster.Length != 0)
			{
				// The 1 is the single tag byte 0x12; ComputeStringSize adds the length prefix and
				// the UTF-8 bytes, so "ab" gives 1 + 1 + 2 = 4.
				num += 1 + CodedOutputStream.ComputeStringSize(this.BioMonster);
			}
			if (this.bioCount_ != null)
			{
				num += _single_bioCount_codec.CalculateSizeWithTag(this.BioCount);
			}
			num += this.bioQuest_.CalculateSize(_map_bioQuest_codec);
			num += this.bioQuestRm_.CalculateSize(_map_bioQuestRm_codec);
			if (this._unknownFields != null)
			{
				num += this._unknownFields.CalculateSize();
			}
			return num;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(DiffBiography other)
		{
			DelegateBridge hotfix = __Hotfix0_MergeFrom;
			if (hotfix != null)
			{
				hotfix.__Gen_Delegate_Imp21(this, other);
				return;
			}
			// A null source is a no-op rather than an error.
			if (other == null)
			{
				return;
			}
			if (other.bioHero_ != null)
			{
				// An incoming value replaces the current one unless it is 0 and this already has a
				// value: with this at 5, merging 0 keeps 5, while merging 0 into an absent field
				// sets 0.
				if (this.bioHero_ == null || other.BioHero != 0)
				{
					this.BioHero = other.BioHero;
				}
			}
			// Because an empty string counts as unset, merging can never clear a non-empty
			// BioMonster.
			if (other.BioMonster.Length != 0)
			{
				this.BioMonster = other.BioMonster;
			}
			if (other.bioCount_ != null)
			{
				if (this.bioCount_ == null || other.BioCount != 0)
				{
					this.BioCount = other.BioCount;
				}
			}
			// Entries from other are added into this map rather than replacing it.
			this.bioQuest_.Add(other.bioQuest_);
			this.bioQuestRm_.Add(other.bioQuestRm_);
			// Unknown fields from both messages are combined, so a later re-serialization keeps
			// both sets.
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
						// Any tag not matched exactly lands here, including a known field number
						// with another wire type (tag 8 for field 1, say), and is kept so WriteTo
						// can emit it again.
						this._unknownFields = UnknownFieldSet.MergeFieldFrom(this._unknownFields, input);
						break;
					case 10:
					{
						int? bioHero = _single_bioHero_codec.Read(input);
						// Same zero rule as the message merge: a read 0 does not overwrite a value
						// already present.
						if (this.bioHero_ == null || bioHero != 0)
						{
							this.BioHero = bioHero;
						}
						break;
					}
					case 0x12:
						// A repeated occurrence of field 2 overwrites the earlier one, so the last
						// one read wins.
						this.BioMonster = input.ReadString();
						break;
					case 0x1a:
					{
						int? bioCount = _single_bioCount_codec.Read(input);
						if (this.bioCount_ == null || bioCount != 0)
						{
							this.BioCount = bioCount;
						}
						break;
					}
					case 0x22:
						// Each tag-34 record carries one map entry, which is added to the existing
						// map.
						this.bioQuest_.AddEntriesFrom(input, _map_bioQuest_codec);
						break;
					case 0x2a:
						this.bioQuestRm_.AddEntriesFrom(input, _map_bioQuestRm_codec);
						break;
				}
			}
		}

		/// <summary>
		/// These helpers reach System.Object's own Equals, GetHashCode and ToString, which give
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
