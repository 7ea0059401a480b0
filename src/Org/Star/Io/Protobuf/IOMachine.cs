/*
 * Declares two protobuf messages, CSpeedUpMachine and CMachineReform, whose fields are all int32
 * and are serialized by hand through Google.Protobuf coded streams. Each constructor, property
 * accessor and public method first reads a static XLua DelegateBridge. If a patch is installed,
 * the patch runs in place of the code below it, and the method returns what the patch returns.
 * Outgoing data goes through CalculateSize and WriteTo. Incoming data goes through Parser or
 * MergeFrom(CodedInputStream), which sends known tags to the setters and keeps every other tag in
 * _unknownFields so it is written out again. Descriptors are looked up by position in
 * MachineReflection, at indexes 2 and 3.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// 加速请求
  /// </summary>
  public sealed class CSpeedUpMachine : pb::IMessage<CSpeedUpMachine> {
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in. After that it holds those fields
    /// so that WriteTo emits them again after the known fields and Equals and GetHashCode take them
    /// into account.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// There is one static bridge per patchable member, and a null bridge means the generated body
    /// runs. Because the bridges are static, an installed patch affects every instance at once. The
    /// 0 and 1 prefixes separate the two overloads of the constructor, Equals and MergeFrom.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;
    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;
    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;
    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static global::XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static global::XLua.DelegateBridge __Hotfix0_Clone;
    private static global::XLua.DelegateBridge __Hotfix0_get_Type;
    private static global::XLua.DelegateBridge __Hotfix0_set_Type;
    private static global::XLua.DelegateBridge __Hotfix0_get_Machineid;
    private static global::XLua.DelegateBridge __Hotfix0_set_Machineid;
    private static global::XLua.DelegateBridge __Hotfix0_get_Propid;
    private static global::XLua.DelegateBridge __Hotfix0_set_Propid;
    private static global::XLua.DelegateBridge __Hotfix0_get_Num;
    private static global::XLua.DelegateBridge __Hotfix0_set_Num;
    private static global::XLua.DelegateBridge __Hotfix0_get_Diamond;
    private static global::XLua.DelegateBridge __Hotfix0_set_Diamond;
    private static global::XLua.DelegateBridge __Hotfix0_Equals;
    private static global::XLua.DelegateBridge __Hotfix1_Equals;
    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static global::XLua.DelegateBridge __Hotfix0_ToString;
    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;
    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSpeedUpMachine() {
      // No field is assigned here, so every field stays 0, the proto3 default, and a new message
      // has a CalculateSize of 0 and writes no bytes.
      global::XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if(hotfix!=null)
      {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSpeedUpMachine(CSpeedUpMachine other) : this() {
      type_ = other.type_;
      machineid_ = other.machineid_;
      propid_ = other.propid_;
      num_ = other.num_;
      diamond_ = other.diamond_;
      // Unknown fields go through UnknownFieldSet.Clone instead of being assigned directly.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      global::XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if(hotfix!=null)
      {
        hotfix.__Gen_Delegate_Imp21(this,other);
      }
    }

    /// <summary>
    /// The factory makes a fresh, all-zero instance for each parse, and the parser then fills it
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CSpeedUpMachine> _parser = new pb::MessageParser<CSpeedUpMachine>(() => new CSpeedUpMachine());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CSpeedUpMachine> Parser { 
get {
                global::XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
                if(hotfix!=null)
                {
                    // A patch here can hand callers a different parser than the cached _parser.
                    return hotfix.__Gen_Delegate_Imp1878();
                 }
                return _parser;
            }
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp1494();
}
 // Index 2 is the position of this message in the file descriptor's MessageTypes list. If messages
 // are added or reordered in that descriptor, this index must change with them, or reflection and
 // JSON formatting will use the wrong type's layout.
 return global::Org.Star.Io.Protobuf.MachineReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_IMessageDescriptor;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp1495(this);
}
 // The interface property forwards to the static Descriptor, so the instance lookup and the static
 // lookup return the same object unless one of them is patched.
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CSpeedUpMachine Clone() {
global::XLua.DelegateBridge hotfix = __Hotfix0_Clone;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp1879(this);
}
 // Clone reuses the copy constructor, so both copy constructor bridges also run during a Clone.
 return new CSpeedUpMachine(this); }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Type;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return type_; }
      // When the setter bridge is set, the value goes to the patch and the method returns early,
      // so type_ is not written here. Any change to the stored value then depends on the patch.
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Type;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } type_ = value; }
    }

    /// <summary>Field number for the "machineid" field.</summary>
    public const int MachineidFieldNumber = 2;
    private int machineid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Machineid {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Machineid;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return machineid_; }
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Machineid;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } machineid_ = value; }
    }

    /// <summary>Field number for the "propid" field.</summary>
    public const int PropidFieldNumber = 3;
    private int propid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Propid {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Propid;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return propid_; }
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Propid;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } propid_ = value; }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Num;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return num_; }
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Num;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } num_ = value; }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 5;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Diamond;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return diamond_; }
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Diamond;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } diamond_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
global::XLua.DelegateBridge hotfix = __Hotfix0_Equals;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp64(this,other);
}
 // The as cast turns null, or an object of another type, into null, and the typed overload answers
 // false for null.
 return Equals(other as CSpeedUpMachine); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CSpeedUpMachine other) {
global::XLua.DelegateBridge hotfix = __Hotfix1_Equals;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp64(this,other);
}
		// The order is a null check first, then a shortcut for the same reference, then a
		// comparison of each field by its property. Unknown fields are compared with the static
		// object.Equals, so two null sets count as equal and a null set never equals a non-null
		// one.
		if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Machineid != other.Machineid) return false;
      if (Propid != other.Propid) return false;
      if (Num != other.Num) return false;
      if (Diamond != other.Diamond) return false;
      return Equals(_unknownFields, other._unknownFields);
    }
    private bool BaseEquals(object P0) { return base.Equals(P0); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 // The hash starts at 1 and XORs in each nonzero field. int.GetHashCode returns the value itself,
 // so a message with only Type=5 hashes to 1^5 = 4. Zero fields are skipped, matching WriteTo,
 // which leaves them out of the output.
 int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Machineid != 0) hash ^= Machineid.GetHashCode();
      if (Propid != 0) hash ^= Propid.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash; }
    private int BaseGetHashCode() { return base.GetHashCode(); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp16(this);
}
 // Produces the JSON diagnostic form through the descriptor, so output follows the field names
 // recorded in MachineReflection.
 return pb::JsonFormatter.ToDiagnosticString(this); }
    private string BaseToString() { return base.ToString(); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
global::XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp21(this,output);
return ;
}
      // Proto3 leaves out fields equal to zero. Each tag is the field number shifted left by 3,
      // OR'd with wire type 0 (varint), so field 1 gives 8 and field 2 gives 16. Fields are
      // written in ascending field-number order, and the unknown fields come last.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Machineid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Machineid);
      }
      if (Propid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Propid);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
      if (Diamond != 0) {
        // Field 5 shifted left by 3 gives 40, and with wire type 0 the tag stays 40.
        output.WriteRawTag(40);
        output.WriteInt32(Diamond);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
global::XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 // This must match WriteTo branch for branch, or a buffer sized from it will not fit the bytes
 // written. Each tag costs 1 byte because all five field numbers are below 16. For example,
 // Type=300 needs 9 bits, which is 2 varint bytes, so it adds 3. A negative int32 is sign-extended
 // and adds 1 + 10.
 int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Machineid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Machineid);
      }
      if (Propid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Propid);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size; }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CSpeedUpMachine other) {
global::XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp21(this,other);
return ;
}
      // A null source is ignored and leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero source values overwrite, so a merge can never reset a field to zero. If
      // this.Num=7 and other.Num=0, Num stays 7. If other.Num=2, Num becomes 2.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Machineid != 0) {
        Machineid = other.Machineid;
      }
      if (other.Propid != 0) {
        Propid = other.Propid;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      // The unknown fields of both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
global::XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp21(this,input);
return ;
}
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field number occurs
      // twice, the later value overwrites the earlier one. Fields the stream never mentions keep
      // their current values, so reading into a non-empty message merges rather than resets.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed below lands here. That includes a known field number with another
            // wire type: tag 10 is field 1 with wire type 2. The call reads that field's body, and
            // the resulting set, allocated on first use, is stored back.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Machineid = input.ReadInt32();
            break;
          }
          case 24: {
            Propid = input.ReadInt32();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
          case 40: {
            // Tag 40 is field 5, the same number WriteTo uses for Diamond.
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 机器改造
  /// </summary>
  public sealed class CMachineReform : pb::IMessage<CMachineReform> {
    /// <summary>
    /// Holds unrecognized fields read or merged in, like the first message, and is re-emitted by
    /// WriteTo and compared in Equals.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One static bridge per patchable member of this class. These bridges are separate from those
    /// of CSpeedUpMachine, so patching one message does not affect the other.
    /// </summary>
    private static global::XLua.DelegateBridge _c__Hotfix0_ctor;
    private static global::XLua.DelegateBridge _c__Hotfix1_ctor;
    private static global::XLua.DelegateBridge __Hotfix0_get_Parser;
    private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static global::XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static global::XLua.DelegateBridge __Hotfix0_Clone;
    private static global::XLua.DelegateBridge __Hotfix0_get_Type;
    private static global::XLua.DelegateBridge __Hotfix0_set_Type;
    private static global::XLua.DelegateBridge __Hotfix0_get_Machineid;
    private static global::XLua.DelegateBridge __Hotfix0_set_Machineid;
    private static global::XLua.DelegateBridge __Hotfix0_get_Count;
    private static global::XLua.DelegateBridge __Hotfix0_set_Count;
    private static global::XLua.DelegateBridge __Hotfix0_get_ResourcesType;
    private static global::XLua.DelegateBridge __Hotfix0_set_ResourcesType;
    private static global::XLua.DelegateBridge __Hotfix0_Equals;
    private static global::XLua.DelegateBridge __Hotfix1_Equals;
    private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static global::XLua.DelegateBridge __Hotfix0_ToString;
    private static global::XLua.DelegateBridge __Hotfix0_WriteTo;
    private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMachineReform() {
      global::XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if(hotfix!=null)
      {
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMachineReform(CMachineReform other) : this() {
      type_ = other.type_;
      machineid_ = other.machineid_;
      count_ = other.count_;
      resourcesType_ = other.resourcesType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      global::XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if(hotfix!=null)
      {
        hotfix.__Gen_Delegate_Imp21(this,other);
      }
    }

    /// <summary>
    /// Each parse starts from a new, all-zero CMachineReform.
    /// </summary>
    private static readonly pb::MessageParser<CMachineReform> _parser = new pb::MessageParser<CMachineReform>(() => new CMachineReform());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMachineReform> Parser {  
get {
                global::XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
                if(hotfix!=null)
                {
                    return hotfix.__Gen_Delegate_Imp1880();
                 }
                return _parser;
            }
}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp1494();
}
 // Index 3 is the next message type after CSpeedUpMachine in the same file descriptor. It must
 // follow that descriptor's ordering.
 return global::Org.Star.Io.Protobuf.MachineReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_IMessageDescriptor;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp1495(this);
}
 return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMachineReform Clone() {
global::XLua.DelegateBridge hotfix = __Hotfix0_Clone;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp1881(this);
}
 // Goes through the copy constructor, so both of its bridges run as well.
 return new CMachineReform(this); }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Type;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return type_; }
      // With a patch installed, the value goes only to the patch and type_ keeps its old contents
      // unless the patch sets it.
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Type;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } type_ = value; }
    }

    /// <summary>Field number for the "machineid" field.</summary>
    public const int MachineidFieldNumber = 2;
    private int machineid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Machineid {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Machineid;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return machineid_; }
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Machineid;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } machineid_ = value; }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_Count;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return count_; }
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_Count;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } count_ = value; }
    }

    /// <summary>Field number for the "resourcesType" field.</summary>
    public const int ResourcesTypeFieldNumber = 4;
    private int resourcesType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ResourcesType {
      get {
global::XLua.DelegateBridge hotfix = __Hotfix0_get_ResourcesType;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 return resourcesType_; }
      set {
global::XLua.DelegateBridge hotfix = __Hotfix0_set_ResourcesType;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp20(this,value);
return ;
 } resourcesType_ = value; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
global::XLua.DelegateBridge hotfix = __Hotfix0_Equals;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp64(this,other);
}
 // null or a different message type becomes null here, and the typed overload returns false for
 // it.
 return Equals(other as CMachineReform); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMachineReform other) {
global::XLua.DelegateBridge hotfix = __Hotfix1_Equals;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp64(this,other);
}
		// The checks run in this order: null, same reference, the four fields, then the unknown
		// field sets. Two instances with the same field values but different unknown fields are
		// not equal.
		if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Machineid != other.Machineid) return false;
      if (Count != other.Count) return false;
      if (ResourcesType != other.ResourcesType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }
    private bool BaseEquals(object P0) { return base.Equals(P0); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 // Starts at 1 and XORs each nonzero field. With Type=2 and Count=2 the two values cancel, giving
 // 1^2^2 = 1, the same hash as an empty message. Equal messages still always hash alike.
 int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Machineid != 0) hash ^= Machineid.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (ResourcesType != 0) hash ^= ResourcesType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash; }
    private int BaseGetHashCode() { return base.GetHashCode(); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp16(this);
}
 return pb::JsonFormatter.ToDiagnosticString(this); }
    private string BaseToString() { return base.ToString(); }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
global::XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp21(this,output);
return ;
}
      // Zero fields are skipped. The tags 8, 16, 24 and 32 come from field numbers 1 to 4 shifted
      // left by 3 with varint wire type 0.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Machineid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Machineid);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (ResourcesType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ResourcesType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
global::XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
if(hotfix!=null)
{
return hotfix.__Gen_Delegate_Imp19(this);
}
 // Mirrors WriteTo. Each present field adds a 1-byte tag plus its varint length, so Count=1 adds 2
 // bytes and a negative ResourcesType adds 11.
 int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Machineid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Machineid);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (ResourcesType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResourcesType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size; }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMachineReform other) {
global::XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp21(this,other);
return ;
}
      // Ignoring a null source lets callers merge optional messages without checking them first.
      if (other == null) {
        return;
      }
      // Nonzero source values overwrite the current ones, and zero values are skipped, so a merge
      // can set a field but never clear it.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Machineid != 0) {
        Machineid = other.Machineid;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.ResourcesType != 0) {
        ResourcesType = other.ResourcesType;
      }
      // Unknown fields from the source are added to any this message already holds.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
global::XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
if(hotfix!=null)
{
hotfix.__Gen_Delegate_Imp21(this,input);
return ;
}
      uint tag;
      // The loop reads until ReadTag reports 0 at the end of the input. A repeated field keeps its
      // last value, and tags 40 or above, or any unmatched tag, go to the default branch.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Reads the unrecognized field's body through the stream and keeps it, so
            // re-serializing this message does not drop data it does not understand.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Machineid = input.ReadInt32();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 32: {
            ResourcesType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
