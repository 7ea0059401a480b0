/*
 * Builds and holds the reflection descriptor for the road message set. The static constructor
 * decodes embedded descriptor bytes and binds two message classes, CRoad and CMerchant, with their
 * parsers and property names, and reading Descriptor runs it first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from road.proto</summary>
  public static partial class RoadReflection {

    #region Descriptor
    /// <summary>File descriptor for road.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static RoadReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgpyb2FkLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiIjCgVDUm9hZBIM",
            "CgR0eXBlGAEgASgFEgwKBHJvYWQYAiADKAUiGQoJQ01lcmNoYW50EgwKBHR5",
            "cGUYASABKAViBnByb3RvMw=="));
      // The empty dependency array means this descriptor links to no other file, unlike the quest
      // descriptor. The two type entries must keep the order of the messages in the decoded bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRoad), global::Org.Star.Io.Protobuf.CRoad.Parser, new[]{ "Type", "Road" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMerchant), global::Org.Star.Io.Protobuf.CMerchant.Parser, new[]{ "Type" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
