/*
 * Holds a protobuf message with three integers (Type, Rank and Terrain as fields 1, 2 and 4) and a
 * repeated list of ArenaRole messages (BeatRole, field 3), and converts it to and from the wire
 * format. Each public member first checks its own static XLua DelegateBridge and, when one is set,
 * delegates to it without running the C# body. Parser creates an instance and fills it via
 * MergeFrom(CodedInputStream), which passes each tag-26 entry to ArenaRole's parser through a
 * shared FieldCodec. WriteTo and CalculateSize use the same codec, so the reported size matches
 * the bytes written. Unrecognised tags are kept in _unknownFields and written out again.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace Org.Star.Io.Protobuf {

  public sealed class SArenaInfo : pb::IMessage<SArenaInfo> {
    /// <summary>
    /// Null until an unrecognised tag is parsed or unknown fields are merged in; WriteTo,
    /// CalculateSize and GetHashCode skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// As with Rank and Terrain, 0 is the default and is not written.
    /// </summary>
    private int type_;

    /// <summary>Field number for the "Rank" field.</summary>
    public const int RankFieldNumber = 2;
    private int rank_;

    /// <summary>Field number for the "BeatRole" field.</summary>
    public const int BeatRoleFieldNumber = 3;
    /// <summary>
    /// Built with tag 26 = (3 &lt;&lt; 3) | 2, meaning field 3 with the length-delimited wire type,
    /// and tied to ArenaRole.Parser. Reading, writing and sizing all share this one codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::Org.Star.Io.Protobuf.ArenaRole> _repeated_beatRole_codec
        = pb::FieldCodec.ForMessage(26, global::Org.Star.Io.Protobuf.ArenaRole.Parser);
    /// <summary>
    /// Never null: it is created here and replaced only by a clone in the copy constructor.
    /// BeatRole has no setter, so callers edit this list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Org.Star.Io.Protobuf.ArenaRole> beatRole_ = new pbc::RepeatedField<global::Org.Star.Io.Protobuf.ArenaRole>();

    /// <summary>Field number for the "Terrain" field.</summary>
    public const int TerrainFieldNumber = 4;
    private int terrain_;

    /// <summary>
    /// Each bridge is null unless a hotfix is installed; while it is null, the member runs its C#
    /// body.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix1_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Rank;
    private static XLua.DelegateBridge __Hotfix0_set_Rank;
    private static XLua.DelegateBridge __Hotfix0_get_BeatRole;
    private static XLua.DelegateBridge __Hotfix0_get_Terrain;
    private static XLua.DelegateBridge __Hotfix0_set_Terrain;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// The factory uses the parameterless constructor, so parsed instances pass through the
    /// _c__Hotfix0_ctor bridge when it is set.
    /// </summary>
    private static readonly pb::MessageParser<SArenaInfo> _parser = new pb::MessageParser<SArenaInfo>(() => new SArenaInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SArenaInfo() {
      // The local copy ensures the check and the call use the same bridge.
      XLua.DelegateBridge _c__Hotfix0_ctor = SArenaInfo._c__Hotfix0_ctor;
      if (_c__Hotfix0_ctor != null)
      {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Copies the scalars straight from the backing fields, bypassing getter bridges.
    /// beatRole_.Clone() copies the list and clones each ArenaRole, so editing the copy's roles
    /// leaves the source untouched. A null other throws NullReferenceException.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SArenaInfo(SArenaInfo other) : this() {
      type_ = other.type_;
      rank_ = other.rank_;
      beatRole_ = other.beatRole_.Clone();
      terrain_ = other.terrain_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);

      // Runs after every field has been copied.
      XLua.DelegateBridge _c__Hotfix1_ctor = SArenaInfo._c__Hotfix1_ctor;
      if (_c__Hotfix1_ctor != null)
      {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SArenaInfo> Parser { get {
			XLua.DelegateBridge _c__Hotfix0_get_Parser = __Hotfix0_get_Parser;
			if (_c__Hotfix0_get_Parser != null)
			{
				return _c__Hotfix0_get_Parser.__Gen_Delegate_Imp1505();
			}

			return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
			get {
				XLua.DelegateBridge _c__Hotfix0_get_Descriptor = __Hotfix0_get_Descriptor;
				if (_c__Hotfix0_get_Descriptor != null)
				{
					return _c__Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
				}

				// Index 2 picks this message from ArenaReflection's list of message types and must
				// match its position there.
				return global::Org.Star.Io.Protobuf.ArenaReflection.Descriptor.MessageTypes[2];
			}
		}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
			get {
				XLua.DelegateBridge _c__Hotfix0_get_Descriptor = __Hotfix1_get_Descriptor;
				if (_c__Hotfix0_get_Descriptor != null)
				{
					return _c__Hotfix0_get_Descriptor.__Gen_Delegate_Imp1495(this);
				}

				return Descriptor;
			}
		}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SArenaInfo Clone() {
			XLua.DelegateBridge _c__Hotfix0_Clone = __Hotfix0_Clone;
			if (_c__Hotfix0_Clone != null)
			{
				return _c__Hotfix0_Clone.__Gen_Delegate_Imp1506(this);
			}

			// Runs the copy constructor, so the list is cloned and both constructor bridges fire.
			return new SArenaInfo(this);
		}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
			get {
				XLua.DelegateBridge _c__Hotfix0_get_Type = __Hotfix0_get_Type;
				if (_c__Hotfix0_get_Type != null)
				{
					return _c__Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
				}

				return type_;
			}
			set {
				XLua.DelegateBridge _c__Hotfix0_set_Type = __Hotfix0_set_Type;
				if (_c__Hotfix0_set_Type != null)
				{
					_c__Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
					return;
				}

				type_ = value;
			}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Rank {
			get {
				XLua.DelegateBridge _c__Hotfix0_get_Rank = __Hotfix0_get_Rank;
				if (_c__Hotfix0_get_Rank != null)
				{
					return _c__Hotfix0_get_Rank.__Gen_Delegate_Imp19(this);
				}

				return rank_;
			}
			set {
				XLua.DelegateBridge _c__Hotfix0_set_Rank = __Hotfix0_set_Rank;
				if (_c__Hotfix0_set_Rank != null)
				{
					_c__Hotfix0_set_Rank.__Gen_Delegate_Imp20(this, value);
					return;
				}

				// No range check; 0 drops the field from the serialised output.
				rank_ = value;
			}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Org.Star.Io.Protobuf.ArenaRole> BeatRole {
			get {
				XLua.DelegateBridge _c__Hotfix0_get_BeatRole = __Hotfix0_get_BeatRole;
				if (_c__Hotfix0_get_BeatRole != null)
				{
					return _c__Hotfix0_get_BeatRole.__Gen_Delegate_Imp1507(this);
				}

				return beatRole_;
			}
		}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Terrain {
			get {
				XLua.DelegateBridge _c__Hotfix0_get_Terrain = __Hotfix0_get_Terrain;
				if (_c__Hotfix0_get_Terrain != null)
				{
					return _c__Hotfix0_get_Terrain.__Gen_Delegate_Imp19(this);
				}

				return terrain_;
			}
			set {
				XLua.DelegateBridge _c__Hotfix0_set_Terrain = __Hotfix0_set_Terrain;
				if (_c__Hotfix0_set_Terrain != null)
				{
					_c__Hotfix0_set_Terrain.__Gen_Delegate_Imp20(this, value);
					return;
				}

				terrain_ = value;
			}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _c__Hotfix0_Equals = __Hotfix0_Equals;
      if (_c__Hotfix0_Equals != null)
      {
        return _c__Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }

      // The as cast turns other types into null, which the typed overload rejects.
      return Equals(other as SArenaInfo);
    }

    private bool BaseEquals(object P0) {
        return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SArenaInfo other) {
      XLua.DelegateBridge _c__Hotfix1_Equals = __Hotfix1_Equals;
      if (_c__Hotfix1_Equals != null)
      {
        return _c__Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The scalars are compared through their properties, so getter bridges take part; the list
      // is compared through the field, bypassing get_BeatRole.
      if (Type != other.Type) return false;
      if (Rank != other.Rank) return false;
      // Compares the count and then each ArenaRole in order, so the same roles in a different
      // order make the messages unequal.
      if(!beatRole_.Equals(other.beatRole_)) return false;
      if (Terrain != other.Terrain) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _c__Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
      if (_c__Hotfix0_GetHashCode != null)
      {
        return _c__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }

      // Unlike the scalars, the list hash is mixed in even when the list is empty. For example,
      // Type 1, Rank 2 and Terrain 0 give a scalar part of 1 ^ 1 ^ 2 = 2 before the list hash is
      // XORed in.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      hash ^= beatRole_.GetHashCode();
      if (Terrain != 0) hash ^= Terrain.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    private int BaseGetHashCode() {
        return base.GetHashCode();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
			XLua.DelegateBridge _c__Hotfix0_ToString = __Hotfix0_ToString;
			if (_c__Hotfix0_ToString != null)
			{
				return _c__Hotfix0_ToString.__Gen_Delegate_Imp16(this);
			}

			return pb::JsonFormatter.ToDiagnosticString(this);
		}

    private string BaseToString() {
        return base.ToString();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _c__Hotfix0_WriteTo = __Hotfix0_WriteTo;
      if (_c__Hotfix0_WriteTo != null)
      {
        _c__Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }

      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Rank != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Rank);
      }
      // Writes each ArenaRole in list order as tag 26, its length and then its bytes; an empty
      // list writes nothing. It sits between Rank and Terrain, so fields go out in field-number
      // order.
      beatRole_.WriteTo(output, _repeated_beatRole_codec);
      if (Terrain != 0) {
        // Tag 32 is (4 << 3) | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(Terrain);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _c__Hotfix0_CalculateSize = __Hotfix0_CalculateSize;
      if (_c__Hotfix0_CalculateSize != null)
      {
        return _c__Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }

      int size = 0;

      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      // For each role, adds one tag byte, the varint of the role's own size and that size itself.
      // A single role of size 5 contributes 1 + 1 + 5 = 7.
      size += beatRole_.CalculateSize(_repeated_beatRole_codec);
      if (Terrain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Terrain);
      }
      // Unknown fields are counted last, matching their position in WriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SArenaInfo other) {
      XLua.DelegateBridge _c__Hotfix0_MergeFrom = __Hotfix0_MergeFrom;
      if (_c__Hotfix0_MergeFrom != null)
      {
        _c__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }

      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // As with Type and Terrain, a zero in the source keeps the current value.
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      // Appends the source's roles after the current ones instead of replacing the list, so
      // merging the same message twice doubles the roles.
      beatRole_.Add(other.beatRole_);
      if (other.Terrain != 0) {
        Terrain = other.Terrain;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _c__Hotfix1_MergeFrom = __Hotfix1_MergeFrom;
      if (_c__Hotfix1_MergeFrom != null)
      {
        _c__Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }

      uint tag;
      // ReadTag returns 0 at end of input; a repeated scalar tag keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8, 16, 26 or 32 is stored as an unknown field instead of causing
            // an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Rank = input.ReadInt32();
            break;
          }
          case 26: {
            // Parses the ArenaRole entries at this position and appends them, so roles keep their
            // input order and never replace earlier ones.
            beatRole_.AddEntriesFrom(input, _repeated_beatRole_codec);
            break;
          }
          case 32: {
            // Uses the setter, so a set_Terrain bridge also applies during parsing.
            Terrain = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#pragma warning restore 1591, 0612, 3021, 8981
