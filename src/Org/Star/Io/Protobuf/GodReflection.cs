/*
 * Decodes the serialized descriptor for god.proto and binds its six message types, CUpBless,
 * CReset, CPray, CSacrifice, CGiveUp and SSacrifice, to their C# classes and parsers. The
 * descriptor is built once in the static constructor and read through Descriptor. It depends on no
 * other file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from god.proto</summary>
  public static partial class GodReflection {

    #region Descriptor
    /// <summary>File descriptor for god.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static GodReflection() {
      // The base64 chunks are joined and then decoded into a serialized file descriptor. Changing
      // any chunk changes the schema the runtime sees and may stop it matching the classes listed
      // below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cglnb2QucHJvdG8SFG9yZy5zdGFyLmlvLnByb3RvYnVmIikKCENVcEJsZXNz",
            "EgwKBHR5cGUYASABKAUSDwoHYmxlc3NpZBgCIAEoBSIWCgZDUmVzZXQSDAoE",
            "dHlwZRgBIAEoBSIVCgVDUHJheRIMCgR0eXBlGAEgASgFIiYKCkNTYWNyaWZp",
            "Y2USDAoEdHlwZRgBIAEoBRIKCgJpZBgCIAEoBSIXCgdDR2l2ZVVwEgwKBHR5",
            "cGUYASABKAUiKAoKU1NhY3JpZmljZRIMCgR0eXBlGAEgASgFEgwKBGdpZnQY",
            "AiADKAViBnByb3RvMw=="));
      // Entries are matched to the descriptor's message types by position, so this list must keep
      // the same order. Each string array gives the C# property names for that message's fields in
      // field order. The three nulls mean no oneof names, nested enums or nested types are
      // registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUpBless), global::Org.Star.Io.Protobuf.CUpBless.Parser, new[]{ "Type", "Blessid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CReset), global::Org.Star.Io.Protobuf.CReset.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CPray), global::Org.Star.Io.Protobuf.CPray.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSacrifice), global::Org.Star.Io.Protobuf.CSacrifice.Parser, new[]{ "Type", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGiveUp), global::Org.Star.Io.Protobuf.CGiveUp.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SSacrifice), global::Org.Star.Io.Protobuf.SSacrifice.Parser, new[]{ "Type", "Gift" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
