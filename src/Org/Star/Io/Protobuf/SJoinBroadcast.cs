/*
 * Holds and serializes a protobuf message whose only declared field is the int32 Type (field 1),
 * and carries along any unrecognised fields it reads. WriteTo and CalculateSize produce the bytes
 * and their count, Parser and MergeFrom(CodedInputStream) read them back, and Clone, Equals and
 * GetHashCode handle copies and comparison. Nearly every member starts by checking a static
 * XLua.DelegateBridge field. When that field is set, the call goes to it and returns without
 * running the protobuf code below. The constructors are the exception: they do their own work and
 * then call their bridge. Setting a bridge affects all instances.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  #region Messages
  /// <summary>
  ///通知客户端有新玩家进入真实频道
  /// </summary>
  public sealed class SJoinBroadcast : pb::IMessage<SJoinBroadcast> {
    /// <summary>
    /// Filled by MergeFrom with fields under tags other than 8 and written back by WriteTo. Null
    /// stands for an empty set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value for Type; a value of 0 is treated as absent on the wire.
    /// </summary>
    private int type_;

    /// <summary>
    ///1. 角色加入
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      // Comparison, hashing and both serialization methods read Type through here, so a bridge on
      // this getter changes all of them together.
      get {
        if (__Hotfix0_get_Type != null) {
          return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      // When a bridge is set, the value goes only to the bridge and this line does not store it.
      // Parsing assigns through this setter too.
      set {
        if (__Hotfix0_set_Type != null) {
          __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SJoinBroadcast() {
      // Nothing needs initialising, so only the bridge call remains.
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SJoinBroadcast(SJoinBroadcast other) : this() {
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
    /// Each parse starts from a new instance built by this factory and merged from the input.
    /// </summary>
    private static readonly pb::MessageParser<SJoinBroadcast> _parser = new pb::MessageParser<SJoinBroadcast>(() => new SJoinBroadcast());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SJoinBroadcast> Parser { 
      get {
        if (__Hotfix0_get_Parser != null) {
          return __Hotfix0_get_Parser.__Gen_Delegate_Imp2167();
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
        // Entry 1 of SystemReflection.Descriptor.MessageTypes; this index has to agree with the
        // message's position there.
        return global::Org.Star.Io.Protobuf.SystemReflection.Descriptor.MessageTypes[1];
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
        
        // Serves the descriptor through the IMessage interface. When this bridge is null, it
        // defers to the static Descriptor and that property's own bridge.
        if (_Hotfix0_Descriptor != null) {
          return _Hotfix0_Descriptor.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SJoinBroadcast Clone() {
      if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2168(this);
      }
      // Copies Type and clones the unknown fields through the copy constructor, so the two
      // messages share no mutable state.
      return new SJoinBroadcast(this);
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
      // A non-SJoinBroadcast argument casts to null, which the typed overload reports as not
      // equal.
      return Equals(other as SJoinBroadcast);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SJoinBroadcast other) {
      if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Type must match, then the unknown fields must be equal or both null.
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      // Begins at 1 and XORs in Type when it is non-zero and the unknown fields when present. Type
      // = 1 alone gives 1 ^ 1 = 0, and Type = 0 alone leaves 1.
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
        // Tag 8 marks field 1 encoded as a varint. A zero Type produces no bytes at all.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Unknown fields are appended after Type, which keeps them across a read-and-write cycle.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      // Mirrors WriteTo: one byte for tag 8 plus the varint length. Type = 1 gives 2 bytes, Type =
      // 128 gives 1 + 2 = 3, and an empty message gives 0.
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
    public void MergeFrom(SJoinBroadcast other) {
      if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // A null other is ignored.
      if (other == null) {
        return;
      }
      // Only a non-zero Type in other replaces the current one, so 0 cannot overwrite.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Combines the unknown fields of both messages.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Continues until ReadTag returns 0 at the end of the input or the active limit. Existing
      // values stay unless a read replaces them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, including field 1 with a different wire type, are saved to
            // _unknownFields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // With several field 1 entries in the input, the last one read is kept.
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
