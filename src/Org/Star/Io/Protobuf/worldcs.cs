/*
 * Holds the protobuf message classes and the reflection holder for a set of world-map messages.
 * WorldReflection builds one file descriptor when the type is first used, from embedded descriptor
 * bytes plus DiffReflection's descriptor, and registers each message class with its parser and
 * property names. Each message class finds its own descriptor by position in a file descriptor's
 * MessageTypes list. WriteTo and CalculateSize skip fields that hold default values. MergeFrom
 * reads tags until end of input and keeps unrecognised fields in _unknownFields, so they are
 * written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

#region Messages
/// <summary>
/// Declares no fields of its own, so every tag it reads goes to _unknownFields, and its equality,
/// hash, size and output depend on that set alone.
/// </summary>
public sealed class PUnionMassRed : pb::IMessage<PUnionMassRed>
{
  /// <summary>
  /// Stays null until an unknown field is merged in, which is why every member below checks it for
  /// null before use.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PUnionMassRed() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PUnionMassRed(PUnionMassRed other) : this() {
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  /// <summary>
  /// One static parser is shared by all callers, and its factory lambda makes a fresh empty message
  /// for each parse.
  /// </summary>
  private static readonly pb::MessageParser<PUnionMassRed> _parser = new pb::MessageParser<PUnionMassRed>(() => new PUnionMassRed());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PUnionMassRed> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 61 is a position in UnionReflection's message list rather than WorldReflection's, so
    // reordering the messages in that file breaks this lookup.
    get { return global::Org.Star.Io.Protobuf.UnionReflection.Descriptor.MessageTypes[61]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PUnionMassRed Clone() {
    return new PUnionMassRed(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The `as` cast turns an argument of any other type into null, and the typed overload then
    // returns false for it.
    return Equals(other as PUnionMassRed);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PUnionMassRed other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two null sets as equal, so two instances that never saw unknown data
    // compare equal.
    if (!object.Equals(_unknownFields, other._unknownFields)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each part that Equals also compares, so equal messages always
    // produce equal hashes.
    int hash = 1;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON form of the message for logging and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // The output is exactly the preserved unknown bytes, so an instance with none writes zero
    // bytes.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Has to match WriteTo byte for byte, because both methods walk the same parts under the same
    // null check.
    int size = 0;
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PUnionMassRed other) {
    if (other == null) {
      return;
    }
    // Combines the other instance's unknown fields with this one's instead of replacing them; a
    // null argument leaves this instance unchanged.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input is exhausted, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Reads the value that follows the tag and stores it, so unrecognised data survives a
          // parse followed by a re-serialise.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
      }
    }
  }

}
#endregion

public static class WorldReflection {
  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned only in the static constructor, so every reader sees the fully built descriptor.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static WorldReflection() {
    // The concatenated Base64 text decodes to the serialized descriptor bytes that
    // FromGeneratedCode parses below.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "Cgt3b3JsZC5wcm90bxIUb3JnLnN0YXIuaW8ucHJvdG9idWYaCmRpZmYucHJv",
            "dG8iKwoLQ0dldE1hcEluZm8SDAoEdHlwZRgBIAEoBRIOCgZyb2xlaWQYAiAB",
            "KAMiyQEKC1NHZXRNYXBJbmZvEgwKBHR5cGUYASABKAUSMAoIY2l0eUluZm8Y",
            "AiADKAsyHi5vcmcuc3Rhci5pby5wcm90b2J1Zi5DaXR5SW5mbxI9CgxyZXNv",
            "dXJjZUluZm8YAyADKAsyJy5vcmcuc3Rhci5pby5wcm90b2J1Zi5EaWZmV29y",
            "bGRSZXNvdXJjZRI7Cgttb25zdGVySW5mbxgEIAMoCzImLm9yZy5zdGFyLmlv",
            "LnByb3RvYnVmLkRpZmZXb3JsZE1vbnN0ZXIiOwoIQ1NhdmVQb3MSDAoEdHlw",
            "ZRgBIAEoBRILCgNkZXMYAiABKAkSCQoBeBgDIAEoBRIJCgF5GAQgASgFIhsK",
            "C0NHZXRTYXZlUG9zEgwKBHR5cGUYASABKAUikgEKC1NHZXRTYXZlUG9zEgwK",
            "BHR5cGUYASABKAUSQwoJV29ybGRTYXZlGAIgAygLMjAub3JnLnN0YXIuaW8u",
            "cHJvdG9idWYuU0dldFNhdmVQb3MuV29ybGRTYXZlRW50cnkaMAoOV29ybGRT",
            "YXZlRW50cnkSCwoDa2V5GAEgASgJEg0KBXZhbHVlGAIgASgJOgI4ASI0Cg5D",
            "RGVsZXRlU2F2ZVBvcxIMCgR0eXBlGAEgASgFEgkKAXgYAiABKAUSCQoBeRgD",
            "IAEoBSIyCgxDTW92ZU1hcEluZm8SDAoEdHlwZRgBIAEoBRIJCgF4GAIgASgF",
            "EgkKAXkYAyABKAUiHAoMU01vdmVNYXBJbmZvEgwKBHR5cGUYASABKAUiLwoJ",
            "Q01vdmVDaXR5EgwKBHR5cGUYASABKAUSCQoBeBgCIAEoBRIJCgF5GAMgASgF",
            "IiwKCkNHZXRNYXBQb3MSDAoEdHlwZRgBIAEoBRIQCghwb3NpdGlvbhgCIAMo",
            "BSLIAQoKU0dldE1hcFBvcxIMCgR0eXBlGAEgASgFEjAKCGNpdHlJbmZvGAIg",
            "AygLMh4ub3JnLnN0YXIuaW8ucHJvdG9idWYuQ2l0eUluZm8SPQoMcmVzb3Vy",
            "Y2VJbmZvGAMgAygLMicub3JnLnN0YXIuaW8ucHJvdG9idWYuRGlmZldvcmxk",
            "UmVzb3VyY2USOwoLbW9uc3RlckluZm8YBCADKAsyJi5vcmcuc3Rhci5pby5w",
            "cm90b2J1Zi5EaWZmV29ybGRNb25zdGVyIqcBCghDaXR5SW5mbxIMCgR0eXBl",
            "GAEgASgFEg4KBnJvbGVpZBgCIAEoAxIKCgJsdhgDIAEoBRINCgV1bmlvbhgE",
            "IAEoBRIQCghwb3NpdGlvbhgFIAEoCRIRCglsb3JkbGV2ZWwYBiABKAUSDwoH",
            "cHJvdGVjdBgHIAEoBRIMCgRuaWNrGAggASgJEgsKA2dvZBgJIAEoBRIRCgl1",
            "bmlvbk5hbWUYCiABKAkiMgoMQ0dldFJlc291cmNlEgwKBHR5cGUYASABKAUS",
            "CQoBeBgCIAEoBRIJCgF5GAMgASgFIpgBCgxTR2V0UmVzb3VyY2USDAoEdHlw",
            "ZRgBIAEoBRI9CgxyZXNvdXJjZUluZm8YAiABKAsyJy5vcmcuc3Rhci5pby5w",
            "cm90b2J1Zi5Xb3JsZFJlc291cmNlSW5mbxI7Cgttb25zdGVySW5mbxgDIAEo",
            "CzImLm9yZy5zdGFyLmlvLnByb3RvYnVmLkRpZmZXb3JsZE1vbnN0ZXIiQwoR",
            "V29ybGRSZXNvdXJjZUluZm8SDgoGcm9sZWlkGAEgASgDEhAKCHJlc291cmNl",
            "GAIgASgFEgwKBHRpbWUYAyABKAUiPgoNQ1dvcmxkU3BlZWRVcBIMCgR0eXBl",
            "GAEgASgFEg8KB3F1ZXVlaWQYAiABKAUSDgoGcHJvcGlkGAMgASgFIioKCUND",
            "YWxsQmFjaxIMCgR0eXBlGAEgASgFEg8KB3F1ZXVlaWQYAiABKAUiCwoJUE1v",
            "dmVDaXR5Ih8KD0NVbmlvbk1lbWJlclBvcxIMCgR0eXBlGAEgASgFIj8KD1NV",
            "bmlvbk1lbWJlclBvcxIMCgR0eXBlGAEgASgFEg4KBm1lbWJlchgCIAMoCRIO",
            "CgZsZWFkZXIYAyABKAkiPQoNUFdvcmxkU3BlZWRVcBIOCgZyb2xlaWQYASAB",
            "KAMSDgoGYXJteWlkGAIgASgFEgwKBHRpbWUYAyABKAUiKQoNQ1BvbGlzUG9w",
            "dWxhchIMCgR0eXBlGAEgASgFEgoKAmlkGAIgASgFIisKDVNQb2xpc1BvcHVs",
            "YXISDAoEdHlwZRgBIAEoBRIMCgRpdGVtGAIgAygFYgZwcm90bzM="));
    // DiffReflection.Descriptor is read first, so that dependency is built before this one. The
    // CLR type entries must stay in the same order as the messages in the descriptor, because each
    // class's Descriptor getter indexes MessageTypes by position; CGetMapInfo uses 0, the first
    // entry. Each name array lists C# properties in field order. PMoveCity passes null because it
    // has no fields. SGetSavePos carries a nested array with one null entry for its nested
    // map-entry type.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Org.Star.Io.Protobuf.DiffReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetMapInfo), global::Org.Star.Io.Protobuf.CGetMapInfo.Parser, new[]{ "Type", "Roleid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetMapInfo), global::Org.Star.Io.Protobuf.SGetMapInfo.Parser, new[]{ "Type", "CityInfo", "ResourceInfo", "MonsterInfo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSavePos), global::Org.Star.Io.Protobuf.CSavePos.Parser, new[]{ "Type", "Des", "X", "Y" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetSavePos), global::Org.Star.Io.Protobuf.CGetSavePos.Parser, new[]{ "Type" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetSavePos), global::Org.Star.Io.Protobuf.SGetSavePos.Parser, new[]{ "Type", "WorldSave" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CDeleteSavePos), global::Org.Star.Io.Protobuf.CDeleteSavePos.Parser, new[]{ "Type", "X", "Y" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMoveMapInfo), global::Org.Star.Io.Protobuf.CMoveMapInfo.Parser, new[]{ "Type", "X", "Y" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SMoveMapInfo), global::Org.Star.Io.Protobuf.SMoveMapInfo.Parser, new[]{ "Type" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMoveCity), global::Org.Star.Io.Protobuf.CMoveCity.Parser, new[]{ "Type", "X", "Y" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetMapPos), global::Org.Star.Io.Protobuf.CGetMapPos.Parser, new[]{ "Type", "Position" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetMapPos), global::Org.Star.Io.Protobuf.SGetMapPos.Parser, new[]{ "Type", "CityInfo", "ResourceInfo", "MonsterInfo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CityInfo), global::Org.Star.Io.Protobuf.CityInfo.Parser, new[]{ "Type", "Roleid", "Lv", "Union", "Position", "Lordlevel", "Protect", "Nick", "God", "UnionName" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetResource), global::Org.Star.Io.Protobuf.CGetResource.Parser, new[]{ "Type", "X", "Y" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetResource), global::Org.Star.Io.Protobuf.SGetResource.Parser, new[]{ "Type", "ResourceInfo", "MonsterInfo" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.WorldResourceInfo), global::Org.Star.Io.Protobuf.WorldResourceInfo.Parser, new[]{ "Roleid", "Resource", "Time" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CWorldSpeedUp), global::Org.Star.Io.Protobuf.CWorldSpeedUp.Parser, new[]{ "Type", "Queueid", "Propid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CCallBack), global::Org.Star.Io.Protobuf.CCallBack.Parser, new[]{ "Type", "Queueid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PMoveCity), global::Org.Star.Io.Protobuf.PMoveCity.Parser, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CUnionMemberPos), global::Org.Star.Io.Protobuf.CUnionMemberPos.Parser, new[]{ "Type" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SUnionMemberPos), global::Org.Star.Io.Protobuf.SUnionMemberPos.Parser, new[]{ "Type", "Member", "Leader" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.PWorldSpeedUp), global::Org.Star.Io.Protobuf.PWorldSpeedUp.Parser, new[]{ "Roleid", "Armyid", "Time" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CPolisPopular), global::Org.Star.Io.Protobuf.CPolisPopular.Parser, new[]{ "Type", "Id" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SPolisPopular), global::Org.Star.Io.Protobuf.SPolisPopular.Parser, new[]{ "Type", "Item" }, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// A request message with two scalar fields, Type and Roleid. Each method handles those two fields
/// first and then the unknown-field set, in the same way as the message above.
/// </summary>
public sealed class CGetMapInfo : pb::IMessage<CGetMapInfo>
{
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CGetMapInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CGetMapInfo(CGetMapInfo other) : this() {
    // Both fields are value types, so plain assignment gives the copy its own values.
    type_ = other.type_;
    roleid_ = other.roleid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }
  private static readonly pb::MessageParser<CGetMapInfo> _parser = new pb::MessageParser<CGetMapInfo>(() => new CGetMapInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CGetMapInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches CGetMapInfo's place as the first entry in WorldReflection's type list.
    get { return global::Org.Star.Io.Protobuf.WorldReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CGetMapInfo Clone() {
    return new CGetMapInfo(this);
  }

  /// <summary>
  /// Field 1 with varint wire type gives the tag (1 &lt;&lt; 3) | 0 = 8, the value WriteTo and
  /// MergeFrom use for Type.
  /// </summary>
  public const int TypeFieldNumber = 1;
  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>
  /// Field 2 with varint wire type gives the tag (2 &lt;&lt; 3) | 0 = 16, used for Roleid.
  /// </summary>
  public const int RoleidFieldNumber = 2;
  private long roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long Roleid {
    get { return roleid_; }
    set {
      roleid_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CGetMapInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CGetMapInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalar fields are compared first, then the unknown fields, so a difference in either makes
    // the messages unequal.
    if (Type != other.Type) return false;
    if (Roleid != other.Roleid) return false;
    if (!object.Equals(_unknownFields, other._unknownFields)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero is the proto3 default and is skipped here, just as WriteTo skips it, so an unset Type
    // and a Type of 0 hash the same.
    if (Type != 0) {
      hash ^= Type.GetHashCode();
    }
    if (Roleid != 0L) {
      hash ^= Roleid.GetHashCode();
    }
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A default-valued field is not written at all. For example, Type = 5 writes the two bytes
    // 0x08 0x05, and Type = 0 writes nothing.
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    // A negative Roleid is still written as a 64-bit varint, which takes 10 bytes.
    if (Roleid != 0L) {
      output.WriteRawTag(16);
      output.WriteInt64(Roleid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Type != 0) {
      // The 1 covers the tag byte, since 8 fits in a single varint byte. For example, Type = 300
      // needs 2 varint bytes, so the field adds 3; a negative Type takes 10 value bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Roleid != 0L) {
      // The same rule applies to Roleid: one tag byte, since 16 is below 128, plus the varint
      // length of the value.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CGetMapInfo other) {
    if (other == null) {
      return;
    }
    // Only nonzero values are copied, so a merge can never reset a field back to 0; zero fields in
    // the other message leave this one's values unchanged.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Roleid != 0L) {
      Roleid = other.Roleid;
    }
    // Unknown fields from both messages are kept, matching the behaviour of the field-less message
    // above.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Tags 8 and 16 match the cases below, and any other tag is kept rather than rejected, so
        // data that this class does not declare survives.
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If tag 8 appears more than once in the input, each read overwrites the last, so the
          // final occurrence wins.
          Type = input.ReadInt32();
          break;
        }
        case 16: {
          // Tag 16 is read as a 64-bit varint, matching the WriteInt64 call in WriteTo.
          Roleid = input.ReadInt64();
          break;
        }
      }
    }
  }

}
#endregion

}
#endregion Designer generated code
