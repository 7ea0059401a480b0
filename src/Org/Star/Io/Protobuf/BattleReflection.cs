/*
 * Holds the file descriptor for battle.proto, built once when the class is first used, which is
 * when Descriptor is first read. It binds the CBattle and SBattle classes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from battle.proto</summary>
  public static partial class BattleReflection {

    #region Descriptor
    /// <summary>File descriptor for battle.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static BattleReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxiYXR0bGUucHJvdG8SFG9yZy5zdGFyLmlvLnByb3RvYnVmGgpkaWZmLnBy",
            "b3RvIhcKB0NCYXR0bGUSDAoEdHlwZRgBIAEoBSJJCgdTQmF0dGxlEgwKBHR5",
            "cGUYASABKAUSMAoGcmVwb3J0GAIgASgLMiAub3JnLnN0YXIuaW8ucHJvdG9i",
            "dWYuRGlmZlJlcG9ydGIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CBattle), global::Org.Star.Io.Protobuf.CBattle.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SBattle), global::Org.Star.Io.Protobuf.SBattle.Parser, new[]{ "Type", "Report" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
