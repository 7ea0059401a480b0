/*
 * Holds a protobuf message with a single integer field, Type (field 1), and reads and writes it in
 * the protobuf wire format. Each public member first checks its own static XLua DelegateBridge.
 * When that bridge is non-null, the call is handed to it and the C# body is skipped. Parsing runs
 * Parser, which creates an instance with the parameterless constructor and fills it through
 * MergeFrom(CodedInputStream). Serialising pairs CalculateSize with WriteTo, and the two must
 * agree byte for byte. Unrecognised input is kept in _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace Org.Star.Io.Protobuf {

  public sealed class CRefreshArena : pb::IMessage<CRefreshArena> {
    /// <summary>
    /// Stays null until an unrecognised tag is parsed or merged in; WriteTo, CalculateSize and
    /// GetHashCode skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// 0 is the default and is left off the wire.
    /// </summary>
    private int type_;

    /// <summary>
    /// Each bridge is null unless a hotfix is installed; while it is null, the matching member
    /// falls through to its C# body.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix1_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// The factory calls the parameterless constructor, so parsed instances also pass through the
    /// _c__Hotfix0_ctor bridge.
    /// </summary>
    private static readonly pb::MessageParser<CRefreshArena> _parser = new pb::MessageParser<CRefreshArena>(() => new CRefreshArena());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRefreshArena() {
      // Reads the static once, so the null check and the call see the same bridge.
      XLua.DelegateBridge _c__Hotfix0_ctor = CRefreshArena._c__Hotfix0_ctor;
      if (_c__Hotfix0_ctor != null)
      {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Copies type_ directly, skipping any get_Type bridge, and clones the unknown fields so the
    /// copy does not share them; a null other throws NullReferenceException.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRefreshArena(CRefreshArena other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);

      // Runs last, after this() and the field copy, so it sees the copied state.
      XLua.DelegateBridge _c__Hotfix1_ctor = CRefreshArena._c__Hotfix1_ctor;
      if (_c__Hotfix1_ctor != null)
      {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CRefreshArena> Parser { get {
			XLua.DelegateBridge _c__Hotfix0_get_Parser = __Hotfix0_get_Parser;
			if (_c__Hotfix0_get_Parser != null)
			{
				return _c__Hotfix0_get_Parser.__Gen_Delegate_Imp1508();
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

				// Position 3 in ArenaReflection's list of message types; it has to match where
				// this message sits in that descriptor.
				return global::Org.Star.Io.Protobuf.ArenaReflection.Descriptor.MessageTypes[3];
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
    public CRefreshArena Clone() {
			XLua.DelegateBridge _c__Hotfix0_Clone = __Hotfix0_Clone;
			if (_c__Hotfix0_Clone != null)
			{
				return _c__Hotfix0_Clone.__Gen_Delegate_Imp1509(this);
			}

			// Both constructor bridges run, because the copy constructor chains to this().
			return new CRefreshArena(this);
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

				// No range check is made; a value of 0 means the field is absent from the
				// serialised form.
				type_ = value;
			}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _c__Hotfix0_Equals = __Hotfix0_Equals;
      if (_c__Hotfix0_Equals != null)
      {
        return _c__Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }

      // The as cast turns any other type into null, which the typed overload rejects.
      return Equals(other as CRefreshArena);
    }

    private bool BaseEquals(object P0) {
        return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CRefreshArena other) {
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
      // Reads Type through the property, so an installed getter bridge takes part in the
      // comparison; two null unknown-field sets count as equal.
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _c__Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
      if (_c__Hotfix0_GetHashCode != null)
      {
        return _c__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }

      // With Type 7 and no unknown fields the hash is 1 ^ 7 = 6; with Type 0 it stays 1.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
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
        // Tag 8 is (field 1 << 3) | 0, the varint wire type, followed by the value itself.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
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
        // One tag byte plus the varint length, since varints hold 7 bits per byte. Type 100 gives
        // 1 + 1 = 2, Type 200 gives 1 + 2 = 3, and any negative Type gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CRefreshArena other) {
      XLua.DelegateBridge _c__Hotfix0_MergeFrom = __Hotfix0_MergeFrom;
      if (_c__Hotfix0_MergeFrom != null)
      {
        _c__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }

      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // A zero Type in the source never overwrites the current value.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends the source's unknown fields to this message's own instead of replacing them.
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
      // The loop ends when ReadTag returns 0 at end of input; if tag 8 appears twice, the later
      // value is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag other than 8 is kept as an unknown field, so fields this class does not
            // define survive a parse followed by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Goes through the setter, so a set_Type bridge also applies during parsing.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#pragma warning restore 1591, 0612, 3021, 8981
