/*
 * Holds and serializes a protobuf message with a single int32 field, Type (field 1), and keeps any
 * fields it reads but does not recognise so they can be written back out. CalculateSize and
 * WriteTo produce the size and the bytes, Parser or MergeFrom(CodedInputStream) parse them, and
 * Clone, Equals and GetHashCode cover copying and comparison. Most members first test a static
 * XLua.DelegateBridge field and, if it is set, pass the call to it and return at once. The
 * constructors instead run their bridge after their own work. The bridges are shared by all
 * instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
  #region Messages
  public sealed class SExitBroadcast : pb::IMessage<SExitBroadcast> {
    /// <summary>
    /// Data under any tag other than 8 lands here while parsing, and WriteTo writes it back out.
    /// Null means none was seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value for Type; 0 counts as unset and is never serialized.
    /// </summary>
    private int type_;

    /// <summary>
    ///类型 对应客户端定义的类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      // Equals, GetHashCode, WriteTo and CalculateSize all read through this getter, so a bridge
      // here decides what is compared and written.
      get {
        if (__Hotfix0_get_Type != null) {
          return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      // Both MergeFrom overloads assign through this setter. With a bridge set, this line does not
      // write type_.
      set {
        if (__Hotfix0_set_Type != null) {
          __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SExitBroadcast() {
      // No field needs setup, so the constructor only runs its bridge.
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SExitBroadcast(SExitBroadcast other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null) {
        _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }

    // hotfix delegate instance
        private static XLua.DelegateBridge _c__Hotfix0_ctor = null;

        // hotfix delegate instance
        private static XLua.DelegateBridge _c__Hotfix1_ctor = null;

    /// <summary>
    /// The factory gives the parser a fresh message to merge input into, so the constructor bridge
    /// runs for every parsed message.
    /// </summary>
    private static readonly pb::MessageParser<SExitBroadcast> _parser = new pb::MessageParser<SExitBroadcast>(() => new SExitBroadcast());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SExitBroadcast> Parser { 
      get {
        if (__Hotfix0_get_Parser != null) {
          return __Hotfix0_get_Parser.__Gen_Delegate_Imp2171();
        }
        return _parser;
      }
      
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        if (__Hotfix0_get_Descriptor != null) {
          return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
        }
        // Entry 3 of SystemReflection.Descriptor.MessageTypes; the index must match this message's
        // place in that list.
        return global::Org.Star.Io.Protobuf.SystemReflection.Descriptor.MessageTypes[3];
      }
    }

    // hotfix delegate instance
        private static XLua.DelegateBridge __Hotfix0_get_Parser = null;

        // hotfix delegate instance
        private static XLua.DelegateBridge __Hotfix0_get_Descriptor = null;
    // hotfix delegate instance
    private static XLua.DelegateBridge _Hotfix0_Descriptor;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_Clone = null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor pb::IMessage.Descriptor {
      get { 
        
        // Lets code that holds only an IMessage reach the descriptor. Falls back to the static
        // property, which has its own bridge.
        if (_Hotfix0_Descriptor != null) {
          return _Hotfix0_Descriptor.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SExitBroadcast Clone() {
      if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2172(this);
      }
      // A full copy needs only Type and a clone of the unknown fields, and the copy constructor
      // handles both.
      return new SExitBroadcast(this);
    }

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_get_Type;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_set_Type;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      // Anything that is not an SExitBroadcast becomes null and so compares false.
      return Equals(other as SExitBroadcast);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SExitBroadcast other) {
      if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when Type matches and the unknown-field sets are either equal or both null.
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      // Starts at 1 and XORs in the parts, skipping a zero Type. Type = 3 with no unknown fields
      // gives 1 ^ 3 = 2.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      if (__Hotfix0_ToString != null) {
        return __Hotfix0_ToString.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (__Hotfix0_WriteTo != null) {
        __Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
        return;
      }
      if (Type != 0) {
        // Tag 8 is field 1 as a varint. Type 0 is omitted, as proto3 does for defaults.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Unknown fields follow the known one, so a parse-and-write round trip keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      // Must equal the byte count WriteTo produces: one tag byte plus the varint. For example,
      // Type = 100 gives 1 + 1 = 2 and Type = 200 gives 1 + 2 = 3.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SExitBroadcast other) {
      if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // A zero Type in other is treated as unset and cannot clear this one.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Keeps the unknown fields of both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or the current limit. Fields already
      // set are kept unless a new value overwrites them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag except 8, such as data for a field this class does not define, is kept in
            // _unknownFields rather than lost.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read is kept.
            Type = input.ReadInt32();
            break;
          }
        }
      }
    }

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_Equals = null;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix1_Equals = null;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_GetHashCode = null;
    private bool Hotfix0_Equals(object P0) {
            return base.Equals(P0);
        }
        
        private int Hotfix0_GetHashCode() {
            return base.GetHashCode();
        }
        
        private string Hotfix0_ToString() {
            return base.ToString();
        }

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_ToString = null;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_WriteTo = null;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_CalculateSize = null;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_MergeFrom = null;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix1_MergeFrom = null;

    }

  #endregion


}

#endregion Designer generated code
