/*
 * Builds the protobuf file descriptor for the ranking messages the first time Descriptor is read.
 * The static constructor turns an embedded base64 string back into the serialized descriptor
 * bytes. It then links them with the descriptor this file depends on and with the CLR classes that
 * stand for each message. After that it keeps the result in a static field that the property
 * returns. Each ranking message class reaches its reflection data through this descriptor.
 */
using pbr = global::Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;

namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from ranklist.proto</summary>
  public static class RanklistReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property is what triggers the static constructor, so the first caller pays the
    /// cost of decoding and building. Later reads return the same stored instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once, inside the static constructor, and not reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this only once per application domain and blocks other threads until it
    /// finishes. If it throws, for example on malformed base64, every later access to the type
    /// fails with TypeInitializationException.
    /// </summary>
    static RanklistReflection() {
      // The pieces are joined before decoding because base64 is only valid as one continuous
      // string. Splitting it differently changes nothing, but any changed character alters the
      // descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg5yYW5rbGlzdC5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYu",
            "cHJvdG8iNgoMQ0dldFJhbmtMaXN0EgwKBHR5cGUYASABKAUSDAoEa2luZBgC",
            "IAEoBRIKCgJpZBgDIAEoBSJwCgxTR2V0UmFua0xpc3QSDAoEdHlwZRgBIAEo",
            "BRIMCgRraW5kGAIgASgFEgoKAmlkGAMgASgFEiwKBGluZm8YBCADKAsyHi5v",
            "cmcuc3Rhci5pby5wcm90b2J1Zi5SYW5rSW5mbxIKCgJtZRgFIAEoBSJgCghS",
            "YW5rSW5mbxINCgVpbmRleBgBIAEoBRIMCgRuYW1lGAIgASgJEgwKBGluZm8Y",
            "AyABKAkSCgoCaWQYBCABKAkSDQoFc2NvcmUYBSABKAUSDgoGaGVyb2lkGAYg",
            "ASgFIjYKDENHZXRSYW5rSW5mbxIMCgR0eXBlGAEgASgFEgwKBGtpbmQYAiAB",
            "KAUSCgoCaWQYAyABKAkijwEKF1NHZXRSYW5rSW5mb0ZvclN0cmVuZ3RoEgwK",
            "BHR5cGUYASABKAUSDAoEbmFtZRgCIAEoCRINCgV1bmlvbhgDIAEoCRIMCgRp",
            "Y29uGAQgASgFEgsKA3ZpcBgFIAEoBRIKCgJsdhgGIAEoBRISCgptYWluY2l0",
            "eWx2GAcgASgFEg4KBnJvbGVpZBgIIAEoAyKKAgoUU0dldFJhbmtJbmZvRm9y",
            "VW5pb24SDAoEdHlwZRgBIAEoBRIRCgl1bmlvbm5hbWUYAiABKAkSLAoEZmxh",
            "ZxgDIAEoCzIeLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZGbGFnEhMKC2Nh",
            "cHRpb25OaWNrGAQgASgJEg4KBnZpcGV4cBgFIAEoBRIKCgJsdhgGIAEoBRIT",
            "CgttZW1iZXJDb3VudBgHIAEoBRIWCg5tYXhNZW1iZXJDb3VudBgIIAEoBRIS",
            "CgpuZWVkZG9uYXRlGAkgASgFEg4KBm5lZWRsdhgKIAEoBRIPCgdzZXR0aW5n",
            "GAsgASgFEhAKCGxhbmd1YWdlGAwgASgFIqwBChZTR2V0UmFua0luZm9Gb3JN",
            "YWNoaW5lEgwKBHR5cGUYASABKAUSEQoJbWFjaGluZWlkGAIgASgFEkQKBGF0",
            "dHIYAyADKAsyNi5vcmcuc3Rhci5pby5wcm90b2J1Zi5TR2V0UmFua0luZm9G",
            "b3JNYWNoaW5lLkF0dHJFbnRyeRorCglBdHRyRW50cnkSCwoDa2V5GAEgASgF",
            "Eg0KBXZhbHVlGAIgASgFOgI4ASKbAQoUU0dldFJhbmtJbmZvRm9yQXJlbmES",
            "DAoEdHlwZRgBIAEoBRIMCgRuYW1lGAIgASgJEgwKBGljb24YAyABKAUSEQoJ",
            "dW5pb25uYW1lGAQgASgJEgsKA3ZpcBgFIAEoBRIKCgJsdhgGIAEoBRIOCgZj",
            "aXR5THYYByABKAUSDgoGcm9sZWlkGAggASgDEg0KBXNjb3JlGAkgASgFYgZw",
            "cm90bzM="));
      // DiffReflection.Descriptor is passed as the sole dependency, and reading it runs that
      // class's own static setup first. The eight GeneratedClrTypeInfo entries must follow the
      // order of the message types in the descriptor bytes. Each name array maps field order to
      // property names, so "Type", "Kind", "Id" line up with fields 1 to 3 of CGetRankList. For
      // SGetRankInfoForMachine, the nested-type array holds a single null. That gives its one
      // nested message type no CLR class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetRankList), global::Org.Star.Io.Protobuf.CGetRankList.Parser, new[]{ "Type", "Kind", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetRankList), global::Org.Star.Io.Protobuf.SGetRankList.Parser, new[]{ "Type", "Kind", "Id", "Info", "Me" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.RankInfo), global::Org.Star.Io.Protobuf.RankInfo.Parser, new[]{ "Index", "Name", "Info", "Id", "Score", "Heroid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetRankInfo), global::Org.Star.Io.Protobuf.CGetRankInfo.Parser, new[]{ "Type", "Kind", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetRankInfoForStrength), global::Org.Star.Io.Protobuf.SGetRankInfoForStrength.Parser, new[]{ "Type", "Name", "Union", "Icon", "Vip", "Lv", "Maincitylv", "Roleid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetRankInfoForUnion), global::Org.Star.Io.Protobuf.SGetRankInfoForUnion.Parser, new[]{ "Type", "Unionname", "Flag", "CaptionNick", "Vipexp", "Lv", "MemberCount", "MaxMemberCount", "Needdonate", "Needlv", "Setting", "Language" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetRankInfoForMachine), global::Org.Star.Io.Protobuf.SGetRankInfoForMachine.Parser, new[]{ "Type", "Machineid", "Attr" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetRankInfoForArena), global::Org.Star.Io.Protobuf.SGetRankInfoForArena.Parser, new[]{ "Type", "Name", "Icon", "Unionname", "Vip", "Lv", "CityLv", "Roleid", "Score" }, null, null, null)
          }));
    }
    #endregion

  }
}
