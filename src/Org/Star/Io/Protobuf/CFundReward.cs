/*
 * A protobuf message holding two int32 values, Type (field 1) and RewardLv (field 2), plus any
 * fields it cannot interpret, that can be copied, compared, hashed, sized, and written and read in
 * the protobuf binary format. Each public member first checks its own static XLua.DelegateBridge
 * field and, when that field is set, hands the call to the bridge and skips the body that follows.
 * The static Descriptor is entry 2 of the message list that PayReflection builds, and
 * PayReflection takes this type's Parser when it builds that list. A value of 0 counts as absent:
 * it is not written, sized, hashed or merged.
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
  public sealed class CFundReward : pb::IMessage<CFundReward> {
    /// <summary>
    /// Holds wire fields whose tags this type does not handle, so they are kept and can be written
    /// back out; stays null until the first such field arrives.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    private static XLua.DelegateBridge _c__Hotfix0_ctor = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CFundReward() {
      // When the bridge is set it receives the new instance; either way both int fields start at
      // 0.
      var bridge = _c__Hotfix0_ctor;
      if (bridge != null)
        bridge.__Gen_Delegate_Imp26(this);
    }

    private static XLua.DelegateBridge _c__Hotfix1_ctor = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CFundReward(CFundReward other) : this() {
      // The chained default constructor has already run, along with its bridge; the ints are
      // copied by value and the unknown-field set is cloned rather than shared.
      type_ = other.type_;
      rewardLv_ = other.rewardLv_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This bridge runs after the copy, so it sees an instance whose values are already filled
      // in.
      var bridge = _c__Hotfix1_ctor;
      if (bridge != null)
        bridge.__Gen_Delegate_Imp21(this, other);
    }

    /// <summary>
    /// One parser shared by all callers; its factory makes an empty CFundReward for each message,
    /// which parsing then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<CFundReward> _parser = new pb::MessageParser<CFundReward>(() => new CFundReward());
    private static XLua.DelegateBridge __Hotfix0_get_Parser = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CFundReward> Parser {
        get
        {
            var bridge = __Hotfix0_get_Parser;
            if (bridge != null)
                return bridge.__Gen_Delegate_Imp1995();
            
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
           // Index 2 must match this type's position in the list PayReflection passes to
           // FromGeneratedCode (CPay 0, CMonthCardReward 1, CFundReward 2); reordering either side
           // attaches the wrong descriptor.
           return global::Org.Star.Io.Protobuf.PayReflection.Descriptor.MessageTypes[2];
         }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
        get
        {
           var bridge = __Hotfix0_IMessage_get_Descriptor;
           if (bridge != null)
              return bridge.__Gen_Delegate_Imp1495(this);
           // The interface property forwards to the static one, so both return the same descriptor
           // unless a bridge is set for either.
           return Descriptor;
         }
    }

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor = null;
    private static XLua.DelegateBridge __Hotfix0_Clone = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CFundReward Clone() {
        var bridge = __Hotfix0_Clone;
        if (bridge != null)
           return bridge.__Gen_Delegate_Imp1996(this);
       // The copy goes through the copy constructor; since the fields are ints and the unknown
       // fields are cloned, later changes to the copy do not reach the original.
       return new CFundReward(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value for field 1; 0 is both the default and the value treated as not sent.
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
                 // When a setter bridge is set, the value goes only to the bridge and type_ keeps
                 // its old value.
                 bridge.__Gen_Delegate_Imp20(this, value);
                 return;
            }
            type_ = value;
      }
    }

    /// <summary>Field number for the "rewardLv" field.</summary>
    public const int RewardLvFieldNumber = 2;
    /// <summary>
    /// Backing value for field 2; any int is accepted, negatives included.
    /// </summary>
    private int rewardLv_;
    private static XLua.DelegateBridge __Hotfix0_get_RewardLv = null;
    private static XLua.DelegateBridge __Hotfix0_set_RewardLv = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardLv {
      get
      {
          var bridge = __Hotfix0_get_RewardLv;
          if (bridge != null)
              return bridge.__Gen_Delegate_Imp19(this);
          
          return rewardLv_;
      }
      set
      {
            var bridge = __Hotfix0_set_RewardLv;
            if (bridge != null)
            {
                 bridge.__Gen_Delegate_Imp20(this, value);
                 return;
            }
            rewardLv_ = value;
      }
    }

    /// <summary>
    /// Reaches System.Object's reference-based Equals, which the override below replaces.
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
       // The as cast turns null and any object that is not a CFundReward into null, which the
       // typed Equals rejects.
       return Equals(other as CFundReward);
    }

    private static XLua.DelegateBridge __Hotfix1_Equals = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CFundReward other) {
        var bridge = __Hotfix1_Equals;
        if (bridge != null)
           return bridge.__Gen_Delegate_Imp64(this, other);
          // Null is never equal; the same reference is equal without looking at fields.
          if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are read through their properties, so getter bridges, if set, take part; the
      // unknown-field sets are compared last with the static Equals, which also counts two null
      // sets as equal.
      if (Type != other.Type) return false;
      if (RewardLv != other.RewardLv) return false;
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
      // Starts at 1 and XORs in each non-zero field's hash, which for an int is the value itself:
      // Type = 3 and RewardLv = 5 with no unknown fields give 1 ^ 3 = 2, then 2 ^ 5 = 7. Skipping
      // zeros keeps the hash in step with what WriteTo emits.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (RewardLv != 0) hash ^= RewardLv.GetHashCode();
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
       // Returns the message as JSON text produced by the protobuf JsonFormatter.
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
      // Tag 8 is field 1 with wire type 0 (varint) and tag 16 is field 2 with wire type 0; a field
      // equal to 0 is left out, and a reader then takes it as 0 again.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (RewardLv != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RewardLv);
      }
      // Unknown fields follow the known ones, in the form in which they were read.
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
      // Each present field costs one tag byte plus its varint length: Type = 300 adds 1 + 2 = 3
      // bytes, while a negative int32 is sign-extended to ten bytes, so RewardLv = -1 adds 11. The
      // total has to agree with what WriteTo emits.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (RewardLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardLv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    private static XLua.DelegateBridge __Hotfix0_MergeFrom = null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CFundReward other) {
       var bridge = __Hotfix0_MergeFrom;
       if(bridge != null)
       {
            bridge.__Gen_Delegate_Imp21(this, other);
            return;
       }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge can set a field but never clear it back
      // to 0; going through the setters lets their bridges, if set, intercept.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.RewardLv != 0) {
        RewardLv = other.RewardLv;
      }
      // The unknown fields of both messages are combined into this message's set.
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
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 16, including field 1 or 2 sent with a different wire type,
            // is stored in the unknown-field set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            RewardLv = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
