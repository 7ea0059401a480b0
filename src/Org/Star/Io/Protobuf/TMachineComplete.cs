/*
 * Defines a one-field protobuf message carrying a 64-bit integer as field 1, encoded with the
 * standard Google.Protobuf wire format. It follows the same pattern as its sibling message:
 * copying, equality, hashing, sizing, writing and merging read that field and a set of unknown
 * fields. Each member defers to its own static XLua.DelegateBridge when that bridge is non-null.
 * Its schema is entry 1 of MachineReflection's descriptor, and its parser builds instances through
 * the parameterless constructor.
 */
using pb = global::Google.Protobuf;
using System;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
  /// <summary>
  /// server-->client
  /// 实现完成的推送
  /// </summary>
  public sealed class TMachineComplete : pb::IMessage<TMachineComplete> {
    #region Fields
    /// <summary>
    /// Stays null until input contains a tag other than 8. After that, it is carried through copy,
    /// write, size, hash, equality and merge.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Each static bridge, when non-null, takes over the member of the same name.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Roleid;
    private static XLua.DelegateBridge __Hotfix0_set_Roleid;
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
    public TMachineComplete() {
      XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
      if (hotfix != null)
      {
        // Runs after default initialisation, with roleid_ at 0.
        hotfix.__Gen_Delegate_Imp26(this);
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TMachineComplete(TMachineComplete other) : this() {
      // Copies straight from the backing field, bypassing the Roleid getter bridge, and runs the
      // constructor bridge only after copying.
      roleid_ = other.roleid_;
      // The clone gets its own unknown-field set instead of sharing the source's.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
      if (hotfix != null)
      {
        hotfix.__Gen_Delegate_Imp21(this, other);
      }
    }
    #endregion

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TMachineComplete> Parser { get { XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;if (hotfix != null)return hotfix.__Gen_Delegate_Imp1876();return _parser; } }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;if (hotfix != null)
        {
           return hotfix.__Gen_Delegate_Imp1494();
        }
        
         // Index 1 matches this type's second place in MachineReflection's list, and the two must
         // stay aligned.
         return global::Org.Star.Io.Protobuf.MachineReflection.Descriptor.MessageTypes[1]; 
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_IMessage_get_Descriptor;if (hotfix != null)
        {
           return hotfix.__Gen_Delegate_Imp1495(this);
        }
        
        return Descriptor; 
      }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TMachineComplete Clone() {
      XLua.DelegateBridge hotfix = __Hotfix0_Clone;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp1877(this);
      }
      
      // Clone goes through the copy constructor, so the copy-constructor bridge also runs.
      return new TMachineComplete(this);
    }

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 1;
    /// <summary>
    /// A value of 0 counts as unset and is never written.
    /// </summary>
    private long roleid_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get { XLua.DelegateBridge hotfix = __Hotfix0_get_Roleid;if (hotfix != null)return hotfix.__Gen_Delegate_Imp151(this);return roleid_; }
      // When the bridge is set, it gets the value and roleid_ is left unchanged here.
      set { XLua.DelegateBridge hotfix = __Hotfix0_set_Roleid;if (hotfix != null){    hotfix.__Gen_Delegate_Imp152(this, value);}else{roleid_ = value;} }
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge hotfix = __Hotfix0_Equals;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp64(this,other);
      }
      
      // Any object that is not a TMachineComplete becomes null, which compares unequal.
      return Equals(other as TMachineComplete); 
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TMachineComplete other) {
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
      // Compares through the property, so a getter bridge can change the outcome.
      if (Roleid != other.Roleid) return false;
      // Two null unknown-field sets count as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;if (hotfix != null)
      {
         return hotfix.__Gen_Delegate_Imp19(this);
      }
      
      int hash = 1;
      // long.GetHashCode folds the high and low 32 bits together with XOR. For example, Roleid=5
      // gives 5, so the hash is 1^5 = 4.
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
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
      
      if (Roleid != 0L) {
        // Tag 8 is field 1 with varint wire type. The int64 value is written as a varint only when
        // non-zero.
        output.WriteRawTag(8);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        // Unknown fields follow the known field, so tags this type does not handle are written
        // back out.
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
      if (Roleid != 0L) {
        // One tag byte plus the varint length. For example, Roleid=1000 costs 1+2 = 3 bytes, and a
        // negative value costs 1+10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        // Has to match what WriteTo emits for the same instance.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TMachineComplete other) {
      XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;if (hotfix != null)
      {
        hotfix.__Gen_Delegate_Imp21(this,other);
        return;
      }
      
      // A null source changes nothing.
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset and keeps the current value.
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      // Combines both instances' unknown fields instead of replacing this instance's set.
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
      // Reads until ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag except 8 is stored, including field 1 sent with another wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 repeats, the last value read is kept.
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Calls object.Equals directly, skipping this class's override, so it tests reference
    /// identity.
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
    /// The parser creates each instance with the parameterless constructor, so its bridge runs on
    /// every parse.
    /// </summary>
    private static readonly pb::MessageParser<TMachineComplete> _parser = new pb::MessageParser<TMachineComplete>(() => new TMachineComplete());
  }
}
