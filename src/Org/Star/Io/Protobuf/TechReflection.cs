/*
 * Builds the file descriptor for tech.proto once, from base64 descriptor bytes, and links its
 * message types CUpTech and CSpeedUpForTech to their classes and parsers. The static constructor
 * runs on first use of the class, so Descriptor is set before any caller can read it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from tech.proto</summary>
  public static partial class TechReflection {

    #region Descriptor
    /// <summary>File descriptor for tech.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TechReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgp0ZWNoLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiIzCgdDVXBUZWNo",
            "EgwKBHR5cGUYASABKAUSDgoGdGVjaGlkGAIgASgFEgoKAnBzGAMgASgFIk0K",
            "D0NTcGVlZFVwRm9yVGVjaBIMCgR0eXBlGAEgASgFEg4KBnByb3BpZBgCIAEo",
            "BRILCgNudW0YAyABKAUSDwoHZGlhbW9uZBgEIAEoBWIGcHJvdG8z"));
      // No dependencies are passed. Each GeneratedClrTypeInfo pairs by position with a message in
      // the bytes, and its name array must list that class's properties in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUpTech), global::Org.Star.Io.Protobuf.CUpTech.Parser, new[]{ "Type", "Techid", "Ps" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSpeedUpForTech), global::Org.Star.Io.Protobuf.CSpeedUpForTech.Parser, new[]{ "Type", "Propid", "Num", "Diamond" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
