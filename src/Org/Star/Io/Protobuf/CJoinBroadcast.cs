/*
 * Protocol buffer message carrying an int Type and a repeated int Channel list, with copying,
 * equality, hashing, binary encoding, size calculation and merging. Every member and both
 * constructors first read their own static DelegateBridge field. When that field is non-null, a
 * method returns the bridge's result instead of running its own body, while a constructor runs the
 * bridge as well as its body. CalculateSize and WriteTo must agree on which fields are emitted.
 * MergeFrom(CodedInputStream) reads back what WriteTo produces and keeps unrecognised fields in
 * _unknownFields, so they are written out again.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Google.Protobuf;
using Google.Protobuf.Collections;
using XLua;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf  {
  #region Messages
  /// <summary>
  /// 11.2.2 进入副本广播
  /// </summary>
  public sealed class CJoinBroadcast : pb::IMessage<CJoinBroadcast> {
    /// <summary>
    /// Shared by every caller through Parser; its factory creates a fresh empty instance for each
    /// parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CJoinBroadcast> _parser = new pb::MessageParser<CJoinBroadcast>(() => new CJoinBroadcast());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged; every use checks for null before
    /// writing, sizing or hashing it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// One bridge per member, and a non-null value diverts that member; the 0/1 in the name
    /// separates overloads, so __Hotfix0_Equals serves Equals(object) and __Hotfix1_Equals serves
    /// Equals(CJoinBroadcast).
    /// </summary>
    private static DelegateBridge _c__Hotfix0_ctor;
    private static DelegateBridge _c__Hotfix1_ctor;
    private static DelegateBridge __Hotfix0_get_Parser;
    private static DelegateBridge __Hotfix0_get_Descriptor;
    private static DelegateBridge __Hotfix0_get_IMessage_Descriptor;
    private static DelegateBridge __Hotfix0_Clone;
    private static DelegateBridge __Hotfix0_get_Type;
    private static DelegateBridge __Hotfix0_set_Type;
    private static DelegateBridge __Hotfix0_get_Channel;
    private static DelegateBridge __Hotfix0_Equals;
    private static DelegateBridge __Hotfix1_Equals;
    private static DelegateBridge __Hotfix0_GetHashCode;
    private static DelegateBridge __Hotfix0_ToString;
    private static DelegateBridge __Hotfix0_WriteTo;
    private static DelegateBridge __Hotfix0_CalculateSize;
    private static DelegateBridge __Hotfix0_MergeFrom;
    private static DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CJoinBroadcast() {
      DelegateBridge bridge = _c__Hotfix0_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp26(this);
      }
    }

    [DebuggerNonUserCode]
    public CJoinBroadcast(CJoinBroadcast other) : this() {
      // Runs after this(), so the default-constructor bridge has already fired; other must not be
      // null. Channel is cloned rather than shared, so adding to the copy's list leaves the
      // source's list unchanged.
      type_ = other.type_;
      channel_ = other.channel_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // This bridge runs after the copy, so it sees the fully copied state, and it does not
      // replace the copying.
      DelegateBridge bridge = _c__Hotfix1_ctor;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
      }
    }

    [DebuggerNonUserCode]
    public static pb::MessageParser<CJoinBroadcast> Parser {
      get {
        DelegateBridge bridge = __Hotfix0_get_Parser;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp2165();
        }
        return _parser;
      }
    }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get {
        DelegateBridge bridge = __Hotfix0_get_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1494();
        }
        // Index 0 ties this class to the first message registered in SystemReflection; reordering
        // that list would hand this class another message's descriptor.
        return global::Org.Star.Io.Protobuf.SystemReflection.Descriptor.MessageTypes[0];
      }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        DelegateBridge bridge = __Hotfix0_get_IMessage_Descriptor;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor;
      }
    }

    [DebuggerNonUserCode]
    public CJoinBroadcast Clone() {
      DelegateBridge bridge = __Hotfix0_Clone;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp2166(this);
      }
      // A deep copy through the copy constructor, so the clone's Channel list is independent of
      // this one.
      return new CJoinBroadcast(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default: it is neither written nor hashed, and MergeFrom never copies it
    /// over a value already set.
    /// </summary>
    private int type_;
    /// <summary>
    ///拓展类型 2:塔防测试 3:地下城
    /// </summary>
    [DebuggerNonUserCode]
    public int Type {
      get {
        DelegateBridge bridge = __Hotfix0_get_Type;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        DelegateBridge bridge = __Hotfix0_set_Type;
        if (bridge != null) {
          bridge.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type, so the list is written packed. For
    /// example, [1, 2] costs 1 tag byte, 1 length byte and 2 value bytes, 4 in all, and an empty
    /// list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_channel_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly and never null; callers change the list through Channel rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<int> channel_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///频道安排(自己被安排的频道)
    /// </summary>
    [DebuggerNonUserCode]
    public pbc::RepeatedField<int> Channel {
      get {
        DelegateBridge bridge = __Hotfix0_get_Channel;
        if (bridge != null) {
          return bridge.__Gen_Delegate_Imp1616(this);
        }
        return channel_;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      DelegateBridge bridge = __Hotfix0_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      // A null or non-CJoinBroadcast argument becomes null here, which the typed overload answers
      // with false.
      return Equals(other as CJoinBroadcast);
    }

    [DebuggerNonUserCode]
    public bool Equals(CJoinBroadcast other) {
      DelegateBridge bridge = __Hotfix1_Equals;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reads Type through the property, so a get_Type bridge also affects comparison.
      if (Type != other.Type) return false;
      // List equality goes element by element in order, so [1, 2] and [2, 1] are not equal.
      if(!channel_.Equals(other.channel_)) return false;
      // The static object.Equals treats two null unknown-field sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      DelegateBridge bridge = __Hotfix0_GetHashCode;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      int hash = 1;
      // Starting at 1 and skipping a zero Type mirrors the encoding, where a zero Type is absent.
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= channel_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      DelegateBridge bridge = __Hotfix0_ToString;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp16(this);
      }
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      DelegateBridge bridge = __Hotfix0_WriteTo;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Tag 8 is field 1 as a varint; it is written only when Type is non-zero, matching the check
      // in CalculateSize.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      channel_.WriteTo(output, _repeated_channel_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      DelegateBridge bridge = __Hotfix0_CalculateSize;
      if (bridge != null) {
        return bridge.__Gen_Delegate_Imp19(this);
      }
      int size = 0;
      if (Type != 0) {
        // One byte for tag 8 plus the varint. Type 3 gives 1 + 1 = 2 bytes, while a negative Type
        // such as -1 is sign-extended to 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      size += channel_.CalculateSize(_repeated_channel_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CJoinBroadcast other) {
      DelegateBridge bridge = __Hotfix0_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, other);
        return;
      }
      if (other == null) {
        return;
      }
      // A zero Type in other cannot clear this message's Type.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends rather than replaces, so merging [3] into [1, 2] gives [1, 2, 3], with duplicates
      // kept.
      channel_.Add(other.channel_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      DelegateBridge bridge = __Hotfix1_MergeFrom;
      if (bridge != null) {
        bridge.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; a later occurrence of field 1
      // overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped, so WriteTo emits them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          // Both wire forms of field 2 are accepted: 16 is a single unpacked varint element and 18
          // is a packed block, and AddEntriesFrom handles either.
          case 16:
          case 18: {
            channel_.AddEntriesFrom(input, _repeated_channel_codec);
            break;
          }
        }
      }
    }
  }
  #endregion
}
