/*
 * Defines a protobuf message holding one optional embedded AlertInfo as field 1, plus unrecognised
 * wire fields, with encoding, parsing, copying, merging and equality written against
 * Google.Protobuf. As in AlertBuild, each constructor, property and message method first checks a
 * static XLua DelegateBridge and forwards to it when one is set. The embedded message is created
 * only when needed. WriteTo and CalculateSize skip it while it is null, and both MergeFrom
 * overloads create it on first use and then merge into it rather than replacing it.
 */
using pb = global::Google.Protobuf;
namespace Org.Star.Io.Protobuf {

  public sealed class PAlert : pb::IMessage<PAlert>
      , System.IEquatable<PAlert>
      , pb::IDeepCloneable<PAlert>
  {
    /// <summary>
    /// Unrecognised wire fields, null until one is read; WriteTo emits them after the alert.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Per-member static overrides shared by all instances; a null bridge means the C# body runs.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Alert;
    private static XLua.DelegateBridge __Hotfix0_set_Alert;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// Leaves alert_ null, so a new PAlert serialises to zero bytes.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PAlert() {
      XLua.DelegateBridge _c__Hotfix0_ctor = PAlert._c__Hotfix0_ctor;
      if(_c__Hotfix0_ctor != null)
      {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }
    
    /// <summary>
    /// Gives the copy the result of AlertInfo.Clone instead of other's reference and keeps a null
    /// alert null. The assignment goes through the Alert setter, so a set bridge sees it; other
    /// must be non-null.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PAlert(PAlert other) : this() {
      Alert = other.alert_ != null ? other.Alert.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _c__Hotfix1_ctor = PAlert._c__Hotfix1_ctor;
      if(_c__Hotfix1_ctor != null)
      {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }
    
    /// <summary>
    /// Shared parser that builds an empty PAlert and fills it from the stream through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PAlert> Parser { 
      get 
      { 
        XLua.DelegateBridge __Hotfix0_get_Parser = PAlert.__Hotfix0_get_Parser;
        if(__Hotfix0_get_Parser != null)
        {
            return __Hotfix0_get_Parser.__Gen_Delegate_Imp2149();
        }
        else
        {
            return _parser;
        }
      } 
    }

    /// <summary>
    /// Index 6 in SpytowerReflection's message types; reordering that descriptor would make this
    /// point at another type.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::Reflection.MessageDescriptor Descriptor {
      get
      {
        XLua.DelegateBridge __Hotfix0_get_Descriptor = PAlert.__Hotfix0_get_Descriptor;
        if(__Hotfix0_get_Descriptor != null)
        {
            return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
        }
        else
        {
            return global::Org.Star.Io.Protobuf.SpytowerReflection.Descriptor.MessageTypes[6]; 
        }
      }
    }
    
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
    /// Runs the copy constructor, so the embedded alert is cloned too rather than shared.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PAlert Clone() {
      XLua.DelegateBridge __Hotfix0_Clone = PAlert.__Hotfix0_Clone;
      if(__Hotfix0_Clone != null)
      {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2150(this);
      }
      else
      {
        return new PAlert(this);
      }
    }

    /// <summary>Field number for the "alert" field.</summary>
    public const int AlertFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. WriteTo, CalculateSize, GetHashCode and MergeFrom test this
    /// field directly, while Equals compares through the property.
    /// </summary>
    private global::Org.Star.Io.Protobuf.AlertInfo alert_;
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Org.Star.Io.Protobuf.AlertInfo Alert {
      get 
      {
        XLua.DelegateBridge __Hotfix0_get_Alert = PAlert.__Hotfix0_get_Alert;
        if(__Hotfix0_get_Alert != null)
        {
            return __Hotfix0_get_Alert.__Gen_Delegate_Imp2139(this);
        }
        else
        {
        return alert_;
        }
      }
      // Accepts null, which clears the field so it is no longer written.
      set 
      {
        XLua.DelegateBridge __Hotfix0_set_Alert = PAlert.__Hotfix0_set_Alert;
        if(__Hotfix0_set_Alert != null)
        {
          __Hotfix0_set_Alert.__Gen_Delegate_Imp21(this, value);
        }
        else
        {
          alert_ = value;
        }
      }
    }
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __Hotfix0_Equals = PAlert.__Hotfix0_Equals;
      if(__Hotfix0_Equals != null)
      {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      else
      {
      return Equals(other as PAlert);
      }
    }

    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }
    
    /// <summary>
    /// object.Equals returns true for two absent alerts and false when only one is absent, even if
    /// the present one is empty; otherwise it calls AlertInfo's own Equals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PAlert other) {
      XLua.DelegateBridge __Hotfix1_Equals = PAlert.__Hotfix1_Equals;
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
      if (!object.Equals(Alert, other.Alert)) return false;
      return Equals(_unknownFields, other._unknownFields);
      }
    }
    
    /// <summary>
    /// Starts at 1 and XORs in the alert's hash only when it is present, then the unknown fields'
    /// hash.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __Hotfix0_GetHashCode = PAlert.__Hotfix0_GetHashCode;
      if(__Hotfix0_GetHashCode != null)
      {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      else
      {
          int hash = 1;
          if (alert_ != null) hash ^= Alert.GetHashCode();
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
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __Hotfix0_ToString = PAlert.__Hotfix0_ToString;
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
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2), and WriteMessage writes the alert's
    /// length as a varint before its bytes. A present but empty alert is still written, as the tag
    /// and a zero length.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __Hotfix0_WriteTo = PAlert.__Hotfix0_WriteTo;
      if(__Hotfix0_WriteTo != null)
      {
 			__Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
      }
      else
      {
      if (alert_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Alert);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
      }
    }
    
    /// <summary>
    /// ComputeMessageSize already counts the length prefix, so the added 1 is only the tag byte: an
    /// alert of 5 bytes costs 1 + 1 + 5 = 7.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __Hotfix0_CalculateSize = PAlert.__Hotfix0_CalculateSize;
      if(__Hotfix0_CalculateSize != null)
      {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      else
      {
      int size = 0;
      if (alert_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Alert);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
      }
    }
    
    /// <summary>
    /// When other has an alert, merges it into this one's through AlertInfo.MergeFrom, creating an
    /// empty AlertInfo first if needed, instead of replacing the reference. The new instance is
    /// stored straight into alert_, bypassing the Alert setter; a null other is ignored.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PAlert other) {
      XLua.DelegateBridge __Hotfix0_MergeFrom = PAlert.__Hotfix0_MergeFrom;
      if(__Hotfix0_MergeFrom != null)
      {
 			__Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
      }
      else
      {
      if (other == null) {
        return;
      }
      if (other.alert_ != null) {
        if (alert_ == null) {
          alert_ = new global::Org.Star.Io.Protobuf.AlertInfo();
        }
        Alert.MergeFrom(other.Alert);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }
    
    /// <summary>
    /// Reads until ReadTag returns 0. Every tag 10 merges into the same alert_ instead of replacing
    /// it, so an alert sent in several occurrences is combined; any other tag goes to
    /// _unknownFields.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __Hotfix1_MergeFrom = PAlert.__Hotfix1_MergeFrom;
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (alert_ == null) {
              alert_ = new global::Org.Star.Io.Protobuf.AlertInfo();
            }
            input.ReadMessage(alert_);
            break;
          }
        }
      }
      }
    }

    /// <summary>
    /// Created once and shared; its factory calls the default constructor, so parsing starts from a
    /// PAlert with no alert.
    /// </summary>
    private static readonly pb::MessageParser<PAlert> _parser = new pb::MessageParser<PAlert>(() => new PAlert());
  }
}
