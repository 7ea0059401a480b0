/*
 * Defines the CCreateBuild message, which holds four int32 fields numbered 1 to 4 and travels in
 * protobuf wire format. Parser builds empty instances and fills them through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize take the reverse path and must agree byte
 * for byte: both skip any field equal to zero and append the unrecognised fields kept in
 * _unknownFields. Nearly every member first checks its own static XLua.DelegateBridge and, when
 * one is set, hands the whole call to it. Equals, GetHashCode and both merges read and write
 * through the properties, so a bridge on a getter or setter changes their results too.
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
  ///客户端请求建造
  /// </summary>
  public sealed class CCreateBuild : pb::IMessage<CCreateBuild> {
    /// <summary>
    /// Shared by every caller; its factory gives each parse a fresh, all-zero instance that
    /// MergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<CCreateBuild> _parser = new pb::MessageParser<CCreateBuild>(() => new CCreateBuild());
    /// <summary>
    /// Holds fields read from input whose tag this class does not handle, so they can be written
    /// back out unchanged; it stays null until the first such field arrives, and each user either
    /// checks for null or passes it to an UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// There is one static bridge per hookable member, named after that member, and all start null.
    /// In accessors and methods a non-null bridge returns in place of the code that follows, while
    /// the constructors call their bridge in addition to their own work.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;

    private static XLua.DelegateBridge _c__Hotfix1_ctor;

    private static XLua.DelegateBridge __Hotfix0_get_Parser;

    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;

    private static XLua.DelegateBridge __Hotfix0_Clone;

    private static XLua.DelegateBridge __Hotfix0_get_Type;

    private static XLua.DelegateBridge __Hotfix0_set_Type;

    private static XLua.DelegateBridge __Hotfix0_get_Modelid;

    private static XLua.DelegateBridge __Hotfix0_set_Modelid;

    private static XLua.DelegateBridge __Hotfix0_get_X;

    private static XLua.DelegateBridge __Hotfix0_set_X;

    private static XLua.DelegateBridge __Hotfix0_get_Y;

    private static XLua.DelegateBridge __Hotfix0_set_Y;

    private static XLua.DelegateBridge __Hotfix0_Equals;

    private static XLua.DelegateBridge __Hotfix1_Equals;

    private static XLua.DelegateBridge __Hotfix0_GetHashCode;

    private static XLua.DelegateBridge __Hotfix0_ToString;

    private static XLua.DelegateBridge __Hotfix0_WriteTo;

    private static XLua.DelegateBridge __Hotfix0_CalculateSize;

    private static XLua.DelegateBridge __Hotfix0_MergeFrom;

    private static XLua.DelegateBridge __Hotfix1_MergeFrom;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CCreateBuild> Parser {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Parser;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp1545();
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
        // Index 0 ties this class to the first message type in BuildReflection's file descriptor;
        // reordering the messages there would attach the wrong descriptor.
        return global::Org.Star.Io.Protobuf.BuildReflection.Descriptor.MessageTypes[0];
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_IMessage_get_Descriptor;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp1495(this);
        }
        // Forwards to the static Descriptor, so both views yield the same object unless a bridge
        // intervenes.
        return Descriptor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateBuild() {
      XLua.DelegateBridge _gen_bridge = _c__Hotfix0_ctor;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp26(this);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateBuild(CCreateBuild other) : this() {
      type_ = other.type_;
      modelid_ = other.modelid_;
      x_ = other.x_;
      y_ = other.y_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _gen_bridge = _c__Hotfix1_ctor;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp21(this, other);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CCreateBuild Clone() {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_Clone;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp1546(this);
      }
      // Delegates to the copy constructor, so a copy of a message with Type 2 and X 7 compares
      // Equal to the source.
      return new CCreateBuild(this);
    }

    /// <summary>
    /// The tag for field 1 is (1 &lt;&lt; 3) | 0 = 8, using the varint wire type; fields 2, 3 and 4
    /// give 16, 24 and 32, the values matched in WriteTo and MergeFrom.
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

    public const int ModelidFieldNumber = 2;
    private int modelid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Modelid {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Modelid;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp19(this);
        }
        return modelid_;
      }
      set {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_set_Modelid;
        if (_gen_bridge != null) {
          _gen_bridge.__Gen_Delegate_Imp20(this, value);
          return;
        }
        modelid_ = value;
      }
    }

    public const int XFieldNumber = 3;
    private int x_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int X {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_X;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp19(this);
        }
        return x_;
      }
      set {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_set_X;
        if (_gen_bridge != null) {
          _gen_bridge.__Gen_Delegate_Imp20(this, value);
          return;
        }
        x_ = value;
      }
    }

    public const int YFieldNumber = 4;
    private int y_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Y {
      get {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_get_Y;
        if (_gen_bridge != null) {
          return _gen_bridge.__Gen_Delegate_Imp19(this);
        }
        return y_;
      }
      set {
        XLua.DelegateBridge _gen_bridge = __Hotfix0_set_Y;
        if (_gen_bridge != null) {
          _gen_bridge.__Gen_Delegate_Imp20(this, value);
          return;
        }
        y_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_Equals;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp64(this, other);
      }
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as CCreateBuild);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CCreateBuild other) {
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
      // Compares through the getters in field-number order and stops at the first difference.
      // Unknown fields must match too, and two null sets count as equal.
      if (Type != other.Type) return false;
      if (Modelid != other.Modelid) return false;
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_GetHashCode;
      if (_gen_bridge != null) {
        return _gen_bridge.__Gen_Delegate_Imp19(this);
      }
      // Starts at 1 and XORs in each non-zero field; int.GetHashCode returns the value itself, so
      // Type 3 and Modelid 5 give 1 ^ 3 ^ 5 = 7. Zero fields add nothing, and because XOR ignores
      // order, swapping values between fields leaves the hash unchanged.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Modelid != 0) hash ^= Modelid.GetHashCode();
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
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
      // Renders the message as JSON text through the library's diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_WriteTo;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp21(this, output);
        return;
      }
      // Writes fields in ascending number order, each as a one-byte tag followed by a varint. A
      // zero field is left out entirely, so an all-zero message with no unknown fields produces no
      // bytes.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Modelid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Modelid);
      }
      if (X != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Y);
      }
      // Unrecognised fields read earlier go after the known ones.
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
      // This must mirror WriteTo exactly: one tag byte plus the varint length of each value. Type
      // 5 costs 1 + 1 = 2 bytes and Type 300 costs 1 + 2 = 3, while any negative int32 is
      // sign-extended to 10 varint bytes, so Type -1 costs 11.
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Modelid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Modelid);
      }
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CCreateBuild other) {
      XLua.DelegateBridge _gen_bridge = __Hotfix0_MergeFrom;
      if (_gen_bridge != null) {
        _gen_bridge.__Gen_Delegate_Imp21(this, other);
        return;
      }
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset a field to zero. The assignments
      // go through the setters, which lets set bridges see each change.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Modelid != 0) {
        Modelid = other.Modelid;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
      // Combines the other message's unknown fields with this one's; the helper accepts either
      // side being null.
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
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated field number
      // overwrites the earlier value, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any other tag, including a known field number sent with a different wire type, is kept
          // in _unknownFields rather than dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Modelid = input.ReadInt32();
            break;
          }
          case 24: {
            X = input.ReadInt32();
            break;
          }
          case 32: {
            Y = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// These expose object's own Equals, GetHashCode and ToString, which bypass the overrides above
    /// and work on reference identity and the type name.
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
