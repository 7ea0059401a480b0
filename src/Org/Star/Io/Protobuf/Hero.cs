/*
 * Defines two protocol buffer message classes, CHeroUp with four int32 fields and CEquip with
 * three, that serialize to and parse from the proto3 wire format, plus a static holder that builds
 * their file descriptor from embedded bytes. Almost every public member of the message classes
 * first reads a static XLua.DelegateBridge field and, when it is assigned, hands the call to that
 * bridge and skips the C# body. Parsing runs Parser, then a fresh instance, then
 * MergeFrom(CodedInputStream). Writing relies on CalculateSize and WriteTo agreeing field for
 * field. Descriptor lookups go through HeroReflection.Descriptor and pick an entry by index from
 * its MessageTypes list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Org.Star.Io.Protobuf {

  /// <summary>Holder for reflection information generated from hero.proto</summary>
  public static class HeroReflection {
    #region Descriptor
    /// <summary>
    /// Set once by the static constructor and only read afterwards; every message Descriptor
    /// property in the file ends up here unless a bridge replaces the lookup.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Stays null unless assigned from outside, so by default the getter returns the field set in
    /// the static constructor.
    /// </summary>
    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    public static pbr::FileDescriptor Descriptor {
      // Reading this getter touches static members, so the static constructor has already filled
      // descriptor by the time the null bridge falls through to it.
      get { XLua.DelegateBridge fd = __Hotfix0_get_Descriptor;if (fd!= null){return fd.__Gen_Delegate_Imp1492();} return descriptor; }
    }

    /// <summary>
    /// Decodes the embedded Base64 text into descriptor bytes and registers them with the CLR types
    /// that represent each message; a malformed string would make FromBase64String throw during
    /// type initialization.
    /// </summary>
    static HeroReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgpoZXJvLnByb3RvEhRvcmcuc3Rhci5pby5wcm90b2J1ZiJGCgdDSGVyb1Vw",
            "EgwKBHR5cGUYASABKAUSDgoGcHJvcGlkGAIgASgFEg0KBWNvdW50GAMgASgF",
            "Eg4KBmhlcm9pZBgEIAEoBSI1CgZDRXF1aXASDAoEdHlwZRgBIAEoBRIOCgZo",
            "ZXJvaWQYAiABKAUSDQoFYmFnaWQYAyABKAUiPgoMQ1JlbW92ZUVxdWlwEgwK",
            "BHR5cGUYASABKAUSDgoGaGVyb2lkGAIgASgFEhAKCHBvc2l0aW9uGAMgASgF",
            "IkkKCENFcXVpcFVwEgwKBHR5cGUYASABKAUSDgoGaGVyb2lkGAIgASgFEg0K",
            "BWNvdW50GAMgASgFEhAKCHBvc2l0aW9uGAQgASgFIkcKCENGYXZvclVwEgwK",
            "BHR5cGUYASABKAUSDgoGaGVyb2lkGAIgASgFEg4KBnByb3BpZBgDIAEoBRIN",
            "CgVjb3VudBgEIAEoBSI5CgdDVGFsZW50EgwKBHR5cGUYASABKAUSDgoGaGVy",
            "b2lkGAIgASgFEhAKCHRhbGVudGlkGAMgASgFIjsKCUNUYWxlbnRVcBIMCgR0",
            "eXBlGAEgASgFEg4KBmhlcm9pZBgCIAEoBRIQCgh0YWxlbnRpZBgDIAEoBSIw",
            "ChBDUmVzZXRIZXJvVGFsZW50EgwKBHR5cGUYASABKAUSDgoGaGVyb2lkGAIg",
            "ASgFIk0KDENDaGFuZ2VFcXVpcBIMCgR0eXBlGAEgASgFEg4KBmhlcm9pZBgC",
            "IAEoBRINCgViYWdpZBgDIAEoBRIQCghwb3NpdGlvbhgEIAEoBSIoCghDSGVy",
            "b0VhdBIMCgR0eXBlGAEgASgFEg4KBmhlcm9pZBgCIAEoBWIGcHJvdG8z"));
      // The descriptor has no dependencies, as the empty array shows, and the position of each
      // GeneratedClrTypeInfo must match the message order in the bytes, because CHeroUp reads
      // MessageTypes[0] and CEquip reads MessageTypes[1]. Each name array lists the C# property
      // names for that message's fields in field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CHeroUp), global::Org.Star.Io.Protobuf.CHeroUp.Parser, new[]{ "Type", "Propid", "Count", "Heroid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CEquip), global::Org.Star.Io.Protobuf.CEquip.Parser, new[]{ "Type", "Heroid", "Bagid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CRemoveEquip), global::Org.Star.Io.Protobuf.CRemoveEquip.Parser, new[]{ "Type", "Heroid", "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CEquipUp), global::Org.Star.Io.Protobuf.CEquipUp.Parser, new[]{ "Type", "Heroid", "Count", "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CFavorUp), global::Org.Star.Io.Protobuf.CFavorUp.Parser, new[]{ "Type", "Heroid", "Propid", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CTalent), global::Org.Star.Io.Protobuf.CTalent.Parser, new[]{ "Type", "Heroid", "Talentid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CTalentUp), global::Org.Star.Io.Protobuf.CTalentUp.Parser, new[]{ "Type", "Heroid", "Talentid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CResetHeroTalent), global::Org.Star.Io.Protobuf.CResetHeroTalent.Parser, new[]{ "Type", "Heroid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CChangeEquip), global::Org.Star.Io.Protobuf.CChangeEquip.Parser, new[]{ "Type", "Heroid", "Bagid", "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Org.Star.Io.Protobuf.CHeroEat), global::Org.Star.Io.Protobuf.CHeroEat.Parser, new[]{ "Type", "Heroid" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Holds four int32 values on field numbers 1 to 4, and a value of zero means the field is absent
  /// on the wire, following proto3 defaults.
  /// </summary>
  public sealed class CHeroUp : pb::IMessage<CHeroUp> {
    /// <summary>
    /// Keeps tags that MergeFrom(CodedInputStream) did not recognise, so WriteTo can emit them
    /// again and Equals and GetHashCode take them into account; it stays null until such a tag is
    /// read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CHeroUp() {
      // Only calls the bridge when one is assigned, so a plain construction leaves all four fields
      // at zero.
      XLua.DelegateBridge _gen_fd = _c__Hotfix0_ctor;if (_gen_fd != null) {_gen_fd.__Gen_Delegate_Imp26(this);}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CHeroUp(CHeroUp other) : this() {
      // Copies the backing fields directly, so property set bridges are not invoked during a copy;
      // this() has already run the parameterless bridge.
      type_ = other.type_;
      propid_ = other.propid_;
      count_ = other.count_;
      heroid_ = other.heroid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      // Runs after the copy finishes, so a bridge here sees the fully populated new instance
      // alongside the source.
      XLua.DelegateBridge _gen_fd = _c__Hotfix1_ctor;if (_gen_fd != null) {_gen_fd.__Gen_Delegate_Imp21(this,other);}
    }

    /// <summary>
    /// The factory lambda creates a new empty instance for each parse, and the parser then fills it
    /// from the input stream.
    /// </summary>
    private static readonly pb::MessageParser<CHeroUp> _parser = new pb::MessageParser<CHeroUp>(() => new CHeroUp());
    /// <summary>
    /// Index 0 belongs to the parameterless constructor and index 1 to the copy constructor.
    /// </summary>
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;

    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    /// <summary>
    /// Returns the shared static parser unless a bridge supplies a different one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CHeroUp> Parser { get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Parser;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1803();}  return _parser; } }

    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 0 of the file's message list, and this index has to stay in step with the type
      // list registered in HeroReflection.
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Descriptor;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1494();}  return global::Org.Star.Io.Protobuf.HeroReflection.Descriptor.MessageTypes[0]; }
    }

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation that forwards to the static Descriptor, so both routes
      // return the same object when no bridge is set.
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_IMessage_get_Descriptor;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1495(this);}  return Descriptor; }
    }

    private static XLua.DelegateBridge __Hotfix0_Clone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CHeroUp Clone() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_Clone;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1804(this);} 
      // A deep copy through the copy constructor, so changing the clone does not alter this
      // instance.
      return new CHeroUp(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The property getters and setters all use the same two-step pattern: they forward to a bridge
    /// when one is assigned, and otherwise they read or write the backing field directly.
    /// </summary>
    private int type_;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Type;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);}  return type_; }
      // A set bridge takes over the assignment entirely, so type_ is left untouched when one is
      // present.
      set { XLua.DelegateBridge _gen_fd = __Hotfix0_set_Type;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp20(this, value);return;}  type_ = value; }
    }

    /// <summary>Field number for the "propid" field.</summary>
    public const int PropidFieldNumber = 2;
    private int propid_;
    private static XLua.DelegateBridge __Hotfix0_get_Propid;
    private static XLua.DelegateBridge __Hotfix0_set_Propid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Propid {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Propid;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);}  return propid_; }
      set { XLua.DelegateBridge _gen_fd = __Hotfix0_set_Propid;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp20(this, value);return;}  propid_ = value; }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    private int count_;
    private static XLua.DelegateBridge __Hotfix0_get_Count;
    private static XLua.DelegateBridge __Hotfix0_set_Count;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Count;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);}  return count_; }
      set { XLua.DelegateBridge _gen_fd = __Hotfix0_set_Count;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp20(this, value);return;}  count_ = value; }
    }

    /// <summary>Field number for the "heroid" field.</summary>
    public const int HeroidFieldNumber = 4;
    private int heroid_;
    private static XLua.DelegateBridge __Hotfix0_get_Heroid;
    private static XLua.DelegateBridge __Hotfix0_set_Heroid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Heroid {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Heroid;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);}  return heroid_; }
      set { XLua.DelegateBridge _gen_fd = __Hotfix0_set_Heroid;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp20(this, value);return;}  heroid_ = value; }
    }

    private static XLua.DelegateBridge __Hotfix0_Equals;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _gen_fd = __Hotfix0_Equals;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp64(this,other);} 
      // A null argument or one of another type becomes null through the as cast, and the typed
      // overload then returns false.
      return Equals(other as CHeroUp);
    }

    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    private static XLua.DelegateBridge __Hotfix1_Equals;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CHeroUp other) {
      XLua.DelegateBridge _gen_fd = __Hotfix1_Equals;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp64(this,other);} 
      // A null argument is never equal, so callers can pass null without a check.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Identity short-circuit that skips the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Reads go through the properties, so any get bridges take part in the comparison.
      if (Type != other.Type) return false;
      if (Propid != other.Propid) return false;
      if (Count != other.Count) return false;
      if (Heroid != other.Heroid) return false;
      // Uses static object.Equals, which treats two null unknown-field sets as equal and otherwise
      // defers to the set's own Equals.
      return Equals(_unknownFields, other._unknownFields);
    }

    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_GetHashCode;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);} 
      // Starts from 1 and XORs in the hash of each non-zero field, because int.GetHashCode returns
      // the value itself. For example Type 3 and Heroid 5 give 1^3 = 2, then 2^5 = 7.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Propid != 0) hash ^= Propid.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Heroid != 0) hash ^= Heroid.GetHashCode();
      // Unknown fields change the hash only when present, which matches Equals treating them as
      // part of the value.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private static XLua.DelegateBridge __Hotfix0_ToString;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_ToString;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp16(this);} 
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    private string BaseToString() {
      return base.ToString();
    }

    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _gen_fd = __Hotfix0_WriteTo;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp21(this,output);return;} 
      // Only non-zero fields are written, so a message with every field at zero and no unknown
      // fields encodes to zero bytes.
      if (Type != 0) {
        // The raw tag is the field number shifted left three bits with wire type 0 for varint, so
        // field 1 gives 8, field 2 gives 16, field 3 gives 24 and field 4 gives 32.
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Propid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Propid);
      }
      if (Count != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (Heroid != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Heroid);
      }
      // Unknown fields are appended after the known ones, so data read under tags this class does
      // not handle survives a read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_CalculateSize;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);} 
      // Must count exactly the bytes WriteTo emits, because a mismatch corrupts length-prefixed
      // output.
      int size = 0;
      if (Type != 0) {
        // Each tag costs one byte plus the varint length of the value. For example Count 300 needs
        // a two-byte varint, so it adds 3, while a negative int32 is sign-extended and takes ten
        // bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Propid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Propid);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (Heroid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Heroid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CHeroUp other) {
      XLua.DelegateBridge _gen_fd = __Hotfix0_MergeFrom;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp21(this,other);return;} 
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites a value already set, so MergeFrom cannot clear a
      // field to zero; only plain assignment can.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Propid != 0) {
        Propid = other.Propid;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Heroid != 0) {
        Heroid = other.Heroid;
      }
      // Combines both unknown-field sets instead of replacing this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    private static XLua.DelegateBridge __Hotfix1_MergeFrom;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _gen_fd = __Hotfix1_MergeFrom;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp21(this,input);return;} 
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; repeated occurrences of a
      // known tag simply overwrite, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // The default label sits before the cases, but C# matches case labels first, so only
          // unrecognised tags reach it and are stored instead of being dropped.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Assigns through the property, so a set bridge also sees values decoded from the
            // wire.
            Type = input.ReadInt32();
            break;
          }
          case 16: {
            Propid = input.ReadInt32();
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 32: {
            Heroid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// Same structure as CHeroUp with three int32 fields, Type, Heroid and Bagid, on field numbers 1
  /// to 3.
  /// </summary>
  public sealed class CEquip : pb::IMessage<CEquip> {
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEquip() {
      XLua.DelegateBridge _gen_fd = _c__Hotfix0_ctor;if (_gen_fd != null) {_gen_fd.__Gen_Delegate_Imp26(this);}
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEquip(CEquip other) : this() {
      // Copies the three backing fields directly, bypassing the set bridges, before the second
      // constructor bridge runs.
      type_ = other.type_;
      heroid_ = other.heroid_;
      bagid_ = other.bagid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
      XLua.DelegateBridge _gen_fd = _c__Hotfix1_ctor;if (_gen_fd != null) {_gen_fd.__Gen_Delegate_Imp21(this,other);}
    }

    private static readonly pb::MessageParser<CEquip> _parser = new pb::MessageParser<CEquip>(() => new CEquip());
    private static XLua.DelegateBridge _c__Hotfix0_ctor;
    private static XLua.DelegateBridge _c__Hotfix1_ctor;

    private static XLua.DelegateBridge __Hotfix0_get_Parser;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CEquip> Parser { get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Parser;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1805();}  return _parser; } }

    private static XLua.DelegateBridge __Hotfix0_get_Descriptor;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses entry 1 of the file's message list, matching CEquip's second place in the type list
      // registered by HeroReflection.
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Descriptor;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1494();}  return global::Org.Star.Io.Protobuf.HeroReflection.Descriptor.MessageTypes[1]; }
    }

    private static XLua.DelegateBridge __Hotfix0_IMessage_get_Descriptor;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_IMessage_get_Descriptor;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1495(this);}  return Descriptor; }
    }

    private static XLua.DelegateBridge __Hotfix0_Clone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CEquip Clone() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_Clone;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp1806(this);} 
      return new CEquip(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    private int type_;
    private static XLua.DelegateBridge __Hotfix0_get_Type;
    private static XLua.DelegateBridge __Hotfix0_set_Type;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Type;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);}  return type_; }
      set { XLua.DelegateBridge _gen_fd = __Hotfix0_set_Type;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp20(this, value);return;}  type_ = value; }
    }

    /// <summary>Field number for the "heroid" field.</summary>
    public const int HeroidFieldNumber = 2;
    private int heroid_;
    private static XLua.DelegateBridge __Hotfix0_get_Heroid;
    private static XLua.DelegateBridge __Hotfix0_set_Heroid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Heroid {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Heroid;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);}  return heroid_; }
      set { XLua.DelegateBridge _gen_fd = __Hotfix0_set_Heroid;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp20(this, value);return;}  heroid_ = value; }
    }

    /// <summary>Field number for the "bagid" field.</summary>
    public const int BagidFieldNumber = 3;
    private int bagid_;
    private static XLua.DelegateBridge __Hotfix0_get_Bagid;
    private static XLua.DelegateBridge __Hotfix0_set_Bagid;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Bagid {
      get { XLua.DelegateBridge _gen_fd = __Hotfix0_get_Bagid;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);}  return bagid_; }
      set { XLua.DelegateBridge _gen_fd = __Hotfix0_set_Bagid;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp20(this, value);return;}  bagid_ = value; }
    }

    private static XLua.DelegateBridge __Hotfix0_Equals;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      XLua.DelegateBridge _gen_fd = __Hotfix0_Equals;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp64(this,other);} 
      // An argument of any other type, including CHeroUp, becomes null after the cast and so
      // compares unequal.
      return Equals(other as CEquip);
    }

    private bool BaseEquals(object P0) {
      return base.Equals(P0);
    }

    private static XLua.DelegateBridge __Hotfix1_Equals;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CEquip other) {
      XLua.DelegateBridge _gen_fd = __Hotfix1_Equals;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp64(this,other);} 
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Heroid != other.Heroid) return false;
      if (Bagid != other.Bagid) return false;
      // Two messages with equal fields but different unknown-field content are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    private static XLua.DelegateBridge __Hotfix0_GetHashCode;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_GetHashCode;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);} 
      // The same XOR scheme as CHeroUp over three fields. For example Type 2, Heroid 4 and Bagid 8
      // give 1^2^4^8 = 15.
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Heroid != 0) hash ^= Heroid.GetHashCode();
      if (Bagid != 0) hash ^= Bagid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    private int BaseGetHashCode() {
      return base.GetHashCode();
    }

    private static XLua.DelegateBridge __Hotfix0_ToString;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_ToString;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp16(this);} 
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    private string BaseToString() {
      return base.ToString();
    }

    private static XLua.DelegateBridge __Hotfix0_WriteTo;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      XLua.DelegateBridge _gen_fd = __Hotfix0_WriteTo;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp21(this,output);return;} 
      // Field order 1, 2, 3 matches the tags 8, 16 and 24 that MergeFrom(CodedInputStream) accepts
      // for CEquip.
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Type);
      }
      if (Heroid != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Heroid);
      }
      if (Bagid != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Bagid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    private static XLua.DelegateBridge __Hotfix0_CalculateSize;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      XLua.DelegateBridge _gen_fd = __Hotfix0_CalculateSize;if(_gen_fd != null) { return _gen_fd.__Gen_Delegate_Imp19(this);} 
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Heroid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Heroid);
      }
      // Bagid follows the same rule as the other fields: one tag byte plus its varint length, and
      // nothing at all when it is zero.
      if (Bagid != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Bagid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    private static XLua.DelegateBridge __Hotfix0_MergeFrom;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CEquip other) {
      XLua.DelegateBridge _gen_fd = __Hotfix0_MergeFrom;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp21(this,other);return;} 
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Heroid != 0) {
        Heroid = other.Heroid;
      }
      if (other.Bagid != 0) {
        Bagid = other.Bagid;
      }
      // Unknown fields from both messages are kept, so a merge loses none of the data that neither
      // class recognises.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    private static XLua.DelegateBridge __Hotfix1_MergeFrom;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      XLua.DelegateBridge _gen_fd = __Hotfix1_MergeFrom;if(_gen_fd != null) { _gen_fd.__Gen_Delegate_Imp21(this,input);return;} 
      uint tag;
      // Reads tags until the end of the input, and any tag other than 8, 16 or 24 goes to the
      // unknown-field set.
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
            Heroid = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3 with the varint wire type, which here is Bagid, whereas the same tag
          // means Count in CHeroUp.
          case 24: {
            Bagid = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
