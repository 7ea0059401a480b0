/*
 * Builds and exposes the reflection descriptor for farmland.proto, which binds a single message
 * type, CHarvest, with its properties Type and Modelid.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from farmland.proto</summary>
  public static partial class FarmlandReflection {

    #region Descriptor
    /// <summary>File descriptor for farmland.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static FarmlandReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5mYXJtbGFuZC5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYiKQoIQ0hh",
            "cnZjc5DQITjWpDicIBxTNDNwQCAUJnnhh4AfcWbvPAWiXGqJNfDfhm94dxD="));
      // The empty dependency array means this descriptor imports no other file. The single
      // type-info entry ties the descriptor's first message to CHarvest and its parser, with
      // property names given in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CHarvest), global::Org.Star.Io.Protobuf.CHarvest.Parser, new[]{ "Type", "Modelid" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
