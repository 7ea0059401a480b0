/*
 * Builds the file descriptor for trade.proto and ties its eight message types, CGetList through
 * TUpdateBox2Role, to their classes and parsers. The static constructor runs on first access to
 * the class. It decodes the base64 descriptor bytes and resolves them against DiffReflection's
 * descriptor, which this file imports. Message classes then find their own schema through
 * Descriptor.MessageTypes by position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from trade.proto</summary>
  public static partial class TradeReflection {

    #region Descriptor
    /// <summary>File descriptor for trade.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Set only by the static constructor, which has finished before any caller can read this.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static TradeReflection() {
      // Convert.FromBase64String throws FormatException on malformed input. Any such failure
      // surfaces as a TypeInitializationException on every later use of TradeReflection.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgt0cmFkZS5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYucHJv",
            "dG8iMgoIQ0dldExpc3QSDAoEdHlwZRgBIAEoBRIKCgJpZBgCIAEoBRIMCgRr",
            "aW5kGAMgASgFIkUKCFNHZXRMaXN0EgwKBHR5cGUYASABKAUSKwoCaWQYAiAD",
            "KAsyHy5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmVHJhZGUiYgoEQ0J1eRIM",
            "CgR0eXBlGAEgASgFEg4KBnJvbGVpZBgCIAEoAxINCgVib3hpZBgDIAEoBRIP",
            "Cgd0cmFkZWlkGAQgASgFEg0KBXByaWNlGAUgASgFEg0KBWNvdW50GAYgASgF",
            "ImMKBUNTYWxlEgwKBHR5cGUYASABKAUSDgoGcm9sZWlkGAIgASgDEg0KBWJv",
            "eGlkGAMgASgFEg8KB3RyYWRlaWQYBCABKAUSDQoFcHJpY2UYBSABKAUSDQoF",
            "Y291bnQYBiABKAUiZQoJQ1B1dEluQm94EgwKBHR5cGUYASABKAUSDAoEa2lu",
            "ZBgCIAEoBRINCgVib3hpZBgDIAEoBRIPCgd0cmFkZWlkGAQgASgFEg0KBXBy",
            "aWNlGAUgASgFEg0KBWNvdW50GAYgASgFIjcKCkNQdXRPdXRCb3gSDAoEdHlw",
            "ZRgBIAEoBRIMCgRraW5kGAIgASgFEg0KBWJveGlkGAMgASgFIjQKB0NCdXlC",
            "b3gSDAoEdHlwZRgBIAEoBRIMCgRraW5kGAIgASgFEg0KBWJveGlkGAMgASgF",
            "Ij4KD1RVcGRhdGVCb3gyUm9sZRIMCgRraW5kGAEgASgFEg4KBnJvbGVpZBgC",
            "IAEoAxINCgVib3hpZBgDIAEoBWIGcHJvdG8z"));
      // Reading DiffReflection.Descriptor here runs that class's static constructor first, so the
      // imported descriptor exists before this one is built against it. The type infos must follow
      // the order of the messages in the bytes, and each name array must follow field order. For
      // example, SGetList's Type and Id name its fields 1 and 2.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetList), global::Org.Star.Io.Protobuf.CGetList.Parser, new[]{ "Type", "Id", "Kind" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetList), global::Org.Star.Io.Protobuf.SGetList.Parser, new[]{ "Type", "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CBuy), global::Org.Star.Io.Protobuf.CBuy.Parser, new[]{ "Type", "Roleid", "Boxid", "Tradeid", "Price", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSale), global::Org.Star.Io.Protobuf.CSale.Parser, new[]{ "Type", "Roleid", "Boxid", "Tradeid", "Price", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CPutInBox), global::Org.Star.Io.Protobuf.CPutInBox.Parser, new[]{ "Type", "Kind", "Boxid", "Tradeid", "Price", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CPutOutBox), global::Org.Star.Io.Protobuf.CPutOutBox.Parser, new[]{ "Type", "Kind", "Boxid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CBuyBox), global::Org.Star.Io.Protobuf.CBuyBox.Parser, new[]{ "Type", "Kind", "Boxid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.TUpdateBox2Role), global::Org.Star.Io.Protobuf.TUpdateBox2Role.Parser, new[]{ "Kind", "Roleid", "Boxid" }, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
