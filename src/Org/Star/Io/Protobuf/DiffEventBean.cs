/*
 * Holds one event record as a protobuf message with three optional int fields, Eventid, Startime
 * and LastTime. Each field is encoded as a wrapper message, so an unset value and an explicit 0
 * are told apart on the wire. Bytes are read through Parser or MergeFrom(CodedInputStream), and
 * WriteTo and CalculateSize visit the fields in field-number order, so the size matches what is
 * written. Every public member first checks its own static XLua.DelegateBridge and, when that
 * bridge is set, forwards the call to it instead of running the body. Unhandled tags are kept in
 * _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>
  ///事件结构
  /// </summary>
  public sealed class DiffEventBean : pb::IMessage<DiffEventBean> {
    /// <summary>
    /// Shared by all parses; each one starts from a fresh empty instance and merges the input into
    /// it.
    /// </summary>
    private static readonly pb::MessageParser<DiffEventBean> _parser = new pb::MessageParser<DiffEventBean>(() => new DiffEventBean());
    /// <summary>
    /// Null until an unhandled tag is read or merged in; every method that touches it checks for
    /// null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// While a bridge field is null, its member runs the C# body below; _c__ entries belong to the
    /// constructors, and Hotfix1 marks the second overload of a member with the same name.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Eventid;
    private static XLua.DelegateBridge __Hotfix0_set_Eventid;
    private static XLua.DelegateBridge __Hotfix0_get_Startime;
    private static XLua.DelegateBridge __Hotfix0_set_Startime;
    private static XLua.DelegateBridge __Hotfix0_get_LastTime;
    private static XLua.DelegateBridge __Hotfix0_set_LastTime;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    public DiffEventBean() {
      XLua.DelegateBridge __gen_delegate_Imp26;
      if ((__gen_delegate_Imp26 = _c__Hotfix0_ctor) != null)
      {
        __gen_delegate_Imp26.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// this() runs first, so the parameterless constructor's bridge fires before the copy. The
    /// three values are copied through the property setters, so their bridges, if set, take part.
    /// The second constructor bridge then receives the finished copy and the source.
    /// </summary>
    public DiffEventBean(DiffEventBean other) : this() {
      Eventid = other.Eventid;
      Startime = other.Startime;
      LastTime = other.LastTime;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = _c__Hotfix1_ctor) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, other);
      }
    }

    public static pb::MessageParser<DiffEventBean> Parser
    {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1634;
        if ((__gen_delegate_Imp1634 = __Hotfix0_get_Parser) != null)
        {
          return __gen_delegate_Imp1634.__Gen_Delegate_Imp1634();
        }

        return _parser;
      }
    }

    public static pbr::MessageDescriptor Descriptor
    {
      get
      {
        XLua.DelegateBridge __gen_delegate_Imp1494;
        if ((__gen_delegate_Imp1494 = __Hotfix0_get_Descriptor) != null)
        {
          return __gen_delegate_Imp1494.__Gen_Delegate_Imp1494();
        }

        // Index 6 picks this message among the message types of DiffReflection's file descriptor,
        // so it must match the message's position there.
        return global::Org.Star.Io.Protobuf.DiffReflection.Descriptor.MessageTypes[6];
      }
    }

    /// <summary>
    /// Explicit interface version for callers that hold only an IMessage; it returns the same
    /// static descriptor unless its own bridge is set.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
      get {
        XLua.DelegateBridge __gen_delegate_Imp1495;
        if ((__gen_delegate_Imp1495 = __Hotfix0_IMessage_get_Descriptor) != null)
        {
          return __gen_delegate_Imp1495.__Gen_Delegate_Imp1495(this);
        }

        return Descriptor;
      }
    }

    public DiffEventBean Clone() {
      XLua.DelegateBridge __gen_delegate_Imp1635;
      if ((__gen_delegate_Imp1635 = __Hotfix0_Clone) != null)
      {
        return __gen_delegate_Imp1635.__Gen_Delegate_Imp1635(this);
      }

      // The copy constructor copies every field, so the clone starts out equal to this instance.
      return new DiffEventBean(this);
    }

    /// <summary>Field number for the "eventid" field.</summary>
    public const int EventidFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2: the nullable int is written as a length-delimited wrapper
    /// message, which keeps null distinct from 0.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_eventid_codec = pb::FieldCodec.ForStructWrapper<int>(10);
    /// <summary>
    /// null means the field is absent; the setter accepts null and clears the field that way.
    /// </summary>
    private int? eventid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Eventid {
      get {
        XLua.DelegateBridge __gen_delegate_Imp1592;
        if ((__gen_delegate_Imp1592 = __Hotfix0_get_Eventid) != null)
        {
          return __gen_delegate_Imp1592.__Gen_Delegate_Imp1592(this);
        }

        return eventid_;
      }
      set
      {
        XLua.DelegateBridge __gen_delegate_Imp1593;
        if ((__gen_delegate_Imp1593 = __Hotfix0_set_Eventid) != null)
        {
          __gen_delegate_Imp1593.__Gen_Delegate_Imp1593(this, value);
          return;
        }

        eventid_ = value;
      }
    }

    /// <summary>Field number for the "startime" field.</summary>
    public const int StartimeFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2, using the same wrapper encoding as eventid.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_startime_codec = pb::FieldCodec.ForStructWrapper<int>(18);
    private int? startime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? Startime {
      get {
        XLua.DelegateBridge __gen_delegate_Imp1594;
        if ((__gen_delegate_Imp1594 = __Hotfix0_get_Startime) != null)
        {
          return __gen_delegate_Imp1594.__Gen_Delegate_Imp1592(this);
        }

        return startime_;
      }
      set
      {
        XLua.DelegateBridge __gen_delegate_Imp1595;
        if ((__gen_delegate_Imp1595 = __Hotfix0_set_Startime) != null)
        {
          __gen_delegate_Imp1595.__Gen_Delegate_Imp1593(this, value);
          return;
        }

        startime_ = value;
      }
    }

    /// <summary>Field number for the "lastTime" field.</summary>
    public const int LastTimeFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2, the third wrapper field.
    /// </summary>
    private static readonly pb::FieldCodec<int?> _single_lastTime_codec = pb::FieldCodec.ForStructWrapper<int>(26);
    private int? lastTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int? LastTime {
      get {
        XLua.DelegateBridge __gen_delegate_Imp1592;
        if ((__gen_delegate_Imp1592 = __Hotfix0_get_LastTime) != null)
        {
          return __gen_delegate_Imp1592.__Gen_Delegate_Imp1592(this);
        }

        return lastTime_;
      }
      set
      {
        XLua.DelegateBridge __gen_delegate_Imp1593;
        if ((__gen_delegate_Imp1593 = __Hotfix0_set_LastTime) != null)
        {
          __gen_delegate_Imp1593.__Gen_Delegate_Imp1593(this, value);
          return;
        }

        lastTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge __gen_delegate_Imp64;
      if ((__gen_delegate_Imp64 = __Hotfix0_Equals) != null)
      {
        return __gen_delegate_Imp64.__Gen_Delegate_Imp64(this, other);
      }

      // The `as` cast yields null for null or any other type, and the typed overload returns false
      // for null.
      return Equals(other as DiffEventBean);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DiffEventBean other) {
      XLua.DelegateBridge __gen_delegate_Imp64;
      if ((__gen_delegate_Imp64 = __Hotfix1_Equals) != null)
      {
        return __gen_delegate_Imp64.__Gen_Delegate_Imp64(this, other);
      }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lifted nullable comparisons: null versus 0 counts as a difference, so an unset field never
      // equals an explicit 0.
      if (Eventid != other.Eventid) return false;
      if (Startime != other.Startime) return false;
      if (LastTime != other.LastTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge __gen_delegate_Imp19;
      if ((__gen_delegate_Imp19 = __Hotfix0_GetHashCode) != null)
      {
        return __gen_delegate_Imp19.__Gen_Delegate_Imp19(this);
      }

      // Starts at 1 and XORs in only the fields that are present, so messages that differ only in
      // unset fields hash the same.
      int hash = 1;
      if (eventid_ != null) hash ^= Eventid.GetHashCode();
      if (startime_ != null) hash ^= Startime.GetHashCode();
      if (lastTime_ != null) hash ^= LastTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge __gen_delegate_Imp16;
      if ((__gen_delegate_Imp16 = __Hotfix0_ToString) != null)
      {
        return __gen_delegate_Imp16.__Gen_Delegate_Imp16(this);
      }

      // Produces a JSON rendering of the present fields for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = __Hotfix0_WriteTo) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, output);
        return;
      }

      // Emits only the present fields, in field-number order, followed by any unknown fields.
      if (eventid_ != null) {
        _single_eventid_codec.WriteTagAndValue(output, Eventid);
      }
      if (startime_ != null) {
        _single_startime_codec.WriteTagAndValue(output, Startime);
      }
      if (lastTime_ != null) {
        _single_lastTime_codec.WriteTagAndValue(output, LastTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge __gen_delegate_Imp19;
      if ((__gen_delegate_Imp19 = __Hotfix0_CalculateSize) != null)
      {
        return __gen_delegate_Imp19.__Gen_Delegate_Imp19(this);
      }

      // Must add up the same parts that WriteTo emits; an enclosing message uses the result as
      // this message's length prefix. Example: with only Eventid = 5 set, the size is 4 (outer
      // tag, length byte, inner tag and value).
      int size = 0;
      if (eventid_ != null) {
        size += _single_eventid_codec.CalculateSizeWithTag(Eventid);
      }
      if (startime_ != null) {
        size += _single_startime_codec.CalculateSizeWithTag(Startime);
      }
      if (lastTime_ != null) {
        size += _single_lastTime_codec.CalculateSizeWithTag(LastTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DiffEventBean other) {
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = __Hotfix0_MergeFrom) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, other);
        return;
      }

      // A null source changes nothing.
      if (other == null) {
        return;
      }
      // A present value in other replaces ours unless it is 0 and ours is already set. With ours
      // 12 and other 0, ours stays 12; with ours null and other 0, ours becomes 0.
      if (other.eventid_ != null) {
        if (eventid_ == null || other.Eventid != 0) {
          Eventid = other.Eventid;
        }
      }
      if (other.startime_ != null) {
        if (startime_ == null || other.Startime != 0) {
          Startime = other.Startime;
        }
      }
      if (other.lastTime_ != null) {
        if (lastTime_ == null || other.LastTime != 0) {
          LastTime = other.LastTime;
        }
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge __gen_delegate_Imp21;
      if ((__gen_delegate_Imp21 = __Hotfix1_MergeFrom) != null)
      {
        __gen_delegate_Imp21.__Gen_Delegate_Imp21(this, input);
        return;
      }

      uint tag;
      // ReadTag returns 0 at the end of the input, which stops the loop; fields that appear more
      // than once are read again each time.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // The unknown field's bytes are consumed and kept, so they appear again in WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            int? value = _single_eventid_codec.Read(input);
            // A 0 from the stream overwrites only a field that is still unset; later non-zero
            // occurrences of the same tag replace earlier ones.
            if (eventid_ == null || value != 0) {
              Eventid = value;
            }
            break;
          }
          case 18: {
            int? value = _single_startime_codec.Read(input);
            if (startime_ == null || value != 0) {
              Startime = value;
            }
            break;
          }
          // With tag 26 the last field follows the same rule, so repeated occurrences of the tag
          // end with the last non-zero value read.
          case 26: {
            int? value = _single_lastTime_codec.Read(input);
            if (lastTime_ == null || value != 0) {
              LastTime = value;
            }
            break;
          }
        }
      }
    }

    /// <summary>
    /// Returns object's reference-based Equals, bypassing the field-by-field override.
    /// </summary>
    private bool BaseEquals(object other) {
      return base.Equals(other);
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private string BaseToString() {
      return base.ToString();
    }

  }

}
