/*
 * Holds the file descriptor for player.proto and the CRoleInfo message, which has an int32 Type as
 * field 1 and an int64 Roleid as field 2. PlayerReflection decodes an embedded base64 descriptor
 * once, in its static constructor, and registers the listed message types in order with their
 * parsers and property names. Message classes then look up their own descriptor by position in
 * that list. Like TPushMonthReward, each CRoleInfo member except the Base helpers defers to its
 * static XLua DelegateBridge when one is set. Otherwise it reads, writes, sizes, merges or
 * compares the two fields plus any unknown fields, treating zero values as absent.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf
{
  /// <summary>Holder for reflection information generated from player.proto</summary>
  public static class PlayerReflection {
    /// <summary>
    /// Set once by the static constructor and returned by Descriptor when no bridge is set.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    static PlayerReflection() {
      // The static constructor runs once, before the class is first used, for example on the first
      // read of PlayerReflection.Descriptor from CRoleInfo.Descriptor. The base64 chunks are
      // joined and decoded into the serialized descriptor bytes that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxwbGF5ZXIucHJvdG8SFG9yZy5zdGFyLmlvLnByb3RvYnVmIikKCUNSb2xl",
            "SW5mbxIMCgR0eXBlGAEgASgFEg4KBnJvbGVpZBgCIAEoAyJ7CglTUm9sZUlu",
            "Zm8SDAoEdHlwZRgBIAEoBRIMCgRuYW1lGAIgASgJEg0KBXVuaW9uGAMgASgJ",
            "EgwKBGljb24YBCABKAUSCwoDZ29kGAUgASgFEg0KBWZpZ2h0GAYgASgFEgsK",
            "A3ZpcBgHIAEoBRIMCgRyYW5rGAggASgFIisKDUNFZGl0Um9sZU5pY2sSDAoE",
            "dHlwZRgBIAEoBRIMCgRuYW1lGAIgASgJIicKCUNFZGl0SWNvbhIMCgR0eXBl",
            "GAEgASgFEgwKBGljb24YAiABKAUiGwoLQ0dldFZpcEdpZnQSDAoEdHlwZRgB",
            "IAEoBSIeCg5DR2V0T25saW5lR2lmdBIMCgR0eXBlGAEgASgFIhQKBlBWaXBV",
            "cBIKCgJsdhgBIAEoBSIVCgVDU2lnbhIMCgR0eXBlGAEgASgFIhgKCENCdXlT",
            "aWduEgwKBHR5cGUYASABKAUiHAoMQ0RhaWx5UmV3YXJkEgwKBHR5cGUYASAB",
            "KAUiLgoNQ1JvbGVJbmZvTGlzdBIMCgR0eXBlGAEgASgFEg8KB3JvbGVpZHMY",
            "AiADKAMiUwoNU1JvbGVJbmZvTGlzdBIMCgR0eXBlGAEgASgFEjQKDHJvbGVJ",
            "bmZvTGlzdBgCIAMoCzIeLm9yZy5zdGFyLmlvLnByb3RvYnVmLlJvbGVJbmZv",
            "IjEKBkNHdWlkZRIMCgR0eXBlGAEgASgFEg0KBWd1aWRlGAIgASgFEgoKAnBz",
            "GAMgASgFIkIKCFJvbGVJbmZvEg4KBnJvbGVpZBgBIAEoAxIMCgRuYW1lGAIg",
            "ASgJEgoKAmx2GAMgASgFEgwKBGljb24YBCABKAUiKAoKQ0Nsb3NlUHVzaBIM",
            "CgR0eXBlGAEgASgFEgwKBHB1c2gYAiABKAUiGwoMUFB1c2hNZXNzYWdlEgsK",
            "A3N0chgBIAEoCWIGcHJvdG8z"));
      // The empty array means this file depends on no other descriptor files. The type-info list
      // must follow the order of messages in the descriptor, because MessageTypes[i] is paired
      // with the i-th entry, so CRoleInfo is index 0. Each name array binds descriptor fields in
      // order to C# properties; for CRoleInfo, Type maps to field 1 and Roleid to field 2. The
      // trailing nulls declare no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(CRoleInfo), CRoleInfo.Parser, new[]{ "Type", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(SRoleInfo), SRoleInfo.Parser, new[]{ "Type", "Name", "Union", "Icon", "God", "Fight", "Vip", "Rank" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CEditRoleNick), CEditRoleNick.Parser, new[]{ "Type", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CEditIcon), CEditIcon.Parser, new[]{ "Type", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CGetVipGift), CGetVipGift.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CGetOnlineGift), CGetOnlineGift.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(PVipUp), PVipUp.Parser, new[]{ "Lv" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CSign), CSign.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CBuySign), CBuySign.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CDailyReward), CDailyReward.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CRoleInfoList), CRoleInfoList.Parser, new[]{ "Type", "Roleids" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(SRoleInfoList), SRoleInfoList.Parser, new[]{ "Type", "RoleInfoList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CGuide), CGuide.Parser, new[]{ "Type", "Guide", "Ps" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RoleInfo), RoleInfo.Parser, new[]{ "Roleid", "Name", "Lv", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CClosePush), CClosePush.Parser, new[]{ "Type", "Push" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(PPushMessage), PPushMessage.Parser, new[]{ "Str" }, null, null, null)
          }));
    }

    #region Descriptor
    /// <summary>File descriptor for player.proto</summary>
    public static pbr::FileDescriptor Descriptor {
        get {
            // A set bridge replaces the stored descriptor in the result.
            XLua.DelegateBridge fd_get_Descriptor = __Hotfix0_get_Descriptor;
            if (fd_get_Descriptor != null)
            {
                return fd_get_Descriptor.__Gen_Delegate_Imp1492();
            }

            return descriptor;
        }
    }
    #endregion
  }

  public sealed class CRoleInfo : pb::IMessage<CRoleInfo> {
    /// <summary>
    /// A shared parser whose factory uses the parameterless constructor, so that constructor's
    /// bridge runs for every parsed message.
    /// </summary>
    private static readonly pb::MessageParser<CRoleInfo> _parser = new pb::MessageParser<CRoleInfo>(() => new CRoleInfo());
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Field 1; 0 means unset and is skipped on the wire.
    /// </summary>
    private int type_;

    /// <summary>Field number for the "roleid" field.</summary>
    public const int RoleidFieldNumber = 2;
    /// <summary>
    /// Field 2; 0 means unset and is skipped on the wire.
    /// </summary>
    private long roleid_;

    /// <summary>
    /// One bridge per overridable member, with Hotfix0 and Hotfix1 separating the overloads.
    /// </summary>
    static XLua.DelegateBridge _c__Hotfix0_ctor;
    static XLua.DelegateBridge _c__Hotfix1_ctor;
    static XLua.DelegateBridge __Hotfix0_get_Parser;
    static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    static XLua.DelegateBridge __Hotfix0_Descriptor;
    static XLua.DelegateBridge __Hotfix0_Clone;
    static XLua.DelegateBridge __Hotfix0_get_Type;
    static XLua.DelegateBridge __Hotfix0_set_Type;
    static XLua.DelegateBridge __Hotfix0_get_Roleid;
    static XLua.DelegateBridge __Hotfix0_set_Roleid;
    static XLua.DelegateBridge __Hotfix0_Equals;
    static XLua.DelegateBridge __Hotfix1_Equals;
    static XLua.DelegateBridge __Hotfix0_GetHashCode;
    static XLua.DelegateBridge __Hotfix0_ToString;
    static XLua.DelegateBridge __Hotfix0_WriteTo;
    static XLua.DelegateBridge __Hotfix0_CalculateSize;
    static XLua.DelegateBridge __Hotfix0_MergeFrom;
    static XLua.DelegateBridge __Hotfix1_MergeFrom;
    #region Constructors
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRoleInfo() {
      if (_c__Hotfix0_ctor != null)
      {
          _c__Hotfix0_ctor.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRoleInfo(CRoleInfo other) : this() {
      // Both fields are value types, so assigning them leaves this instance independent of other's
      // later changes to them.
      type_ = other.type_;
      roleid_ = other.roleid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      if (_c__Hotfix1_ctor != null)
      {
          _c__Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
      }
    }
    #endregion

    #region Properties
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CRoleInfo> Parser { get {
        XLua.DelegateBridge fd_get_Parser = __Hotfix0_get_Parser;
        if (fd_get_Parser != null)
        {
            return fd_get_Parser.__Gen_Delegate_Imp1999();
        }

        return _parser;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor { get {
        XLua.DelegateBridge fd_get_Descriptor = __Hotfix0_get_Descriptor;
        if (fd_get_Descriptor != null)
        {
            return fd_get_Descriptor.__Gen_Delegate_Imp1494();
        }

        // Index 0 is the first entry in PlayerReflection's type-info list.
        return PlayerReflection.Descriptor.MessageTypes[0];
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor { get {
        XLua.DelegateBridge fd_Descriptor = __Hotfix0_Descriptor;
        if (fd_Descriptor != null)
        {
            return fd_Descriptor.__Gen_Delegate_Imp1495(this);
        }

        return Descriptor;
    } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get
      {
          XLua.DelegateBridge fd_get_Type = __Hotfix0_get_Type;
          if (fd_get_Type != null)
          {
              return fd_get_Type.__Gen_Delegate_Imp19(this);
          }

          return type_;
      }

      set
      {
          XLua.DelegateBridge fd_set_Type = __Hotfix0_set_Type;
          if (fd_set_Type != null)
          {
              fd_set_Type.__Gen_Delegate_Imp20(this, value);
              return;
          }
          // Any int is stored, including negatives, which WriteInt32 encodes as a ten-byte varint.
          type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Roleid {
      get
      {
          XLua.DelegateBridge fd_get_Roleid = __Hotfix0_get_Roleid;
          if (fd_get_Roleid != null)
          {
              return fd_get_Roleid.__Gen_Delegate_Imp151(this);
          }

          return roleid_;
      }

      set
      {
          XLua.DelegateBridge fd_set_Roleid = __Hotfix0_set_Roleid;
          if (fd_set_Roleid != null)
          {
              fd_set_Roleid.__Gen_Delegate_Imp152(this, value);
              return;
          }
          roleid_ = value;
      }
    }

    #endregion

    #region Methods
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CRoleInfo Clone() {
      XLua.DelegateBridge fd_Clone = __Hotfix0_Clone;
      if (fd_Clone != null)
      {
          return fd_Clone.__Gen_Delegate_Imp2000(this);
      }

      return new CRoleInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge fd_Equals = __Hotfix0_Equals;
      if (fd_Equals != null)
      {
          return fd_Equals.__Gen_Delegate_Imp64(this, other);
      }

      // Null or another type becomes null through the cast, and the typed overload returns false
      // for it.
      return Equals(other as CRoleInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CRoleInfo other) {
      XLua.DelegateBridge fd_Equals = __Hotfix1_Equals;
      if (fd_Equals != null)
      {
          return fd_Equals.__Gen_Delegate_Imp64(this, other);
      }

      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in field-number order, and the first mismatch returns false before the
      // unknown fields are compared.
      if (Type != other.Type) return false;
      if (Roleid != other.Roleid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge fd_GetHashCode = __Hotfix0_GetHashCode;
      if (fd_GetHashCode != null)
      {
          return fd_GetHashCode.__Gen_Delegate_Imp19(this);
      }

      int hash = 1;
      // Zero fields are left out of the XOR, so a message with both fields 0 and no unknown fields
      // hashes to 1, consistent with Equals.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Roleid != 0L) hash ^= Roleid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge fd_ToString = __Hotfix0_ToString;
      if (fd_ToString != null)
      {
          return fd_ToString.__Gen_Delegate_Imp16(this);
      }

      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge fd_WriteTo = __Hotfix0_WriteTo;
      if (fd_WriteTo != null)
      {
          fd_WriteTo.__Gen_Delegate_Imp21(this, output);
          return;
      }

      // Fields are written in field-number order, and zero values are omitted.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Roleid != 0L) {
        // Tag 16 is (2 << 3) | 0: field 2 with varint wire type.
        output.WriteRawTag(16);
        output.WriteInt64(Roleid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge fd_CalculateSize = __Hotfix0_CalculateSize;
      if (fd_CalculateSize != null)
      {
          return fd_CalculateSize.__Gen_Delegate_Imp19(this);
      }

      int size = 0;
      if (Type != 0) {
        // Each present field costs one tag byte plus its varint; Type 1 gives 2 bytes, Roleid 300
        // gives 3, for 5 in total with no unknown fields.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Roleid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CRoleInfo other) {
      XLua.DelegateBridge fd_MergeFrom = __Hotfix0_MergeFrom;
      if (fd_MergeFrom != null)
      {
          fd_MergeFrom.__Gen_Delegate_Imp21(this, other);
          return;
      }

      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so fields already set here survive a merge from a message
      // that leaves them at 0.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Roleid != 0L) {
        Roleid = other.Roleid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge fd_MergeFrom = __Hotfix1_MergeFrom;
      if (fd_MergeFrom != null)
      {
          fd_MergeFrom.__Gen_Delegate_Imp21(this, input);
          return;
      }

      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input; a repeated field keeps the
      // last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // An unhandled tag, such as a field 3, is stored here and written out again by
            // WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Roleid = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Returns object's reference-based results, bypassing both the overrides and their bridges.
    /// </summary>
    bool BaseEquals(object obj) {
      return base.Equals(obj);
    }

    int BaseGetHashCode() {
      return base.GetHashCode();
    }

    string BaseToString() {
      return base.ToString();
    }
    #endregion
  }

}

#endregion Designer generated code
