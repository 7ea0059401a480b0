/*
 * Builds the protobuf file descriptor for the union-related messages (creating, applying to,
 * accepting, refusing, setting up, quitting and editing a union, plus tech donations, help
 * requests, defence info and union messages) and exposes it through one read-only static property.
 * The static constructor joins the embedded base64 chunks and decodes them into serialized
 * descriptor bytes. It then passes those bytes, the DiffReflection descriptor this file depends
 * on, and a table mapping each message's CLR type, parser and property names to
 * FileDescriptor.FromGeneratedCode. Because the runtime runs the static constructor before any
 * static member is used, the descriptor is fully built before the first read of Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from Union.proto</summary>
  public static class UnionReflection {

    #region Descriptor
    /// <summary>File descriptor for Union.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field set by the static constructor. C# guarantees that constructor has
      // finished before this getter runs, so callers see a built descriptor. If construction
      // threw, every access here raises TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written once, in the static constructor, and read only through the Descriptor property. No
    /// shown code assigns it anywhere else, so it holds the same instance for the life of the
    /// process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, on first use of the type, and serializes
    /// concurrent first accesses, so no explicit locking is needed. Reading
    /// DiffReflection.Descriptor inside it first triggers that class's own static initialization,
    /// so the dependency is built before this file's descriptor. Any failure in here, whether from
    /// base64 decoding or descriptor parsing, leaves this type unusable for the rest of the
    /// process.
    /// </summary>
    static UnionReflection() {
      // string.Concat joins every chunk into one base64 string before decoding, so the split
      // points between chunks carry no meaning and may fall anywhere. Only the full joined text
      // has to be valid base64. Changing any character in any chunk changes the decoded descriptor
      // bytes. Malformed base64 throws FormatException here, during type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgt1bmlvbi5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYucHJv",
            "dG8iiAEKDENDcmVhdGVVbmlvbhIMCgR0eXBlGAEgASgFEiwKBGZsYWcYAiAB",
            "KAsyHi5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmRmxhZxIMCgRuYW1lGAMg",
            "ASgJEgwKBG5pY2sYBCABKAkSDgoGbm90aWNlGAUgASgJEhAKCGxhbmd1YWdl",
            "GAYgASgFIoUBCgdUQ3JlYXRlEiwKBGZsYWcYASABKAsyHi5vcmcuc3Rhci5p",
            "by5wcm90b2J1Zi5EaWZmRmxhZxIOCgZyb2xlaWQYAiABKAMSDAoEbmFtZRgD",
            "IAEoCRIMCgRuaWNrGAQgASgJEg4KBm5vdGljZRgFIAEoCRIQCghsYW5ndWFn",
            "ZRgGIAEoBSIvCgxUQ3JlYXRlMlJvbGUSDwoHdW5pb25pZBgBIAEoBRIOCgZy",
            "b2xlaWQYAiABKAMiLAoLQ0FwcGx5VW5pb24SDAoEdHlwZRgBIAEoBRIPCgd1",
            "bmlvbmlkGAIgASgFIjcKBlRBcHBseRIPCgd1bmlvbmlkGAEgASgFEg4KBnJv",
            "bGVpZBgCIAEoAxIMCgR0eXBlGAMgASgFIjwKC1RBcHBseTJSb2xlEg8KB3Vu",
            "aW9uaWQYASABKAUSDgoGcm9sZWlkGAIgASgDEgwKBHR5cGUYAyABKAUiKAoK",
            "Q1VuaW9uTGlzdBIMCgR0eXBlGAEgASgFEgwKBHBhZ2UYAiABKAUiUwoKU1Vu",
            "aW9uTGlzdBIMCgR0eXBlGAEgASgFEjcKCXVuaW9uTGlzdBgCIAMoCzIkLm9y",
            "Zy5zdGFyLmlvLnByb3RvYnVmLkFwcGx5VW5pb25JbmZvIlEKDkFwcGx5VW5p",
            "b25JbmZvEjEKBGRpZmYYASABKAsyIy5vcmcuc3Rhci5pby5wcm90b2J1Zi5E",
            "aWZmVW5pb25CZWFuEgwKBG5hbWUYAiABKAkiTgoQQ0NoYW5nZVVuaW9uTmFt",
            "ZRIMCgR0eXBlGAEgASgFEgwKBG5hbWUYAiABKAkSDAoEbmljaxgDIAEoCRIQ",
            "CghsYW5ndWFnZRgEIAEoBSJcCgtUQ2hhbmdlTmFtZRIPCgd1bmlvbmlkGAEg",
            "ASgFEgwKBG5hbWUYAiABKAkSDAoEbmljaxgDIAEoCRIQCghsYW5ndWFnZRgE",
            "IAEoBRIOCgZyb2xlaWQYBSABKAMiIgoQVENoYW5nZU5hbWUyUm9sZRIOCgZy",
            "b2xlaWQYASABKAMiTgoKUFVuaW9uRGlmZhIxCgRkaWZmGAEgASgLMiMub3Jn",
            "LnN0YXIuaW8ucHJvdG9idWYuRGlmZlVuaW9uQmVhbhINCgVyZXFpZBgCIAEo",
            "BSJOCgtQTWVtYmVySW5mbxIwCgZtZW1iZXIYASABKAsyIC5vcmcuc3Rhci5p",
            "by5wcm90b2J1Zi5NZW1iZXJJbmZvEg0KBXJlcWlkGAIgASgFIhwKDENVbmlv",
            "bk1lbWJlchIMCgR0eXBlGAEgASgFIlIKDFNVbmlvbk1lbWJlchIMCgR0eXBl",
            "GAEgASgFEjQKCm1lbWJlckxpc3QYAiADKAsyIC5vcmcuc3Rhci5pby5wcm90",
            "b2J1Zi5NZW1iZXJJbmZvInIKCk1lbWJlckluZm8SDgoGcm9sZWlkGAEgASgD",
            "EgwKBG5hbWUYAiABKAkSCgoCbHYYAyABKAUSDgoGdmlwZXhwGAQgASgFEgwK",
            "BHRpbWUYBSABKAUSDgoGZG9uYXRlGAYgASgFEgwKBGljb24YByABKAUiGwoL",
            "Q1VuaW9uQXBwbHkSDAoEdHlwZRgBIAEoBSJPCgtTVW5pb25BcHBseRIMCgR0",
            "eXBlGAEgASgFEjIKCWFwcGx5TGlzdBgCIAMoCzIfLm9yZy5zdGFyLmlvLnBy",
            "b3RvYnVmLkFwcGx5SW5mbyJhCglBcHBseUluZm8SDgoGcm9sZWlkGAEgASgD",
            "EgwKBG5hbWUYAiABKAkSDAoEaWNvbhgDIAEoBRILCgN2aXAYBCABKAUSDQoF",
            "ZmlnaHQYBSABKAUSDAoEYXJlYRgGIAEoBSInCgdDQWNjZXB0EgwKBHR5cGUY",
            "ASABKAUSDgoGcm9sZWlkGAIgASgDIioKB1RBY2NlcHQSDwoHdW5pb25pZBgB",
            "IAEoBRIOCgZyb2xlaWQYAiABKAMiLwoMVEFjY2VwdDJSb2xlEg8KB3VuaW9u",
            "aWQYASABKAUSDgoGcm9sZWlkGAIgASgDIicKB0NSZWZ1c2USDAoEdHlwZRgB",
            "IAEoBRIOCgZyb2xlaWQYAiABKAMiKgoHVFJlZnVzZRIPCgd1bmlvbmlkGAEg",
            "ASgFEg4KBnJvbGVpZBgCIAEoAyJJCghDU2V0dGluZxIMCgR0eXBlGAEgASgF",
            "EgsKA251bRgCIAEoBRISCgpuZWVkZG9uYXRlGAMgASgFEg4KBm5lZWRMdhgE",
            "IAEoBSJcCghUU2V0dGluZxIPCgd1bmlvbmlkGAEgASgFEg4KBnJvbGVpZBgC",
            "IAEoAxILCgNudW0YAyABKAUSEgoKbmVlZGRvbmF0ZRgEIAEoBRIOCgZuZWVk",
            "THYYBSABKAUiNgoIQ1NldER1dHkSDAoEdHlwZRgBIAEoBRIOCgZyb2xlaWQY",
            "AiABKAMSDAoEZHV0eRgDIAEoBSJMCghUU2V0RHV0eRIPCgd1bmlvbmlkGAEg",
            "ASgFEg4KBnJvbGVpZBgCIAEoAxIRCglzZXRyb2xlaWQYAyABKAMSDAoEZHV0",
            "eRgEIAEoBSI+Cg1UU2V0RHV0eTJSb2xlEg8KB3VuaW9uaWQYASABKAUSDgoG",
            "cm9sZWlkGAIgASgDEgwKBGR1dHkYAyABKAUiKgoKQ1F1aXRVbmlvbhIMCgR0",
            "eXBlGAEgASgFEg4KBnJvbGVpZBgCIAEoAyI5CgVUUXVpdBIPCgd1bmlvbmlk",
            "GAEgASgFEg4KBnJvbGVpZBgCIAEoAxIPCgd0cm9sZWlkGAMgASgDIi0KClRR",
            "dWl0MlJvbGUSDwoHdW5pb25pZBgBIAEoBRIOCgZyb2xlaWQYAiABKAMiKwoL",
            "Q0VkaXROb3RpY2USDAoEdHlwZRgBIAEoBRIOCgZub3RpY2UYAiABKAkiPgoL",
            "VEVkaXROb3RpY2USDwoHdW5pb25pZBgBIAEoBRIOCgZyb2xlaWQYAiABKAMS",
            "DgoGbm90aWNlGAMgASgJIkcKCUNFZGl0RmxhZxIMCgR0eXBlGAEgASgFEiwK",
            "BGZsYWcYAiABKAsyHi5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmRmxhZyJa",
            "CglURWRpdEZsYWcSDwoHdW5pb25pZBgBIAEoBRIOCgZyb2xlaWQYAiABKAMS",
            "LAoEZmxhZxgDIAEoCzIeLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZGbGFn",
            "IiUKCUNFZGl0VGVjaBIMCgR0eXBlGAEgASgFEgoKAmlkGAIgASgFIjwKCVRF",
            "ZGl0VGVjaBIPCgd1bmlvbmlkGAEgASgFEg4KBnJvbGVpZBgCIAEoAxIOCgZ0",
            "ZWNoaWQYAyABKAUiQgoEUExvZxIOCgZyb2xlaWQYASABKAMSEAoIdGVtcGxh",
            "dGUYAiABKAUSDAoEdGltZRgDIAEoBRIKCgJwcxgEIAMoCSIZCglDR2V0VW5p",
            "b24SDAoEdHlwZRgBIAEoBSJMCglTR2V0VW5pb24SDAoEdHlwZRgBIAEoBRIx",
            "CgRkaWZmGAIgASgLMiMub3JnLnN0YXIuaW8ucHJvdG9idWYuRGlmZlVuaW9u",
            "QmVhbiI8CgtDRG9uYXRlVGVjaBIMCgR0eXBlGAEgASgFEg8KB2RpYW1vbmQY",
            "AiABKAUSDgoGdGVjaGlkGAMgASgFIj8KC1REb25hdGVUZWNoEg8KB3VuaW9u",
            "aWQYASABKAUSDgoGdGVjaGlkGAIgASgFEg8KB2RpYW1vbmQYAyABKAUiMwoQ",
            "VERvbmF0ZVRlY2gyUm9sZRIOCgZ0ZWNoaWQYASABKAUSDwoHZGlhbW9uZBgC",
            "IAEoBSIrCgpDVW5pb25JbmZvEgwKBHR5cGUYASABKAUSDwoHdW5pb25pZBgC",
            "IAEoBSJdCgpTVW5pb25JbmZvEgwKBHR5cGUYASABKAUSDgoGbGVhZGVyGAIg",
            "ASgJEjEKBGRpZmYYAyABKAsyIy5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZm",
            "VW5pb25CZWFuIioKB1RWaXBFeHASDwoHdW5pb25pZBgBIAEoBRIOCgZ2aXBl",
            "eHAYAiABKAUiHAoMQ1VuaW9uUmV3YXJkEgwKBHR5cGUYASABKAUiagoNVEFk",
            "ZFVuaW9uSGVscBIPCgd1bmlvbmlkGAEgASgFEg4KBnJvbGVpZBgCIAEoAxIP",
            "CgdxdWV1ZWlkGAMgASgFEg4KBnVuaXRpZBgEIAEoBRIKCgJsdhgFIAEoBRIL",
            "CgNtYXgYBiABKAUiQQoNVERlbFVuaW9uSGVscBIPCgd1bmlvbmlkGAEgASgF",
            "Eg4KBnJvbGVpZBgCIAEoAxIPCgdxdWV1ZWlkGAMgASgFIhgKCENIZWxwQWxs",
            "EgwKBHR5cGUYASABKAUiOAoFVEhlbHASDwoHdW5pb25pZBgBIAEoBRIOCgZy",
            "b2xlaWQYAiABKAMSDgoGaGVscGlkGAMgASgJIi0KClRIZWxwMlJvbGUSDgoG",
            "aGVscGlkGAEgASgJEg8KB3VuaW9uaWQYAiABKAUiHQoNQ1VuaW9uRGVmSW5m",
            "bxIMCgR0eXBlGAEgASgFIk4KDVNVbmlvbkRlZkluZm8SDAoEdHlwZRgBIAEo",
            "BRIvCgh1bmlvbmRlZhgCIAMoCzIdLm9yZy5zdGFyLmlvLnByb3RvYnVmLkhl",
            "bHBEZWYibAoHSGVscERlZhIOCgZyb2xlaWQYASABKAMSDAoEaWNvbhgCIAEo",
            "BRIMCgRuYW1lGAMgASgJEgoKAmx2GAQgASgFEgwKBHRpbWUYBSABKAUSCwoD",
            "cG9zGAYgASgJEg4KBmRlZm51bRgHIAEoBSI+CglUVW5pb25EZWYSDwoHdW5p",
            "b25pZBgBIAEoBRIOCgZyb2xlaWQYAiABKAMSEAoIdW5pb25kZWYYAyADKAki",
            "HwoMVFVuaW9uU2lnbkluEg8KB3VuaW9uaWQYASABKAUiJQoSVFVuaW9uUXVl",
            "c3RSZWZyZXNoEg8KB3VuaW9uaWQYASABKAUiRAoNVFVuaW9uTWVzc2FnZRIP",
            "Cgd1bmlvbmlkGAEgASgFEg0KBXBhcmFtGAIgAygDEhMKC21lc3NhZ2VUeXBl",
            "GAMgASgFIg8KDVBVbmlvbk1hc3NSZWRiBnByb3RvMw=="));
      // FromGeneratedCode parses the decoded bytes and resolves type references against the
      // dependency array, here only DiffReflection.Descriptor. It then ties each described message
      // to the CLR type in the table. The outer GeneratedClrTypeInfo passes null for file-level
      // enums, so none are registered here. Each inner entry must appear in the same order as its
      // message in the descriptor bytes. Its name array must also follow that message's field
      // declaration order. For example, CCreateUnion's six names, Type through Language, map
      // one-to-one onto its six fields. The three trailing nulls in each entry mean no oneofs,
      // nested enums or nested messages. The final PUnionMassRed entry passes null for property
      // names, which matches a message with no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCreateUnion), global::Org.Star.Io.Protobuf.CCreateUnion.Parser, new[]{ "Type", "Flag", "Name", "Nick", "Notice", "Language" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TCreate), global::Org.Star.Io.Protobuf.TCreate.Parser, new[]{ "Flag", "Roleid", "Name", "Nick", "Notice", "Language" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TCreate2Role), global::Org.Star.Io.Protobuf.TCreate2Role.Parser, new[]{ "Unionid", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CApplyUnion), global::Org.Star.Io.Protobuf.CApplyUnion.Parser, new[]{ "Type", "Unionid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TApply), global::Org.Star.Io.Protobuf.TApply.Parser, new[]{ "Unionid", "Roleid", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TApply2Role), global::Org.Star.Io.Protobuf.TApply2Role.Parser, new[]{ "Unionid", "Roleid", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionList), global::Org.Star.Io.Protobuf.CUnionList.Parser, new[]{ "Type", "Page" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SUnionList), global::Org.Star.Io.Protobuf.SUnionList.Parser, new[]{ "Type", "UnionList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.ApplyUnionInfo), global::Org.Star.Io.Protobuf.ApplyUnionInfo.Parser, new[]{ "Diff", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CChangeUnionName), global::Org.Star.Io.Protobuf.CChangeUnionName.Parser, new[]{ "Type", "Name", "Nick", "Language" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TChangeName), global::Org.Star.Io.Protobuf.TChangeName.Parser, new[]{ "Unionid", "Name", "Nick", "Language", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TChangeName2Role), global::Org.Star.Io.Protobuf.TChangeName2Role.Parser, new[]{ "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PUnionDiff), global::Org.Star.Io.Protobuf.PUnionDiff.Parser, new[]{ "Diff", "Reqid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PMemberInfo), global::Org.Star.Io.Protobuf.PMemberInfo.Parser, new[]{ "Member", "Reqid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionMember), global::Org.Star.Io.Protobuf.CUnionMember.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SUnionMember), global::Org.Star.Io.Protobuf.SUnionMember.Parser, new[]{ "Type", "MemberList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.MemberInfo), global::Org.Star.Io.Protobuf.MemberInfo.Parser, new[]{ "Roleid", "Name", "Lv", "Vipexp", "Time", "Donate", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionApply), global::Org.Star.Io.Protobuf.CUnionApply.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SUnionApply), global::Org.Star.Io.Protobuf.SUnionApply.Parser, new[]{ "Type", "ApplyList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.ApplyInfo), global::Org.Star.Io.Protobuf.ApplyInfo.Parser, new[]{ "Roleid", "Name", "Icon", "Vip", "Fight", "Area" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CAccept), global::Org.Star.Io.Protobuf.CAccept.Parser, new[]{ "Type", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TAccept), global::Org.Star.Io.Protobuf.TAccept.Parser, new[]{ "Unionid", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TAccept2Role), global::Org.Star.Io.Protobuf.TAccept2Role.Parser, new[]{ "Unionid", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRefuse), global::Org.Star.Io.Protobuf.CRefuse.Parser, new[]{ "Type", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TRefuse), global::Org.Star.Io.Protobuf.TRefuse.Parser, new[]{ "Unionid", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSetting), global::Org.Star.Io.Protobuf.CSetting.Parser, new[]{ "Type", "Num", "Needdonate", "NeedLv" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TSetting), global::Org.Star.Io.Protobuf.TSetting.Parser, new[]{ "Unionid", "Roleid", "Num", "Needdonate", "NeedLv" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSetDuty), global::Org.Star.Io.Protobuf.CSetDuty.Parser, new[]{ "Type", "Roleid", "Duty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TSetDuty), global::Org.Star.Io.Protobuf.TSetDuty.Parser, new[]{ "Unionid", "Roleid", "Setroleid", "Duty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TSetDuty2Role), global::Org.Star.Io.Protobuf.TSetDuty2Role.Parser, new[]{ "Unionid", "Roleid", "Duty" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CQuitUnion), global::Org.Star.Io.Protobuf.CQuitUnion.Parser, new[]{ "Type", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TQuit), global::Org.Star.Io.Protobuf.TQuit.Parser, new[]{ "Unionid", "Roleid", "Troleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TQuit2Role), global::Org.Star.Io.Protobuf.TQuit2Role.Parser, new[]{ "Unionid", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CEditNotice), global::Org.Star.Io.Protobuf.CEditNotice.Parser, new[]{ "Type", "Notice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TEditNotice), global::Org.Star.Io.Protobuf.TEditNotice.Parser, new[]{ "Unionid", "Roleid", "Notice" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CEditFlag), global::Org.Star.Io.Protobuf.CEditFlag.Parser, new[]{ "Type", "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TEditFlag), global::Org.Star.Io.Protobuf.TEditFlag.Parser, new[]{ "Unionid", "Roleid", "Flag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CEditTech), global::Org.Star.Io.Protobuf.CEditTech.Parser, new[]{ "Type", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TEditTech), global::Org.Star.Io.Protobuf.TEditTech.Parser, new[]{ "Unionid", "Roleid", "Techid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PLog), global::Org.Star.Io.Protobuf.PLog.Parser, new[]{ "Roleid", "Template", "Time", "Ps" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetUnion), global::Org.Star.Io.Protobuf.CGetUnion.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetUnion), global::Org.Star.Io.Protobuf.SGetUnion.Parser, new[]{ "Type", "Diff" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CDonateTech), global::Org.Star.Io.Protobuf.CDonateTech.Parser, new[]{ "Type", "Diamond", "Techid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TDonateTech), global::Org.Star.Io.Protobuf.TDonateTech.Parser, new[]{ "Unionid", "Techid", "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TDonateTech2Role), global::Org.Star.Io.Protobuf.TDonateTech2Role.Parser, new[]{ "Techid", "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionInfo), global::Org.Star.Io.Protobuf.CUnionInfo.Parser, new[]{ "Type", "Unionid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SUnionInfo), global::Org.Star.Io.Protobuf.SUnionInfo.Parser, new[]{ "Type", "Leader", "Diff" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TVipExp), global::Org.Star.Io.Protobuf.TVipExp.Parser, new[]{ "Unionid", "Vipexp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionReward), global::Org.Star.Io.Protobuf.CUnionReward.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TAddUnionHelp), global::Org.Star.Io.Protobuf.TAddUnionHelp.Parser, new[]{ "Unionid", "Roleid", "Queueid", "Unitid", "Lv", "Max" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TDelUnionHelp), global::Org.Star.Io.Protobuf.TDelUnionHelp.Parser, new[]{ "Unionid", "Roleid", "Queueid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CHelpAll), global::Org.Star.Io.Protobuf.CHelpAll.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.THelp), global::Org.Star.Io.Protobuf.THelp.Parser, new[]{ "Unionid", "Roleid", "Helpid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.THelp2Role), global::Org.Star.Io.Protobuf.THelp2Role.Parser, new[]{ "Helpid", "Unionid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionDefInfo), global::Org.Star.Io.Protobuf.CUnionDefInfo.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SUnionDefInfo), global::Org.Star.Io.Protobuf.SUnionDefInfo.Parser, new[]{ "Type", "Uniondef" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.HelpDef), global::Org.Star.Io.Protobuf.HelpDef.Parser, new[]{ "Roleid", "Icon", "Name", "Lv", "Time", "Pos", "Defnum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TUnionDef), global::Org.Star.Io.Protobuf.TUnionDef.Parser, new[]{ "Unionid", "Roleid", "Uniondef" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TUnionSignIn), global::Org.Star.Io.Protobuf.TUnionSignIn.Parser, new[]{ "Unionid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TUnionQuestRefresh), global::Org.Star.Io.Protobuf.TUnionQuestRefresh.Parser, new[]{ "Unionid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TUnionMessage), global::Org.Star.Io.Protobuf.TUnionMessage.Parser, new[]{ "Unionid", "Param", "MessageType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PUnionMassRed), global::Org.Star.Io.Protobuf.PUnionMassRed.Parser, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
