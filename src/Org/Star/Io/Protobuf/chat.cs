/*
 * Defines two protobuf message classes, each carrying two integer fields plus any fields not
 * recognised while parsing, so those survive a parse-and-write round trip. Parsing goes through
 * Parser or MergeFrom(CodedInputStream), which reads tags until input ends and routes each known
 * tag to a property setter. Writing uses CalculateSize and WriteTo, which both skip fields holding
 * zero. Nearly every member first reads its own static XLua DelegateBridge field; when it is set,
 * the member hands the call to that delegate and returns its result. The descriptors are fetched
 * by index from BuildReflection.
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
/// Carries an int64 Roleid (field 1) and an int32 Queueid (field 2). Zero doubles as "not set": a
/// zero field is neither written, hashed nor merged.
/// </summary>
public sealed class TBuildComplete : pb::IMessage<TBuildComplete> {
  /// <summary>
  /// Shared parser whose factory builds a fresh TBuildComplete for each parse, which MergeFrom then
  /// fills.
  /// </summary>
  private static readonly pb::MessageParser<TBuildComplete> _parser = new pb::MessageParser<TBuildComplete>(() => new TBuildComplete());
  /// <summary>
  /// Holds fields read from input whose tags this class does not handle. It stays null until one is
  /// met, and every member below copes with null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Each member checks only its own bridge, so setting one redirects just that member. A bridge on
  /// __Hotfix0_set_Roleid also intercepts the assignments made while parsing and merging, since
  /// those go through the setter.
  /// </summary>
  private static global::XLua.DelegateBridge _c__Hotfix0_ctor;
  private static global::XLua.DelegateBridge _c__Hotfix1_ctor;
  private static global::XLua.DelegateBridge __Hotfix0_get_Parser;
  private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;
  private static global::XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
  private static global::XLua.DelegateBridge __Hotfix0_Clone;
  private static global::XLua.DelegateBridge __Hotfix0_get_Roleid;
  private static global::XLua.DelegateBridge __Hotfix0_set_Roleid;
  private static global::XLua.DelegateBridge __Hotfix0_get_Queueid;
  private static global::XLua.DelegateBridge __Hotfix0_set_Queueid;
  private static global::XLua.DelegateBridge __Hotfix0_Equals;
  private static global::XLua.DelegateBridge __Hotfix1_Equals;
  private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;
  private static global::XLua.DelegateBridge __Hotfix0_ToString;
  private static global::XLua.DelegateBridge __Hotfix0_WriteTo;
  private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;
  private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;
  private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;

  /// <summary>
  /// With no bridge set, the fields keep their defaults: zeros and a null unknown-field set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TBuildComplete() {
    global::XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
    if (hotfix != null) {
      hotfix.__Gen_Delegate_Imp26(this);
    }
  }

  /// <summary>
  /// Copies the backing fields directly, bypassing the setter bridges. this() runs the
  /// default-constructor bridge first, and the copy bridge then runs on the finished copy rather
  /// than replacing it.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TBuildComplete(TBuildComplete other) : this() {
    roleid_ = other.roleid_;
    queueid_ = other.queueid_;
    // The unknown-field set is cloned, not shared by reference with other.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        global::XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp21(this, other);
        }
    }

  /// <summary>
  /// The static parser, used as TBuildComplete.Parser.ParseFrom(...).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<TBuildComplete> Parser { get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp1553();
        }
        return _parser;
    } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor { get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp1494();
        }
        // Position 4 in BuildReflection's message list. If messages in that descriptor are
        // reordered, this index must move with them or the wrong descriptor is returned.
        return global::Org.Star.Io.Protobuf.BuildReflection.Descriptor.MessageTypes[4];
    } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get {
            global::XLua.DelegateBridge hotfix = __Hotfix0_get_IMessageDescriptor;
            if (hotfix != null) {
                return hotfix.__Gen_Delegate_Imp1495(this);
            }
            // Routes the interface call to the static property, so that getter's bridge still
            // applies when this one is unset.
            return Descriptor;
        }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public TBuildComplete Clone() {
    global::XLua.DelegateBridge hotfix = __Hotfix0_Clone;
    if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp1554(this);
    }
    // Clone goes through the copy constructor, so the result has equal field values and its own
    // unknown-field set.
    return new TBuildComplete(this);
  }

  /// <summary>Field number for the "roleid" field.</summary>
  public const int RoleidFieldNumber = 1;
  /// <summary>
  /// Read directly only by the copy constructor; other code goes through Roleid.
  /// </summary>
  private long roleid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public long Roleid {
    get {
                global::XLua.DelegateBridge hotfix = __Hotfix0_get_Roleid;
                if (hotfix != null) {
                    return hotfix.__Gen_Delegate_Imp151(this);
                }
                return roleid_;
            }
    set {
                global::XLua.DelegateBridge hotfix = __Hotfix0_set_Roleid;
                if (hotfix != null) {
                    hotfix.__Gen_Delegate_Imp152(this, value);
                    // The return means the delegate replaces the assignment: roleid_ changes only
                    // if the delegate changes it.
                    return;
                }
                roleid_ = value;
            }
    }

  /// <summary>Field number for the "queueid" field.</summary>
  public const int QueueidFieldNumber = 2;
  private int queueid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Queueid {
    get {
                global::XLua.DelegateBridge hotfix = __Hotfix0_get_Queueid;
                if (hotfix != null) {
                    return hotfix.__Gen_Delegate_Imp19(this);
                }
                return queueid_;
            }
    set {
                global::XLua.DelegateBridge hotfix = __Hotfix0_set_Queueid;
                if (hotfix != null) {
                    hotfix.__Gen_Delegate_Imp20(this, value);
                    return;
                }
                queueid_ = value;
            }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
        global::XLua.DelegateBridge hotfix = __Hotfix0_Equals;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp64(this, other);
        }
        // An argument of another type becomes null through "as" and so compares unequal.
        return Equals(other as TBuildComplete);
    }

    /// <summary>
    /// These call object's own Equals, GetHashCode and ToString, skipping this class's overrides.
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(TBuildComplete other) {
        global::XLua.DelegateBridge hotfix = __Hotfix1_Equals;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp64(this, other);
        }
        // Null is never equal, the same instance always is; otherwise fields are compared one by
        // one.
        if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Roleid != other.Roleid) return false;
    if (Queueid != other.Queueid) return false;
    // object.Equals is true when both sets are null, so two messages with equal values and no
    // unknown fields match.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
    if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
    }
    // Starts at 1 and XORs in each non-zero field, so zero fields leave the hash alone, in line
    // with Equals. Example: Roleid 0, Queueid 6, no unknown fields gives 1 ^ 6 = 7.
    int hash = 1;
    if (Roleid != 0L) hash ^= Roleid.GetHashCode();
    if (Queueid != 0) hash ^= Queueid.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
        global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp16(this);
        }
        // Renders the message as JSON text for logs and debugging.
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
        global::XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp21(this, output);
            return;
        }
        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0); tag 16 is field 2 ((2 << 3) | 0).
        // An all-zero message with no unknown fields serializes to zero bytes.
        if (Roleid != 0L) {
      output.WriteRawTag(8);
      output.WriteInt64(Roleid);
    }
    if (Queueid != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Queueid);
    }
    if (_unknownFields != null) {
      // Unknown fields go last, after the known ones, in the form they were read.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    global::XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
    if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
    }
    int size = 0;
    // Each present field costs one tag byte plus its varint length. Example: Roleid 300 takes two
    // varint bytes, so 3; Queueid -1 is sign-extended to ten bytes, so 11; the total is 14. This
    // must agree with what WriteTo emits.
    if (Roleid != 0L) {
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(Roleid);
    }
    if (Queueid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Queueid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(TBuildComplete other) {
        global::XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp21(this, other);
            return;
        }
        // A null source is a no-op.
        if (other == null) {
      return;
    }
    // Only non-zero values overwrite, so merging cannot reset a field back to zero. Values pass
    // through the setters and thus through their bridges.
    if (other.Roleid != 0L) {
      Roleid = other.Roleid;
    }
    if (other.Queueid != 0) {
      Queueid = other.Queueid;
    }
    // Unknown fields of both messages are combined rather than replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
            global::XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
            if (hotfix != null) {
                hotfix.__Gen_Delegate_Imp21(this, input);
                return;
            }
            uint tag;
        // ReadTag returns 0 at end of input, which ends the loop. A later value for the same field
        // overwrites an earlier one.
        while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any other tag is read and kept in _unknownFields instead of dropped. This includes
          // field 1 or 2 arriving with another wire type, such as tag 10.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          Roleid = input.ReadInt64();
          break;
        }
        case 16: {
          Queueid = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Same structure and rules as TBuildComplete, but with two int32 fields: Type (field 1) and
/// Groupid (field 2).
/// </summary>
public sealed class COpenArea : pb::IMessage<COpenArea> {
  private static readonly pb::MessageParser<COpenArea> _parser = new pb::MessageParser<COpenArea>(() => new COpenArea());
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Bridge fields checked member by member, as in TBuildComplete.
  /// </summary>
  private static global::XLua.DelegateBridge _c__Hotfix0_ctor;
  private static global::XLua.DelegateBridge _c__Hotfix1_ctor;
  private static global::XLua.DelegateBridge __Hotfix0_get_Parser;
  private static global::XLua.DelegateBridge __Hotfix0_get_Descriptor;
  private static global::XLua.DelegateBridge __Hotfix0_get_IMessageDescriptor;
  private static global::XLua.DelegateBridge __Hotfix0_Clone;
  private static global::XLua.DelegateBridge __Hotfix0_get_Type;
  private static global::XLua.DelegateBridge __Hotfix0_set_Type;
  private static global::XLua.DelegateBridge __Hotfix0_get_Groupid;
  private static global::XLua.DelegateBridge __Hotfix0_set_Groupid;
  private static global::XLua.DelegateBridge __Hotfix0_Equals;
  private static global::XLua.DelegateBridge __Hotfix1_Equals;
  private static global::XLua.DelegateBridge __Hotfix0_GetHashCode;
  private static global::XLua.DelegateBridge __Hotfix0_ToString;
  private static global::XLua.DelegateBridge __Hotfix0_WriteTo;
  private static global::XLua.DelegateBridge __Hotfix0_CalculateSize;
  private static global::XLua.DelegateBridge __Hotfix0_MergeFrom;
  private static global::XLua.DelegateBridge __Hotfix1_MergeFrom;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public COpenArea() {
        global::XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp26(this);
        }
    }

  /// <summary>
  /// The copy bridge runs after the fields and unknown set are copied, and after the
  /// default-constructor bridge reached through this().
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public COpenArea(COpenArea other) : this() {
    type_ = other.type_;
    groupid_ = other.groupid_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        global::XLua.DelegateBridge hotfix = _c__Hotfix1_ctor;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp21(this, other);
        }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<COpenArea> Parser { get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Parser;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp1555();
        }
        return _parser;
    } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor { get {
        global::XLua.DelegateBridge hotfix = __Hotfix0_get_Descriptor;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp1494();
        }
        // Index 5 in BuildReflection's message list, one past TBuildComplete's; it must track the
        // message order there.
        return global::Org.Star.Io.Protobuf.BuildReflection.Descriptor.MessageTypes[5];
    } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get {
            global::XLua.DelegateBridge hotfix = __Hotfix0_get_IMessageDescriptor;
            if (hotfix != null) {
                return hotfix.__Gen_Delegate_Imp1495(this);
            }
            return Descriptor;
        }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public COpenArea Clone() {
        global::XLua.DelegateBridge hotfix = __Hotfix0_Clone;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp1556(this);
        }
        return new COpenArea(this);
    }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  private int type_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Type {
    get {
                global::XLua.DelegateBridge hotfix = __Hotfix0_get_Type;
                if (hotfix != null) {
                    return hotfix.__Gen_Delegate_Imp19(this);
                }
                return type_;
            }
    set {
                global::XLua.DelegateBridge hotfix = __Hotfix0_set_Type;
                if (hotfix != null) {
                    hotfix.__Gen_Delegate_Imp20(this, value);
                    // Returning here leaves type_ unchanged unless the delegate sets it.
                    return;
                }
                type_ = value;
            }
    }

  /// <summary>Field number for the "groupid" field.</summary>
  public const int GroupidFieldNumber = 2;
  private int groupid_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Groupid {
    get {
                global::XLua.DelegateBridge hotfix = __Hotfix0_get_Groupid;
                if (hotfix != null) {
                    return hotfix.__Gen_Delegate_Imp19(this);
                }
                return groupid_;
            }
    set {
                global::XLua.DelegateBridge hotfix = __Hotfix0_set_Groupid;
                if (hotfix != null) {
                    hotfix.__Gen_Delegate_Imp20(this, value);
                    return;
                }
                groupid_ = value;
            }
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
        global::XLua.DelegateBridge hotfix = __Hotfix0_Equals;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp64(this, other);
        }
        // A value of any other type turns into null and compares unequal.
        return Equals(other as COpenArea);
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(COpenArea other) {
        global::XLua.DelegateBridge hotfix = __Hotfix1_Equals;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp64(this, other);
        }
        if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Type != other.Type) return false;
    if (Groupid != other.Groupid) return false;
    // Both null counts as equal here.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    global::XLua.DelegateBridge hotfix = __Hotfix0_GetHashCode;
    if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
    }
    // Example: Type 1, Groupid 2 gives 1 ^ 1 ^ 2 = 2. Type 3, Groupid 0 gives 1 ^ 3 = 2 as well,
    // so different messages can share a hash while Equals still tells them apart.
    int hash = 1;
    if (Type != 0) hash ^= Type.GetHashCode();
    if (Groupid != 0) hash ^= Groupid.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
        global::XLua.DelegateBridge hotfix = __Hotfix0_ToString;
        if (hotfix != null) {
            return hotfix.__Gen_Delegate_Imp16(this);
        }
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
        global::XLua.DelegateBridge hotfix = __Hotfix0_WriteTo;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp21(this, output);
            return;
        }
        // Example: Type 1, Groupid 2 writes the four bytes 08 01 10 02.
        if (Type != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Type);
    }
    if (Groupid != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Groupid);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    global::XLua.DelegateBridge hotfix = __Hotfix0_CalculateSize;
    if (hotfix != null) {
        return hotfix.__Gen_Delegate_Imp19(this);
    }
    // Both fields are int32, so a negative value costs 1 + 10 bytes. For Type 1, Groupid 2 the
    // total is 4, matching the bytes WriteTo produces.
    int size = 0;
    if (Type != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
    }
    if (Groupid != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Groupid);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(COpenArea other) {
        global::XLua.DelegateBridge hotfix = __Hotfix0_MergeFrom;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp21(this, other);
            return;
        }
        if (other == null) {
      return;
    }
    // Zero in the source means "not set" and leaves this message's value untouched.
    if (other.Type != 0) {
      Type = other.Type;
    }
    if (other.Groupid != 0) {
      Groupid = other.Groupid;
    }
    // Unknown fields from other are added to this message's set.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
        global::XLua.DelegateBridge hotfix = __Hotfix1_MergeFrom;
        if (hotfix != null) {
            hotfix.__Gen_Delegate_Imp21(this, input);
            return;
        }
        uint tag;
    // Parsed values are assigned through the Type and Groupid setters, so a setter bridge also
    // sees them. Unmatched tags go to _unknownFields.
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
          Groupid = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
