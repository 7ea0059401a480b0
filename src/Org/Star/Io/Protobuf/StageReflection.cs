/*
 * Holds the protobuf file descriptor for CBattleStage, SBattleStage and DropBean. The static
 * constructor builds it once from embedded serialized bytes and links it to DiffReflection's
 * descriptor. Message classes index into Descriptor.MessageTypes, so the three entries registered
 * below must stay in the descriptor's order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from stage.proto</summary>
  public static partial class StageReflection {

    #region Descriptor
    /// <summary>File descriptor for stage.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before the class is first used; if it throws, every later access to the class
    /// throws a TypeInitializationException.
    /// </summary>
    static StageReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgtzdGFnZS5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYucHJv",
            "dG8iTQoMQ0JhdHRsZVN0YWdlEgwKBHR5cGUYASABKAUSDwoHc3RhZ2VpZBgC",
            "IAEoBRIPCgdtb25zdGVyGAMgASgFEg0KBXN3ZWVwGAQgASgFIn0KDFNCYXR0",
            "bGVTdGFnZRIMCgR0eXBlGAEgASgFEjAKBnJlcG9ydBgCIAEoCzIgLm9yZy5z",
            "dGFyLmlvLnByb3RvYnVmLkRpZmZSZXBvcnQSLQoFZ2lmdHMYAyADKAsyHi5v",
            "cmcuc3Rhci5pby5wcm90b2J1Zi5Ecm9wQmVhbiIYCghEcm9wQmVhbhIMCgRk",
            "cm9wGAEgAygFYgZwcm90bzM="));
      // The null first argument means no file-level enums. Each inner entry gives a message's CLR
      // type, its parser and its property names in field order, with no oneofs, enums or nested
      // messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CBattleStage), global::Org.Star.Io.Protobuf.CBattleStage.Parser, new[]{ "Type", "Stageid", "Monster", "Sweep" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SBattleStage), global::Org.Star.Io.Protobuf.SBattleStage.Parser, new[]{ "Type", "Report", "Gifts" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.DropBean), global::Org.Star.Io.Protobuf.DropBean.Parser, new[]{ "Drop" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
