/*
 * Builds and caches the reflection descriptor for the army protobuf file. A static constructor
 * turns the embedded base64 text into serialized descriptor bytes. It links them to the spytower
 * file's descriptor and pairs each message with its CLR type, parser and property names. The
 * Descriptor property returns the cached result unless its XLua bridge is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using XLua;
using DelegateBridge = XLua.DelegateBridge;

namespace Org.Star.Io.Protobuf {
  /// <summary>Holder for reflection information generated from army.proto</summary>
  public static class ArmyReflection {
    #region Static variables
    /// <summary>
    /// Set once by the static constructor before any member of the class is first used, and never
    /// changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// When set, replaces the Descriptor getter's result.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    static ArmyReflection() {
      // The base64 fragments are joined and decoded into the serialized file-descriptor bytes that
      // FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgphcm15LnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZhoOc3B5dG93ZXIu",
            "cHJvdG8iuwEKCUNTYXZlQXJteRIMCgR0eXBlGAEgASgFEg4KBmFybXlpZBgC",
            "IAEoBRI/Cghhcm15VmlldxgDIAMoCzItLm9yZy5zdGFyLmlvLnByb3RvYnVm",
            "LkNTYXZlQXJteS5Bcm15Vmlld0VudHJ5Gk8KDUFybXlWaWV3RW50cnkSCwoD",
            "a2V5GAEgASgFEi0KBXZhbHVlGAIgASgLMh4ub3JnLnN0YXIuaW8ucHJvdG9i",
            "dWYuVGVhbUJlYW46AjgBIj0KCFRlYW1CZWFuEg0KBXBvc0lkGAEgASgFEgwK",
            "BHR5cGUYAiABKAUSFAoMc29saWRlckNvdW50GAMgASgFIkEKDUNDYW5jZWxE",
            "ZWZlbmQSDAoEdHlwZRgBIAEoBRIQCghlbXJvbGVpZBgCIAEoAxIQCghlbWFy",
            "bXlpZBgDIAEoBSIfCg9DR2V0RW1iYXNzeUluZm8SDAoEdHlwZRgBIAEoBSJQ",
            "Cg9TR2V0RW1iYXNzeUluZm8SDAoEdHlwZRgBIAEoBRIvCgdlbWJhc3N5GAIg",
            "AygLMh4ub3JnLnN0YXIuaW8ucHJvdG9idWYuVGVhbUluZm8ibAoIVGVhbUlu",
            "Zm8SDAoEbmFtZRgBIAEoCRIRCgl1bmlvbm5pY2sYAiABKAkSEAoIZmlnaHRp",
            "bmcYAyABKAUSLQoEdGVhbRgEIAMoCzIfLm9yZy5zdGFyLmlvLnByb3RvYnVm",
            "LkFsZXJ0VGVhbSI8CgxDR2V0QXJteVNlYXQSDAoEdHlwZRgBIAEoBRIOCgZy",
            "b2xlaWQYAiABKAMSDgoGYXJteWlkGAMgASgFIpEBCgxTR2V0QXJteVNlYXQS",
            "DAoEdHlwZRgBIAEoBRJCCghhcm15U2VhdBgCIAMoCzIwLm9yZy5zdGFyLmlv",
            "LnByb3RvYnVmLlNHZXRBcm15U2VhdC5Bcm15U2VhdEVudHJ5Gi8KDUFybXlT",
            "ZWF0RW50cnkSCwoDa2V5GAEgASgFEg0KBXZhbHVlGAIgASgFOgI4AWIGcHJv",
            "dG8z"));
      // The type-info array must list messages in the same order as the descriptor data, because
      // they are matched by position. The property-name arrays must match each message's fields in
      // order. CSaveArmy and SGetArmySeat each carry one nested entry with no CLR type.
      // SpytowerReflection.Descriptor is read here, so that class is initialised first.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.SpytowerReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSaveArmy), global::Org.Star.Io.Protobuf.CSaveArmy.Parser, new[]{ "Type", "Armyid", "ArmyView" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TeamBean), global::Org.Star.Io.Protobuf.TeamBean.Parser, new[]{ "PosId", "Type", "SoliderCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCancelDefend), global::Org.Star.Io.Protobuf.CCancelDefend.Parser, new[]{ "Type", "Emroleid", "Emarmyid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetEmbassyInfo), global::Org.Star.Io.Protobuf.CGetEmbassyInfo.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetEmbassyInfo), global::Org.Star.Io.Protobuf.SGetEmbassyInfo.Parser, new[]{ "Type", "Embassy" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TeamInfo), global::Org.Star.Io.Protobuf.TeamInfo.Parser, new[]{ "Name", "Unionnick", "Fighting", "Team" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetArmySeat), global::Org.Star.Io.Protobuf.CGetArmySeat.Parser, new[]{ "Type", "Roleid", "Armyid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetArmySeat), global::Org.Star.Io.Protobuf.SGetArmySeat.Parser, new[]{ "Type", "ArmySeat" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

    /// <summary>File descriptor for army.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor unless the bridge is set.
      get { if (__Hotfix0_get_Descriptor != null) { return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1492();}  return descriptor; }
    }

  }
}

#endregion Designer generated code
