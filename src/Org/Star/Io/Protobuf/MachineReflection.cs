/*
 * Builds, once, the protobuf file descriptor that the message classes in this namespace look up
 * their schemas in. The static constructor decodes an embedded base64 string into serialized
 * descriptor bytes. It then builds the descriptor with no dependency files and binds each listed
 * C# type, with its parser and property names, to a message in the file by position. The message
 * classes' Descriptor properties index MessageTypes by that same position.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from machine.proto</summary>
  public static class MachineReflection {

    #region Descriptor

    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    public static pbr::FileDescriptor Descriptor {
      get {
        XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
        // A non-null bridge replaces the returned value. The static field is still built, because
        // the static constructor runs regardless.
        if (hotfix != null) return hotfix.__Gen_Delegate_Imp1492();
        return descriptor;
      }
    }
    
    #endregion

    #region Constructor
    /// <summary>
    /// The runtime runs this once, before the first access to the class. It also reads every listed
    /// type's Parser, which runs those types' static initialisers.
    /// </summary>
    static MachineReflection() {
      // Turns the base64 text into the serialized descriptor bytes that FromGeneratedCode expects.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1tYWNoaW5lLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiIxCg5DQ3Jl",
            "YXRlTWFjaGluZRIMCgR0eXBlGAEgASgFEhEKCW1hY2hpbmVpZBgCIAEoBSIi",
            "ChBUTWFjaGluZUNvbXBsZXRlEg4KBnJvbGVpZBgBIAEoAyJgCg9DU3BlZWRV",
            "cE1hY2hpbmUSDAoEdHlwZRgBIAEoBRIRCgltYWNoaW5laWQYAiABKAUSDgoG",
            "cHJvcGlkGAMgASgFEgsKA251bRgEIAEoBRIPCgdkaWFtb25kGAUgASgFIlcK",
            "DkNNYWNoaW5lUmVmb3JtEgwKBHR5cGUYASABKAUSEQoJbWFjaGluZWlkGAIg",
            "ASgFEg0KBWNvdW50GAMgASgFEhUKDXJlc291cmNlc1R5cGUYBCABKAUiLgoL",
            "Q1JlZm9ybVNhdmUSDAoEdHlwZRgBIAEoBRIRCgltYWNoaW5laWQYAiABKAUi",
            "MQoOQ1JlZm9ybUFiYW5kb24SDAoEdHlwZRgBIAEoBRIRCgltYWNoaW5laWQY",
            "AiABKAUiWAoSQ01hY2hpbmVBc3NlbWJsaW5nEgwKBHR5cGUYASABKAUSEQoJ",
            "bWFjaGluZWlkGAIgASgFEg8KB3BhcnRzaWQYAyABKAUSEAoIZ3Jvb3ZlaWQY",
            "BCABKAUiMQoOQ01hY2hpbmVSZXBhaXISDAoEdHlwZRgBIAEoBRIRCgltYWNo",
            "aW5laWQYAiABKAUiPwoMQ01hY2hpbmVJbmZvEgwKBHR5cGUYASABKAUSDgoG",
            "cm9sZWlkGAIgASgDEhEKCW1hY2hpbmVpZBgDIAEoAyKdAQoMU01hY2hpbmVJ",
            "bmZvEgwKBHR5cGUYASABKAUSCgoCaWQYAiABKAUSQgoIcHJvcGVydHkYAyAD",
            "KAsyMC5vcmcuc3Rhci5pby5wcm90b2J1Zi5TTWFjaGluZUluZm8uUHJvcGVy",
            "dHlFbnRyeRovCg1Qcm9wZXJ0eUVudHJ5EgsKA2tleRgBIAEoBRINCgV2YWx1",
            "ZRgCIAEoBToCOAFiBnByb3RvMw=="));
      // The empty array means the file imports no other descriptors. The list entries are matched
      // to the file's messages in order, and each name array must name real C# properties of that
      // type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCreateMachine), global::Org.Star.Io.Protobuf.CCreateMachine.Parser, new[]{ "Type", "Machineid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TMachineComplete), global::Org.Star.Io.Protobuf.TMachineComplete.Parser, new[]{ "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSpeedUpMachine), global::Org.Star.Io.Protobuf.CSpeedUpMachine.Parser, new[]{ "Type", "Machineid", "Propid", "Num", "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMachineReform), global::Org.Star.Io.Protobuf.CMachineReform.Parser, new[]{ "Type", "Machineid", "Count", "ResourcesType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CReformSave), global::Org.Star.Io.Protobuf.CReformSave.Parser, new[]{ "Type", "Machineid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CReformAbandon), global::Org.Star.Io.Protobuf.CReformAbandon.Parser, new[]{ "Type", "Machineid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMachineAssembling), global::Org.Star.Io.Protobuf.CMachineAssembling.Parser, new[]{ "Type", "Machineid", "Partsid", "Grooveid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMachineRepair), global::Org.Star.Io.Protobuf.CMachineRepair.Parser, new[]{ "Type", "Machineid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMachineInfo), global::Org.Star.Io.Protobuf.CMachineInfo.Parser, new[]{ "Type", "Roleid", "Machineid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SMachineInfo), global::Org.Star.Io.Protobuf.SMachineInfo.Parser, new[]{ "Type", "Id", "Property" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    
    #endregion

  }
}
