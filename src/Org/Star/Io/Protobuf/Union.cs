/*
 * Defines two message classes, TSetting with five integer fields and CSetDuty with three. Each can
 * copy, compare, hash, print, size and write itself to a CodedOutputStream, and merge from another
 * instance or from a CodedInputStream. Apart from the constructors and the constants, every public
 * member first checks a matching static XLua.DelegateBridge field. When that field is non-null the
 * call goes to the bridge and the body below is skipped. A field with value zero is treated as
 * absent: it is not written, sized, hashed or merged. Wire data with unrecognised tags is kept in
 * an UnknownFieldSet, so it survives a read followed by a write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///  设置信息
  /// </summary>
  public sealed class TSetting : pb::IMessage<TSetting> {
    /// <summary>
    /// Holds wire fields whose tags this class does not handle. It stays null until one is read or
    /// merged, and every use either checks for null or passes it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// There is one static bridge per hookable member, so an installed bridge applies to every
    /// TSetting instance. The numeric prefix separates overloads: the two constructors and the two
    /// Equals and MergeFrom methods.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Unionid;
    private static XLua.DelegateBridge __Hotfix0_set_Unionid;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
    private static XLua.DelegateBridge __Hotfix0_get_Num;
    private static XLua.DelegateBridge __Hotfix0_set_Num;
    private static XLua.DelegateBridge __Hotfix0_get_Needdonate;
    private static XLua.DelegateBridge __Hotfix0_set_Needdonate;
    private static XLua.DelegateBridge __Hotfix0_get_NeedLv;
    private static XLua.DelegateBridge __Hotfix0_set_NeedLv;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSetting() {
    
// Runs after the field initialisers, so a bridge receives an instance whose fields are all zero
// and whose unknown-field set is null.
_c__Hotfix0_ctor?.__Gen_Delegate_Imp26(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSetting(TSetting other) : this() {
      // Copies the backing fields directly rather than through the properties, so installed setter
      // bridges are not called during a copy. The unknown fields are cloned rather than assigned.
      unionid_ = other.unionid_;
      roleid_ = other.roleid_;
      num_ = other.num_;
      needdonate_ = other.needdonate_;
      needLv_ = other.needLv_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    
// The bridge runs only after the copy is complete, so it sees and may adjust the copied values.
_c__Hotfix1_ctor?.__Gen_Delegate_Imp21(this, other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TSetting> Parser { get { 
// Returns the single shared _parser unless a bridge supplies one. The result is cast with as, so a
// bridge returning another type yields null.
if (__Hotfix0_get_Parser != null) {return __Hotfix0_get_Parser.__Gen_Delegate_Imp2262() as pb::MessageParser<TSetting>;}return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
// Entry 26 of the UnionReflection descriptor's message list; CSetDuty uses 27. This depends on
// message order in that descriptor, so reordering the messages there changes which descriptor is
// returned.
if (__Hotfix0_get_Descriptor != null) {return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494() as pbr::MessageDescriptor;} return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
// The instance descriptor forwards to the static Descriptor, so a bridge on the static getter also
// takes effect here unless this bridge is installed.
if (__Hotfix0_IMessage_get_Descriptor != null) {return __Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this) as pbr::MessageDescriptor;} return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TSetting Clone() {
      // Without a bridge, cloning goes through the copy constructor, including its own constructor
      // bridges.
      if (__Hotfix0_Clone != null) {return __Hotfix0_Clone.__Gen_Delegate_Imp2263(this) as Org.Star.Io.Protobuf.TSetting;}return new TSetting(this);
    }

    /// <summary>Field number for the "unionid" field.</summary>
    public const int UnionidFieldNumber = 1;
    /// <summary>
    /// Zero is the default and means not set. WriteTo, CalculateSize, GetHashCode and MergeFrom all
    /// skip it.
    /// </summary>
    private int unionid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unionid {
      get { 
if (__Hotfix0_get_Unionid != null) {return __Hotfix0_get_Unionid.__Gen_Delegate_Imp19(this);} return unionid_; }
      set { 
// When a bridge is installed, the value is passed to it and the backing field is left alone unless
// the bridge writes it. Every setter in this document follows this pattern.
if (__Hotfix0_set_Unionid != null) { __Hotfix0_set_Unionid.__Gen_Delegate_Imp20(this, value); } else {unionid_ = value;}}
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// The only 64-bit field. It is written and read with the Int64 calls under tag 16, and its
    /// zero test uses 0L.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { 
if (__Hotfix0_get_Roleid != null) {return __Hotfix0_get_Roleid.__Gen_Delegate_Imp151(this);} return roleid_; }
      set { 
if (__Hotfix0_set_Roleid != null) { __Hotfix0_set_Roleid.__Gen_Delegate_Imp152(this, value); } else {roleid_ = value;}}
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { 
if (__Hotfix0_get_Num != null) {return __Hotfix0_get_Num.__Gen_Delegate_Imp19(this);} return num_; }
      set { 
if (__Hotfix0_set_Num != null) { __Hotfix0_set_Num.__Gen_Delegate_Imp20(this, value); } else {num_ = value;}}
    }

    /// <summary>Field number for the "needdonate" field.</summary>
    public const int NeeddonateFieldNumber = 4;
    private int needdonate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Needdonate {
      get { 
if (__Hotfix0_get_Needdonate != null) {return __Hotfix0_get_Needdonate.__Gen_Delegate_Imp19(this);} return needdonate_; }
      set { 
if (__Hotfix0_set_Needdonate != null) { __Hotfix0_set_Needdonate.__Gen_Delegate_Imp20(this, value); } else {needdonate_ = value;}}
    }

    /// <summary>Field number for the "needLv" field.</summary>
    public const int NeedLvFieldNumber = 5;
    private int needLv_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NeedLv {
      get { 
if (__Hotfix0_get_NeedLv != null) {return __Hotfix0_get_NeedLv.__Gen_Delegate_Imp19(this);} return needLv_; }
      set { 
if (__Hotfix0_set_NeedLv != null) { __Hotfix0_set_NeedLv.__Gen_Delegate_Imp20(this, value); } else {needLv_ = value;}}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns a non-TSetting argument into null, which the typed overload rejects.
      if (__Hotfix0_Equals != null) {return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);}return Equals(other as TSetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TSetting other) {
      if (__Hotfix1_Equals != null) {return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);}if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared through their properties, so installed getter bridges affect equality.
      // Unknown fields take part after the known fields match.
      if (Unionid != other.Unionid) return false;
      if (Roleid != other.Roleid) return false;
      if (Num != other.Num) return false;
      if (Needdonate != other.Needdonate) return false;
      if (NeedLv != other.NeedLv) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. For example, Unionid 3 with all
      // else zero and no unknown fields gives 1 ^ 3 = 2. Equal values in two fields cancel: Num 5
      // and Needdonate 5 leave the hash at 1.
      if (__Hotfix0_GetHashCode != null) {return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);}int hash = 1;
      if (Unionid != 0) hash ^= Unionid.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Needdonate != 0) hash ^= Needdonate.GetHashCode();
      if (NeedLv != 0) hash ^= NeedLv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Without a bridge, returns the library's diagnostic JSON text for the message.
      if (__Hotfix0_ToString != null) {return __Hotfix0_ToString.__Gen_Delegate_Imp16(this) as string;}return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits with varint wire type 0, so field 1
      // gives 8 and field 5 gives 40. Fields go out in field-number order, and an all-zero message
      // with no unknown fields writes no bytes.
      if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output); return;}if (Unionid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Unionid);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (Needdonate != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Needdonate);
      }
      if (NeedLv != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(NeedLv);
      }
      // Unrecognised fields are written after all known fields, as the raw data they were read
      // from.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its varint length. Unionid 300 needs a 2-byte
      // varint, so it adds 3. A negative int32 is sign-extended to a 10-byte varint, so it adds
      // 11. The conditions must stay identical to WriteTo so the size matches the bytes written.
      if (__Hotfix0_CalculateSize != null) {return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);}int size = 0;
      if (Unionid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unionid);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Needdonate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Needdonate);
      }
      if (NeedLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NeedLv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TSetting other) {
      // A null source is ignored. Only non-zero source fields overwrite, so a merge can never
      // reset a field to zero. If this Num is 5 and the other's is 0, Num stays 5. Assignments go
      // through the setters, so setter bridges apply.
      if (__Hotfix0_MergeFrom != null) { __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other); return;}if (other == null) {
        return;
      }
      if (other.Unionid != 0) {
        Unionid = other.Unionid;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Needdonate != 0) {
        Needdonate = other.Needdonate;
      }
      if (other.NeedLv != 0) {
        NeedLv = other.NeedLv;
      }
      // Appends the source's unknown fields to this instance's set, creating the set if needed.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0 at the end of input. A tag seen twice overwrites, so
      // the last value wins. The default branch also catches a known field number sent with
      // another wire type, such as tag 10 for field 1, and stores it as unknown.
      if (__Hotfix1_MergeFrom != null) { __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input); return;}uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Unionid = input.ReadInt32();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
          case 32: {
            Needdonate = input.ReadInt32();
            break;
          }
          case 40: {
            NeedLv = input.ReadInt32();
            break;
          }
        }
      }
    }

    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

    /// <summary>
    /// Built once and shared. The factory gives the parser an empty instance to merge the input
    /// into.
    /// </summary>
    private static readonly pb::MessageParser<TSetting> _parser = new pb::MessageParser<TSetting>(() => new TSetting());


  }

  /// <summary>
  ///  设置职务信息
  /// </summary>
  public sealed class CSetDuty : pb::IMessage<CSetDuty> {
    /// <summary>
    /// Same role as in TSetting: it stays null until an unrecognised wire field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Static bridges, one per hookable member, shared by every CSetDuty instance. The prefixes
    /// separate the two constructor, Equals and MergeFrom overloads.
    /// </summary>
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
    private static XLua.DelegateBridge __Hotfix0_get_Duty;
    private static XLua.DelegateBridge __Hotfix0_set_Duty;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSetDuty() {
    
// Runs after field initialisers, so a bridge sees all-zero fields and a null unknown-field set.
_c__Hotfix0_ctor?.__Gen_Delegate_Imp26(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSetDuty(CSetDuty other) : this() {
      // Direct field copy that bypasses setter bridges. The unknown fields are cloned, and the
      // second constructor bridge runs only after the copy.
      type_ = other.type_;
      roleid_ = other.roleid_;
      duty_ = other.duty_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    
_c__Hotfix1_ctor?.__Gen_Delegate_Imp21(this, other);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSetDuty> Parser { get { 
// The shared _parser unless a bridge returns one; a non-matching bridge result becomes null
// through the as cast.
if (__Hotfix0_get_Parser != null) {return __Hotfix0_get_Parser.__Gen_Delegate_Imp2264() as pb::MessageParser<CSetDuty>;}return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
// Entry 27 of the UnionReflection message list, one after TSetting's 26. It shifts if messages are
// reordered in that descriptor.
if (__Hotfix0_get_Descriptor != null) {return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494() as pbr::MessageDescriptor;} return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
if (__Hotfix0_IMessage_get_Descriptor != null) {return __Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this) as pbr::MessageDescriptor;} return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSetDuty Clone() {
      // Falls back to the copy constructor when no bridge is installed.
      if (__Hotfix0_Clone != null) {return __Hotfix0_Clone.__Gen_Delegate_Imp2265(this) as Org.Star.Io.Protobuf.CSetDuty;}return new CSetDuty(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero means not set. Type is then omitted from output, size, hash and merges.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { 
if (__Hotfix0_get_Type != null) {return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);} return type_; }
      set { 
if (__Hotfix0_set_Type != null) { __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value); } else {type_ = value;}}
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// The 64-bit field, handled with the Int64 read, write and size calls under tag 16.
    /// </summary>
    private long roleid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { 
if (__Hotfix0_get_Roleid != null) {return __Hotfix0_get_Roleid.__Gen_Delegate_Imp151(this);} return roleid_; }
      set { 
if (__Hotfix0_set_Roleid != null) { __Hotfix0_set_Roleid.__Gen_Delegate_Imp152(this, value); } else {roleid_ = value;}}
    }

    /// <summary>Field number for the "duty" field.</summary>
    public const int DutyFieldNumber = 3;
    private int duty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Duty {
      get { 
if (__Hotfix0_get_Duty != null) {return __Hotfix0_get_Duty.__Gen_Delegate_Imp19(this);} return duty_; }
      set { 
if (__Hotfix0_set_Duty != null) { __Hotfix0_set_Duty.__Gen_Delegate_Imp20(this, value); } else {duty_ = value;}}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-CSetDuty argument becomes null and is rejected by the typed overload.
      if (__Hotfix0_Equals != null) {return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);}return Equals(other as CSetDuty);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSetDuty other) {
      if (__Hotfix1_Equals != null) {return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);}if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the properties, so getter bridges affect the result. Unknown fields are
      // compared last.
      if (Type != other.Type) return false;
      if (Roleid != other.Roleid) return false;
      if (Duty != other.Duty) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the non-zero field hashes over a start of 1. For example, Type 2 and Duty 2 cancel,
      // and with Roleid 0 the result is 1.
      if (__Hotfix0_GetHashCode != null) {return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);}int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (Duty != 0) hash ^= Duty.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (__Hotfix0_ToString != null) {return __Hotfix0_ToString.__Gen_Delegate_Imp16(this) as string;}return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are field numbers 1 to 3 with varint wire type, written in that order
      // and only for non-zero values.
      if (__Hotfix0_WriteTo != null) { __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output); return;}if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Roleid != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (Duty != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Duty);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // One tag byte plus the varint length per non-zero field. For example, Type 1 adds 2 and
      // Duty -1 adds 11. This must mirror the conditions in WriteTo.
      if (__Hotfix0_CalculateSize != null) {return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);}int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (Duty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Duty);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSetDuty other) {
      // Ignores a null source and copies only its non-zero fields through the setters, so existing
      // values survive zeros in the source.
      if (__Hotfix0_MergeFrom != null) { __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other); return;}if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      if (other.Duty != 0) {
        Duty = other.Duty;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Consumes tags until ReadTag returns 0. Known tags overwrite through the setters, and any
      // other tag, including a known number with an unexpected wire type, goes to the unknown
      // fields.
      if (__Hotfix1_MergeFrom != null) { __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input); return;}uint tag;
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
            Duty = input.ReadInt32();
            break;
          }
        }
      }
    }

    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

    /// <summary>
    /// Shared parser whose factory supplies the empty instance that input is merged into.
    /// </summary>
    private static readonly pb::MessageParser<CSetDuty> _parser = new pb::MessageParser<CSetDuty>(() => new CSetDuty());


  }

}

#endregion Designer generated code
