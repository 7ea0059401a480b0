/*
 * Defines a protobuf message with four int32 fields (model id, level, max endurance, endurance)
 * plus a set of unrecognised wire fields, and implements its encoding, parsing, copying, merging
 * and equality against Google.Protobuf. The constructors, properties and message methods each
 * first read a static XLua DelegateBridge; when it is non-null the call is forwarded to it and the
 * C# body is skipped. Data enters through Parser and MergeFrom(CodedInputStream) and leaves
 * through WriteTo, whose byte count CalculateSize must match. Equality, hashing, writing and
 * merging all read the four fields through their properties, so a property bridge affects each of
 * them.
 */
using pb = global::Google.Protobuf;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  /// 警报建筑
  /// </summary>
  public sealed class AlertBuild : pb::IMessage<AlertBuild>
      , System.IEquatable<AlertBuild>
      , pb::IDeepCloneable<AlertBuild>
  {
    /// <summary>
    /// Holds fields read from the wire whose tags this type does not recognise; it stays null until
    /// one is seen, and WriteTo emits it after the known fields so unrecognised data survives a
    /// read and write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One static bridge per member, each null unless assigned from outside; while null the member
    /// runs its C# body, and because they are static, assigning one changes behaviour for every
    /// instance.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Modelid;
    private static XLua.DelegateBridge __Hotfix0_set_Modelid;
    private static XLua.DelegateBridge __Hotfix0_get_Lv;
    private static XLua.DelegateBridge __Hotfix0_set_Lv;
    private static XLua.DelegateBridge __Hotfix0_get_Maxendurance;
    private static XLua.DelegateBridge __Hotfix0_set_Maxendurance;
    private static XLua.DelegateBridge __Hotfix0_get_Endurance;
    private static XLua.DelegateBridge __Hotfix0_set_Endurance;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// With no bridge set, the default constructor leaves all four fields at 0 and _unknownFields
    /// null, which is the state Parser's factory starts from before MergeFrom fills it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertBuild() {
      XLua.DelegateBridge _c__Hotfix0_ctor = AlertBuild._c__Hotfix0_ctor;
      if(_c__Hotfix0_ctor != null)
      {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }
    
    /// <summary>
    /// Copies the four ints straight into the fields, bypassing the property bridges, and clones
    /// the unknown-field set so the copy does not share it; other must be non-null. The chained
    /// this() runs the first constructor bridge before the copy, and the second bridge runs after
    /// the fields are set.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertBuild(AlertBuild other) : this() {
      modelid_ = other.modelid_;
      lv_ = other.lv_;
      maxendurance_ = other.maxendurance_;
      endurance_ = other.endurance_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _c__Hotfix1_ctor = AlertBuild._c__Hotfix1_ctor;
      if(_c__Hotfix1_ctor != null)
      {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }
    
    /// <summary>
    /// Returns the shared parser, whose factory builds an empty AlertBuild that the library then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AlertBuild> Parser { 
      get 
      { 
        XLua.DelegateBridge __Hotfix0_get_Parser = AlertBuild.__Hotfix0_get_Parser;
        if(__Hotfix0_get_Parser != null)
        {
            return __Hotfix0_get_Parser.__Gen_Delegate_Imp2147();
        }
        else
        {
            return _parser;
        }
      } 
    }

    /// <summary>
    /// Returns the entry at index 5 of the message types in SpytowerReflection's file descriptor;
    /// if the message order there changes, this index no longer points at this message.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get
      {
        XLua.DelegateBridge __Hotfix0_get_Descriptor = AlertBuild.__Hotfix0_get_Descriptor;
        if(__Hotfix0_get_Descriptor != null)
        {
            return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
        }
        else
        {
            return global::Org.Star.Io.Protobuf.SpytowerReflection.Descriptor.MessageTypes[5]; 
        }
      }
    }
    
    /// <summary>
    /// Without its own bridge this explicit IMessage member returns the static Descriptor, so a
    /// bridge on Descriptor also affects this path.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    pb::Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get
      {
        XLua.DelegateBridge __Hotfix_get_Descriptor1 = __Hotfix0_get_IMessageDescriptor;
        if (__Hotfix_get_Descriptor1 != null)
        {
          return __Hotfix_get_Descriptor1.__Gen_Delegate_Imp1495(this);
        }
        else
        {
          return Descriptor; 
        }
      }
    }

    /// <summary>
    /// Without a bridge, delegates to the copy constructor, so both constructor bridges run during
    /// a clone.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlertBuild Clone() {
      XLua.DelegateBridge __Hotfix0_Clone = AlertBuild.__Hotfix0_Clone;
      if(__Hotfix0_Clone != null)
      {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2148(this);
      }
      else
      {
        return new AlertBuild(this);
      }
    }

    /// <summary>Field number for the "modelid" field.</summary>
    public const int ModelidFieldNumber = 1;
    /// <summary>
    /// Backing field for field number 1; 0 is the proto3 default and is never put on the wire.
    /// </summary>
    private int modelid_;
    /// <summary>
    /// A bridge on this getter or setter changes what is serialised, compared, hashed and merged,
    /// not just what callers see, because WriteTo, Equals, GetHashCode and both MergeFrom overloads
    /// go through the property.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Modelid {
      get 
      {
        XLua.DelegateBridge __Hotfix0_get_Modelid = AlertBuild.__Hotfix0_get_Modelid;
        if(__Hotfix0_get_Modelid != null)
        {
            return __Hotfix0_get_Modelid.__Gen_Delegate_Imp19(this);
        }
        else
        {
        return modelid_;
        }
      }
      set 
      {
        XLua.DelegateBridge __Hotfix0_set_Modelid = AlertBuild.__Hotfix0_set_Modelid;
        if(__Hotfix0_set_Modelid != null)
        {
          __Hotfix0_set_Modelid.__Gen_Delegate_Imp20(this, value);
        }
        else
        {
          modelid_ = value;
        }
      }
    }
    
    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 2;
    /// <summary>
    /// Backing field for field number 2, encoded with tag 16 (2 &lt;&lt; 3 with wire type 0,
    /// varint).
    /// </summary>
    private int lv_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Lv {
      get 
      {
        XLua.DelegateBridge __Hotfix0_get_Lv = AlertBuild.__Hotfix0_get_Lv;
        if(__Hotfix0_get_Lv != null)
        {
            return __Hotfix0_get_Lv.__Gen_Delegate_Imp19(this);
        }
        else
        {
        return lv_;
        }
      }
      set 
      {
        XLua.DelegateBridge __Hotfix0_set_Lv = AlertBuild.__Hotfix0_set_Lv;
        if(__Hotfix0_set_Lv != null)
        {
          __Hotfix0_set_Lv.__Gen_Delegate_Imp20(this, value);
        }
        else
        {
          lv_ = value;
        }
      }
    }
    
    /// <summary>Field number for the "maxendurance" field.</summary>
    public const int MaxenduranceFieldNumber = 3;
    /// <summary>
    /// Backing field for field number 3, tag 24 (3 &lt;&lt; 3).
    /// </summary>
    private int maxendurance_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Maxendurance {
      get 
      {
        XLua.DelegateBridge __Hotfix0_get_Maxendurance = AlertBuild.__Hotfix0_get_Maxendurance;
        if(__Hotfix0_get_Maxendurance != null)
        {
            return __Hotfix0_get_Maxendurance.__Gen_Delegate_Imp19(this);
        }
        else
        {
        return maxendurance_;
        }
      }
      set 
      {
        XLua.DelegateBridge __Hotfix0_set_Maxendurance = AlertBuild.__Hotfix0_set_Maxendurance;
        if(__Hotfix0_set_Maxendurance != null)
        {
          __Hotfix0_set_Maxendurance.__Gen_Delegate_Imp20(this, value);
        }
        else
        {
          maxendurance_ = value;
        }
      }
    }
    
    /// <summary>Field number for the "endurance" field.</summary>
    public const int EnduranceFieldNumber = 4;
    /// <summary>
    /// Backing field for field number 4, tag 32; its range and its relation to Maxendurance are not
    /// checked here.
    /// </summary>
    private int endurance_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Endurance {
      get 
      {
        XLua.DelegateBridge __Hotfix0_get_Endurance = AlertBuild.__Hotfix0_get_Endurance;
        if(__Hotfix0_get_Endurance != null)
        {
            return __Hotfix0_get_Endurance.__Gen_Delegate_Imp19(this);
        }
        else
        {
        return endurance_;
        }
      }
      set 
      {
        XLua.DelegateBridge __Hotfix0_set_Endurance = AlertBuild.__Hotfix0_set_Endurance;
        if(__Hotfix0_set_Endurance != null)
        {
          __Hotfix0_set_Endurance.__Gen_Delegate_Imp20(this, value);
        }
        else
        {
          endurance_ = value;
        }
      }
    }
    
    /// <summary>
    /// A null or non-AlertBuild argument becomes null through the as cast, so the typed overload
    /// returns false for it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __Hotfix0_Equals = AlertBuild.__Hotfix0_Equals;
      if(__Hotfix0_Equals != null)
      {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      else
      {
      return Equals(other as AlertBuild);
      }
    }

    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }
    
    /// <summary>
    /// Checks reference identity first, then the four fields through their properties, then the
    /// unknown-field sets, so two messages that differ only in unrecognised wire fields are
    /// unequal.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AlertBuild other) {
      XLua.DelegateBridge __Hotfix1_Equals = AlertBuild.__Hotfix1_Equals;
      if(__Hotfix1_Equals != null)
      {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      else
      {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Modelid != other.Modelid) return false;
      if (Lv != other.Lv) return false;
      if (Maxendurance != other.Maxendurance) return false;
      if (Endurance != other.Endurance) return false;
      // object.Equals treats two null sets as equal and a null set as unequal to a non-null one.
      return Equals(_unknownFields, other._unknownFields);
      }
    }
    
    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-zero field: Modelid 5 with all else 0 gives 1 ^
    /// 5 = 4. Skipping zeros keeps equal messages equal in hash. Because XOR ignores order,
    /// swapping values between fields, such as Modelid 3 and Lv 5 against Modelid 5 and Lv 3, gives
    /// the same hash.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __Hotfix0_GetHashCode = AlertBuild.__Hotfix0_GetHashCode;
      if(__Hotfix0_GetHashCode != null)
      {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      else
      {
          int hash = 1;
          if (Modelid != 0) hash ^= Modelid.GetHashCode();
          if (Lv != 0) hash ^= Lv.GetHashCode();
          if (Maxendurance != 0) hash ^= Maxendurance.GetHashCode();
          if (Endurance != 0) hash ^= Endurance.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
      }
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }
    
    /// <summary>
    /// Without a bridge, renders the message as diagnostic JSON through the library's
    /// JsonFormatter.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __Hotfix0_ToString = AlertBuild.__Hotfix0_ToString;
      if(__Hotfix0_ToString != null)
      {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      else
      {
      return pb::JsonFormatter.ToDiagnosticString(this);
      }
    }
    
    /// <summary>
    /// Writes each non-zero field as a one-byte tag (field number &lt;&lt; 3, wire type 0) and then
    /// its varint value, in field-number order, then any unknown fields. An all-zero message with
    /// no unknown fields writes nothing.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __Hotfix0_WriteTo = AlertBuild.__Hotfix0_WriteTo;
      if(__Hotfix0_WriteTo != null)
      {
 			__Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
      }
      else
      {
      if (Modelid != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Modelid);
      }
      if (Lv != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Lv);
      }
      if (Maxendurance != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Maxendurance);
      }
      if (Endurance != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Endurance);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }
    
    /// <summary>
    /// Must return exactly the byte count WriteTo produces, with each non-zero field costing 1 tag
    /// byte plus its varint length. Lv = 300 takes 1 + 2 = 3 bytes, while a negative value such as
    /// -1 takes 1 + 10 = 11, since negative int32 values are sign-extended to 64 bits on the wire.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __Hotfix0_CalculateSize = AlertBuild.__Hotfix0_CalculateSize;
      if(__Hotfix0_CalculateSize != null)
      {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      else
      {
      int size = 0;
      if (Modelid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Modelid);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Maxendurance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Maxendurance);
      }
      if (Endurance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Endurance);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
      }
    }
    
    /// <summary>
    /// Overwrites only the fields that are non-zero in other, so a merge can never reset a field
    /// back to 0; a null other is ignored. Unknown fields from both sides are combined by
    /// UnknownFieldSet.MergeFrom.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AlertBuild other) {
      XLua.DelegateBridge __Hotfix0_MergeFrom = AlertBuild.__Hotfix0_MergeFrom;
      if(__Hotfix0_MergeFrom != null)
      {
 			__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
      }
      else
      {
      if (other == null) {
        return;
      }
      if (other.Modelid != 0) {
        Modelid = other.Modelid;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Maxendurance != 0) {
        Maxendurance = other.Maxendurance;
      }
      if (other.Endurance != 0) {
        Endurance = other.Endurance;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }
    
    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each known tag overwrites its field
    /// through the setter, so when a field appears twice the last value wins.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __Hotfix1_MergeFrom = AlertBuild.__Hotfix1_MergeFrom;
      if(__Hotfix1_MergeFrom != null)
      {
 			__Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
      }
      else
      {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including a known field number sent with a different wire type, is
            // kept here. MergeFieldFrom consumes that field's data, so the loop stays aligned on
            // the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Modelid = input.ReadInt32();
            break;
          }
          case 16: {
            Lv = input.ReadInt32();
            break;
          }
          case 24: {
            Maxendurance = input.ReadInt32();
            break;
          }
          case 32: {
            Endurance = input.ReadInt32();
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// Created once per type and shared; its factory calls the default constructor, so the first
    /// constructor bridge runs for every parsed message.
    /// </summary>
    private static readonly pb::MessageParser<AlertBuild> _parser = new pb::MessageParser<AlertBuild>(() => new AlertBuild());
  }
}
