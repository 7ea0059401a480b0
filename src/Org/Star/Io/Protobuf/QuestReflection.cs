/*
 * Builds the reflection descriptor for the quest message set once per process and exposes it
 * through Descriptor. The static constructor decodes embedded descriptor bytes and links them to
 * the Diff descriptor they depend on. It then binds each listed message class to its parser and
 * property names. Reading Descriptor runs the static constructor first, so the object is built
 * before it is returned.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from quest.proto</summary>
  public static partial class QuestReflection {

    #region Descriptor
    /// <summary>File descriptor for quest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before this getter, and that constructor assigns the
      // field unless it throws, so a normal read is never null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static QuestReflection() {
      // The concatenated text decodes to a serialized file descriptor. If the text were made
      // invalid base64, FromBase64String would throw FormatException, the type initializer would
      // fail, and every later access to this class would throw TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtxdWVzdC5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYucHJv",
            "dG8iLwoOQ0NvbXBsZXRlRGFpbHkSDAoEdHlwZRgBIAEoBRIPCgdxdWVzdGlk",
            "GAIgASgFIi0KDENBY3RpdmVBd2FyZBIMCgR0eXBlGAEgASgFEg8KB2F3YXJk",
            "aWQYAiABKAUiMQoQQ0NvbXBsZXRlQWNoaWV2ZRIMCgR0eXBlGAEgASgFEg8K",
            "B3F1ZXN0aWQYAiABKAUiHgoOQ0NvbXBsZXRlU3RvcnkSDAoEdHlwZRgBIAEo",
            "BSIiChJDQ29tcGxldGVCaW9ncmFwaHkSDAoEdHlwZRgBIAEoBSIrCgtDU3Rh",
            "cnRTcGVhaxIMCgR0eXBlGAEgASgFEg4KBmFybXlpZBgCIAEoBSJNCgtTU3Rh",
            "cnRTcGVhaxIMCgR0eXBlGAEgASgFEjAKBnJlcG9ydBgCIAEoCzIgLm9yZy5z",
            "dGFyLmlvLnByb3RvYnVmLkRpZmZSZXBvcnQiLAoMQ0FjY2VwdFF1ZXN0EgwK",
            "BHR5cGUYASABKAUSDgoGaGVyb2lkGAIgASgFIhwKDENHaXZlVXBRdWVzdBIM",
            "CgR0eXBlGAEgASgFIlAKC1RRdWVzdENvdW50Eg4KBnJvbGVpZBgBIAEoAxIR",
            "CglldmVudFR5cGUYAiABKAUSDgoGdmFsdWUxGAMgASgFEg4KBnZhbHVlMhgE",
            "IAEoBSIbCgtDVW5pb25RdWVzdBIMCgR0eXBlGAEgASgFYgZwcm90bzM="));
      // FromGeneratedCode parses the bytes and resolves the listed dependency, so DiffReflection's
      // descriptor is built first. It then pairs each GeneratedClrTypeInfo with the message at the
      // same position in the file, so these 11 entries must stay in declaration order. Each entry
      // gives the CLR type, its parser and its property names in field order. The three trailing
      // nulls mean no oneofs, nested enums or nested messages, and the outer null means no
      // file-level enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCompleteDaily), global::Org.Star.Io.Protobuf.CCompleteDaily.Parser, new[]{ "Type", "Questid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CActiveAward), global::Org.Star.Io.Protobuf.CActiveAward.Parser, new[]{ "Type", "Awardid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCompleteAchieve), global::Org.Star.Io.Protobuf.CCompleteAchieve.Parser, new[]{ "Type", "Questid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCompleteStory), global::Org.Star.Io.Protobuf.CCompleteStory.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCompleteBiography), global::Org.Star.Io.Protobuf.CCompleteBiography.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CStartSpeak), global::Org.Star.Io.Protobuf.CStartSpeak.Parser, new[]{ "Type", "Armyid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SStartSpeak), global::Org.Star.Io.Protobuf.SStartSpeak.Parser, new[]{ "Type", "Report" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CAcceptQuest), global::Org.Star.Io.Protobuf.CAcceptQuest.Parser, new[]{ "Type", "Heroid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGiveUpQuest), global::Org.Star.Io.Protobuf.CGiveUpQuest.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TQuestCount), global::Org.Star.Io.Protobuf.TQuestCount.Parser, new[]{ "Roleid", "EventType", "Value1", "Value2" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionQuest), global::Org.Star.Io.Protobuf.CUnionQuest.Parser, new[]{ "Type" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
