/*
 * Builds, once per process, the protobuf file descriptor for a schema whose serialized form is
 * embedded as Base64 text, and binds each message in it to a C# class, that class's static Parser
 * and its property names. The static constructor decodes the bytes and links them against
 * DiffReflection's descriptor, which it references as a dependency, so that class initializes
 * first. The Descriptor property then returns the cached result. If its xLua DelegateBridge is
 * set, it returns whatever the bridge supplies instead. Message types in the result are indexed in
 * the order of the binding table, which starts with CMarch and ends with TArmyMonster.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from march.proto</summary>
  public static class MarchReflection {

    /// <summary>
    /// When assigned, Descriptor returns this bridge's result instead of the cached field. Touching
    /// Descriptor still triggers the static constructor first, so the descriptor is built either
    /// way.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    #region Descriptor
    /// <summary>
    /// This is the entry point for reflection over this schema. For example,
    /// Descriptor.MessageTypes[0] describes the first declared message, which pairs with the first
    /// table entry, CMarch.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // The cached field is returned without locking; the runtime's type-initialization guarantee
      // is what makes it fully built before any caller reads it.
      get {if ((__Hotfix0_get_Descriptor != null)){ return __Hotfix0_get_Descriptor.__Gen_Delegate_Imp1492();} return descriptor; }
    }
    /// <summary>
    /// It is assigned only in the static constructor and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this exactly once, before the first access to any member of the class. If
    /// anything here throws, the type becomes unusable, and every later access raises
    /// TypeInitializationException.
    /// </summary>
    static MarchReflection() {
      // The fragments are concatenated in order and decoded into the serialized descriptor bytes.
      // Editing, reordering or dropping a fragment changes or corrupts the schema. Malformed
      // Base64 throws FormatException, which then surfaces as a type-initialization failure.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgttYXJjaC5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYucHJv",
            "dG8ikAIKBkNNYXJjaBIMCgR0eXBlGAEgASgFEg4KBmFybXlJZBgCIAEoBRIM",
            "CgRraW5kGAMgASgFEg4KBnByb3BpZBgEIAEoBRIOCgZmaW5hbFgYBSABKAIS",
            "DgoGZmluYWxZGAYgASgCEgwKBG1hc3MYByABKAUSOgoHc29sZGllchgIIAMo",
            "CzIpLm9yZy5zdGFyLmlvLnByb3RvYnVmLkNNYXJjaC5Tb2xkaWVyRW50cnkS",
            "DgoGcm9sZWlkGAkgASgDEg4KBnRlYW1pZBgKIAEoBRIQCghzaG9wSXRlbRgL",
            "IAMoBRouCgxTb2xkaWVyRW50cnkSCwoDa2V5GAEgASgFEg0KBXZhbHVlGAIg",
            "ASgFOgI4ASIYCgZQUmVhY2gSDgoGYXJteUlkGAEgASgFIi0KC1RRdWV1ZXJl",
            "YWNoEg4KBnJvbGVpZBgBIAEoAxIOCgZhcm15aWQYAiABKAUiuAEKCUNKb2lu",
            "TWFzcxIMCgR0eXBlGAEgASgFEg4KBmFybXlJZBgCIAEoBRIOCgZyb2xlaWQY",
            "AyABKAMSDgoGdGVhbWlkGAQgASgFEj0KB3NvbGRpZXIYBSADKAsyLC5vcmcu",
            "c3Rhci5pby5wcm90b2J1Zi5DSm9pbk1hc3MuU29sZGllckVudHJ5Gi4KDFNv",
            "bGRpZXJFbnRyeRILCgNrZXkYASABKAUSDQoFdmFsdWUYAiABKAU6AjgBIjkK",
            "CUNLaWNrTWFzcxIMCgR0eXBlGAEgASgFEg4KBmFybXlJZBgCIAEoBRIOCgZy",
            "b2xlaWQYAyABKAMiKgoKQ01hc3NNYXRjaBIMCgR0eXBlGAEgASgFEg4KBmFy",
            "bXlJZBgCIAEoBSI5CglDRXhpdE1hc3MSDAoEdHlwZRgBIAEoBRIOCgZ0ZWFt",
            "aWQYAiABKAUSDgoGcm9sZWlkGAMgASgDIhwKDENHZXRNYXNzTGlzdBIMCgR0",
            "eXBlGAEgASgFIk8KDFNHZXRNYXNzTGlzdBIMCgR0eXBlGAEgASgFEjEKBWlu",
            "Zm9zGAIgAygLMiIub3JnLnN0YXIuaW8ucHJvdG9idWYuRGlmZk1hc3NBcm15",
            "ImwKCU1hc3NJbmZvchIxCgVpbmZvcxgBIAEoCzIiLm9yZy5zdGFyLmlvLnBy",
            "b3RvYnVmLkRpZmZNYXNzQXJteRIsCgR0ZWFtGAIgAygLMh4ub3JnLnN0YXIu",
            "aW8ucHJvdG9idWYuTWFzc1RlYW0iVQoITWFzc1RlYW0SDAoEbmljaxgBIAEo",
            "CRINCgVmaWdodBgCIAEoBRIsCgR0ZWFtGAMgAygLMh4ub3JnLnN0YXIuaW8u",
            "cHJvdG9idWYuRGlmZlRlYW0imQMKC0luZm9ybWF0aW9uEhEKCWZpZ2h0U2lk",
            "ZRgBIAEoBRINCgVsZWZ0WBgCIAEoBRIOCgZyaWdodFgYAyABKAUSDQoFbGVm",
            "dFkYBCABKAUSDgoGcmlnaHRZGAUgASgFEhEKCXN0YXJ0dGltZRgGIAEoBRIQ",
            "CghuZWVkdGltZRgHIAEoBRINCgVzcGVlZBgIIAEoAhIRCglyZWFjaFRpbWUY",
            "CSABKAUSEgoKbGVmdFJvbGVpZBgKIAEoAxITCgtyaWdodFJvbGVpZBgLIAEo",
            "AxISCgpsZWZ0QXJteWlkGAwgASgFEhMKC3JpZ2h0QXJteWlkGA0gASgFEhEK",
            "CXVuaW9uTmljaxgOIAEoCRIQCghsZWZ0TmljaxgPIAEoCRIRCglyaWdodE5p",
            "Y2sYECABKAkSEAoIbGVmdEljb24YESABKAUSEQoJcmlnaHRJY29uGBIgASgF",
            "Eg4KBmxlZnRMdhgTIAEoBRIPCgdyaWdodEx2GBQgASgFEgkKAXgYFSABKAIS",
            "CQoBeRgWIAEoAhIMCgRtYXNzGBcgASgFIkUKEVBVbmlvbkJhdHRsZUluZm9z",
            "EjAKBWluZm9zGAEgAygLMiEub3JnLnN0YXIuaW8ucHJvdG9idWYuSW5mb3Jt",
            "YXRpb24iRAoQUFVuaW9uQmF0dGxlSW5mbxIwCgVpbmZvcxgBIAEoCzIhLm9y",
            "Zy5zdGFyLmlvLnByb3RvYnVmLkluZm9ybWF0aW9uImYKElBVbmlvbkJhdHRs",
            "ZUNhbmNlbBISCgpsZWZ0Um9sZWlkGAEgASgDEhMKC3JpZ2h0Um9sZWlkGAIg",
            "ASgDEhIKCmxlZnRBcm15aWQYAyABKAUSEwoLcmlnaHRBcm15aWQYBCABKAUi",
            "UwoXUFVuaW9uQmF0dGxlUmVwb3J0TWFpbHMSOAoEbWFpbBgBIAMoCzIqLm9y",
            "Zy5zdGFyLmlvLnByb3RvYnVmLkRpZmZCYXR0bGVSZXBvcnRNYWlsIlIKFlBV",
            "bmlvbkJhdHRsZVJlcG9ydE1haWwSOAoEbWFpbBgBIAEoCzIqLm9yZy5zdGFy",
            "LmlvLnByb3RvYnVmLkRpZmZCYXR0bGVSZXBvcnRNYWlsIjkKCUNNYXNzU29y",
            "dBIMCgR0eXBlGAEgASgFEg4KBmFybXlpZBgCIAEoBRIOCgZtZW1iZXIYAyAD",
            "KAMiTwoNU0RpZmZNYXNzVGVhbRIMCgR0eXBlGAEgASgFEjAKBGluZm8YAiAB",
            "KAsyIi5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmTWFzc0FybXkiPgoQQ1Vw",
            "ZGF0ZUF1dG9TdGF0ZRIMCgR0eXBlGAEgASgFEg4KBmFybXlpZBgCIAEoBRIM",
            "CgRhdXRvGAMgASgFIjkKCVRLaWNrTWFzcxIOCgZhcm15SWQYASABKAUSDgoG",
            "cm9sZWlkGAIgASgDEgwKBGtpY2sYAyABKAUisQEKDlNEaWZmV29ybGRBcm15",
            "EgwKBHR5cGUYASABKAUSPgoFaW5mb3MYAiADKAsyLy5vcmcuc3Rhci5pby5w",
            "cm90b2J1Zi5TRGlmZldvcmxkQXJteS5JbmZvc0VudHJ5GlEKCkluZm9zRW50",
            "cnkSCwoDa2V5GAEgASgFEjIKBXZhbHVlGAIgASgLMiMub3JnLnN0YXIuaW8u",
            "cHJvdG9idWYuRGlmZldvcmxkQXJteToCOAEiUQoLU0RpZmZBbGxpZXMSDAoE",
            "dHlwZRgBIAEoBRI0CgZhbGxpZXMYAiABKAsyJC5vcmcuc3Rhci5pby5wcm90",
            "b2J1Zi5EaWZmQWxsaWVzQmVhbiI8CgxDR2V0TWFzc0luZm8SDAoEdHlwZRgB",
            "IAEoBRIOCgZyb2xlaWQYAiABKAMSDgoGYXJteWlkGAMgASgFIksKDFNHZXRN",
            "YXNzSW5mbxIMCgR0eXBlGAEgASgFEi0KBGluZm8YAiABKAsyHy5vcmcuc3Rh",
            "ci5pby5wcm90b2J1Zi5NYXNzSW5mb3IiLwoNVEFybXlCYWNrQ2l0eRIOCgZy",
            "b2xlaWQYASABKAMSDgoGYXJteWlkGAIgASgFIj8KDFRBcm15TW9uc3RlchIO",
            "CgZyb2xlaWQYASABKAMSDgoGYXJteWlkGAIgASgFEg8KB21vbnN0ZXIYAyAB",
            "KAViBnByb3RvMw=="));
      // The bytes are parsed and type references are resolved against the dependency array, so the
      // messages that reference Diff types, such as SGetMassList.Infos, bind to descriptors
      // already built in DiffReflection. Each table entry is matched by position to a top-level
      // message. An entry gives the CLR type, its Parser and its property names in field order,
      // which reflection uses to find accessors by name, so "FinalX" must be a real property of
      // CMarch. The outer null means the file declares no enums. Each per-message null stands for
      // no oneofs and no nested enums. CMarch, CJoinMass and SDiffWorldArmy each carry one null
      // nested-type slot, for a nested message without its own class.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMarch), global::Org.Star.Io.Protobuf.CMarch.Parser, new[]{ "Type", "ArmyId", "Kind", "Propid", "FinalX", "FinalY", "Mass", "Soldier", "Roleid", "Teamid", "ShopItem" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PReach), global::Org.Star.Io.Protobuf.PReach.Parser, new[]{ "ArmyId" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TQueuereach), global::Org.Star.Io.Protobuf.TQueuereach.Parser, new[]{ "Roleid", "Armyid" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CJoinMass), global::Org.Star.Io.Protobuf.CJoinMass.Parser, new[]{ "Type", "ArmyId", "Roleid", "Teamid", "Soldier" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CKickMass), global::Org.Star.Io.Protobuf.CKickMass.Parser, new[]{ "Type", "ArmyId", "Roleid" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMassMatch), global::Org.Star.Io.Protobuf.CMassMatch.Parser, new[]{ "Type", "ArmyId" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CExitMass), global::Org.Star.Io.Protobuf.CExitMass.Parser, new[]{ "Type", "Teamid", "Roleid" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetMassList), global::Org.Star.Io.Protobuf.CGetMassList.Parser, new[]{ "Type" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetMassList), global::Org.Star.Io.Protobuf.SGetMassList.Parser, new[]{ "Type", "Infos" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.MassInfor), global::Org.Star.Io.Protobuf.MassInfor.Parser, new[]{ "Infos", "Team" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.MassTeam), global::Org.Star.Io.Protobuf.MassTeam.Parser, new[]{ "Nick", "Fight", "Team" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.Information), global::Org.Star.Io.Protobuf.Information.Parser, new[]{ "FightSide", "LeftX", "RightX", "LeftY", "RightY", "Starttime", "Needtime", "Speed", "ReachTime", "LeftRoleid", "RightRoleid", "LeftArmyid", "RightArmyid", "UnionNick", "LeftNick", "RightNick", "LeftIcon", "RightIcon", "LeftLv", "RightLv", "X", "Y", "Mass" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PUnionBattleInfos), global::Org.Star.Io.Protobuf.PUnionBattleInfos.Parser, new[]{ "Infos" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PUnionBattleInfo), global::Org.Star.Io.Protobuf.PUnionBattleInfo.Parser, new[]{ "Infos" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PUnionBattleCancel), global::Org.Star.Io.Protobuf.PUnionBattleCancel.Parser, new[]{ "LeftRoleid", "RightRoleid", "LeftArmyid", "RightArmyid" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PUnionBattleReportMails), global::Org.Star.Io.Protobuf.PUnionBattleReportMails.Parser, new[]{ "Mail" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PUnionBattleReportMail), global::Org.Star.Io.Protobuf.PUnionBattleReportMail.Parser, new[]{ "Mail" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMassSort), global::Org.Star.Io.Protobuf.CMassSort.Parser, new[]{ "Type", "Armyid", "Member" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SDiffMassTeam), global::Org.Star.Io.Protobuf.SDiffMassTeam.Parser, new[]{ "Type", "Info" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUpdateAutoState), global::Org.Star.Io.Protobuf.CUpdateAutoState.Parser, new[]{ "Type", "Armyid", "Auto" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TKickMass), global::Org.Star.Io.Protobuf.TKickMass.Parser, new[]{ "ArmyId", "Roleid", "Kick" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SDiffWorldArmy), global::Org.Star.Io.Protobuf.SDiffWorldArmy.Parser, new[]{ "Type", "Infos" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SDiffAllies), global::Org.Star.Io.Protobuf.SDiffAllies.Parser, new[]{ "Type", "Allies" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetMassInfo), global::Org.Star.Io.Protobuf.CGetMassInfo.Parser, new[]{ "Type", "Roleid", "Armyid" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetMassInfo), global::Org.Star.Io.Protobuf.SGetMassInfo.Parser, new[]{ "Type", "Info" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TArmyBackCity), global::Org.Star.Io.Protobuf.TArmyBackCity.Parser, new[]{ "Roleid", "Armyid" }, null, null, null),
              new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TArmyMonster), global::Org.Star.Io.Protobuf.TArmyMonster.Parser, new[]{ "Roleid", "Armyid", "Monster" }, null, null, null)
            }));
    }
    #endregion

  }
}
#endregion Designer generated code
