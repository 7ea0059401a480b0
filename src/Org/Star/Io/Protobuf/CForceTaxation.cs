/*
 * Represents a protobuf message with one int32 field, "type", at field number 1, and handles its
 * copying, equality, hashing, text output, wire encoding, size calculation and merging. The state
 * is type_ and _unknownFields, which together define equality, size and output. Every member first
 * checks a matching static xLua DelegateBridge. If that bridge is set, the member hands its
 * arguments to it and returns its result without running the C# body. Parsing runs through Parser,
 * which builds an empty instance and then calls MergeFrom(CodedInputStream). That method writes
 * Type through the property setter.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  public sealed class CForceTaxation : pb::IMessage<CForceTaxation> {
    /// <summary>
    /// The factory uses the parameterless constructor, so every instance the parser creates passes
    /// the _c__Hotfix0_ctor check.
    /// </summary>
    private static readonly pb::MessageParser<CForceTaxation> _parser = new pb::MessageParser<CForceTaxation>(() => new CForceTaxation());
    /// <summary>
    /// Holds fields read with any tag other than 8 so they are written back out unchanged. It stays
    /// null until one is seen, and equality, hashing, size and WriteTo all include it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// When one of these static bridges is assigned, the named member's body is replaced for all
    /// instances. When it is null, the C# code after the check runs.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CForceTaxation() {
      if ((_c__Hotfix0_ctor != null)){ _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this); }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CForceTaxation(CForceTaxation other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if ((_c__Hotfix1_ctor != null)){ _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this,other); }
    }
  #region Properties
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CForceTaxation> Parser { get { if (((__Hotfix0_get_Parser)) != null){ return __Hotfix0_get_Parser.__Gen_Delegate_Imp1930(); } return _parser;} }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position in MainReflection's message list, so it must match that
      // schema's declaration order.
      get { if ((__Hotfix0_get_Descriptor != null)){ return (pbr::MessageDescriptor)__Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();} return global::Org.Star.Io.Protobuf.MainReflection.Descriptor.MessageTypes[1]; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { if ((__Hotfix0_IMessage_get_Descriptor != null)){ return (pbr::MessageDescriptor)__Hotfix0_IMessage_get_Descriptor.__Gen_Delegate_Imp1495(this);}  return Descriptor; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CForceTaxation Clone() {
      if ((__Hotfix0_Clone != null)){ return (CForceTaxation)__Hotfix0_Clone.__Gen_Delegate_Imp1931(this);}
      return new CForceTaxation(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { if ((__Hotfix0_get_Type != null)){ return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);} return type_; }
      // MergeFrom assigns through this setter, so a set bridge also intercepts merges and parsing.
      set { if ((__Hotfix0_set_Type != null)){__Hotfix0_set_Type.__Gen_Delegate_Imp20(this,value);return;} type_ = value; }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if ((__Hotfix0_Equals != null)){ return (bool)__Hotfix0_Equals.__Gen_Delegate_Imp64(this,other);}
      return Equals(other as CForceTaxation);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CForceTaxation other) {
      if ((__Hotfix1_Equals != null)){ return (bool)__Hotfix1_Equals.__Gen_Delegate_Imp64(this,other);}
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      return object.Equals(_unknownFields, other._unknownFields);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if ((__Hotfix0_GetHashCode != null)){ return (int)__Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);}
      int hash = 1;
      // A zero Type adds nothing, so a message with no unknown fields hashes to 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if ((__Hotfix0_ToString != null)){ return (string)__Hotfix0_ToString.__Gen_Delegate_Imp16(this);}
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if ((__Hotfix0_WriteTo != null)){__Hotfix0_WriteTo.__Gen_Delegate_Imp21(this,output);return;}
      if (Type != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint). A zero Type is omitted, so a default
        // message writes no bytes.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if ((__Hotfix0_CalculateSize != null)){ return (int)__Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);}
      int size = 0;
      if (Type != 0) {
        // The size is 1 byte for the tag plus the varint length. Type 5 gives 2, Type 300 gives 3,
        // and any negative value gives 11, because negative int32 values are sign-extended to 10
        // varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CForceTaxation other) {
      if ((__Hotfix0_MergeFrom != null)){__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this,other);return;}
      if (other == null) {
        return;
      }
      // Zero is treated as unset, so merging a default message never clears a Type that is already
      // set.
      if (other.Type != 0) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if ((__Hotfix1_MergeFrom != null)){__Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this,input);return;}
      uint tag;
      // The loop runs until ReadTag returns 0 at the end of input. If tag 8 repeats, the last
      // value wins. Field 1 sent with another wire type gives a different tag and goes to unknown
      // fields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }
  #endregion

  }
  #endregion
}

#endregion Designer generated code
