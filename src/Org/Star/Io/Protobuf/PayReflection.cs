/*
 * Builds, once, the protobuf file descriptor from which CPay, CMonthCardReward and CFundReward
 * read their Descriptor by index. The static constructor turns a base64 text into the serialised
 * descriptor bytes and passes them, with no dependency files and one type-info entry per message,
 * to FromGeneratedCode. The Descriptor property returns that result unless its hotfix bridge is
 * set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from pay.proto</summary>
  public static class PayReflection {
        #region Descriptor
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor = null;
    public static pbr::FileDescriptor Descriptor
    {
       get {
          var bridge = __Hotfix0_get_Descriptor;
          if (bridge != null)
             return bridge.__Gen_Delegate_Imp1492();
       
       return descriptor; }
    }

        /// <summary>
        /// Assigned only in the static constructor, which runs before this class is first used.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

    static PayReflection() {
      // The chunks are joined and base64-decoded into the serialised descriptor bytes, so the text
      // has to stay exact.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CglwYXkucHJvdG8SFG9yZy5zdGFyLmlvLnByb3RvYnVmIiMKBENQYXkSDAoE",
            "dHlwZRgBIAEoBRINCgVwYXlpZBgCIAEoBSIgChBDTW9udGhDYXJkUmV3YXJk",
            "EgwKBHR5cGUYASABKAUiLQoLQ0Z1bmRSZXdhcmQSDAoEdHlwZRgBIAEoBRIQ",
            "CghyZXdhcmRMdhgCIAEoBSIiChBUUHVzaE1vbnRoUmV3YXJkEg4KBnJvbGVp",
            "ZBgBIAEoA2IGcHJvdG8z"));
      // Entries are matched to the descriptor's messages by position; each gives the CLR type, its
      // parser and the property names of its fields. The names must match the public properties,
      // and the position is the index each class reads in its own Descriptor getter.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CPay), global::Org.Star.Io.Protobuf.CPay.Parser, new[]{ "Type", "Payid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMonthCardReward), global::Org.Star.Io.Protobuf.CMonthCardReward.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CFundReward), global::Org.Star.Io.Protobuf.CFundReward.Parser, new[]{ "Type", "RewardLv" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TPushMonthReward), global::Org.Star.Io.Protobuf.TPushMonthReward.Parser, new[]{ "Roleid" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
