/*
 * Two protocol buffer message classes carry army data: CSaveArmy holds a type, an army id and a
 * map from int keys to TeamBean values, and TeamBean holds a position id, a type and a soldier
 * count. Each class writes itself with WriteTo and CalculateSize, fills itself from a stream or
 * another instance in MergeFrom, and compares, hashes, clones and prints itself from the same
 * fields. TeamBean values travel inside CSaveArmy's map as length-delimited entries and are read
 * back through TeamBean.Parser. Each constructor, property and non-private method first reads a
 * static XLua DelegateBridge field and, when one is set, hands the call to it and skips the C#
 * body below.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  /// <summary>
  /// Message with three fields: Type (1) and Armyid (2) as int32 varints, and ArmyView (3), a map
  /// keyed by int with TeamBean values.
  /// </summary>
  public sealed class CSaveArmy : pb::IMessage<CSaveArmy> {
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not know, so they survive a
    /// read-then-write round trip; it stays null until one is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// WriteTo and MergeFrom hard-code wire tags derived from these numbers (field number shifted
    /// left three bits plus the wire type, so field 1 as varint is 8). The constants and those tags
    /// must change together.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    public const int ArmyidFieldNumber = 2;
    private int armyid_;

    public const int ArmyViewFieldNumber = 3;
    /// <summary>
    /// Readonly and created with the instance, so ArmyView never returns null; an empty map writes
    /// nothing.
    /// </summary>
    private readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.TeamBean> armyView_ = new pbc::MapField<int, global::Org.Star.Io.Protobuf.TeamBean>();

    /// <summary>
    /// When one of these bridges is non-null, the matching member runs through it instead of its
    /// own body; null means the C# code below runs unchanged.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;
    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;
    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;
    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static global::XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static global::XLua.DelegateBridge __Hotfix0_Clone;
    private static global::XLua.DelegateBridge __Hotfix0_get_Type;
    private static global::XLua.DelegateBridge __Hotfix0_set_Type;
    private static global::XLua.DelegateBridge __Hotfix0_get_Armyid;
    private static global::XLua.DelegateBridge __Hotfix0_set_Armyid;
    private static global::XLua.DelegateBridge __Hotfix0_get_ArmyView;
    private static global::XLua.DelegateBridge __Hotfix0_Equals;
    private static global::XLua.DelegateBridge __Hotfix1_Equals;
    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static global::XLua.DelegateBridge __Hotfix0_ToString;
    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;
    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// Leaves both scalars at 0 and the map empty, then lets the first constructor bridge act on
    /// the new instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSaveArmy() {
      var _f = _c__Hotfix0_ctor;
      if (_f != null) {
        _f.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Deep-copies the map through MapField.Clone and copies unknown fields. Because this() runs
    /// first, the default-constructor bridge fires before the copy and the second bridge fires
    /// after it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSaveArmy(CSaveArmy other) : this() {
      type_ = other.type_;
      armyid_ = other.armyid_;
      armyView_ = other.armyView_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      var _f = _c__Hotfix1_ctor;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, other);
      }
    }

    /// <summary>
    /// Shared parser whose factory creates an empty CSaveArmy for each parse, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSaveArmy> Parser { get {
      var _f = __Hotfix0_get_Parser;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1516();
      }
      return _parser;
      } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
      var _f = __Hotfix0_get_Descriptor;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1494();
      }
      // Index 0 ties this class to the first message type in ArmyReflection's descriptor;
      // reordering messages there would return another type's descriptor.
      return global::Org.Star.Io.Protobuf.ArmyReflection.Descriptor.MessageTypes[0]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
      var _f = __Hotfix0_IMessage_get_Descriptor;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor; } }

    /// <summary>
    /// Same result as the copy constructor, so changing the clone's map leaves this instance
    /// untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSaveArmy Clone() {
      var _f = __Hotfix0_Clone;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1517(this);
      }
      return new CSaveArmy(this);
    }

    /// <summary>
    /// A value of 0 is the default, so it is left out on the wire and ignored by
    /// MergeFrom(CSaveArmy).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { var f = __Hotfix0_get_Type; if (f != null) { return f.__Gen_Delegate_Imp19(this); } return this.type_;
       }
      set {var f = __Hotfix0_set_Type; if (f != null) { f.__Gen_Delegate_Imp20(this, value); return; }
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Armyid {
      get { var f = __Hotfix0_get_Armyid; if (f != null) { return f.__Gen_Delegate_Imp19(this); } return this.armyid_;
       }
      set {var f = __Hotfix0_set_Armyid; if (f != null) { f.__Gen_Delegate_Imp20(this, value); return; }
        armyid_ = value;
      }
    }

    /// <summary>
    /// Get-only: callers add or remove entries on the returned map instead of replacing it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Org.Star.Io.Protobuf.TeamBean> ArmyView { get {
      var _f = __Hotfix0_get_ArmyView;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1518(this);
      }
      return armyView_; } }

    /// <summary>
    /// The 'as' cast turns any non-CSaveArmy, including null, into null, which the typed overload
    /// reports as unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      var _f = __Hotfix0_Equals;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CSaveArmy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSaveArmy other) {
      var _f = __Hotfix1_Equals;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparisons go through the properties, so a getter bridge also changes what counts as
      // equal.
      if (Type != other.Type) return false;
      if (Armyid != other.Armyid) return false;
      // MapField equality matches entries by key and compares values with TeamBean.Equals,
      // regardless of insertion order.
      if (!ArmyView.Equals(other.ArmyView)) return false;
      // The static object.Equals treats two null sets as equal and one null with one non-null as
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      var f = __Hotfix0_GetHashCode;
      if (f != null) {
        return f.__Gen_Delegate_Imp19(this);
      }
      // Starting at 1 and XOR-ing only non-zero fields: with Type 5 and Armyid 0,
      // Int32.GetHashCode returns 5 and hash becomes 1 ^ 5 = 4 before the map is mixed in. Equal
      // values cancel out, so Type 3 with Armyid 3 leaves hash at 1.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Armyid != 0) hash ^= Armyid.GetHashCode();
      hash ^= ArmyView.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      var _f = __Hotfix0_ToString;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp16(this);
      }
      // Renders the message as JSON text for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      var _f = __Hotfix0_WriteTo;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Zero scalars are skipped, matching proto3 defaults, so a reader sees no tag and keeps 0.
      // Tag 8 is field 1 as a varint and 16 is field 2.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Armyid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Armyid);
      }
      // Each map entry is written under tag 26 as its own length-delimited record, holding the key
      // under tag 8 and the TeamBean under tag 18. Unknown fields go last.
      armyView_.WriteTo(output, _map_armyView_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Totals the bytes WriteTo emits, with the same zero skips and the same order of parts.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      var _f = __Hotfix0_CalculateSize;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        // One tag byte plus the varint length of the value: Type 300 gives 1 + 2 = 3 bytes, while
        // any negative Type gives 1 + 10 = 11, because negative int32 values are sign-extended to
        // ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Armyid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Armyid);
      }
      size += armyView_.CalculateSize(_map_armyView_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Keeps this instance's value wherever other holds 0, so a merge cannot reset a field to 0; a
    /// null other does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSaveArmy other) {
      var _f = __Hotfix0_MergeFrom;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Armyid != 0) {
        Armyid = other.Armyid;
      }
      // Entries with the same key are overwritten and new keys are added, while keys missing from
      // other stay. The TeamBean instance from other is assigned as is, not cloned here, so both
      // maps then refer to the same object.
      foreach (var entry in other.armyView_) {
        armyView_[entry.Key] = entry.Value;
      }
      // Appends other's unknown fields to this instance's, creating a set if this one had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A repeated scalar tag overwrites the
    /// earlier value, so the last one wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      var _f = __Hotfix1_MergeFrom;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognised tags, including a known field number sent with a different wire type, are
          // kept in _unknownFields rather than rejected.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Armyid = input.ReadInt32();
            break;
          }
          // Tag 26 is field 3 as length-delimited. Each occurrence adds one map entry through the
          // codec and replaces any entry with the same key.
          case 26: {
            armyView_.AddEntriesFrom(input, _map_armyView_codec);
            break;
          }
        }
      }
    }
    private static readonly pb::MessageParser<CSaveArmy> _parser = new pb::MessageParser<CSaveArmy>(() => new CSaveArmy());
    /// <summary>
    /// Map codec: the key is an int32 under tag 8, the value is a TeamBean under tag 18 read with
    /// TeamBean.Parser, and the whole entry goes under tag 26. These tags must agree with the cases
    /// in MergeFrom and with ArmyViewFieldNumber.
    /// </summary>
    private static readonly pbc::MapField<int, global::Org.Star.Io.Protobuf.TeamBean>.Codec _map_armyView_codec
        = new pbc::MapField<int, global::Org.Star.Io.Protobuf.TeamBean>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Org.Star.Io.Protobuf.TeamBean.Parser), 26);
    private bool BaseEquals(object P0) {
            return base.Equals(P0);
        }
    private int BaseGetHashCode() {
            return base.GetHashCode();
        }
    private string BaseToString() {
            return base.ToString();
        }
  }

  /// <summary>
  /// Three int32 varint fields, PosId (1), Type (2) and SoliderCount (3); it serves as the value
  /// type of CSaveArmy.ArmyView.
  /// </summary>
  public sealed class TeamBean : pb::IMessage<TeamBean> {
    private pb::UnknownFieldSet _unknownFields;

    public const int PosIdFieldNumber = 1;
    private int posId_;

    public const int TypeFieldNumber = 2;
    private int type_;

    /// <summary>
    /// The wire tag for this field is 24 (3 shifted left three bits, wire type 0), as used in
    /// WriteTo and MergeFrom.
    /// </summary>
    public const int SoliderCountFieldNumber = 3;
    private int soliderCount_;

    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;
    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;
    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;
    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static global::XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static global::XLua.DelegateBridge __Hotfix0_Clone;
    private static global::XLua.DelegateBridge __Hotfix0_get_PosId;
    private static global::XLua.DelegateBridge __Hotfix0_set_PosId;
    private static global::XLua.DelegateBridge __Hotfix0_get_Type;
    private static global::XLua.DelegateBridge __Hotfix0_set_Type;
    private static global::XLua.DelegateBridge __Hotfix0_get_SoliderCount;
    private static global::XLua.DelegateBridge __Hotfix0_set_SoliderCount;
    private static global::XLua.DelegateBridge __Hotfix0_Equals;
    private static global::XLua.DelegateBridge __Hotfix1_Equals;
    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static global::XLua.DelegateBridge __Hotfix0_ToString;
    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;
    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamBean() {
      var _f = _c__Hotfix0_ctor;
      if (_f != null) {
        _f.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Copies the three scalars and the unknown fields; with no nested messages, this alone is a
    /// full copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamBean(TeamBean other) : this() {
      posId_ = other.posId_;
      type_ = other.type_;
      soliderCount_ = other.soliderCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      var _f = _c__Hotfix1_ctor;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TeamBean> Parser { get {
      var _f = __Hotfix0_get_Parser;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1519();
      }
      return _parser;
      } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
      var _f = __Hotfix0_get_Descriptor;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1494();
      }
      // Index 1 relies on TeamBean being the second message type in ArmyReflection's descriptor.
      return global::Org.Star.Io.Protobuf.ArmyReflection.Descriptor.MessageTypes[1]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
      var _f = __Hotfix0_IMessage_get_Descriptor;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TeamBean Clone() {
      var _f = __Hotfix0_Clone;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp1520(this);
      }
      return new TeamBean(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PosId {
      get { var f = __Hotfix0_get_PosId; if (f != null) { return f.__Gen_Delegate_Imp19(this); } return this.posId_;
       }
      set {var f = __Hotfix0_set_PosId; if (f != null) { f.__Gen_Delegate_Imp20(this, value); return; }
        posId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { var f = __Hotfix0_get_Type; if (f != null) { return f.__Gen_Delegate_Imp19(this); } return this.type_;
       }
      set {var f = __Hotfix0_set_Type; if (f != null) { f.__Gen_Delegate_Imp20(this, value); return; }
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoliderCount {
      get { var f = __Hotfix0_get_SoliderCount; if (f != null) { return f.__Gen_Delegate_Imp19(this); } return this.soliderCount_;
       }
      set {var f = __Hotfix0_set_SoliderCount; if (f != null) { f.__Gen_Delegate_Imp20(this, value); return; }
        soliderCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      var _f = __Hotfix0_Equals;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as TeamBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TeamBean other) {
      var _f = __Hotfix1_Equals;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field through the properties. Unknown fields must match too, so two
      // messages with the same known values but different extra fields are unequal.
      if (PosId != other.PosId) return false;
      if (Type != other.Type) return false;
      if (SoliderCount != other.SoliderCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      var f = __Hotfix0_GetHashCode;
      if (f != null) {
        return f.__Gen_Delegate_Imp19(this);
      }
      // Same XOR scheme as CSaveArmy: PosId 2 and SoliderCount 7 give 1 ^ 2 ^ 7 = 4, and any two
      // equal non-zero fields cancel each other.
      int hash = 1;
      if (PosId != 0) hash ^= PosId.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (SoliderCount != 0) hash ^= SoliderCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      var _f = __Hotfix0_ToString;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      var _f = __Hotfix0_WriteTo;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (PosId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(PosId);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      // A SoliderCount of 0 writes nothing, so after parsing it reads back as 0, just like an
      // absent field.
      if (SoliderCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SoliderCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Each non-zero field costs one tag byte plus its varint length: PosId 1 and SoliderCount 200
    /// give (1 + 1) + (1 + 2) = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      var _f = __Hotfix0_CalculateSize;
      if (_f != null) {
        return _f.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (PosId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PosId);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (SoliderCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoliderCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Zero fields in other are not copied, so a merge cannot clear a field; a null other is
    /// ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TeamBean other) {
      var _f = __Hotfix0_MergeFrom;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      if (other.PosId != 0) {
        PosId = other.PosId;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.SoliderCount != 0) {
        SoliderCount = other.SoliderCount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Same loop as CSaveArmy's reader: tags 8, 16 and 24 fill the three fields, later duplicates
    /// overwrite earlier ones, and any other tag goes to _unknownFields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      var _f = __Hotfix1_MergeFrom;
      if (_f != null) {
        _f.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            PosId = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            SoliderCount = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Static parser whose factory starts each parse from a fresh empty TeamBean; CSaveArmy's map
    /// codec uses it to read each value.
    /// </summary>
    private static readonly pb::MessageParser<TeamBean> _parser = new pb::MessageParser<TeamBean>(() => new TeamBean());
    private bool BaseEquals(object P0) {
            return base.Equals(P0);
        }
    private int BaseGetHashCode() {
            return base.GetHashCode();
        }
    private string BaseToString() {
            return base.ToString();
        }
  }

  #endregion

}

#endregion Designer generated code
