/*
 * Holds the descriptor for the activity protobuf schema and the mapping from its messages to the
 * C# classes that implement them. The static constructor decodes embedded serialized descriptor
 * bytes and links three message classes to it, each with its parser and property names. Descriptor
 * then returns that shared result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from activity.proto</summary>
  public static class ActivityReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor, so readers never see it unset.
    /// </summary>
    static ActivityReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5hY3Rpdml0eS5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYiJwoKQ1Nl",
            "dmVuRGF5cxIMCgR0eXBlGAEgASgFEgsKA2RheRgCIAEoBSIwCg9DU2V2ZW5E",
            "YXlzUXVlc3QSDAoEdHlwZRgBIAEoBRIPCgdxdWVzdGlkGAIgASgFIi0KEENT",
            "ZXZlbkRheXNSZXdhcmQSDAoEdHlwZRgBIAEoBRILCgNkYXkYAiABKAViBnBy",
            "b3RvMw=="));
      // The empty array means the schema imports no other files. The CLR type list must stay in
      // the schema's message order, and each name array in its field order, or reflection maps
      // properties to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSevenDays), global::Org.Star.Io.Protobuf.CSevenDays.Parser, new[]{ "Type", "Day" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSevenDaysQuest), global::Org.Star.Io.Protobuf.CSevenDaysQuest.Parser, new[]{ "Type", "Questid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSevenDaysReward), global::Org.Star.Io.Protobuf.CSevenDaysReward.Parser, new[]{ "Type", "Day" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
