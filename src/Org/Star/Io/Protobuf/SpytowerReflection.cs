/*
 * Builds and exposes the protobuf file descriptor that the message classes registered below use
 * for reflection. The static constructor decodes the embedded serialized descriptor, links it to
 * DiffReflection's descriptor as a dependency, and pairs each declared message with its CLR type,
 * parser and property names. This runs once, the first time any member of the class is touched, so
 * Descriptor is ready by the time a message's own Descriptor getter indexes into it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from spytower.proto</summary>
  public static partial class SpytowerReflection {

    #region Descriptor
    /// <summary>File descriptor for spytower.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the value set by the static constructor; the runtime runs that constructor before
      // this getter executes, so the result is set whenever the constructor completed.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static SpytowerReflection() {
      // The serialized descriptor is split across string literals and joined before Base64
      // decoding. It must not be edited by hand, because changing any chunk changes the decoded
      // descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5zcHl0b3dlci5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYu",
            "cHJvdG8iLAoGQ1NweU9uEgwKBHR5cGUYASABKAUSCQoBeBgCIAEoAhIJCgF5",
            "GAMgASgCInUKBlNTcHlPbhIMCgR0eXBlGAEgASgFEiwKA3NweRgCIAEoCzIf",
            "Lm9yZy5zdGFyLmlvLnByb3RvYnVmLkFsZXJ0SW5mbxIvCgVidWlsZBgDIAMo",
            "CzIgLm9yZy5zdGFyLmlvLnByb3RvYnVmLkFsZXJ0QnVpbGQixQIKCUFsZXJ0",
            "SW5mbxIJCgF4GAEgASgCEgkKAXkYAiABKAISDgoGYXJteWlkGAMgASgFEg4K",
            "BnJvbGVpZBgEIAEoAxINCgVzcHlsdhgFIAEoBRIMCgRuYW1lGAYgASgJEgwK",
            "BHRpbWUYByABKAUSDQoFdW5pb24YCCABKAkSNAoIcmVzb3VyY2UYCSADKAsy",
            "Ii5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmUHJvcEJlYW4SLQoEdGVhbRgK",
            "IAMoCzIfLm9yZy5zdGFyLmlvLnByb3RvYnVmLkFsZXJ0VGVhbRIzCgdkZWZ0",
            "ZWFtGAsgAygLMiIub3JnLnN0YXIuaW8ucHJvdG9idWYuRGVmQWxlcnRUZWFt",
            "Eg0KBWZpZ2h0GAwgASgFEhEKCXJlYWNodGltZRgNIAEoBRIMCgRtYXNzGA4g",
            "ASgFImgKCUFsZXJ0VGVhbRIMCgR0eXBlGAEgASgFEg4KBnVuaXRpZBgCIAEo",
            "BRISCgpzb2xpZGVyTnVtGAMgASgFEgoKAmx2GAQgASgFEg8KB3NvbGRpZXIY",
            "BSABKAUSDAoEc2VhdBgGIAEoBSJ6CgxEZWZBbGVydFRlYW0SLQoEdGVhbRgB",
            "IAMoCzIfLm9yZy5zdGFyLmlvLnByb3RvYnVmLkFsZXJ0VGVhbRINCgVmaWdo",
            "dBgCIAEoBRIMCgRuYW1lGAMgASgJEg4KBmFybXlpZBgEIAEoBRIOCgZyb2xl",
            "aWQYBSABKAMiUgoKQWxlcnRCdWlsZBIPCgdtb2RlbGlkGAEgASgFEgoKAmx2",
            "GAIgASgFEhQKDG1heGVuZHVyYW5jZRgDIAEoBRIRCgllbmR1cmFuY2UYBCAB",
            "KAUiOAoGUEFsZXJ0Ei4KBWFsZXJ0GAEgASgLMh8ub3JnLnN0YXIuaW8ucHJv",
            "dG9idWYuQWxlcnRJbmZvIlIKDFBEZWxldGVBbGVydBIOCgZyb2xlaWQYASAB",
            "KAMSDgoGYXJteWlkGAIgASgFEgkKAXgYAyABKAISCQoBeRgEIAEoAhIMCgR0",
            "eXBlGAUgASgFIjwKClBBbGVydExpc3QSLgoFYWxlcnQYASADKAsyHy5vcmcu",
            "c3Rhci5pby5wcm90b2J1Zi5BbGVydEluZm8iGAoIQ0Fza0hlbHASDAoEdHlw",
            "ZRgBIAEoBWIGcHJvdG8z"));
      // Evaluating DiffReflection.Descriptor here makes the dependency's descriptor available
      // before this one is built. The ten entries must follow the order of messages in the
      // descriptor, because each message class looks itself up by index in MessageTypes. Each
      // string array gives that message's C# property names in field order. The three nulls per
      // entry mean no oneofs, nested enums or nested messages, and the outer null means no
      // file-level enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSpyOn), global::Org.Star.Io.Protobuf.CSpyOn.Parser, new[]{ "Type", "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SSpyOn), global::Org.Star.Io.Protobuf.SSpyOn.Parser, new[]{ "Type", "Spy", "Build" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.AlertInfo), global::Org.Star.Io.Protobuf.AlertInfo.Parser, new[]{ "X", "Y", "Armyid", "Roleid", "Spylv", "Name", "Time", "Union", "Resource", "Team", "Defteam", "Fight", "Reachtime", "Mass" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.AlertTeam), global::Org.Star.Io.Protobuf.AlertTeam.Parser, new[]{ "Type", "Unitid", "SoliderNum", "Lv", "Soldier", "Seat" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.DefAlertTeam), global::Org.Star.Io.Protobuf.DefAlertTeam.Parser, new[]{ "Team", "Fight", "Name", "Armyid", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.AlertBuild), global::Org.Star.Io.Protobuf.AlertBuild.Parser, new[]{ "Modelid", "Lv", "Maxendurance", "Endurance" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PAlert), global::Org.Star.Io.Protobuf.PAlert.Parser, new[]{ "Alert" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PDeleteAlert), global::Org.Star.Io.Protobuf.PDeleteAlert.Parser, new[]{ "Roleid", "Armyid", "X", "Y", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PAlertList), global::Org.Star.Io.Protobuf.PAlertList.Parser, new[]{ "Alert" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CAskHelp), global::Org.Star.Io.Protobuf.CAskHelp.Parser, new[]{ "Type" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
