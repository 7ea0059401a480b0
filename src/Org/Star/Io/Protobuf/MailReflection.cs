/*
 * Builds the reflection descriptor for mail.proto from embedded bytes and binds its seventeen
 * message types, from CReadMail to SGetReport, to their C# classes and parsers. It lists
 * DiffReflection.Descriptor as a dependency, so the first read of MailReflection.Descriptor also
 * forces DiffReflection's static initialisation. Message-typed fields declared here can therefore
 * refer to types from that descriptor. The descriptor is built once and then only read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from mail.proto</summary>
  public static partial class MailReflection {

    #region Descriptor
    /// <summary>File descriptor for mail.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance built by the static constructor; the first access triggers that
      // construction, including the dependency lookup.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member. If the bytes fail to decode or do not
    /// form a valid descriptor, the exception surfaces as a TypeInitializationException and the
    /// type cannot be used afterwards.
    /// </summary>
    static MailReflection() {
      // The concatenated base64 text decodes to the serialized file descriptor. The text must stay
      // intact, because the message and field names inside it have to agree with the type-info
      // list below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgptYWlsLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZhoKZGlmZi5wcm90",
            "byIpCglDUmVhZE1haWwSDAoEdHlwZRgBIAEoBRIOCgZtYWlsaWQYAiADKAki",
            "GQoJU1JlYWRNYWlsEgwKBHR5cGUYASABKAUiRgoIUE5ld01haWwSDAoEdHlw",
            "ZRgBIAEoBRIsCgRtYWlsGAIgASgLMh4ub3JnLnN0YXIuaW8ucHJvdG9idWYu",
            "RGlmZk1haWwiMgoQQ0dldEJhdHRsZVJlcG9ydBIMCgR0eXBlGAEgASgFEhAK",
            "CHJlcG9ydGlkGAIgASgJIlIKEFNHZXRCYXR0bGVSZXBvcnQSDAoEdHlwZRgB",
            "IAEoBRIwCgZyZXBvcnQYAiABKAsyIC5vcmcuc3Rhci5pby5wcm90b2J1Zi5E",
            "aWZmUmVwb3J0IlsKEVBCYXR0bGVSZXBvcnRNYWlsEgwKBHR5cGUYASABKAUS",
            "OAoEbWFpbBgCIAEoCzIqLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZCYXR0",
            "bGVSZXBvcnRNYWlsIk8KC1BSZWNvcmRNYWlsEgwKBHR5cGUYASABKAUSMgoE",
            "bWFpbBgCIAEoCzIkLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZSZWNvcmRN",
            "YWlsIksKC1RTeXN0ZW1NYWlsEg4KBnJvbGVpZBgBIAEoAxIOCgZkcm9waWQY",
            "AiABKAUSEAoIdGVtcGxhdGUYAyABKAUSCgoCcHMYBCADKAkibQoXVFN5c3Rl",
            "bU1haWxXaXRoUHJvcEJlYW4SDgoGcm9sZWlkGAEgASgDEjAKBHByb3AYAiAD",
            "KAsyIi5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmUHJvcEJlYW4SEAoIdGVt",
            "cGxhdGUYAyABKAUiKAoIQ0NvbGxlY3QSDAoEdHlwZRgBIAEoBRIOCgZtYWls",
            "aWQYAiABKAkiLQoNQ1JlYWRDaGF0TWFpbBIMCgR0eXBlGAEgASgFEg4KBm1h",
            "aWxpZBgCIAEoCSJXCg1TUmVhZENoYXRNYWlsEgwKBHR5cGUYASABKAUSOAoE",
            "bWFpbBgCIAEoCzIqLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZCYXR0bGVS",
            "ZXBvcnRNYWlsIi4KDkNDYW5jZWxDb2xsZWN0EgwKBHR5cGUYASABKAUSDgoG",
            "bWFpbGlkGAIgAygJIiAKEFNSZWFkQ29sbGVjdE1haWwSDAoEdHlwZRgBIAEo",
            "BSIeCg5TQ2FuY2VsQ29sbGVjdBIMCgR0eXBlGAEgASgFIjwKCkNHZXRSZXBv",
            "cnQSDAoEdHlwZRgBIAEoBRIOCgZtYWlsaWQYAiABKAkSEAoIcmVwb3J0aWQY",
            "AyABKAkiqAEKClNHZXRSZXBvcnQSDAoEdHlwZRgBIAEoBRILCgN3aW4YAiAB",
            "KAUSCwoDaGl0GAMgASgFEg8KB2hpdEljb24YBCABKAUSEAoIYmVhdG5hbWUY",
            "BSABKAkSDwoHaGl0bmFtZRgGIAEoCRIMCgRpY29uGAcgASgFEjAKBnJlcG9y",
            "dBgIIAEoCzIgLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZSZXBvcnRiBnBy",
            "b3RvMw=="));
      // The dependency array must hold the descriptor of each file this one imports. The type-info
      // list must follow the seventeen message types in order, with each string array naming that
      // message's properties in field order; SGetReport, for example, lists eight names from Type
      // through Report. The nulls register no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CReadMail), global::Org.Star.Io.Protobuf.CReadMail.Parser, new[]{ "Type", "Mailid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SReadMail), global::Org.Star.Io.Protobuf.SReadMail.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PNewMail), global::Org.Star.Io.Protobuf.PNewMail.Parser, new[]{ "Type", "Mail" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetBattleReport), global::Org.Star.Io.Protobuf.CGetBattleReport.Parser, new[]{ "Type", "Reportid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetBattleReport), global::Org.Star.Io.Protobuf.SGetBattleReport.Parser, new[]{ "Type", "Report" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PBattleReportMail), global::Org.Star.Io.Protobuf.PBattleReportMail.Parser, new[]{ "Type", "Mail" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PRecordMail), global::Org.Star.Io.Protobuf.PRecordMail.Parser, new[]{ "Type", "Mail" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TSystemMail), global::Org.Star.Io.Protobuf.TSystemMail.Parser, new[]{ "Roleid", "Dropid", "Template", "Ps" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TSystemMailWithPropBean), global::Org.Star.Io.Protobuf.TSystemMailWithPropBean.Parser, new[]{ "Roleid", "Prop", "Template" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCollect), global::Org.Star.Io.Protobuf.CCollect.Parser, new[]{ "Type", "Mailid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CReadChatMail), global::Org.Star.Io.Protobuf.CReadChatMail.Parser, new[]{ "Type", "Mailid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SReadChatMail), global::Org.Star.Io.Protobuf.SReadChatMail.Parser, new[]{ "Type", "Mail" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCancelCollect), global::Org.Star.Io.Protobuf.CCancelCollect.Parser, new[]{ "Type", "Mailid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SReadCollectMail), global::Org.Star.Io.Protobuf.SReadCollectMail.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SCancelCollect), global::Org.Star.Io.Protobuf.SCancelCollect.Parser, new[]{ "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetReport), global::Org.Star.Io.Protobuf.CGetReport.Parser, new[]{ "Type", "Mailid", "Reportid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetReport), global::Org.Star.Io.Protobuf.SGetReport.Parser, new[]{ "Type", "Win", "Hit", "HitIcon", "Beatname", "Hitname", "Icon", "Report" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
