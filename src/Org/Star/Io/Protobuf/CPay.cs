/*
 * A protobuf message carrying two int32 values, Type (field 1) and Payid (field 2), along with any
 * fields it cannot interpret, with support for copying, equality, hashing, sizing, binary writing
 * and binary reading. Before running its own body, each public member checks a static
 * XLua.DelegateBridge and, when one is set, defers to it and returns. Its Descriptor is entry 0 of
 * PayReflection's message list, where CPay's Parser and property names are registered first. A
 * field holding 0 is never written, never merged over another value, and left out of the hash.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

    /// <summary>
    /// 玩家支付Protoc
    /// </summary>
  public sealed class CPay : pb::IMessage<CPay> {
    /// <summary>
    /// Keeps fields read from the wire under tags other than 8 and 16, so they are carried along
    /// when the message is written again; null until one is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    private static XLua.DelegateBridge _c__Hotfix0_ctor = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPay() {
      // With the bridge set, it receives the new instance; both ints start at 0 regardless.
      var bridge = _c__Hotfix0_ctor;
      if (bridge != null)
        bridge.__Gen_Delegate_Imp26(this);
    }

    private static XLua.DelegateBridge _c__Hotfix1_ctor = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPay(CPay other) : this() {
      // By this point the default constructor and its bridge have run; the ints are copied and the
      // unknown fields cloned, so nothing is shared with other.
      type_ = other.type_;
      payid_ = other.payid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // The copy bridge sees the values already copied.
      var bridge = _c__Hotfix1_ctor;
      if (bridge != null)
        bridge.__Gen_Delegate_Imp21(this, other);
    }

    /// <summary>
    /// Shared parser whose factory creates an empty CPay for each parse; PayReflection registers it
    /// as the parser for entry 0.
    /// </summary>
    private static readonly pb::MessageParser<CPay> _parser = new pb::MessageParser<CPay>(() => new CPay());
    private static XLua.DelegateBridge __Hotfix0_get_Parser = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CPay> Parser {
        get
        {
            var bridge = __Hotfix0_get_Parser;
            if (bridge != null)
                return bridge.__Gen_Delegate_Imp1991();
            
            return _parser;
        }
    }

    private static XLua.DelegateBridge __Hotfix0_get_Descriptor = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
        get
        {
           var bridge = __Hotfix0_get_Descriptor;
           if (bridge != null)
              return bridge.__Gen_Delegate_Imp1494();
           // Index 0 is CPay's position in the type-info list PayReflection hands to
           // FromGeneratedCode; the two have to stay in step.
           return global::Org.Star.Io.Protobuf.PayReflection.Descriptor.MessageTypes[0];
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get
        {
           var bridge = __Hotfix0_IMessage_get_Descriptor;
           if (bridge != null)
              return bridge.__Gen_Delegate_Imp1495(this);
           // Falls through to the static Descriptor, so both paths give one descriptor unless a
           // bridge is set.
           return Descriptor;
         }
    }

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor = null;
    private static XLua.DelegateBridge __Hotfix0_Clone = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CPay Clone() {
        var bridge = __Hotfix0_Clone;
        if (bridge != null)
           return bridge.__Gen_Delegate_Imp1992(this);
       // A full copy through the copy constructor; the clone and the original can then change
       // independently.
       return new CPay(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1's stored value; 0 is the default and is not sent on the wire.
    /// </summary>
    private int type_;
    private static XLua.DelegateBridge __Hotfix0_get_Type = null;
    private static XLua.DelegateBridge __Hotfix0_set_Type = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get
      {
          var bridge = __Hotfix0_get_Type;
          if (bridge != null)
              return bridge.__Gen_Delegate_Imp19(this);
          
          return type_;
      }
      set
      {
            var bridge = __Hotfix0_set_Type;
            if (bridge != null)
            {
                 bridge.__Gen_Delegate_Imp20(this, value);
                 return;
            }
            // Reached only when no setter bridge is set; with one, the bridge takes the value and
            // type_ stays unchanged.
            type_ = value;
      }
    }

    /// <summary>Field number for the "payid" field.</summary>
    public const int PayidFieldNumber = 2;
    /// <summary>
    /// Field 2's stored value, with the same zero-means-absent rule as type_.
    /// </summary>
    private int payid_;
    private static XLua.DelegateBridge __Hotfix0_get_Payid = null;
    private static XLua.DelegateBridge __Hotfix0_set_Payid = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Payid {
      get
      {
          var bridge = __Hotfix0_get_Payid;
          if (bridge != null)
              return bridge.__Gen_Delegate_Imp19(this);
          
          return payid_;
      }
      set
      {
            var bridge = __Hotfix0_set_Payid;
            if (bridge != null)
            {
                 bridge.__Gen_Delegate_Imp20(this, value);
                 return;
            }
            payid_ = value;
      }
    }

    /// <summary>
    /// Gives access to System.Object's reference-based Equals, which the override replaces.
    /// </summary>
    private bool BaseEquals(object P0)
    {
        return base.Equals(P0);
    }
    private static XLua.DelegateBridge __Hotfix0_Equals = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
       var bridge = __Hotfix0_Equals;
       if (bridge != null)
           return bridge.__Gen_Delegate_Imp64(this, other);
       // A non-CPay or null argument becomes null through the as cast and so compares unequal.
       return Equals(other as CPay);
    }

    private static XLua.DelegateBridge __Hotfix1_Equals = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CPay other) {
        var bridge = __Hotfix1_Equals;
        if (bridge != null)
           return bridge.__Gen_Delegate_Imp64(this, other);
          // Null is unequal; the very same instance is equal without any field checks.
          if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Type, then Payid, then the unknown-field sets must all match; the static Equals used for
      // the sets treats two null sets as equal.
      if (Type != other.Type) return false;
      if (Payid != other.Payid) return false;
      return Equals(_unknownFields, other._unknownFields);
     
    }

    private int BaseGetHashCode()
    {
        return base.GetHashCode();
    }

    private static XLua.DelegateBridge __Hotfix0_GetHashCode = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
       var bridge = __Hotfix0_GetHashCode;
       if (bridge != null)
          return bridge.__Gen_Delegate_Imp19(this);
      // Begins at 1 and XORs in each non-zero value: Type = 2 and Payid = 9 give 1 ^ 2 = 3, then 3
      // ^ 9 = 10. Zero fields change nothing, matching their absence on the wire.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Payid != 0) hash ^= Payid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
     
    }

    private string BaseToString()
    {
        return base.ToString();
    }

    private static XLua.DelegateBridge __Hotfix0_ToString = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
       var bridge = __Hotfix0_ToString;
       if(bridge != null)
           return bridge.__Gen_Delegate_Imp16(this);
       // Returns the JSON form of the message from the protobuf JsonFormatter.
       return pb::JsonFormatter.ToDiagnosticString(this);
    }

    private static XLua.DelegateBridge __Hotfix0_WriteTo = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
       var bridge = __Hotfix0_WriteTo;
       if(bridge != null)
       {
            bridge.__Gen_Delegate_Imp21(this, output);
            return;
       }
      // Tags 8 and 16 are fields 1 and 2, each with the varint wire type; Type is written before
      // Payid, and zero values are skipped.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Payid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Payid);
      }
      // Unknown fields that were read earlier are written after the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
     
    }

    private static XLua.DelegateBridge __Hotfix0_CalculateSize = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
       var bridge = __Hotfix0_CalculateSize;
       if (bridge != null)
          return bridge.__Gen_Delegate_Imp19(this);
      // Tag byte plus varint length for each present field: Type = 1 and Payid = 1000 give (1 + 1)
      // + (1 + 2) = 5 bytes, and a negative value takes 1 + 10; the total must match WriteTo.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Payid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Payid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    private static XLua.DelegateBridge __Hotfix0_MergeFrom = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CPay other) {
       var bridge = __Hotfix0_MergeFrom;
       if(bridge != null)
       {
            bridge.__Gen_Delegate_Imp21(this, other);
            return;
       }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // Each field is copied only when the source holds a non-zero value, so a merge cannot reset
      // a field to 0; the setters, and any setter bridges, are used.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Payid != 0) {
        Payid = other.Payid;
      }
      // Both unknown-field sets are combined into this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
     
    }

    private static XLua.DelegateBridge __Hotfix1_MergeFrom = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
        var bridge = __Hotfix1_MergeFrom;
        if (bridge != null)
        {
            bridge.__Gen_Delegate_Imp21(this, input);
            return;
       }
      uint tag;
      // Reads until ReadTag returns 0 at the end of input; repeated occurrences of a field leave
      // the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unmatched tags, including field 1 or 2 arriving with another wire type, are kept as
            // unknown fields rather than discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Payid = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
