/*
 * Defines the CUpgradeBuild message, which holds three int32 fields (Type, Diamond and Buildid,
 * numbered 1 to 3) carried in protobuf wire format. Parser creates blank instances that
 * MergeFrom(CodedInputStream) fills tag by tag, while WriteTo and CalculateSize produce and
 * measure the same bytes. Both skip zero-valued fields and append stored unrecognised fields. Each
 * member with a matching static XLua.DelegateBridge defers entirely to it when the bridge is set.
 * Equality, hashing and merging use the properties rather than the backing fields, so bridges on
 * accessors also shape those results.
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
  ///客户端升级建筑
  /// </summary>
  public sealed class CUpgradeBuild : pb::IMessage<CUpgradeBuild> {
    /// <summary>
    /// A single shared parser whose factory supplies a new all-zero message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CUpgradeBuild> _parser = new pb::MessageParser<CUpgradeBuild>(() => new CUpgradeBuild());
    /// <summary>
    /// Collects fields from input that no case below handles, so that serialising again keeps them;
    /// it remains null until one appears, and every use tolerates null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Each bridge, named after the member it hooks, is null by default. When set, accessors and
    /// methods return its result and skip their own code, whereas the constructors invoke it after
    /// doing their normal work.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;

    private static XLua.DelegateBridge _c__Hotfix1_ctor;

    private static XLua.DelegateBridge __Hotfix0_get_Parser;

    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;

    private static XLua.DelegateBridge __Hotfix0_Clone;

    private static XLua.DelegateBridge __Hotfix0_get_Type;

    private static XLua.DelegateBridge __Hotfix0_set_Type;

    private static XLua.DelegateBridge __Hotfix0_get_Diamond;

    private static XLua.DelegateBridge __Hotfix0_set_Diamond;

    private static XLua.DelegateBridge __Hotfix0_get_Buildid;

    private static XLua.DelegateBridge __Hotfix0_set_Buildid;

    private static XLua.DelegateBridge __Hotfix0_Equals;

    private static XLua.DelegateBridge __Hotfix1_Equals;

    private static XLua.DelegateBridge __Hotfix0_GetHashCode;

    private static XLua.DelegateBridge __Hotfix0_ToString;

    private static XLua.DelegateBridge __Hotfix0_WriteTo;

    private static XLua.DelegateBridge __Hotfix0_CalculateSize;

    private static XLua.DelegateBridge __Hotfix0_MergeFrom;

    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CUpgradeBuild> Parser {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Parser;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp1547();
        }
        return _parser;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Descriptor;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp1494();
        }
        // Index 1 binds this class to the second message type in BuildReflection's descriptor,
        // right after CCreateBuild at index 0; changing that order would pair it with the wrong
        // descriptor.
        return global::Org.Star.Io.Protobuf.BuildReflection.Descriptor.MessageTypes[1];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_IMessage_get_Descriptor;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp1495(this);
        }
        // Returns the static Descriptor, so instance and type views agree unless a bridge
        // intervenes.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUpgradeBuild() {
      XLua.DelegateBridge _gen_bridge = _c__Hotfix0_ctor;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUpgradeBuild(CUpgradeBuild other) : this() {
      type_ = other.type_;
      diamond_ = other.diamond_;
      buildid_ = other.buildid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _gen_bridge = _c__Hotfix1_ctor;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CUpgradeBuild Clone() {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_Clone;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp1548(this);
      }
      // Built on the copy constructor, so Clone of a message with Diamond 50 and Buildid 9 is
      // Equal to the source.
      return new CUpgradeBuild(this);
    }

    /// <summary>
    /// Field 1 gets tag (1 &lt;&lt; 3) | 0 = 8 for a varint; Diamond and Buildid get 16 and 24, the
    /// values WriteTo emits and MergeFrom matches.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Type;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp19(this);
        }
        return type_;
      }
      set {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_set_Type;
        if (_gen_bridge != null) {
          _gen_bridge.__Gen_Delegate_Imp20(this, value);
          return;
        }
        type_ = value;
      }
    }

    public const int DiamondFieldNumber = 2;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Diamond;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp19(this);
        }
        return diamond_;
      }
      set {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_set_Diamond;
        if (_gen_bridge != null) {
          _gen_bridge.__Gen_Delegate_Imp20(this, value);
          return;
        }
        diamond_ = value;
      }
    }

    public const int BuildidFieldNumber = 3;
    private int buildid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Buildid {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Buildid;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp19(this);
        }
        return buildid_;
      }
      set {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_set_Buildid;
        if (_gen_bridge != null) {
          _gen_bridge.__Gen_Delegate_Imp20(this, value);
          return;
        }
        buildid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_Equals;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp64(this, other);
      }
      // Any object that is not a CUpgradeBuild becomes null here and therefore compares false.
      return Equals(other as CUpgradeBuild);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CUpgradeBuild other) {
      XLua.DelegateBridge _gen_bridge = __Hotfix1_Equals;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp64(this, other);
      }
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks Type, Diamond and Buildid through their getters and returns false at the first
      // mismatch, then requires equal unknown fields, where two null sets match.
      if (Type != other.Type) return false;
      if (Diamond != other.Diamond) return false;
      if (Buildid != other.Buildid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_GetHashCode;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp19(this);
      }
      // Seeds with 1 and XORs each non-zero field, each contributing its own value, so Type 2 and
      // Buildid 6 give 1 ^ 2 ^ 6 = 5. Zero fields contribute nothing, and moving a value from one
      // field to another leaves the hash unchanged.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (Buildid != 0) hash ^= Buildid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_ToString;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp16(this);
      }
      // Produces JSON text through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_WriteTo;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Fields go out in number order, each as a one-byte tag and a varint value. Zero values are
      // skipped, so a default message without unknown fields writes nothing.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Diamond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Diamond);
      }
      if (Buildid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Buildid);
      }
      // Stored unrecognised fields follow the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_CalculateSize;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp19(this);
      }
      // Must total exactly what WriteTo emits: one tag byte plus each value's varint length.
      // Diamond 100 costs 1 + 1 = 2 bytes and Diamond 200 costs 1 + 2 = 3, since 200 needs two
      // varint bytes, while a negative value is sign-extended to 10 bytes and costs 11.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (Buildid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buildid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CUpgradeBuild other) {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_MergeFrom;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so a merge cannot clear Type, Diamond or Buildid.
      // Writes go through the setters, so set bridges take part.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.Buildid != 0) {
        Buildid = other.Buildid;
      }
      // Joins the source's unknown fields onto this message's; null on either side is accepted by
      // the helper.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _gen_bridge = __Hotfix1_MergeFrom;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp21(this, input);
        return;
      }
      uint tag;
      // Reading stops when ReadTag returns 0 at the end of input. If a field number appears twice,
      // the later value replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below, such as 32 or field 1 with a non-varint wire type, are
          // preserved in _unknownFields instead of being discarded.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Diamond = input.ReadInt32();
            break;
          }
          case 24: {
            Buildid = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These give access to object's base Equals, GetHashCode and ToString, which ignore field
    /// values and the overrides above.
    /// </summary>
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
