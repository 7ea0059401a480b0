/*
 * Holds the file descriptor for build.proto, which is built once, the first time the class is
 * used. It binds six message classes in turn: CCreateBuild, CUpgradeBuild, CMoveBuild, CSpeedUp,
 * TBuildComplete and COpenArea.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from build.proto</summary>
  public static partial class BuildReflection {

    #region Descriptor
    /// <summary>File descriptor for build.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static BuildReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtidWlsZC5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYiQwoMQ0NyZWF0",
            "ZUJ1aWxkEgwKBHR5cGUYASABKAUSDwoHbW9kZWxpZBgCIAEoBRIJCgF4GAMg",
            "ASgFEgkKAXkYBCABKAUiPwoNQ1VwZ3JhZGVCdWlsZBIMCgR0eXBlGAEgASgF",
            "Eg8KB2RpYW1vbmQYAiABKAUSDwoHYnVpbGRpZBgDIAEoBSJBCgpDTW92ZUJ1",
            "aWxkEgwKBHR5cGUYASABKAUSDwoHYnVpbGRpZBgCIAEoBRIJCgF4GAMgASgF",
            "EgkKAXkYBCABKAUiVwoIQ1NwZWVkVXASDAoEdHlwZRgBIAEoBRIPCgdidWls",
            "ZGlkGAIgASgFEg4KBnByb3BpZBgDIAEoBRILCgNudW0YBCABKAUSDwoHZGlh",
            "bW9uZBgFIAEoBSIxCg5UQnVpbGRDb21wbGV0ZRIOCgZyb2xlaWQYASABKAMS",
            "DwoHcXVldWVpZBgCIAEoBSIqCglDT3BlbkFyZWESDAoEdHlwZRgBIAEoBRIP",
            "Cgdncm91cGlkGAIgASgFYgZwcm90bzM="));
      // There are no dependency descriptors, so every field type in this file is scalar. Each
      // message class finds its descriptor by position in MessageTypes, so the order of entries
      // below must match the order in the descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCreateBuild), global::Org.Star.Io.Protobuf.CCreateBuild.Parser, new[]{ "Type", "Modelid", "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUpgradeBuild), global::Org.Star.Io.Protobuf.CUpgradeBuild.Parser, new[]{ "Type", "Diamond", "Buildid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMoveBuild), global::Org.Star.Io.Protobuf.CMoveBuild.Parser, new[]{ "Type", "Buildid", "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSpeedUp), global::Org.Star.Io.Protobuf.CSpeedUp.Parser, new[]{ "Type", "Buildid", "Propid", "Num", "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TBuildComplete), global::Org.Star.Io.Protobuf.TBuildComplete.Parser, new[]{ "Roleid", "Queueid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.COpenArea), global::Org.Star.Io.Protobuf.COpenArea.Parser, new[]{ "Type", "Groupid" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
