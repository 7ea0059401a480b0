/*
 * Holds and serializes a protobuf message with an int32 Type (field 1), a repeated int32 Channel
 * (field 2) and any fields it reads but does not recognise. Outgoing data goes through
 * CalculateSize and WriteTo, incoming data through Parser or MergeFrom(CodedInputStream), and
 * Clone, Equals and GetHashCode cover copying and comparison. Most members first test a static
 * XLua.DelegateBridge field. When that field is non-null, the member hands the whole call to it
 * and returns, so the protobuf logic after each test runs only while the bridge is null. The
 * constructors instead do their own setup and then call their bridge. Because the bridges are
 * static, setting one changes behavior for every instance at once.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
  #region Messages
  public sealed class CExitBroadcast : pb::IMessage<CExitBroadcast> {
    /// <summary>
    /// Keeps fields read under tags this class does not handle, so WriteTo can emit them again.
    /// Null means there are none, and each reader below either checks for null or uses a call that
    /// accepts null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value for Type. 0 is the proto3 default, and WriteTo leaves it off the wire.
    /// </summary>
    private int type_;

    /// <summary>
    ///退出游戏类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      // Equals, GetHashCode, WriteTo and CalculateSize read Type through this getter, so a bridge
      // here changes what is compared and serialized. The copy constructor reads type_ directly.
      get {
        if (__Hotfix0_get_Type != null) {
          return __Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      // With a bridge set, this setter does not write type_. Both MergeFrom overloads assign
      // through this setter, so parsed and merged values also pass through the bridge.
      set {
        if (__Hotfix0_set_Type != null) {
          __Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited), so the list is written packed: one
    /// tag, a byte length, then every value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_channel_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Never null: the parameterless constructor creates it and the copy constructor replaces it
    /// with a clone, so the members below use it without checks.
    /// </summary>
    private readonly pbc::RepeatedField<int> channel_;

    /// <summary>
    ///跳转的 频道类型只用数字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Channel {
      // There is no setter, so callers edit the list in place. A bridge here can return a list
      // other than channel_, while Equals, GetHashCode, WriteTo, CalculateSize and MergeFrom all
      // work on channel_ directly.
      get {
        if (__Hotfix0_get_Channel != null) {
          return __Hotfix0_get_Channel.__Gen_Delegate_Imp1616(this);
        }
        return channel_;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitBroadcast() {
      channel_ = new pbc::RepeatedField<int>();
      if (_c__Hotfix0_ctor != null) {
        _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitBroadcast(CExitBroadcast other) : this() {
      type_ = other.type_;
      // Replaces the empty list from this() with a copy, so later edits to one message's Channel
      // do not show in the other.
      channel_ = other.channel_.Clone();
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
    /// The parser creates each message with the parameterless constructor and then merges input
    /// into it, so the constructor bridge also runs for parsed messages.
    /// </summary>
    private static readonly pb::MessageParser<CExitBroadcast> _parser = new pb::MessageParser<CExitBroadcast>(() => new CExitBroadcast());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CExitBroadcast> Parser { 
      get {
        if (__Hotfix0_get_Parser != null) {
          return __Hotfix0_get_Parser.__Gen_Delegate_Imp2169();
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
        // Entry 2 of SystemReflection.Descriptor.MessageTypes; the index ties this class to its
        // position in that list.
        return global::Org.Star.Io.Protobuf.SystemReflection.Descriptor.MessageTypes[2];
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
        
        // Gives code that holds only an IMessage access to the descriptor. Without its own bridge
        // it falls back to the static Descriptor, which can be bridged separately.
        if (_Hotfix0_Descriptor != null) {
          return _Hotfix0_Descriptor.__Gen_Delegate_Imp1495(this);
        }
        return Descriptor; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CExitBroadcast Clone() {
      if (__Hotfix0_Clone != null) {
        return __Hotfix0_Clone.__Gen_Delegate_Imp2170(this);
      }
      return new CExitBroadcast(this);
    }

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_get_Type;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_set_Type;

    // hotfix delegate instance
    private static XLua.DelegateBridge __Hotfix0_get_Channel;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      if (__Hotfix0_Equals != null) {
        return __Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
      }
      return Equals(other as CExitBroadcast);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CExitBroadcast other) {
      if (__Hotfix1_Equals != null) {
        return __Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares Type first, then Channel element by element in order, so [1,2] and [2,1] differ,
      // and finally the unknown fields.
      if (Type != other.Type) return false;
      if(!channel_.Equals(other.channel_)) return false;
      // The static object.Equals accepts nulls: two messages without unknown fields are equal
      // here, while one with and one without are not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      if (__Hotfix0_GetHashCode != null) {
        return __Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
      }
      // Starts at 1 and XORs in each part, skipping a zero Type just as the wire format does. For
      // Type = 5 the value is 1 ^ 5 = 4 before the list hash is mixed in.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      hash ^= channel_.GetHashCode();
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
        // Raw tag 8 is field 1 with wire type 0 (varint). A zero Type is skipped, following the
        // proto3 rule that defaults are not sent.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Writes nothing for an empty list; otherwise writes one packed record under tag 18.
      channel_.WriteTo(output, _repeated_channel_codec);
      // Unknown fields go last, so a message that is parsed and written again keeps data this
      // class does not handle, placed after the known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      if (__Hotfix0_CalculateSize != null) {
        return __Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
      }
      // Counts exactly what WriteTo writes: the 1 is the one-byte tag 8 and the rest is the
      // varint. Type = 5 adds 1 + 1 = 2 bytes, Type = 300 adds 1 + 2 = 3, and a negative Type adds
      // 1 + 10 = 11 because it is sign-extended to 64 bits.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      // Covers the tag, the length prefix and every varint of the packed list; an empty list adds
      // 0.
      size += channel_.CalculateSize(_repeated_channel_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CExitBroadcast other) {
      if (__Hotfix0_MergeFrom != null) {
        __Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // A null other leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only a non-zero Type overwrites, so a zero in other can never clear this one.
      if (other.Type != 0) {
        Type = other.Type;
      }
      // Appends instead of replacing: merging Channel [2,3] into [1,2] gives [1,2,2,3].
      channel_.Add(other.channel_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      if (__Hotfix1_MergeFrom != null) {
        __Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length limit. Values already present are merged into, not reset.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag without a case below, including field 1 sent with another wire type, is
            // stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value wins.
            Type = input.ReadInt32();
            break;
          }
          // Accepts both packed input (tag 18, wire type 2) and unpacked input (tag 16, one varint
          // per tag). Either way the values are appended to channel_, so parsing into a non-empty
          // message adds to its list.
          case 18:
          case 16: {
            channel_.AddEntriesFrom(input, _repeated_channel_codec);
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
