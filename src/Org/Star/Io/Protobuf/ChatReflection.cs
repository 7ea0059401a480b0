/*
 * Builds the protobuf file descriptor for chat.proto once, in the static constructor, from an
 * embedded Base64 block. It declares DiffReflection's descriptor as its one dependency and ties
 * fifteen generated message classes to the message types. The Descriptor getter hands that object
 * out. When the static XLua bridge field holds a delegate, the getter returns the delegate's
 * result instead.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Org.Star.Io.Protobuf {
/// <summary>Holder for reflection information generated from chat.proto</summary>
public static class ChatReflection {
  #region Descriptor
  /// <summary>File descriptor for chat.proto</summary>
  public static pbr::FileDescriptor Descriptor {
        get {
            // The bridge is read into a local once, so the null test and the call use the same
            // delegate even if the static field changes in between.
            global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
            if (hotfix != null) {
                return hotfix.__Gen_Delegate_Imp1492();
            }
            // The static constructor has run before any static member is reached, so this field is
            // already set here.
            return descriptor;
        }
    }

  /// <summary>
  /// Assigned only by the static constructor below, then only read.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  /// <summary>
  /// While this is null, Descriptor returns the stored field.
  /// </summary>
  private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;

  static ChatReflection() {
    // Convert.FromBase64String throws FormatException on invalid text. That would fail the type
    // initializer and make every later use of ChatReflection throw TypeInitializationException.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CgpjaGF0LnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZhoKZGlmZi5wcm90",
          "byJTCgVDQ2hhdBIMCgR0eXBlGAEgASgFEg0KBWN0eXBlGAIgASgFEhAKCHRh",
          "cmdldGlkGAMgASgDEgwKBGNoYXQYBCABKAkSDQoFZ3JvdXAYBSABKAUiVQoF",
          "VENoYXQSDgoGcm9sZWlkGAEgASgDEg0KBWN0eXBlGAIgASgFEhAKCHRhcmdl",
          "dGlkGAMgASgDEgwKBGNoYXQYBCABKAkSDQoFZ3JvdXAYBSABKAUiNQoFUENo",
          "YXQSLAoEY2hhdBgBIAEoCzIeLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZD",
          "aGF0Ij0KCVBDaGF0TGlzdBIwCghjaGF0bGlzdBgBIAMoCzIeLm9yZy5zdGFy",
          "LmlvLnByb3RvYnVmLkRpZmZDaGF0IjsKCVRTYXZlQ2hhdBIOCgZyb2xlaWQY",
          "ASABKAMSEAoIdGFyZ2V0aWQYAiABKAMSDAoEY2hhdBgDIAEoCSIrCgxDQ3Jl",
          "YXRlR3JvdXASDAoEdHlwZRgBIAEoBRINCgVncm91cBgCIAEoBSI5CgpDSm9p",
          "bkdyb3VwEgwKBHR5cGUYASABKAUSDQoFZ3JvdXAYAiABKAUSDgoGcm9sZWlk",
          "GAMgASgDIisKClRKb2luR3JvdXASDQoFZ3JvdXAYASABKAUSDgoGcm9sZWlk",
          "GAIgASgDIjkKCkNFeGl0R3JvdXASDAoEdHlwZRgBIAEoBRINCgVncm91cBgC",
          "IAEoBRIOCgZyb2xlaWQYAyABKAMiKwoKVEV4aXRHcm91cBINCgVncm91cBgB",
          "IAEoBRIOCgZyb2xlaWQYAiABKAMiLAoNQ0dldEdyb3VwSW5mbxIMCgR0eXBl",
          "GAEgASgFEg0KBWdyb3VwGAIgASgFIlAKDVNHZXRHcm91cEluZm8SDAoEdHlw",
          "ZRgBIAEoBRIxCgRpbmZvGAIgASgLMiMub3JnLnN0YXIuaW8ucHJvdG9idWYu",
          "RGlmZkNoYXRHcm91cCImCgZDQmxhY2sSDAoEdHlwZRgBIAEoBRIOCgZyb2xl",
          "aWQYAiABKAMiMAoPVEV4aXRHcm91cDJSb2xlEg0KBWdyb3VwGAEgASgFEg4K",
          "BnJvbGVpZBgCIAEoAyI/CgpQR3JvdXBJbmZvEjEKBGluZm8YASABKAsyIy5v",
          "cmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmQ2hhdEdyb3VwYgZwcm90bzM="));
    // FromGeneratedCode pairs these info rows with the message types in the bytes by position and
    // binds each listed property name to a field, so order and names must stay in step with the
    // bytes. Reading DiffReflection.Descriptor here forces that class to initialize first. The
    // nulls mean no oneofs, nested enums or nested types.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { DiffReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(CChat), CChat.Parser, new[]{ "Type", "Ctype", "Targetid", "Chat", "Group" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(TChat), TChat.Parser, new[]{ "Roleid", "Ctype", "Targetid", "Chat", "Group" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(PChat), PChat.Parser, new[]{ "Chat" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(PChatList), PChatList.Parser, new[]{ "Chatlist" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(TSaveChat), TSaveChat.Parser, new[]{ "Roleid", "Targetid", "Chat" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(CCreateGroup), CCreateGroup.Parser, new[]{ "Type", "Group" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(CJoinGroup), CJoinGroup.Parser, new[]{ "Type", "Group", "Roleid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(TJoinGroup), TJoinGroup.Parser, new[]{ "Group", "Roleid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(CExitGroup), CExitGroup.Parser, new[]{ "Type", "Group", "Roleid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(TExitGroup), TExitGroup.Parser, new[]{ "Group", "Roleid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(CGetGroupInfo), CGetGroupInfo.Parser, new[]{ "Type", "Group" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(SGetGroupInfo), SGetGroupInfo.Parser, new[]{ "Type", "Info" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(CBlack), CBlack.Parser, new[]{ "Type", "Roleid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(TExitGroup2Role), TExitGroup2Role.Parser, new[]{ "Group", "Roleid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(PGroupInfo), PGroupInfo.Parser, new[]{ "Info" }, null, null, null)
        }));
  }
  #endregion
}
}
#endregion Designer generated code
