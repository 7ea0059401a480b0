/*
 * Holds the file descriptor for base.proto. The descriptor is built once, when the class is first
 * used, from the embedded serialized bytes. It has no dependencies and binds two message classes,
 * CRepair and CRepairFast.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from base.proto</summary>
  public static partial class BaseReflection {

    #region Descriptor
    /// <summary>File descriptor for base.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static BaseReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpiYXNlLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiIjCgdDUmVwYWly",
            "EgwKBHR5cGUYASABKAUSCgoCaWQYAiABKAUiGwoLQ1JlcGFpckZhc3QSDAoE",
            "dHlwZRgBIAEoBWIGcHJvdG8z"));
      // The type-info entries must be in the same order as the messages in the descriptor, and
      // each name array lists the property names in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRepair), global::Org.Star.Io.Protobuf.CRepair.Parser, new[]{ "Type", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRepairFast), global::Org.Star.Io.Protobuf.CRepairFast.Parser, new[]{ "Type" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
