/*
 * Builds the descriptor for this proto file's messages once per process and hands it out through
 * Descriptor. The static constructor decodes an embedded Base64 serialized file descriptor and
 * links it to the WorldReflection and DiffReflection descriptors. It also registers a CLR type,
 * parser and property names for each message. Message classes such as CJoinBroadcast look up their
 * own descriptor here by index, so the registration order is part of their contract.
 */
using System;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf  {
  /// <summary>Holder for reflection information generated from system.proto</summary>
  public static class SystemReflection {
      #region Descriptor
      /// <summary>
      /// Assigned once in the static constructor and read only through Descriptor.
      /// </summary>
      private static pbr::FileDescriptor descriptor;
      
      static SystemReflection() {
        // The joined Base64 chunks decode to the serialized descriptor. Any edit must stay valid
        // Base64 and must still match the classes registered below.
        byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
          "CgxzeXN0ZW0ucHJvdG8SFG9yZy5zdGFyLmlvLnByb3RvYnVmGgt3b3JsZC5w",
          "cm90bxoKZGlmZi5wcm90byIvCg5DSm9pbkJyb2FkY2FzdBIMCgR0eXBlGAEg",
          "ASgFEg8KB2NoYW5uZWwYAiADKAUiHgoOU0pvaW5Ccm9hZGNhc3QSDAoEdHlw",
          "ZRgBIAEoBSIvCg5DRXhpdEJyb2FkY2FzdBIMCgR0eXBlGAEgASgFEg8KB2No",
          "YW5uZWwYAiADKAUiHgoOU0V4aXRCcm9hZGNhc3QSDAoEdHlwZRgBIAEoBSK/",
          "AQoPUFdvcmxkQnJvYWRjYXN0EjAKCGNpdHlJbmZvGAEgASgLMh4ub3JnLnN0",
          "YXIuaW8ucHJvdG9idWYuQ2l0eUluZm8SPQoMcmVzb3VyY2VJbmZvGAIgASgL",
          "Micub3JnLnN0YXIuaW8ucHJvdG9idWYuRGlmZldvcmxkUmVzb3VyY2USOwoL",
          "bW9uc3RlckluZm8YAyABKAsyJi5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZm",
          "V29ybGRNb25zdGVyIhsKC0NQYXVzZVN0YXJ0EgwKBHR5cGUYASABKAUiGwoL",
          "U1BhdXNlU3RhcnQSDAoEdHlwZRgBIAEoBSIZCglDUGF1c2VFbmQSDAoEdHlw",
          "ZRgBIAEoBSIZCglTUGF1c2VFbmQSDAoEdHlwZRgBIAEoBSIVCgVDVGVzdBIM",
          "CgR0eXBlGAEgASgFYgZwcm90bzM="));
        // Reading the WorldReflection and DiffReflection descriptors here runs their static
        // initialization first, so those dependencies exist before this file is built. Each
        // GeneratedClrTypeInfo entry must sit at its message's position in the descriptor, and its
        // name array must list properties in field order. CJoinBroadcast is first, which is why it
        // reads MessageTypes[0]. Each Parser is read through its bridged getter.
        descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
            new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.WorldReflection.Descriptor, global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
            new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CJoinBroadcast), global::Org.Star.Io.Protobuf.CJoinBroadcast.Parser, new[]{ "Type", "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SJoinBroadcast), global::Org.Star.Io.Protobuf.SJoinBroadcast.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CExitBroadcast), global::Org.Star.Io.Protobuf.CExitBroadcast.Parser, new[]{ "Type", "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SExitBroadcast), global::Org.Star.Io.Protobuf.SExitBroadcast.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PWorldBroadcast), global::Org.Star.Io.Protobuf.PWorldBroadcast.Parser, new[]{ "CityInfo", "ResourceInfo", "MonsterInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CPauseStart), global::Org.Star.Io.Protobuf.CPauseStart.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SPauseStart), global::Org.Star.Io.Protobuf.SPauseStart.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CPauseEnd), global::Org.Star.Io.Protobuf.CPauseEnd.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SPauseEnd), global::Org.Star.Io.Protobuf.SPauseEnd.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CTest), global::Org.Star.Io.Protobuf.CTest.Parser, new[]{ "Type" }, null, null, null)
          }));
      }
      #endregion
      
      /// <summary>
      /// When set, it overrides the descriptor returned below.
      /// </summary>
      private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
      public static pbr::FileDescriptor Descriptor {
          get { 
              XLua.DelegateBridge bridge = SystemReflection.__Hotfix0_get_Descriptor;
              if (bridge != null)
              {
                  return bridge.__Gen_Delegate_Imp1492();
              }
              // The static constructor has finished before any access reaches this line, so the
              // field is already assigned.
              return SystemReflection.descriptor; }
      }
  }
}
