#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  /// <summary>
  /// Holds an int Type (field 1) and a map Infos (field 2) from int keys to DiffWorldArmy messages.
  /// The map is created along with the object and is never null, so callers edit it in place rather
  /// than replace it.
  /// </summary>
  public sealed class SDiffWorldArmy : pb::IMessage<SDiffWorldArmy> {
    /// <summary>
    /// Keeps fields read from the wire whose tag this class does not recognize. It stays null until
    /// such a field is met, and it is written after the known fields, so those fields survive a
    /// read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each bridge field is static, so setting one changes that member for every instance. While it
    /// is null the member runs its own body. The 0 and 1 suffixes on the ctor, Equals and MergeFrom
    /// bridges tell the two overloads apart.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Infos;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiffWorldArmy() {
      XLua.DelegateBridge _f_ctor = _c__Hotfix0_ctor;
      if (null != _f_ctor) {
        _f_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiffWorldArmy(SDiffWorldArmy other) : this() {
      type_ = other.type_;
      infos_ = other.infos_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _f_ctor = _c__Hotfix1_ctor;
      if (null != _f_ctor) {
        _f_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    /// <summary>
    /// The shared parser builds each instance with the parameterless constructor and then fills it
    /// through MergeFrom. Parsing therefore passes through the same bridges as ordinary use.
    /// </summary>
    private static readonly pb::MessageParser<SDiffWorldArmy> _parser = new pb::MessageParser<SDiffWorldArmy>(() => new SDiffWorldArmy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SDiffWorldArmy> Parser {
      get {
        XLua.DelegateBridge _f_get_Parser = __Hotfix0_get_Parser;
        if (null != _f_get_Parser) {
          return _f_get_Parser.__Gen_Delegate_Imp1978();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge _f_get_Descriptor = __Hotfix0_get_Descriptor;
        if (null != _f_get_Descriptor) {
          return _f_get_Descriptor.__Gen_Delegate_Imp1494();
        }
        // Returns the descriptor at position 21 of MarchReflection's message list. ToString's JSON
        // output and any reflection over this message rely on that entry describing these same
        // fields.
        return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[21];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge _f_get_Descriptor = __Hotfix0_IMessage_get_Descriptor;
        if (null != _f_get_Descriptor) {
          return _f_get_Descriptor.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiffWorldArmy Clone() {
      XLua.DelegateBridge _f_Clone = __Hotfix0_Clone;
      if (null != _f_Clone) {
        return _f_Clone.__Gen_Delegate_Imp1979(this);
      }
      return new SDiffWorldArmy(this);
    }

    /// <summary>
    /// Field numbers as used on the wire. The raw tags below are built as number * 8 + wire type:
    /// field 1 as a varint gives 1 * 8 + 0 = 8.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    public const int InfosFieldNumber = 2;
    /// <summary>
    /// Describes how one map entry is encoded. The key is varint field 1 (tag 8), the value is a
    /// length-delimited DiffWorldArmy in field 2 (tag 18), and each whole entry is a
    /// length-delimited item in field 2 of this message (tag 18 = 2 * 8 + 2). WriteTo,
    /// CalculateSize and MergeFrom all use this one codec, which keeps them in step.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffWorldArmy>.Codec _map_infos_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffWorldArmy>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.DiffWorldArmy.Parser), 18);
    /// <summary>
    /// The field is readonly and initialized here, so it is never null.
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffWorldArmy> infos_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffWorldArmy>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        XLua.DelegateBridge _f_get_Type = __Hotfix0_get_Type;
        if (null != _f_get_Type) {
          return _f_get_Type.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        XLua.DelegateBridge _f_set_Type = __Hotfix0_set_Type;
        if (null != _f_set_Type) {
          _f_set_Type.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.DiffWorldArmy> Infos {
      get {
        XLua.DelegateBridge _f_get_Infos = __Hotfix0_get_Infos;
        if (null != _f_get_Infos) {
          return _f_get_Infos.__Gen_Delegate_Imp1980(this);
        }
        return infos_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _f_Equals = __Hotfix0_Equals;
      if (null != _f_Equals) {
        return _f_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as SDiffWorldArmy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SDiffWorldArmy other) {
      XLua.DelegateBridge _f_Equals = __Hotfix1_Equals;
      if (null != _f_Equals) {
        return _f_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (!Infos.Equals(other.Infos)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _f_GetHashCode = __Hotfix0_GetHashCode;
      if (null != _f_GetHashCode) {
        return _f_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= Infos.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _f_ToString = __Hotfix0_ToString;
      if (null != _f_ToString) {
        return _f_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _f_WriteTo = __Hotfix0_WriteTo;
      if (null != _f_WriteTo) {
        _f_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (Type != 0) {
        // Tag 8 is field 1 with the varint wire type, followed by the value itself.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      infos_.WriteTo(output, _map_infos_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _f_CalculateSize = __Hotfix0_CalculateSize;
      if (null != _f_CalculateSize) {
        return _f_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      size += infos_.CalculateSize(_map_infos_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SDiffWorldArmy other) {
      XLua.DelegateBridge _f_MergeFrom = __Hotfix0_MergeFrom;
      if (null != _f_MergeFrom) {
        _f_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        // Assigns through the Type setter, so a set_Type bridge also applies while merging.
        Type = other.Type;
      }
      // The source's entries are set one by one through the indexer, so a shared key takes the source's value.
      foreach (var entry in other.infos_) {
        infos_[entry.Key] = entry.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _f_MergeFrom = __Hotfix1_MergeFrom;
      if (null != _f_MergeFrom) {
        _f_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once in the input, the last value read wins.
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 occurrence carries one entry, which AddEntriesFrom stores by key.
            // Entries build up across occurrences, and a later entry with the same key replaces
            // the earlier one.
            infos_.AddEntriesFrom(input, _map_infos_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Reaches object's reference-based Equals, skipping the field-by-field override above.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Reaches object's identity hash, which ignores every field.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Reaches object's ToString, which gives the type name rather than the JSON form.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }

  }

  /// <summary>
  /// Holds an int Type (field 1) and one nested DiffAlliesBean message, Allies (field 2). Allies
  /// may be null, and null means the field is absent.
  /// </summary>
  public sealed class SDiffAllies : pb::IMessage<SDiffAllies> {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// These bridges match SDiffWorldArmy's, with a get and set pair for Allies in place of the map
    /// getter.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Allies;
    private static XLua.DelegateBridge __Hotfix0_set_Allies;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiffAllies() {
      XLua.DelegateBridge _f_ctor = _c__Hotfix0_ctor;
      if (null != _f_ctor) {
        _f_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiffAllies(SDiffAllies other) : this() {
      type_ = other.type_;
      Allies = other.allies_ != null ? other.Allies.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _f_ctor = _c__Hotfix1_ctor;
      if (null != _f_ctor) {
        _f_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    private static readonly pb::MessageParser<SDiffAllies> _parser = new pb::MessageParser<SDiffAllies>(() => new SDiffAllies());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SDiffAllies> Parser {
      get {
        XLua.DelegateBridge _f_get_Parser = __Hotfix0_get_Parser;
        if (null != _f_get_Parser) {
          return _f_get_Parser.__Gen_Delegate_Imp1981();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge _f_get_Descriptor = __Hotfix0_get_Descriptor;
        if (null != _f_get_Descriptor) {
          return _f_get_Descriptor.__Gen_Delegate_Imp1494();
        }
        // Returns entry 22 of the same MarchReflection message list that SDiffWorldArmy indexes at
        // 21.
        return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[22];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge _f_get_Descriptor = __Hotfix0_IMessage_get_Descriptor;
        if (null != _f_get_Descriptor) {
          return _f_get_Descriptor.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SDiffAllies Clone() {
      XLua.DelegateBridge _f_Clone = __Hotfix0_Clone;
      if (null != _f_Clone) {
        return _f_Clone.__Gen_Delegate_Imp1982(this);
      }
      return new SDiffAllies(this);
    }

    public const int TypeFieldNumber = 1;
    private int type_;

    public const int AlliesFieldNumber = 2;
    /// <summary>
    /// Stays null until it is set or read from input. WriteTo, CalculateSize and GetHashCode test
    /// this field directly rather than calling the Allies getter.
    /// </summary>
    private global::Org.Star.Io.Protobuf.DiffAlliesBean allies_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        XLua.DelegateBridge _f_get_Type = __Hotfix0_get_Type;
        if (null != _f_get_Type) {
          return _f_get_Type.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        XLua.DelegateBridge _f_set_Type = __Hotfix0_set_Type;
        if (null != _f_set_Type) {
          _f_set_Type.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.DiffAlliesBean Allies {
      get {
        XLua.DelegateBridge _f_get_Allies = __Hotfix0_get_Allies;
        if (null != _f_get_Allies) {
          return _f_get_Allies.__Gen_Delegate_Imp1750(this);
        }
        return allies_;
      }
      set {
        XLua.DelegateBridge _f_set_Allies = __Hotfix0_set_Allies;
        if (null != _f_set_Allies) {
          _f_set_Allies.__Gen_Delegate_Imp21(this, value);
          return;
        }
        allies_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _f_Equals = __Hotfix0_Equals;
      if (null != _f_Equals) {
        return _f_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as SDiffAllies);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SDiffAllies other) {
      XLua.DelegateBridge _f_Equals = __Hotfix1_Equals;
      if (null != _f_Equals) {
        return _f_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals treats two null beans as equal and otherwise defers to DiffAlliesBean's own
      // Equals.
      if (!object.Equals(Allies, other.Allies)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _f_GetHashCode = __Hotfix0_GetHashCode;
      if (null != _f_GetHashCode) {
        return _f_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // A null Allies adds nothing, so the message hashes as if only Type and its unknown fields
      // were present.
      if (allies_ != null) hash ^= Allies.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _f_ToString = __Hotfix0_ToString;
      if (null != _f_ToString) {
        return _f_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _f_WriteTo = __Hotfix0_WriteTo;
      if (null != _f_WriteTo) {
        _f_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (allies_ != null) {
        // Tag 18 is field 2 with the length-delimited wire type. WriteMessage writes the bean's
        // byte length before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Allies);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _f_CalculateSize = __Hotfix0_CalculateSize;
      if (null != _f_CalculateSize) {
        return _f_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (allies_ != null) {
        // Counts one tag byte plus ComputeMessageSize, which includes the length prefix as well as
        // the bean's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Allies);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SDiffAllies other) {
      XLua.DelegateBridge _f_MergeFrom = __Hotfix0_MergeFrom;
      if (null != _f_MergeFrom) {
        _f_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Merges into the existing bean instead of taking other's reference, first creating an empty
      // bean if this message has none. This message never shares other's bean, and fields already
      // set here survive wherever other's are zero.
      if (other.allies_ != null) {
        if (allies_ == null) {
          allies_ = new global::Org.Star.Io.Protobuf.DiffAlliesBean();
        }
        Allies.MergeFrom(other.Allies);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _f_MergeFrom = __Hotfix1_MergeFrom;
      if (null != _f_MergeFrom) {
        _f_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 18: {
            // Several field-2 occurrences in the input merge into one bean, each read adding to
            // what the earlier ones set.
            if (allies_ == null) {
              allies_ = new global::Org.Star.Io.Protobuf.DiffAlliesBean();
            }
            input.ReadMessage(allies_);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Reaches object's reference-based Equals, skipping the override above.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Reaches object's identity hash, which ignores Type and Allies.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Reaches object's ToString rather than the JSON form.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }

  }

  /// <summary>
  /// Holds three scalars: int Type (field 1), long Roleid (field 2) and int Armyid (field 3). All
  /// are value types, so copying, comparing and merging need no cloning.
  /// </summary>
  public sealed class CGetMassInfo : pb::IMessage<CGetMassInfo> {
    private pb::UnknownFieldSet _unknownFields;

    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_get_Armyid;
    private static XLua.DelegateBridge __Hotfix0_set_Armyid;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetMassInfo() {
      XLua.DelegateBridge _f_ctor = _c__Hotfix0_ctor;
      if (null != _f_ctor) {
        _f_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetMassInfo(CGetMassInfo other) : this() {
      // Plain assignments are enough here because every field is a value type; only the unknown
      // fields need Clone.
      type_ = other.type_;
      roleid_ = other.roleid_;
      armyid_ = other.armyid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _f_ctor = _c__Hotfix1_ctor;
      if (null != _f_ctor) {
        _f_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    private static readonly pb::MessageParser<CGetMassInfo> _parser = new pb::MessageParser<CGetMassInfo>(() => new CGetMassInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CGetMassInfo> Parser {
      get {
        XLua.DelegateBridge _f_get_Parser = __Hotfix0_get_Parser;
        if (null != _f_get_Parser) {
          return _f_get_Parser.__Gen_Delegate_Imp1983();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge _f_get_Descriptor = __Hotfix0_get_Descriptor;
        if (null != _f_get_Descriptor) {
          return _f_get_Descriptor.__Gen_Delegate_Imp1494();
        }
        return global::Org.Star.Io.Protobuf.MarchReflection.Descriptor.MessageTypes[23];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge _f_get_Descriptor = __Hotfix0_IMessage_get_Descriptor;
        if (null != _f_get_Descriptor) {
          return _f_get_Descriptor.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CGetMassInfo Clone() {
      XLua.DelegateBridge _f_Clone = __Hotfix0_Clone;
      if (null != _f_Clone) {
        return _f_Clone.__Gen_Delegate_Imp1984(this);
      }
      return new CGetMassInfo(this);
    }

    public const int TypeFieldNumber = 1;
    private int type_;

    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Roleid is 64-bit and travels as an int64 varint.
    /// </summary>
    private long roleid_;

    public const int ArmyidFieldNumber = 3;
    private int armyid_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        XLua.DelegateBridge _f_get_Type = __Hotfix0_get_Type;
        if (null != _f_get_Type) {
          return _f_get_Type.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        XLua.DelegateBridge _f_set_Type = __Hotfix0_set_Type;
        if (null != _f_set_Type) {
          _f_set_Type.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get {
        XLua.DelegateBridge _f_get_Roleid = __Hotfix0_get_Roleid;
        if (null != _f_get_Roleid) {
          return _f_get_Roleid.__Gen_Delegate_Imp151(this);
        }
        return roleid_;
      }
      set {
        XLua.DelegateBridge _f_set_Roleid = __Hotfix0_set_Roleid;
        if (null != _f_set_Roleid) {
          _f_set_Roleid.__Gen_Delegate_Imp152(this, value);
          return;
        }
        roleid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Armyid {
      get {
        XLua.DelegateBridge _f_get_Armyid = __Hotfix0_get_Armyid;
        if (null != _f_get_Armyid) {
          return _f_get_Armyid.__Gen_Delegate_Imp19(this);
        }
        return armyid_;
      }
      set {
        XLua.DelegateBridge _f_set_Armyid = __Hotfix0_set_Armyid;
        if (null != _f_set_Armyid) {
          _f_set_Armyid.__Gen_Delegate_Imp20(this, value);
          return;
        }
        armyid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _f_Equals = __Hotfix0_Equals;
      if (null != _f_Equals) {
        return _f_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CGetMassInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CGetMassInfo other) {
      XLua.DelegateBridge _f_Equals = __Hotfix1_Equals;
      if (null != _f_Equals) {
        return _f_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Roleid != other.Roleid) return false;
      if (Armyid != other.Armyid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _f_GetHashCode = __Hotfix0_GetHashCode;
      if (null != _f_GetHashCode) {
        return _f_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      // A zero Roleid is skipped like a zero Type. long.GetHashCode XORs the upper and lower 32
      // bits together.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Armyid != 0) hash ^= Armyid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _f_ToString = __Hotfix0_ToString;
      if (null != _f_ToString) {
        return _f_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _f_WriteTo = __Hotfix0_WriteTo;
      if (null != _f_WriteTo) {
        _f_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Roleid != 0L) {
        // Tags 16 and 24 are fields 2 and 3 with the varint wire type.
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Armyid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Armyid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _f_CalculateSize = __Hotfix0_CalculateSize;
      if (null != _f_CalculateSize) {
        return _f_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Roleid != 0L) {
        // Roleid 1 adds 1 + 1 = 2 bytes, and an Armyid of 0 adds nothing. A negative Roleid takes
        // ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Armyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armyid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CGetMassInfo other) {
      XLua.DelegateBridge _f_MergeFrom = __Hotfix0_MergeFrom;
      if (null != _f_MergeFrom) {
        _f_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // Each non-zero field of other replaces this message's field, one field at a time, so a
      // source with only Armyid set changes only Armyid. Merging can never reset a field to zero.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Armyid != 0) {
        Armyid = other.Armyid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _f_MergeFrom = __Hotfix1_MergeFrom;
      if (null != _f_MergeFrom) {
        _f_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Reads until tag 0. Fields may arrive in any order, and each case assigns one property
      // through its setter, so setter bridges run during parsing.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
          case 24: {
            Armyid = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Reaches object's reference-based Equals, skipping the override above.
    /// </summary>
    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    /// <summary>
    /// Reaches object's identity hash, which ignores all three fields.
    /// </summary>
    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    /// <summary>
    /// Reaches object's ToString rather than the JSON form.
    /// </summary>
    private string BaseToString() {
      return base.ToString();
    }

  }

  #endregion

}

#endregion Designer generated code
