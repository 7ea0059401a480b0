/*
 * Builds the reflection descriptor for hurt.proto once, in the static constructor, and exposes it
 * through Descriptor, unless a set XLua hotfix slot supplies another. The descriptor ties three
 * message types, CTreatment, CTreatmentAll and CClearHurt, to their parsers and property names.
 */
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from hurt.proto</summary>
  public static class HurtReflection {
    #region Descriptor
    static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    /// <summary>File descriptor for hurt.proto</summary>
    public static pbr::FileDescriptor Descriptor { get {
      XLua.DelegateBridge __gen_hotfix = __Hotfix0_get_Descriptor;
      if (__gen_hotfix != null) {
      return (pbr::FileDescriptor)__gen_hotfix.__Gen_Delegate_Imp1492();
      }
        return descriptor; }
    }
    /// <summary>
    /// Filled by the static constructor, which runs before any Descriptor read can return it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static HurtReflection() {
      // Decodes the embedded serialized descriptor from Base64 and builds it with no dependency
      // files; each property-name array must list fields in descriptor order, and CTreatmentAll's
      // single nested-type slot is left null.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpodXJ0LnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiI4CgpDVHJlYXRt",
            "ZW50EgwKBHR5cGUYASABKAUSDQoFc3R5cGUYAiABKAUSDQoFY291bnQYAyAB",
            "KAUikAEKDUNUcmVhdG1lbnRBbGwSDAoEdHlwZRgBIAEoBRJBCgdodXJ0TWFw",
            "GAIgAygLMjAub3JnLnN0YXIuaW8ucHJvdG9idWYuQ1RyZWF0bWVudEFsbC5I",
            "dXJ0TWFwRW50cnkaLgoMSHVydE1hcEVudHJ5EgsKA2tleRgBIAEoBRINCgV2",
            "YWx1ZRgCIAEoBToCOAEiGgoKQ0NsZWFySHVydBIMCgR0eXBlGAEgASgFYgZw",
            "cm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CTreatment), global::Org.Star.Io.Protobuf.CTreatment.Parser, new[]{ "Type", "Stype", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CTreatmentAll), global::Org.Star.Io.Protobuf.CTreatmentAll.Parser, new[]{ "Type", "HurtMap" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CClearHurt), global::Org.Star.Io.Protobuf.CClearHurt.Parser, new[]{ "Type" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
