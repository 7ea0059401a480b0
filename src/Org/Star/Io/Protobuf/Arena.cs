/*
 * Defines protocol-buffer message classes and a static holder that builds their shared file
 * descriptor from an embedded serialized blob. Each message reads itself from a CodedInputStream
 * in MergeFrom, writes itself with WriteTo and sizes itself with CalculateSize, and all three use
 * the same tag numbers so they stay in step. Each message's Descriptor looks up its entry in
 * ArenaReflection.Descriptor by position, and that static descriptor is built by a static
 * constructor before first use. Most accessors and methods first check a static
 * XLua.DelegateBridge field and, when one is set, hand the call to it and skip the body below; the
 * constructors instead run their body and then call their bridge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from arena.proto</summary>
  public static class ArenaReflection {

    #region Descriptor
    /// <summary>
    /// Returns the descriptor built in the static constructor, unless a bridge is registered, in
    /// which case the bridge's result is returned instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get {
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Descriptor;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp1492();
        }
        
        return descriptor;
      }
    }
    /// <summary>
    /// Assigned once by the static constructor; C# runs that constructor before this getter can
    /// read the field, so the getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// No code in this class assigns this field; while it is null the getter falls through to the
    /// stored descriptor.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    /// <summary>
    /// Runs once, before any static member of the class is first used, so every message Descriptor
    /// lookup finds a built file descriptor.
    /// </summary>
    static ArenaReflection() {
      // The chunks are joined before decoding because FromBase64String needs the whole string;
      // padding appears only at its end.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgthcmVuYS5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYiGgoKQ0FyZW5h",
            "SW5mbxIMCgR0eXBlGAEgASgFImAKCUFyZW5hUm9sZRIKCgJpZBgBIAEoBRIM",
            "CgRuYW1lGAIgASgJEg0KBXVuaW9uGAMgASgJEg0KBWZpZ2h0GAQgASgFEg0K",
            "BXNjb3JlGAUgASgFEgwKBGljb24YBiABKAkibAoKU0FyZW5hSW5mbxIMCgR0",
            "eXBlGAEgASgFEgwKBHJhbmsYAiABKAUSMQoIYmVhdFJvbGUYAyADKAsyHy5v",
            "cmcuc3Rhci5pby5wcm90b2J1Zi5BcmVuYVJvbGUSDwoHdGVycmFpbhgEIAEo",
            "BSIdCg1DUmVmcmVzaEFyZW5hEgwKBHR5cGUYASABKAUiKAoMQ0FyZW5hQmF0",
            "dGxlEgwKBHR5cGUYASABKAUSCgoCaWQYAiABKAUiKwoPQ0FyZW5hU2NvcmVH",
            "aWZ0EgwKBHR5cGUYASABKAUSCgoCaWQYAiABKAUiPgoNVEFyZW5hQmVhdExv",
            "ZxIOCgZyb2xlaWQYASABKAMSEAoIYmVhdFJvbGUYAiABKAMSCwoDd2luGAMg",
            "ASgFYgZwcm90bzM="));
      // Builds the descriptor with an empty dependency list and pairs each message with its CLR
      // type, parser and property names; entries are matched to the descriptor's messages by
      // position, so their order and each name list's field order must follow the serialized
      // bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CArenaInfo), global::Org.Star.Io.Protobuf.CArenaInfo.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.ArenaRole), global::Org.Star.Io.Protobuf.ArenaRole.Parser, new[]{ "Id", "Name", "Union", "Fight", "Score", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SArenaInfo), global::Org.Star.Io.Protobuf.SArenaInfo.Parser, new[]{ "Type", "Rank", "BeatRole", "Terrain" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRefreshArena), global::Org.Star.Io.Protobuf.CRefreshArena.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CArenaBattle), global::Org.Star.Io.Protobuf.CArenaBattle.Parser, new[]{ "Type", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CArenaScoreGift), global::Org.Star.Io.Protobuf.CArenaScoreGift.Parser, new[]{ "Type", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TArenaBeatLog), global::Org.Star.Io.Protobuf.TArenaBeatLog.Parser, new[]{ "Roleid", "BeatRole", "Win" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// 查看竞技场
  /// </summary>
  public sealed class CArenaInfo : pb::IMessage<CArenaInfo> {
    /// <summary>
    /// Shared parser whose factory creates an empty instance; parsing then fills that instance
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<CArenaInfo> _parser = new pb::MessageParser<CArenaInfo>(() => new CArenaInfo());
    /// <summary>
    /// Keeps fields read under tags this class does not handle; it stays null until one arrives,
    /// and WriteTo emits it again so those fields survive a read-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Bridge slots, each named after the member it can take over; when a slot is non-null, that
    /// member delegates to it, and no code in this class assigns any of them.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// Leaves Type at 0 with no unknown fields, then calls the constructor bridge with the new
    /// instance if one is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CArenaInfo() {
      XLua.DelegateBridge _gen_ret = _c__Hotfix0_ctor;
      if (_gen_ret != null) {
          _gen_ret.__Gen_Delegate_Imp26(this);
      }
    }

    /// <summary>
    /// Chains to the default constructor first, so that constructor's bridge runs before anything
    /// is copied; the second bridge runs last and receives both instances.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CArenaInfo(CArenaInfo other) : this() {
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      
XLua.DelegateBridge _gen_ret = _c__Hotfix1_ctor;
if (_gen_ret != null) {
    _gen_ret.__Gen_Delegate_Imp21(this, other);
}

    }

    /// <summary>
    /// Returns the shared parser unless a bridge supplies a different one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CArenaInfo> Parser { 
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Parser;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp1501();
        }
        
        return _parser; 
      } 
    }

    /// <summary>
    /// Index 0 is this message's position in the file descriptor and matches the first entry
    /// registered in ArenaReflection.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Descriptor;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp1494();
        }
        
        return global::Org.Star.Io.Protobuf.ArenaReflection.Descriptor.MessageTypes[0]; 
      }
    }

    /// <summary>
    /// The interface member forwards to the static Descriptor, so both routes give the same result
    /// when no bridge is set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_IMessage_get_Descriptor;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp1495(this);
        }
        
        return Descriptor; 
      }
    }

    /// <summary>
    /// Goes through the copy constructor, so both constructor bridges also run for the clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CArenaInfo Clone() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_Clone;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp1502(this);
      }
      
      return new CArenaInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Backing value; 0 is the default and counts as not set in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Type;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp19(this);
        }
        
        return type_; 
      }
      set {
        XLua.DelegateBridge _gen_ret = __Hotfix0_set_Type;
        if (_gen_ret != null) {
            _gen_ret.__Gen_Delegate_Imp20(this, value);
            return;
        }
        
        type_ = value;
      }
    }

    /// <summary>
    /// An argument that is not a CArenaInfo becomes null through the as cast, and the typed
    /// overload answers false for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _gen_ret = __Hotfix0_Equals;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp64(this, other);
      }
      
      return Equals(other as CArenaInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CArenaInfo other) {
      XLua.DelegateBridge _gen_ret = __Hotfix1_Equals;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp64(this, other);
      }
      
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // The static object.Equals treats two null sets as equal, so messages with no unknown fields
      // match on Type alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_GetHashCode;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp19(this);
      }
      
      // Starts at 1 and XORs in only non-default parts, so an empty message hashes to 1 and
      // messages that compare equal also hash equally.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_ToString;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp16(this);
      }
      
      // Produces diagnostic JSON text through the library formatter, meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _gen_ret = __Hotfix0_WriteTo;
      if (_gen_ret != null) {
          _gen_ret.__Gen_Delegate_Imp21(this, output);
          return;
      }
      
      // Tag 8 is field 1 with wire type 0 (1 << 3 | 0 = 8). A zero Type writes nothing, and a
      // reader then sees 0 again.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      // Unknown fields are written after the known field, in the form in which they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_CalculateSize;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp19(this);
      }
      
      // Each present field costs its one-byte tag plus the varint length of its value: Type 5
      // gives 1 + 1 = 2 bytes, Type 300 gives 1 + 2 = 3, and a negative Type gives 1 + 10 = 11,
      // because a negative int32 is sign-extended to 64 bits.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. Only a non-zero Type is copied, so merging can never reset Type to
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CArenaInfo other) {
      XLua.DelegateBridge _gen_ret = __Hotfix0_MergeFrom;
      if (_gen_ret != null) {
          _gen_ret.__Gen_Delegate_Imp21(this, other);
          return;
      }
      
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      // The source's unknown fields are added to this instance's set, which is created if it was
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _gen_ret = __Hotfix1_MergeFrom;
      if (_gen_ret != null) {
          _gen_ret.__Gen_Delegate_Imp21(this, input);
          return;
      }
      
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a tag appears twice, the
      // later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any unhandled tag, including field 1 sent with a different wire type, is kept in
          // _unknownFields rather than dropped.
          default:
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

  /// <summary>
  /// 竞技场和玩家关系
  /// </summary>
  public sealed class ArenaRole : pb::IMessage<ArenaRole> {
    /// <summary>
    /// Shared parser; its factory calls the default constructor, so parsed instances start with
    /// empty strings.
    /// </summary>
    private static readonly pb::MessageParser<ArenaRole> _parser = new pb::MessageParser<ArenaRole>(() => new ArenaRole());
    /// <summary>
    /// Collects fields whose tags are not handled by the switch in MergeFrom and writes them back
    /// out in WriteTo.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Bridge slots, one per member that checks them; a null slot leaves the member's own body in
    /// charge.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;
    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    private static XLua.DelegateBridge __Hotfix0_Clone;
    private static XLua.DelegateBridge __Hotfix0_get_Id;
    private static XLua.DelegateBridge __Hotfix0_set_Id;
    private static XLua.DelegateBridge __Hotfix0_get_Name;
    private static XLua.DelegateBridge __Hotfix0_set_Name;
    private static XLua.DelegateBridge __Hotfix0_get_Union;
    private static XLua.DelegateBridge __Hotfix0_set_Union;
    private static XLua.DelegateBridge __Hotfix0_get_Fight;
    private static XLua.DelegateBridge __Hotfix0_set_Fight;
    private static XLua.DelegateBridge __Hotfix0_get_Score;
    private static XLua.DelegateBridge __Hotfix0_set_Score;
    private static XLua.DelegateBridge __Hotfix0_get_Icon;
    private static XLua.DelegateBridge __Hotfix0_set_Icon;
    private static XLua.DelegateBridge __Hotfix0_Equals;
    private static XLua.DelegateBridge __Hotfix1_Equals;
    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    private static XLua.DelegateBridge __Hotfix0_ToString;
    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    /// <summary>
    /// The three string fields start as empty strings because hashing, writing, sizing and merging
    /// call Length on them; the constructor bridge runs only after this setup.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaRole() {
      name_ = "";
      union_ = "";
      icon_ = "";
      
XLua.DelegateBridge _gen_ret = _c__Hotfix0_ctor;
if (_gen_ret != null) {
    _gen_ret.__Gen_Delegate_Imp26(this);
}
    }

    /// <summary>
    /// Strings are copied by reference, which is enough because .NET strings are immutable. The
    /// numeric fields are copied by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaRole(ArenaRole other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      union_ = other.union_;
      fight_ = other.fight_;
      score_ = other.score_;
      icon_ = other.icon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      
XLua.DelegateBridge _gen_ret = _c__Hotfix1_ctor;
if (_gen_ret != null) {
    _gen_ret.__Gen_Delegate_Imp21(this, other);
}

    }

    /// <summary>
    /// Returns the shared parser unless a bridge provides one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArenaRole> Parser { 
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Parser;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp1503();
        }
        
        return _parser; 
      } 
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Descriptor;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp1494();
        }
        
        // Index 1 is this message's position in the file descriptor, matching the second entry
        // registered in ArenaReflection.
        return global::Org.Star.Io.Protobuf.ArenaReflection.Descriptor.MessageTypes[1]; 
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_IMessage_get_Descriptor;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp1495(this);
        }
        
        return Descriptor; 
      }
    }

    /// <summary>
    /// Uses the copy constructor, so both constructor bridges run for the clone as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaRole Clone() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_Clone;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp1504(this);
      }
      
      return new ArenaRole(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, int32; 0 means not set and is never written.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Id;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp19(this);
        }
        
        return id_; 
      }
      set {
        XLua.DelegateBridge _gen_ret = __Hotfix0_set_Id;
        if (_gen_ret != null) {
            _gen_ret.__Gen_Delegate_Imp20(this, value);
            return;
        }
        
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string in the constructor, and the setter rejects null, so Length checks
    /// elsewhere can rely on a value.
    /// </summary>
    private string name_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Name;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp16(this);
        }
        
        return name_; 
      }
      set {
        XLua.DelegateBridge _gen_ret = __Hotfix0_set_Name;
        if (_gen_ret != null) {
            _gen_ret.__Gen_Delegate_Imp21(this, value);
            return;
        }
        
        // CheckNotNull throws ArgumentNullException for null. An empty string is accepted, and it
        // means the field is not set.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "union" field.</summary>
    public const int UnionFieldNumber = 3;
    /// <summary>
    /// Field 3, a string held under the same non-null rule as name_.
    /// </summary>
    private string union_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Union {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Union;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp16(this);
        }
        
        return union_; 
      }
      set {
        XLua.DelegateBridge _gen_ret = __Hotfix0_set_Union;
        if (_gen_ret != null) {
            _gen_ret.__Gen_Delegate_Imp21(this, value);
            return;
        }
        
        // Null is rejected here, which keeps the Length checks in WriteTo and CalculateSize
        // working.
        union_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fight" field.</summary>
    public const int FightFieldNumber = 4;
    /// <summary>
    /// Field 4, int32; 0 is the default and is omitted when writing.
    /// </summary>
    private int fight_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Fight {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Fight;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp19(this);
        }
        
        return fight_; 
      }
      set {
        XLua.DelegateBridge _gen_ret = __Hotfix0_set_Fight;
        if (_gen_ret != null) {
            _gen_ret.__Gen_Delegate_Imp20(this, value);
            return;
        }
        
        fight_ = value;
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 5;
    /// <summary>
    /// Field 5, int32; like the other numbers, 0 cannot be carried over by MergeFrom.
    /// </summary>
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Score;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp19(this);
        }
        
        return score_; 
      }
      set {
        XLua.DelegateBridge _gen_ret = __Hotfix0_set_Score;
        if (_gen_ret != null) {
            _gen_ret.__Gen_Delegate_Imp20(this, value);
            return;
        }
        
        score_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 6;
    /// <summary>
    /// Field 6, a string that starts empty and must not be null.
    /// </summary>
    private string icon_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { 
        XLua.DelegateBridge _gen_ret = __Hotfix0_get_Icon;
        if (_gen_ret != null) {
            return _gen_ret.__Gen_Delegate_Imp16(this);
        }
        
        return icon_; 
      }
      set {
        XLua.DelegateBridge _gen_ret = __Hotfix0_set_Icon;
        if (_gen_ret != null) {
            _gen_ret.__Gen_Delegate_Imp21(this, value);
            return;
        }
        
        // Rejects null with ArgumentNullException; an empty string means not set.
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _gen_ret = __Hotfix0_Equals;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp64(this, other);
      }
      
      // Non-ArenaRole arguments become null through as and are reported unequal.
      return Equals(other as ArenaRole);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArenaRole other) {
      XLua.DelegateBridge _gen_ret = __Hotfix1_Equals;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp64(this, other);
      }
      
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and string == compares contents, not
      // references; unknown fields are checked last.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Union != other.Union) return false;
      if (Fight != other.Fight) return false;
      if (Score != other.Score) return false;
      if (Icon != other.Icon) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_GetHashCode;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp19(this);
      }
      
      // XORs in only non-default fields on top of 1, so a role with all defaults hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Union.Length != 0) hash ^= Union.GetHashCode();
      if (Fight != 0) hash ^= Fight.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_ToString;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp16(this);
      }
      
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _gen_ret = __Hotfix0_WriteTo;
      if (_gen_ret != null) {
          _gen_ret.__Gen_Delegate_Imp21(this, output);
          return;
      }
      
      // Fields are written in field-number order, and each tag is the field number shifted left by
      // 3, ORed with the wire type.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Tag 18 is field 2 with wire type 2 (2 << 3 | 2 = 18): WriteString emits the UTF-8 byte
      // count, then the bytes.
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Union.Length != 0) {
        // Tag 26 is field 3 with length-delimited wire type 2 (3 << 3 | 2 = 26).
        output.WriteRawTag(26);
        output.WriteString(Union);
      }
      if (Fight != 0) {
        // Tag 32 is field 4 as a varint (4 << 3 | 0 = 32).
        output.WriteRawTag(32);
        output.WriteInt32(Fight);
      }
      if (Score != 0) {
        // Tag 40 is field 5 as a varint (5 << 3 | 0 = 40).
        output.WriteRawTag(40);
        output.WriteInt32(Score);
      }
      if (Icon.Length != 0) {
        // Tag 50 is field 6 with wire type 2 (6 << 3 | 2 = 50).
        output.WriteRawTag(50);
        output.WriteString(Icon);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _gen_ret = __Hotfix0_CalculateSize;
      if (_gen_ret != null) {
          return _gen_ret.__Gen_Delegate_Imp19(this);
      }
      
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so a Name of "abc" adds 1
      // + (1 + 3) = 5 bytes; Id 7 adds 1 + 1 = 2.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Union.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Union);
      }
      if (Fight != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Fight);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Zero numbers and empty strings in the source leave this instance's values unchanged, so a
    /// merge can set fields but never clear them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArenaRole other) {
      XLua.DelegateBridge _gen_ret = __Hotfix0_MergeFrom;
      if (_gen_ret != null) {
          _gen_ret.__Gen_Delegate_Imp21(this, other);
          return;
      }
      
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // The assignment goes through the property setter, so a registered set_Name bridge also
      // applies during a merge.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Union.Length != 0) {
        Union = other.Union;
      }
      if (other.Fight != 0) {
        Fight = other.Fight;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _gen_ret = __Hotfix1_MergeFrom;
      if (_gen_ret != null) {
          _gen_ret.__Gen_Delegate_Imp21(this, input);
          return;
      }
      
      uint tag;
      // Reads tag after tag until ReadTag returns 0 at the end of input; a field that repeats
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below, including known fields sent with an unexpected wire type, are
          // stored as unknown fields.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // Tag 18: ReadString reads the length prefix and decodes that many UTF-8 bytes into
          // Name.
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Union = input.ReadString();
            break;
          }
          case 32: {
            Fight = input.ReadInt32();
            break;
          }
          case 40: {
            Score = input.ReadInt32();
            break;
          }
          // Tag 50 fills Icon the same way, through the null-checking setter.
          case 50: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
