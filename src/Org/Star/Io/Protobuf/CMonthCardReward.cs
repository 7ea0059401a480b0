/*
 * A protobuf message with a single int32 field, Type (field 1), plus a set of unrecognised fields,
 * supporting copying, equality, hashing, size calculation, binary writing and parsing. Every
 * public member looks up its own static XLua.DelegateBridge first and, if that bridge is set, acts
 * through it instead of running the code after it. Its Descriptor is entry 1 in PayReflection's
 * message list, which registers this type's Parser at the same position. A Type of 0 counts as
 * unset throughout: it is not written, sized, hashed or merged.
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
  public sealed class CMonthCardReward : pb::IMessage<CMonthCardReward> {
    /// <summary>
    /// Collects wire fields with unhandled tags so that reading and then writing keeps them; null
    /// until one is met.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    private static XLua.DelegateBridge _c__Hotfix0_ctor = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMonthCardReward() {
      // A set bridge receives the new instance; without one the message starts with Type at 0 and
      // no unknown fields.
      var bridge = _c__Hotfix0_ctor;
      if (bridge != null)
        bridge.__Gen_Delegate_Imp26(this);
    }

    private static XLua.DelegateBridge _c__Hotfix1_ctor = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMonthCardReward(CMonthCardReward other) : this() {
      // Runs after the default constructor and its bridge; copies Type by value and clones the
      // unknown-field set so the two messages do not share it.
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This bridge sees the instance only after its values have been copied.
      var bridge = _c__Hotfix1_ctor;
      if (bridge != null)
        bridge.__Gen_Delegate_Imp21(this, other);
    }

    /// <summary>
    /// A single parser for the type; its factory yields a fresh empty message that parsing then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<CMonthCardReward> _parser = new pb::MessageParser<CMonthCardReward>(() => new CMonthCardReward());
    private static XLua.DelegateBridge __Hotfix0_get_Parser = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CMonthCardReward> Parser {
        get
        {
            var bridge = __Hotfix0_get_Parser;
            if (bridge != null)
                return bridge.__Gen_Delegate_Imp1993();
            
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
           // Entry 1 of PayReflection's message list, where CMonthCardReward is registered second;
           // the index and that order have to change together.
           return global::Org.Star.Io.Protobuf.PayReflection.Descriptor.MessageTypes[1];
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get
        {
           var bridge = __Hotfix0_IMessage_get_Descriptor;
           if (bridge != null)
              return bridge.__Gen_Delegate_Imp1495(this);
           return Descriptor;
         }
    }

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor = null;
    private static XLua.DelegateBridge __Hotfix0_Clone = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CMonthCardReward Clone() {
        var bridge = __Hotfix0_Clone;
        if (bridge != null)
           return bridge.__Gen_Delegate_Imp1994(this);
       // Produces an independent copy: the int is copied and the unknown fields are cloned.
       return new CMonthCardReward(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Value of field 1; 0 stands both for the default and for not sent.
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
                 // With a setter bridge set, the value goes only to the bridge and type_ is left
                 // as it was.
                 bridge.__Gen_Delegate_Imp20(this, value);
                 return;
            }
            type_ = value;
      }
    }

    /// <summary>
    /// Exposes object's reference-based Equals, which the override hides.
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
       // Null and anything that is not a CMonthCardReward become null here and compare unequal.
       return Equals(other as CMonthCardReward);
    }

    private static XLua.DelegateBridge __Hotfix1_Equals = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CMonthCardReward other) {
        var bridge = __Hotfix1_Equals;
        if (bridge != null)
           return bridge.__Gen_Delegate_Imp64(this, other);
          // Null never matches; the same reference matches at once.
          if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when Type matches and the unknown-field sets are equal, two null sets counting
      // as equal.
      if (Type != other.Type) return false;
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
      // The hash is 1, XOR Type when it is non-zero, XOR the unknown fields' hash when present:
      // Type = 6 with no unknown fields gives 1 ^ 6 = 7, and a zero Type leaves 1.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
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
       // Formats the message as JSON text via the protobuf JsonFormatter.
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
      // Tag 8 encodes field 1 as a varint; with Type = 0 and no unknown fields nothing is written,
      // so the message takes zero bytes.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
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
      // One tag byte plus the varint length: Type = 1 gives 2 bytes, Type = 200 gives 3, and any
      // negative Type gives 11; this must match WriteTo.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    private static XLua.DelegateBridge __Hotfix0_MergeFrom = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CMonthCardReward other) {
       var bridge = __Hotfix0_MergeFrom;
       if(bridge != null)
       {
            bridge.__Gen_Delegate_Imp21(this, other);
            return;
       }
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // A zero Type in the source never overwrites this message's value.
      if (other.Type != 0) {
        Type = other.Type;
      }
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
      // The loop stops when ReadTag returns 0 at the end of input; if Type appears more than once,
      // the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag other than 8 goes to the unknown-field set, so fields this type does not
            // know survive a read-write round trip.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
