/*
 * Defines two protobuf messages, CArenaScoreGift with two int32 fields and TArenaBeatLog with two
 * int64 fields and one int32 field. Each message reads and writes the protobuf wire format through
 * CodedInputStream and CodedOutputStream, and keeps any tags it does not recognise so they are
 * written out again. Almost every member first checks a static XLua DelegateBridge field of its
 * own class. When that field is set, the call goes to the bridge and the C# body below it is
 * skipped. Messages built in one build can therefore be changed at run time without recompiling.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using XLua;
using DelegateBridge = XLua.DelegateBridge;

namespace Org.Star.Io.Protobuf {

  #region Messages
  /// <summary>
  /// Message holding a Type and an Id, both int32 and both treated as unset when zero, as proto3
  /// scalars are.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class CArenaScoreGift : pb::IMessage<CArenaScoreGift> {
    /// <summary>
    /// Holds fields read from the wire that have no case in MergeFrom(CodedInputStream), so WriteTo
    /// can send them out again unchanged; stays null until such a field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Field number 1 with varint wire type 0 gives the tag (1 &lt;&lt; 3) | 0 = 8 used in WriteTo
    /// and MergeFrom; field 2 gives 16.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;

    public const int IdFieldNumber = 2;
    private int id_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CArenaScoreGift() {
      // If the constructor bridge is set it runs in place of this body; plain construction leaves
      // both fields at zero.
      if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp26((object)this);return; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CArenaScoreGift(CArenaScoreGift other) : this() {
      type_ = other.type_;
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This bridge is called only after the copy is done, so it can change the result but cannot
      // stop the copy.
      if (_c__Hotfix1_ctor != null) { _c__Hotfix1_ctor.__Gen_Delegate_Imp21((object)this, (object) other);return;}
    }

    /// <summary>
    /// A single shared parser whose factory makes a fresh empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CArenaScoreGift> _parser = new pb::MessageParser<CArenaScoreGift>(() => new CArenaScoreGift());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<CArenaScoreGift> Parser { get { if (__Hotfix0_get_Parser != null) { return __Hotfix0_get_Parser.__Gen_Delegate_Imp1512();}  return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor { get { if (__Hotfix0_get_Descriptor != null) { return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();}   return global::Org.Star.Io.Protobuf.ArenaReflection.Descriptor.MessageTypes[5]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (ddc != null) { return ddc.__Gen_Delegate_Imp1495((object)this);}  return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public CArenaScoreGift Clone() {
      if (__Hotfix0_Clone != null) { return __Hotfix0_Clone.__Gen_Delegate_Imp1513((object)this);}
      // Deep copy made through the copy constructor.
      return new CArenaScoreGift(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Type {
      get { if (__Hotfix0_get_Type != null) { return __Hotfix0_get_Type.__Gen_Delegate_Imp19((object)this);}  return type_; }
      // Setters store any int with no checks; zero is allowed but counts as unset when writing and
      // merging.
      set {if (__Hotfix0_set_Type != null) { __Hotfix0_set_Type.__Gen_Delegate_Imp20((object)this,  value); return; } type_ = value;}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Id {
      get { if (__Hotfix0_get_Id != null) { return __Hotfix0_get_Id.__Gen_Delegate_Imp19((object)this);}  return id_; }
      set {if (__Hotfix0_set_Id != null) { __Hotfix0_set_Id.__Gen_Delegate_Imp20((object)this,  value); return; } id_ = value;}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) { return __Hotfix0_Equals.__Gen_Delegate_Imp64((object)this,  other);}
      // A null argument or one of another type becomes null under the "as" cast, and the typed
      // overload then returns false.
      return Equals(other as CArenaScoreGift);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(CArenaScoreGift other) {
      if (__Hotfix1_Equals != null) { return __Hotfix1_Equals.__Gen_Delegate_Imp64((object)this,  other);}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      // Fields compare through the properties, so a getter bridge can change the result; unknown
      // fields must also match, and two null sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) { return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19((object)this);}
      // Starts at 1 and XORs in each non-zero field; with Type = 3 and Id = 0 the result is 1 ^ 3
      // = 2, because int.GetHashCode returns the value itself.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Without a bridge this returns the message as diagnostic JSON text from JsonFormatter.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() { if (__Hotfix0_ToString != null) { return __Hotfix0_ToString.__Gen_Delegate_Imp16((object)this);}  return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp21((object)this,  output); return; }
      // Zero values are left out of the output entirely, so a message with both fields at zero and
      // no unknown fields writes zero bytes.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) { return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19((object)this);}
      int size = 0;
      if (Type != 0) {
        // Must match WriteTo byte for byte: one tag byte plus the varint length, so Type = 300
        // adds 1 + 2 = 3, and a negative value adds 1 + 10 = 11, since int32 varints sign-extend
        // to 64 bits.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(CArenaScoreGift other) {
      if (__Hotfix0_MergeFrom != null) { __Hotfix0_MergeFrom.__Gen_Delegate_Imp21((object)this,  other); return; }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero fields in other overwrite this one, so a merge can never clear a field back
      // to zero.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) { __Hotfix1_MergeFrom.__Gen_Delegate_Imp21((object)this,  input); return; }
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with another wire type, are
            // stored in the unknown-field set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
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

    #region Hotfix
    /// <summary>
    /// Private helpers named dde, ddf and ddg return object's own Equals, GetHashCode and ToString,
    /// going past the overrides above.
    /// </summary>
    private bool dde(object P0) {
      return base.Equals(P0);
    }
    private int ddf() {
      return base.GetHashCode();
    }
    private string ddg() {
      return base.ToString();
    }
    #endregion

    #region Static Fields For Hotfix
    /// <summary>
    /// One static bridge per member, shared by all instances of this class; a null field means the
    /// normal C# body runs.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge ddc;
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
    #endregion

  }

  /// <summary>
  /// Message recording Roleid and BeatRole as int64 and Win as int32, with the same
  /// zero-means-unset rule as CArenaScoreGift and its own separate set of bridge fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class TArenaBeatLog : pb::IMessage<TArenaBeatLog> {
    /// <summary>
    /// Same role as in CArenaScoreGift: keeps unrecognised wire fields so that WriteTo sends them
    /// out again.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    public const int RoleidFieldNumber = 1;
    private long roleid_;

    public const int BeatRoleFieldNumber = 2;
    private long beatRole_;

    /// <summary>
    /// Field 3 with varint wire type gives tag (3 &lt;&lt; 3) | 0 = 24; fields 1 and 2 give 8 and
    /// 16.
    /// </summary>
    public const int WinFieldNumber = 3;
    private int win_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TArenaBeatLog() {
      if (_c__Hotfix0_ctor != null) { _c__Hotfix0_ctor.__Gen_Delegate_Imp26((object)this);return; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TArenaBeatLog(TArenaBeatLog other) : this() {
      roleid_ = other.roleid_;
      beatRole_ = other.beatRole_;
      win_ = other.win_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // Called only after all three fields and the unknown set have been copied.
      if (_c__Hotfix1_ctor != null) { _c__Hotfix1_ctor.__Gen_Delegate_Imp21((object)this, (object) other);return;}
    }

    private static readonly pb::MessageParser<TArenaBeatLog> _parser = new pb::MessageParser<TArenaBeatLog>(() => new TArenaBeatLog());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<TArenaBeatLog> Parser { get { if (__Hotfix0_get_Parser != null) { return __Hotfix0_get_Parser.__Gen_Delegate_Imp1514();}  return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor { get { if (__Hotfix0_get_Descriptor != null) { return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();}   return global::Org.Star.Io.Protobuf.ArenaReflection.Descriptor.MessageTypes[6]; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get { if (ddh != null) { return ddh.__Gen_Delegate_Imp1495((object)this);}  return Descriptor; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TArenaBeatLog Clone() {
      if (__Hotfix0_Clone != null) { return __Hotfix0_Clone.__Gen_Delegate_Imp1515((object)this);}
      // Deep copy made through the copy constructor.
      return new TArenaBeatLog(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Roleid {
      get { if (__Hotfix0_get_Roleid != null) { return __Hotfix0_get_Roleid.__Gen_Delegate_Imp151((object)this);}  return roleid_; }
      set {if (__Hotfix0_set_Roleid != null) { __Hotfix0_set_Roleid.__Gen_Delegate_Imp152((object)this,  value); return; } roleid_ = value;}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long BeatRole {
      get { if (__Hotfix0_get_BeatRole != null) { return __Hotfix0_get_BeatRole.__Gen_Delegate_Imp151((object)this);}  return beatRole_; }
      set {if (__Hotfix0_set_BeatRole != null) { __Hotfix0_set_BeatRole.__Gen_Delegate_Imp152((object)this,  value); return; } beatRole_ = value;}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Win {
      get { if (__Hotfix0_get_Win != null) { return __Hotfix0_get_Win.__Gen_Delegate_Imp19((object)this);}  return win_; }
      set {if (__Hotfix0_set_Win != null) { __Hotfix0_set_Win.__Gen_Delegate_Imp20((object)this,  value); return; } win_ = value;}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) { return __Hotfix0_Equals.__Gen_Delegate_Imp64((object)this,  other);}
      return Equals(other as TArenaBeatLog);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(TArenaBeatLog other) {
      if (__Hotfix1_Equals != null) { return __Hotfix1_Equals.__Gen_Delegate_Imp64((object)this,  other);}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Roleid != other.Roleid) return false;
      if (BeatRole != other.BeatRole) return false;
      if (Win != other.Win) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) { return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19((object)this);}
      int hash = 1;
      // long.GetHashCode folds the upper 32 bits into the lower ones by XOR, so different ids can
      // give the same hash.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (BeatRole != 0L) hash ^= BeatRole.GetHashCode();
      if (Win != 0) hash ^= Win.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() { if (__Hotfix0_ToString != null) { return __Hotfix0_ToString.__Gen_Delegate_Imp16((object)this);}  return pb::JsonFormatter.ToDiagnosticString(this); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp21((object)this,  output); return; }
      // Fields are written in ascending field-number order, each only when non-zero.
      if (Roleid != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (BeatRole != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(BeatRole);
      }
      if (Win != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Win);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) { return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19((object)this);}
      int size = 0;
      if (Roleid != 0L) {
        // ComputeInt64Size gives 1 byte for values 0 to 127 and 10 bytes for any negative value,
        // so Roleid = -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (BeatRole != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BeatRole);
      }
      if (Win != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Win);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(TArenaBeatLog other) {
      if (__Hotfix0_MergeFrom != null) { __Hotfix0_MergeFrom.__Gen_Delegate_Imp21((object)this,  other); return; }
      if (other == null) {
        return;
      }
      // As in the other message, zero values in other never overwrite the values already held
      // here.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.BeatRole != 0L) {
        BeatRole = other.BeatRole;
      }
      if (other.Win != 0) {
        Win = other.Win;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) { __Hotfix1_MergeFrom.__Gen_Delegate_Imp21((object)this,  input); return; }
      uint tag;
      // Stops when ReadTag returns 0 at the end of the input; repeated tags overwrite earlier
      // values.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Roleid = input.ReadInt64();
            break;
          }
          case 16: {
            BeatRole = input.ReadInt64();
            break;
          }
          // Tag 24 is Win read as a varint int32.
          case 24: {
            Win = input.ReadInt32();
            break;
          }
        }
      }
    }

    #region Hotfix
    /// <summary>
    /// ddj, ddk and ddl return object's base Equals, GetHashCode and ToString, going past this
    /// class's overrides.
    /// </summary>
    private bool ddj(object P0) {
      return base.Equals(P0);
    }
    private int ddk() {
      return base.GetHashCode();
    }
    private string ddl() {
      return base.ToString();
    }
    #endregion

    #region Static Fields For Hotfix
    /// <summary>
    /// These bridges are separate from those in CArenaScoreGift, so patching one message does not
    /// affect the other.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge ddh;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_get_BeatRole;
    private static XLua.DelegateBridge __Hotfix0_set_BeatRole;
    private static XLua.DelegateBridge __Hotfix0_get_Win;
    private static XLua.DelegateBridge __Hotfix0_set_Win;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;
    #endregion

  }

  #endregion

}

#endregion Designer generated code
