#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {
/// <summary>
/// Holds the file descriptor shared by the six message types registered in its static constructor.
/// CChangeProduct.Descriptor reads entry 0 of its MessageTypes.
/// </summary>
public static class ProductReflection {
  #region Descriptor
  /// <summary>
  /// Assigned once by the static constructor and returned by Descriptor unless a bridge supplies
  /// another value.
  /// </summary>
  private static pbr::FileDescriptor descriptor;
  private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
  public static pbr::FileDescriptor Descriptor {
    get {
      // The static bridge is read once into a local, so the null check and the call below use the
      // same delegate even if the field is reassigned in between.
      XLua.DelegateBridge _c_Hotfix0_get_Descriptor = __Hotfix0_get_Descriptor;
      if (_c_Hotfix0_get_Descriptor != null) {
        return _c_Hotfix0_get_Descriptor.__Gen_Delegate_Imp1492();
      }
      return descriptor;
    }
  }

  /// <summary>
  /// Runs before the first use of the class, so the descriptor is built once. The Base64 text is
  /// decoded into descriptor bytes, and FromGeneratedCode links those bytes to CLR types. The empty
  /// array means this descriptor declares no dependencies. The GeneratedClrTypeInfo entries are
  /// matched to the descriptor's messages by position, and each entry lists property names in field
  /// order. Reordering either list makes reflection bind the wrong type or property.
  /// </summary>
  static ProductReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Cg1wcm9kdWN0LnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiIqCg5DQ2hh",
          "bmdlUHJvZHVjdBIMCgR0eXBlGAEgASgFEgoKAmlkGAIgASgFIjkKBUNNYWtl",
          "EgwKBHR5cGUYASABKAUSDwoHYnVpbGRpZBgCIAEoBRIRCglwcm9kdWN0aWQY",
          "AyABKAUiWQoKQ1NwZWVkTWFrZRIMCgR0eXBlGAEgASgFEg8KB2J1aWxkaWQY",
          "AiABKAUSDwoHZGlhbW9uZBgDIAEoBRIOCgZwcm9waWQYBCABKAUSCwoDbnVt",
          "GAUgASgFIiwKC0NBZGRNYWtlTnVtEgwKBHR5cGUYASABKAUSDwoHYnVpbGRp",
          "ZBgCIAEoBSIpCghDR2V0TWFrZRIMCgR0eXBlGAEgASgFEg8KB2J1aWxkaWQY",
          "AiABKAUiNQoIU0dldE1ha2USDAoEdHlwZRgBIAEoBRIOCgZpc0NyaXQYAiAB",
          "KAUSCwoDbnVtGAMgASgFYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] {
        },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CChangeProduct), global::Org.Star.Io.Protobuf.CChangeProduct.Parser, new[]{ "Type", "Id" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CMake), global::Org.Star.Io.Protobuf.CMake.Parser, new[]{ "Type", "Buildid", "Productid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CSpeedMake), global::Org.Star.Io.Protobuf.CSpeedMake.Parser, new[]{ "Type", "Buildid", "Diamond", "Propid", "Num" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CAddMakeNum), global::Org.Star.Io.Protobuf.CAddMakeNum.Parser, new[]{ "Type", "Buildid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CGetMake), global::Org.Star.Io.Protobuf.CGetMake.Parser, new[]{ "Type", "Buildid" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.SGetMake), global::Org.Star.Io.Protobuf.SGetMake.Parser, new[]{ "Type", "IsCrit", "Num" }, null, null, null)
        }));
  }
  #endregion

}
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString()}")]
public sealed class CChangeProduct : pb::IMessage<CChangeProduct> {
  /// <summary>
  /// Shared by all callers; its factory supplies the blank instance that parsing then fills through
  /// MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<CChangeProduct> _parser = new pb::MessageParser<CChangeProduct>(() => new CChangeProduct());
  /// <summary>
  /// Collects wire fields whose tags this class does not handle. It stays null until such a field
  /// arrives, and it is carried through clone, merge, equality, hashing and writing.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Each static bridge stands for one member; a null bridge means the member runs its own body.
  /// The 0 and 1 suffixes separate overloads or paired members that share a name, such as the two
  /// constructors or the two Equals.
  /// </summary>
  private static XLua.DelegateBridge _c__Hotfix0_ctor;
  private static XLua.DelegateBridge _c__Hotfix1_ctor;
  private static XLua.DelegateBridge __Hotfix0_get_Parser;
  private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
  private static XLua.DelegateBridge __Hotfix1_get_Descriptor;
  private static XLua.DelegateBridge __Hotfix0_Clone;
  private static XLua.DelegateBridge __Hotfix0_get_Type;
  private static XLua.DelegateBridge __Hotfix0_set_Type;
  private static XLua.DelegateBridge __Hotfix0_get_Id;
  private static XLua.DelegateBridge __Hotfix0_set_Id;
  private static XLua.DelegateBridge __Hotfix0_Equals;
  private static XLua.DelegateBridge __Hotfix1_Equals;
  private static XLua.DelegateBridge __Hotfix0_GetHashCode;
  private static XLua.DelegateBridge __Hotfix0_ToString;
  private static XLua.DelegateBridge __Hotfix0_WriteTo;
  private static XLua.DelegateBridge __Hotfix0_CalculateSize;
  private static XLua.DelegateBridge __Hotfix0_MergeFrom;
  private static XLua.DelegateBridge __Hotfix1_MergeFrom;

  /// <summary>
  /// With no bridge, both ints stay 0, which is the proto3 default, and the unknown-field set stays
  /// null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CChangeProduct() {
    XLua.DelegateBridge _c_Hotfix0_ctor = _c__Hotfix0_ctor;
    if (_c_Hotfix0_ctor != null) {
      _c_Hotfix0_ctor.__Gen_Delegate_Imp26(this);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor, so that constructor's bridge runs first. It then
  /// copies both ints and clones the unknown fields, and only after that runs the copy bridge with
  /// the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CChangeProduct(CChangeProduct other) : this() {
    type_ = other.type_;
    id_ = other.id_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    XLua.DelegateBridge _c_Hotfix1_ctor = _c__Hotfix1_ctor;
    if (_c_Hotfix1_ctor != null) {
      _c_Hotfix1_ctor.__Gen_Delegate_Imp21(this, other);
    }
  }

  /// <summary>
  /// Returns the shared parser unless the bridge provides one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CChangeProduct> Parser {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Parser = __Hotfix0_get_Parser;
      if (_c_Hotfix0_get_Parser != null) {
        return _c_Hotfix0_get_Parser.__Gen_Delegate_Imp2032();
      }
      return _parser;
    }
  }

  /// <summary>
  /// Entry 0 of ProductReflection's message list matches CChangeProduct because it is the first
  /// type registered there.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Descriptor = __Hotfix0_get_Descriptor;
      if (_c_Hotfix0_get_Descriptor != null) {
        return _c_Hotfix0_get_Descriptor.__Gen_Delegate_Imp1494();
      }
      return ProductReflection.Descriptor.MessageTypes[0];
    }
  }

  /// <summary>
  /// Explicit interface member, so code that holds only an IMessage gets the same descriptor as the
  /// static property. It has a bridge of its own.
  /// </summary>
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Descriptor = __Hotfix1_get_Descriptor;
      if (_c_Hotfix0_get_Descriptor != null) {
        return _c_Hotfix0_get_Descriptor.__Gen_Delegate_Imp1495(this);
      }
      return Descriptor;
    }
  }

  /// <summary>
  /// Builds an independent copy through the copy constructor, so later changes to either message do
  /// not affect the other.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CChangeProduct Clone() {
    XLua.DelegateBridge _c_Hotfix0_Clone = __Hotfix0_Clone;
    if (_c_Hotfix0_Clone != null) {
      return _c_Hotfix0_Clone.__Gen_Delegate_Imp2033(this);
    }
    return new CChangeProduct(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private int type_;
  /// <summary>
  /// Field 1. A value of 0 counts as absent, so a Type of 0 is never written and cannot be told
  /// apart from a Type that was never set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Type {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Type = __Hotfix0_get_Type;
      if (_c_Hotfix0_get_Type != null) {
        return _c_Hotfix0_get_Type.__Gen_Delegate_Imp19(this);
      }
      return type_;
    }
    set {
      XLua.DelegateBridge _c_Hotfix0_set_Type = __Hotfix0_set_Type;
      if (_c_Hotfix0_set_Type != null) {
        _c_Hotfix0_set_Type.__Gen_Delegate_Imp20(this, value);
        return;
      }
      type_ = value;
    }
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 2;
  private int id_;
  /// <summary>
  /// Field 2. Like Type, it is left off the wire when it is 0.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get {
      XLua.DelegateBridge _c_Hotfix0_get_Id = __Hotfix0_get_Id;
      if (_c_Hotfix0_get_Id != null) {
        return _c_Hotfix0_get_Id.__Gen_Delegate_Imp19(this);
      }
      return id_;
    }
    set {
      XLua.DelegateBridge _c_Hotfix0_set_Id = __Hotfix0_set_Id;
      if (_c_Hotfix0_set_Id != null) {
        _c_Hotfix0_set_Id.__Gen_Delegate_Imp20(this, value);
        return;
      }
      id_ = value;
    }
  }

  /// <summary>
  /// Passes to the typed overload. An argument that is not a CChangeProduct becomes null there, so
  /// the result is false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    XLua.DelegateBridge _c_Hotfix0_Equals = __Hotfix0_Equals;
    if (_c_Hotfix0_Equals != null) {
      return _c_Hotfix0_Equals.__Gen_Delegate_Imp64(this, other);
    }
    return Equals(other as CChangeProduct);
  }

  /// <summary>
  /// Compares through the properties, so any get bridges take part, and then compares the
  /// unknown-field sets. Two null sets count as equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CChangeProduct other) {
    XLua.DelegateBridge _c_Hotfix1_Equals = __Hotfix1_Equals;
    if (_c_Hotfix1_Equals != null) {
      return _c_Hotfix1_Equals.__Gen_Delegate_Imp64(this, other);
    }
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Id != other.Id) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// XORs each nonzero field into a seed of 1. For Type 3 and Id 5 with no unknown fields: 1 ^ 3 =
  /// 2, then 2 ^ 5 = 7. Zero fields are skipped on both sides, so equal messages always hash alike.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    XLua.DelegateBridge _c_Hotfix0_GetHashCode = __Hotfix0_GetHashCode;
    if (_c_Hotfix0_GetHashCode != null) {
      return _c_Hotfix0_GetHashCode.__Gen_Delegate_Imp19(this);
    }
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Id != 0) hash ^= Id.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Renders the message as diagnostic JSON text, which the class's DebuggerDisplay attribute also
  /// shows.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    XLua.DelegateBridge _c_Hotfix0_ToString = __Hotfix0_ToString;
    if (_c_Hotfix0_ToString != null) {
      return _c_Hotfix0_ToString.__Gen_Delegate_Imp16(this);
    }
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 8 is field 1 with varint wire type, (1 &lt;&lt; 3) | 0, and tag 16 is field 2, (2 &lt;&lt;
  /// 3) | 0. Zero fields are skipped, and unknown fields go last, so the bytes written match
  /// CalculateSize.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    XLua.DelegateBridge _c_Hotfix0_WriteTo = __Hotfix0_WriteTo;
    if (_c_Hotfix0_WriteTo != null) {
      _c_Hotfix0_WriteTo.__Gen_Delegate_Imp21(this, output);
      return;
    }
    if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Id != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Id);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Each present field costs one tag byte plus its varint. For example, Type 300 needs 2 varint
  /// bytes, so 3 in all. A negative value takes 10 varint bytes, so 11 in all.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    XLua.DelegateBridge _c_Hotfix0_CalculateSize = __Hotfix0_CalculateSize;
    if (_c_Hotfix0_CalculateSize != null) {
      return _c_Hotfix0_CalculateSize.__Gen_Delegate_Imp19(this);
    }
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Copies only nonzero fields, so a zero in other never clears a value that is already set. A
  /// null other changes nothing. Writes go through the setters, so any set bridges fire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CChangeProduct other) {
    XLua.DelegateBridge _c_Hotfix0_MergeFrom = __Hotfix0_MergeFrom;
    if (_c_Hotfix0_MergeFrom != null) {
      _c_Hotfix0_MergeFrom.__Gen_Delegate_Imp21(this, other);
      return;
    }
    if (other == null) {
      return;
    }
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input. If a field appears twice, the last
  /// value wins. Any other tag, including field 1 sent with a different wire type, is kept in the
  /// unknown set and written back out by WriteTo.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    XLua.DelegateBridge _c_Hotfix1_MergeFrom = __Hotfix1_MergeFrom;
    if (_c_Hotfix1_MergeFrom != null) {
      _c_Hotfix1_MergeFrom.__Gen_Delegate_Imp21(this, input);
      return;
    }
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Type = input.ReadInt32();
          break;
        }
        case 16: {
          Id = input.ReadInt32();
          break;
        }
      }
    }
  }
  private bool BaseEquals(object P0) {
    return base.Equals(P0);
  }

  private int BaseGetHashCode() {
    return base.GetHashCode();
  }

  private string BaseToString() {
    return base.ToString();
  }
}

#endregion

}

#endregion Designer generated code
