/*
 * Defines a two-integer protobuf message, using the standard Google.Protobuf encoding, with fields
 * numbered 1 and 2. Copying, equality, hashing, sizing, writing and merging all read the same two
 * fields plus a set of unknown fields. Every member first checks its own static
 * XLua.DelegateBridge field. When that field is non-null, the member hands the call to it and
 * skips its own body, except the constructors, which run their own body first. The message's
 * schema is looked up by position in MachineReflection, and parsing builds instances through the
 * parameterless constructor.
 */
using pb = global::Google.Protobuf;
using System;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
  /// <summary>
  /// client-->server
  /// 创建机器
  /// </summary>
  public sealed class CCreateMachine : pb::IMessage<CCreateMachine> {
    #region Fields
    /// <summary>
    /// Holds any field read from input whose tag this class does not handle. It stays null until
    /// one is seen, and it is kept so that writing, sizing, hashing, comparing and merging carry it
    /// along.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// One static bridge per member, named after it. Each is null unless set from outside, and the
    /// matching member checks it on every call.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_get_Machineid;
    private static XLua.DelegateBridge __Hotfix0_set_Machineid;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;
    #endregion

    #region Constructors
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateMachine() {
      XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null)
      {
        // The bridge runs after default initialisation, so it sees both fields at 0 and no unknown
        // fields.
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateMachine(CCreateMachine other) : this() {
      // Reads the other instance's backing fields directly, so property bridges play no part in
      // the copy. The constructor bridge runs only after the copy is done.
      type_ = other.type_;
      machineid_ = other.machineid_;
      // Gives the copy its own unknown-field set rather than sharing the other instance's.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null)
      {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }
    #endregion

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCreateMachine> Parser { get { XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;if (hotfix != null)return hotfix.__Gen_Delegate_Imp1874();return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;if (hotfix != null)
        {
           return hotfix.__Gen_Delegate_Imp1494();
        }
        
         // Index 0 must match this class's position in MachineReflection's type list. Reordering
         // that list would bind this class to another message's schema.
         return global::Org.Star.Io.Protobuf.MachineReflection.Descriptor.MessageTypes[0]; 
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;if (hotfix != null)
        {
           return hotfix.__Gen_Delegate_Imp1495(this);
        }
        
        // The interface member forwards to the static Descriptor, so both paths agree unless
        // either bridge is set.
        return Descriptor; 
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateMachine Clone() {
      XLua.DelegateBridge hotfix = __Hotfix0_Clone;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp1875(this);
      }
      
      // Clone goes through the copy constructor, so the copy-constructor bridge also runs.
      return new CCreateMachine(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at 0. In proto3, 0 is the default value and is left out when writing.
    /// </summary>
    private int type_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { XLua.DelegateBridge hotfix = __Hotfix0_get_Type;if (hotfix != null)return hotfix.__Gen_Delegate_Imp19(this);return type_; }
      // When the bridge is set, it receives the value and type_ is not assigned here.
      set { XLua.DelegateBridge hotfix = __Hotfix0_set_Type;if (hotfix != null){    hotfix.__Gen_Delegate_Imp20(this, value);}else{type_ = value;} }
    }

    /// <summary>Field number for the "machineid" field.</summary>
    public const int MachineidFieldNumber = 2;
    private int machineid_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Machineid {
      get { XLua.DelegateBridge hotfix = __Hotfix0_get_Machineid;if (hotfix != null)return hotfix.__Gen_Delegate_Imp19(this);return machineid_; }
      set { XLua.DelegateBridge hotfix = __Hotfix0_set_Machineid;if (hotfix != null){    hotfix.__Gen_Delegate_Imp20(this, value);}else{machineid_ = value;} }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge hotfix = __Hotfix0_Equals;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp64(this,other);
      }
      
      // The as cast gives null for any other type, and the typed overload returns false for null.
      return Equals(other as CCreateMachine); 
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCreateMachine other) {
      XLua.DelegateBridge hotfix = __Hotfix1_Equals;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp64(this,other);
      }
      
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares through the properties, so a getter bridge can change the result.
      if (Type != other.Type) return false;
      if (Machineid != other.Machineid) return false;
      // The static object.Equals treats two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp19(this);
      }
      
      // Zero fields are skipped so they hash like absent ones. For example, Type=3 and Machineid=0
      // gives 1^3 = 2.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Machineid != 0) hash ^= Machineid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge hotfix = __Hotfix0_ToString;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp16(this);
      }
      
      return pb::JsonFormatter.ToDiagnosticString(this);
    }


    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;if (hotfix != null)
      {
        hotfix.__Gen_Delegate_Imp21(this,output);
        return;
      }
      
      if (Type != 0) {
        // Tag 8 is field 1 with varint wire type ((1<<3)|0). A value of 0 is not written at all.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Machineid != 0) {
        // Tag 16 is field 2 with varint wire type ((2<<3)|0).
        output.WriteRawTag(16);
        output.WriteInt32(Machineid);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so input fields this class does not
        // handle are written back out.
        _unknownFields.WriteTo(output);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp19(this);
      }
      
      int size = 0;
      if (Type != 0) {
        // One byte for the tag plus the varint length. For example, Type=5 costs 1+1 = 2 bytes and
        // Machineid=300 costs 1+2 = 3 bytes. A negative int32 takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Machineid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Machineid);
      }
      if (_unknownFields != null) {
        // Must stay in step with WriteTo, because the two together decide how many bytes are
        // written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCreateMachine other) {
      XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;if (hotfix != null)
      {
        hotfix.__Gen_Delegate_Imp21(this,other);
        return;
      }
      
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A zero in the source cannot overwrite a non-zero value here, because proto3 treats 0 as
      // "not set".
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Machineid != 0) {
        Machineid = other.Machineid;
      }
      // Unknown fields from both instances are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;if (hotfix != null)
      {
        hotfix.__Gen_Delegate_Imp21(this,input);
        return;
      }
      
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 16 is stored instead of dropped. This includes field 1 or 2
            // sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the field appears more than once, the last value read wins.
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Machineid = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Calls object's own Equals, skipping this class's override, which gives reference equality.
    /// </summary>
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
    /// The factory calls the parameterless constructor, so every parsed message also runs the
    /// constructor bridge.
    /// </summary>
    private static readonly pb::MessageParser<CCreateMachine> _parser = new pb::MessageParser<CCreateMachine>(() => new CCreateMachine());
  }
}
