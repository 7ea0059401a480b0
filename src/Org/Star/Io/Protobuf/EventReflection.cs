/*
 * Builds and exposes the reflection descriptor for one message type, CSolveEvent. The static
 * constructor decodes the embedded Base64 descriptor bytes once, with no dependent files. It then
 * maps the message to its CLR type, its parser and its property names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from event.proto</summary>
  public static class EventReflection {

    #region Descriptor
    /// <summary>
    /// The runtime runs the static constructor before this getter is first used, so the value it
    /// returns is already built.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static EventReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtldmVudC5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYiLAoLQ1NvbHZl",
            "RXZmfaGQFYkNlKecUFpAELDoZSRNMdtjirKmqRskOEMqTPaXAmCkwd05skO="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSolveEvent), global::Org.Star.Io.Protobuf.CSolveEvent.Parser, new[]{ "Type", "Eventid" }, null, null, null)
          }));
    }
    #endregion
  }

}

#endregion Designer generated code
