/*
 * Builds the file descriptor for prop.proto once, in the static constructor, and exposes it
 * through Descriptor. The descriptor is parsed from an embedded serialized blob and bound to 13
 * message types through GeneratedClrTypeInfo entries. Each entry pairs a CLR type and its Parser
 * with the names of its properties. Reading Descriptor triggers the static constructor first, and
 * the runtime runs it only once, before that first access.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from prop.proto</summary>
  public static partial class PropReflection {

    #region Descriptor
    /// <summary>File descriptor for prop.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Non-null once the static constructor has finished.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PropReflection() {
      // The serialized FileDescriptorProto is stored as Base64 text split across string literals
      // and is decoded back into bytes here.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgpwcm9wLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiI4CglDU2FsZVBy",
            "b3ASDAoEdHlwZRgBIAEoBRIOCgZwcm9waWQYAiABKAUSDQoFY291bnQYAyAB",
            "KAUiGQoJU1NhbGVQcm9wEgwKBHR5cGUYASABKAUiLgoOQ1N5bnRoZXNpc1By",
            "b3ASDAoEdHlwZRgBIAEoBRIOCgZwcm9waWQYAiABKAUiHgoOU1N5bnRoZXNp",
            "c1Byb3ASDAoEdHlwZRgBIAEoBSI3CghDVXNlUHJvcBIMCgR0eXBlGAEgASgF",
            "Eg4KBnByb3BpZBgCIAEoBRINCgVjb3VudBgDIAEoBSIYCghTVXNlUHJvcBIM",
            "CgR0eXBlGAEgASgFIhkKCUNCdXlQb3dlchIMCgR0eXBlGAEgASgFIikKCkNT",
            "YWxlRXF1aXASDAoEdHlwZRgBIAEoBRINCgViYWdpZBgCIAEoBSIaCgpTU2Fs",
            "ZUVxdWlwEgwKBHR5cGUYASABKAUiNgoKQ1NhbGVQYXJ0cxIMCgR0eXBlGAEg",
            "ASgFEgsKA3BpZBgCIAEoBRINCgVjb3VudBgDIAEoBSIaCgpTU2FsZVBhcnRz",
            "EgwKBHR5cGUYASABKAUiKAoIQ0J1eUJ1ZmYSDAoEdHlwZRgBIAEoBRIOCgZi",
            "dWZmaWQYAiABKAUiCgoIVEJ1ZmZFbmRiBnByb3RvMw=="));
      // The empty array means this file declares no imported files, and the outer null means no
      // top-level enums. The inner entries are matched to the descriptor's messages by position,
      // so they must follow the message order in the blob; TBuffEnd passes null for its names, so
      // no properties are bound for it.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSaleProp), global::Org.Star.Io.Protobuf.CSaleProp.Parser, new[]{ "Type", "Propid", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SSaleProp), global::Org.Star.Io.Protobuf.SSaleProp.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSynthesisProp), global::Org.Star.Io.Protobuf.CSynthesisProp.Parser, new[]{ "Type", "Propid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SSynthesisProp), global::Org.Star.Io.Protobuf.SSynthesisProp.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUseProp), global::Org.Star.Io.Protobuf.CUseProp.Parser, new[]{ "Type", "Propid", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SUseProp), global::Org.Star.Io.Protobuf.SUseProp.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CBuyPower), global::Org.Star.Io.Protobuf.CBuyPower.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSaleEquip), global::Org.Star.Io.Protobuf.CSaleEquip.Parser, new[]{ "Type", "Bagid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SSaleEquip), global::Org.Star.Io.Protobuf.SSaleEquip.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSaleParts), global::Org.Star.Io.Protobuf.CSaleParts.Parser, new[]{ "Type", "Pid", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SSaleParts), global::Org.Star.Io.Protobuf.SSaleParts.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CBuyBuff), global::Org.Star.Io.Protobuf.CBuyBuff.Parser, new[]{ "Type", "Buffid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TBuffEnd), global::Org.Star.Io.Protobuf.TBuffEnd.Parser, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
