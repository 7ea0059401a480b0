/*
 * Holds a protobuf message with two integer fields (1 and 2) and converts it to and from the
 * protobuf wire format. Each public member first checks its own static XLua DelegateBridge field.
 * If that field is set, the call goes to the bridge and the C# body below is skipped. Otherwise
 * reading goes through Parser, which builds an instance and fills it via
 * MergeFrom(CodedInputStream), and writing pairs CalculateSize, which gives the byte count, with
 * WriteTo, which produces the bytes. Tags it does not recognise are kept in _unknownFields, so
 * they survive a read followed by a write.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021, 8981
namespace Org.Star.Io.Protobuf {

  public sealed class CArenaBattle : pb::IMessage<CArenaBattle> {
    /// <summary>
    /// Stays null until MergeFrom meets an unrecognised tag or merges in another message's unknown
    /// fields; WriteTo, CalculateSize and GetHashCode skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value for Type; 0 is the proto3 default and is never written to the wire.
    /// </summary>
    private int type_;

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;

    /// <summary>
    /// One bridge per overridable member; each stays null unless a hotfix is installed, and while
    /// it is null the matching member runs its own C# body.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix1_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Id;
    private static XLua.DelegateBridge __Hotfix0_set_Id;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// The factory uses the parameterless constructor, so every parsed instance also passes through
    /// the _c__Hotfix0_ctor bridge when it is set.
    /// </summary>
    private static readonly pb::MessageParser<CArenaBattle> _parser = new pb::MessageParser<CArenaBattle>(() => new CArenaBattle());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CArenaBattle() {
      // Reads the static into a local once, so the null check and the call use the same bridge
      // even if the static is replaced in between.
      XLua.DelegateBridge _c__Hotfix0_ctor = CArenaBattle._c__Hotfix0_ctor;
      if (_c__Hotfix0_ctor != null)
      {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Chains to this() so the parameterless bridge runs first, then copies the backing fields
    /// directly, bypassing any getter bridge; unknown fields are cloned rather than shared, and a
    /// null other throws NullReferenceException.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CArenaBattle(CArenaBattle other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);

      // Runs after the copy, so a bridge here sees the copied values and can adjust them.
      XLua.DelegateBridge _c__Hotfix1_ctor = CArenaBattle._c__Hotfix1_ctor;
      if (_c__Hotfix1_ctor != null)
      {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CArenaBattle> Parser { get {
			XLua.DelegateBridge _c__Hotfix0_get_Parser = __Hotfix0_get_Parser;
			if (_c__Hotfix0_get_Parser != null)
			{
				return _c__Hotfix0_get_Parser.__Gen_Delegate_Imp1510();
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

				// Index 4 selects this message from the message types listed in ArenaReflection's
				// file descriptor and must match its position there.
				return global::Org.Star.Io.Protobuf.ArenaReflection.Descriptor.MessageTypes[4];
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

				// Falls back to the static Descriptor, so reflection-based callers see that
				// descriptor unless one of the two bridges is set.
				return Descriptor;
			}
		}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CArenaBattle Clone() {
			XLua.DelegateBridge _c__Hotfix0_Clone = __Hotfix0_Clone;
			if (_c__Hotfix0_Clone != null)
			{
				return _c__Hotfix0_Clone.__Gen_Delegate_Imp1511(this);
			}

			// Goes through the copy constructor, so both constructor bridges run on the copy.
			return new CArenaBattle(this);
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

				// Accepts any int, including negatives; storing 0 makes WriteTo omit the field.
				type_ = value;
			}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
			get {
				XLua.DelegateBridge _c__Hotfix0_get_Id = __Hotfix0_get_Id;
				if (_c__Hotfix0_get_Id != null)
				{
					return _c__Hotfix0_get_Id.__Gen_Delegate_Imp19(this);
				}

				return id_;
			}
			set {
				XLua.DelegateBridge _c__Hotfix0_set_Id = __Hotfix0_set_Id;
				if (_c__Hotfix0_set_Id != null)
				{
					_c__Hotfix0_set_Id.__Gen_Delegate_Imp20(this, value);
					return;
				}

				id_ = value;
			}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _c__Hotfix0_Equals = __Hotfix0_Equals;
      if (_c__Hotfix0_Equals != null)
      {
        return _c__Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }

      // The as cast turns an argument of any other type into null, and the typed overload returns
      // false for null.
      return Equals(other as CArenaBattle);
    }

    private bool BaseEquals(object P0) {
        return base.Equals(P0);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CArenaBattle other) {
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
      // Compares through the properties, so installed getter bridges take part in equality;
      // object.Equals then treats two null unknown-field sets as equal.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _c__Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
      if (_c__Hotfix0_GetHashCode != null)
      {
        return _c__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }

      // Starts at 1 and XORs in each non-default value, and an int hashes to itself. For example,
      // Type 3 and Id 5 give 1 ^ 3 ^ 5 = 7, and swapping the two values gives the same hash.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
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
        // Tag 8 is (1 << 3) | 0, meaning field 1 with the varint wire type; Id uses 16 = (2 << 3)
        // | 0. Zero fields are skipped, so a default message writes only its unknown fields.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (_unknownFields != null) {
        // Writes the unknown fields after the known ones, so data under unrecognised tags goes
        // back out unchanged.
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
        // Each set field costs one tag byte plus its varint length, and this total must match what
        // WriteTo emits. Type 5 adds 1 + 1 = 2, Type 300 adds 1 + 2 = 3, and -1 adds 1 + 10 = 11
        // because a negative int32 is sign-extended to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CArenaBattle other) {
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
      // Only non-zero values overwrite, so a source whose Type is 0 keeps the current Type, and
      // merging can never reset a field to 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Combines the unknown fields of both sides instead of replacing them.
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
      // ReadTag returns 0 at the end of input, which ends the loop. If a tag appears twice, the
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 16, including field 1 or 2 sent with a different wire type,
            // is stored as an unknown field instead of causing an error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Assigns through the setter, so an installed set_Type bridge also applies while
            // parsing.
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }
}

#pragma warning restore 1591, 0612, 3021, 8981
